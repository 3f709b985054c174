// Stand-in for the Microsoft.Xaml.Behaviors.Wpf package, which is not served here: only what
// RoutedEventTrigger uses.
using System;
using System.Collections.Generic;
using System.Windows;

namespace Microsoft.Xaml.Behaviors;

/// <summary>
/// A trigger that runs its <see cref="Actions"/> when the event it names is raised on the associated object.
/// </summary>
public abstract class EventTriggerBase<T> where T : DependencyObject
{
    public T AssociatedObject { get; private set; }

    public List<TriggerAction> Actions { get; } = new List<TriggerAction>();

    public void Attach(DependencyObject associatedObject)
    {
        AssociatedObject = (T)associatedObject;
        OnAttached();
    }

    protected virtual void OnAttached() { }

    protected abstract string GetEventName();

    protected void OnEvent(EventArgs eventArgs)
    {
        foreach (TriggerAction action in Actions)
        {
            action.Invoke(eventArgs);
        }
    }
}

/// <summary>
/// An action that a trigger invokes with the event args.
/// </summary>
public abstract class TriggerAction
{
    public abstract void Invoke(object parameter);
}
