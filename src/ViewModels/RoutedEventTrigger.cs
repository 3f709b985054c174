/*
 * Lets a behaviors trigger fire its actions on any routed event: when attached, it subscribes to
 * RoutedEvent on the element and passes each occurrence to OnEvent.
 */
using System;
using System.Windows;
using Microsoft.Xaml.Behaviors;

namespace Google.Play.Games.WpfUtils.ViewModels
{ 
    public class RoutedEventTrigger : EventTriggerBase<DependencyObject>
    {
        public RoutedEvent RoutedEvent { get; set; }

        protected override void OnAttached()
        {
            // Both checks fail at attach time for a missing event or a non-FrameworkElement
            // target.
            if (RoutedEvent == null)
            {
                throw new ArgumentException("RoutedEvent must be provided for RoutedEventTrigger");
            }
            if (!(AssociatedObject is FrameworkElement element))
            {
                throw new ArgumentException("RoutedEventTrigger can only be associated to FrameworkElement");

            }
            element.AddHandler(RoutedEvent, new RoutedEventHandler((_, args) => OnEvent(args)));
        }
        protected override string GetEventName() => RoutedEvent?.Name ?? "";
    }
}
