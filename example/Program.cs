/*
 * Builds a WPF window in code where a button click runs a view-model command and a text block
 * shows the view model's greeting through a binding. A routed-event trigger on the button passes
 * each Click to ExecuteCommandAction, which forwards it to GreetCommand. That command sets
 * Greeting, and the binding shows the new text. The page is shown by navigating a frame inside the
 * window, and the application's message loop starts last.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Google.Play.Games.WpfUtils.Navigation;
using Google.Play.Games.WpfUtils.ViewModels;
using Google.Play.Games.WpfUtils.Views;

namespace Example;

public class GreetingViewModel : NavigationAwareBindableBase
{
    private string _greeting = "Not clicked yet";

    public GreetingViewModel() => GreetCommand = new RelayCommand(() => Greeting = "Clicked");

    public RelayCommand GreetCommand { get; }

    public string Greeting
    {
        get => _greeting;
        set => SetProperty(ref _greeting, value);
    }
}

public class ExecuteCommandAction : Microsoft.Xaml.Behaviors.TriggerAction
{
    public ICommand Command { get; set; }

    /// <summary>
    /// The event args go to the command as its parameter, and Command must be set before the
    /// trigger fires.
    /// </summary>
    public override void Invoke(object parameter) => Command.Execute(parameter);
}

public static class Program
{
    [STAThread]
    public static void Main()
    {
        var viewModel = new GreetingViewModel();
        var button = new Button { Content = "Greet" };
        var trigger = new RoutedEventTrigger { RoutedEvent = Button.ClickEvent };
        trigger.Actions.Add(new ExecuteCommandAction { Command = viewModel.GreetCommand });
        trigger.Attach(button);

        var greeting = new TextBlock();
        // This binding names no source, so it resolves against the DataContext that the text block
        // inherits from the StackPanel it is added to below.
        greeting.SetBinding(TextBlock.TextProperty, nameof(GreetingViewModel.Greeting));
        var page = new StackPanel { DataContext = viewModel };
        page.Children.Add(new CloseBox { HorizontalAlignment = HorizontalAlignment.Right });
        page.Children.Add(new ProgressRing { IsIndeterminate = true });
        page.Children.Add(greeting);
        page.Children.Add(button);

        var frame = new Frame();
        var window = new Window { Title = "WpfUtils example", Width = 320, Height = 240, Content = frame };
        var navigation = new NavigationController(frame.NavigationService);
        navigation.NavigateTo(page);
        new Application().Run(window);
    }
}
