/*
 * Wraps a WPF NavigationService and relays its Navigating and Navigated events to the outgoing and
 * incoming page, and to each page's DataContext, when they implement INavigationAware. During
 * Navigating, any participant can veto by returning false, which cancels the navigation. The
 * outgoing participants are stashed in fields so that Navigated can call OnNavigatedFrom on them,
 * and then hand this controller and the extra data to the new page and its view model. Dispose
 * detaches both handlers.
 */
using Google.Hpe.Utils;
using Google.Play.Games.DIUtils;
using System;
using System.Windows;
using System.Windows.Navigation;

namespace Google.Play.Games.WpfUtils.Navigation;

/// <inheritdoc/>
public sealed class NavigationController : INavigationController, IDisposable
{
    private readonly NavigationService _service;
    /// <summary>
    /// These two fields are set only when Navigating finishes without a cancellation, and they are
    /// consumed and cleared by OnNavigated.
    /// </summary>
    private INavigationAware? _elementNavigatedFrom;
    private INavigationAware? _viewModelNavigatedFrom;

    /// <summary>
    /// The main constructor.
    /// </summary>
    /// <param name="navigationService">The wrapped navigation service.</param>
    public NavigationController(IResolvable<NavigationService> navigationService)
        : this(navigationService.Resolve())
    {
    }

    /// <summary>
    /// A unit test constructor.
    /// </summary>
    /// <param name="navigationService">The wrapped navigation service.</param>
    public NavigationController(NavigationService navigationService)
    {
        _service = Require.NotNull(navigationService);
        _service.Navigating += OnNavigating;
        _service.Navigated += OnNavigated;
    }

    /// <inheritdoc/>
    public void NavigateBack() => _service?.GoBack();

    /// <inheritdoc/>
    public void NavigateTo(object destination) => _service.Navigate(destination);

    /// <inheritdoc/>
    public void ResolveAndNavigateTo<T>(IResolvable<T> resolvable) => NavigateTo(resolvable.Resolve()!);

    /// <inheritdoc/>
    public void Dispose()
    {
        // Without this, the service keeps calling into this controller and holds it alive through
        // the handler delegates.
        _service.Navigating -= OnNavigating;
        _service.Navigated -= OnNavigated;
    }

    /// <summary>
    /// Asks the old element, the old view model, the new element and then the new view model, in
    /// that order; the first false cancels and returns, so later participants are never asked.
    /// </summary>
    private void OnNavigating(object sender, NavigatingCancelEventArgs e)
    {
        var shouldNavigate = true;
        INavigationAware? elementNavigatedFrom = null;
        INavigationAware? viewModelNavigatedFrom = null;

        if (_service.Content is FrameworkElement oldElement)
        {
            if (oldElement is INavigationAware awareElement)
            {
                shouldNavigate = awareElement.OnNavigatingFrom();
                elementNavigatedFrom = awareElement;
            }

            if (!shouldNavigate)
            {
                e.Cancel = true;
                return;
            }

            if (oldElement.DataContext is INavigationAware awareModel)
            {
                shouldNavigate = awareModel.OnNavigatingFrom();
                viewModelNavigatedFrom = awareModel;
            }

            if (!shouldNavigate)
            {
                e.Cancel = true;
                return;
            }
        }

        if (e.Content is FrameworkElement newElement)
        {
            if (newElement is INavigationAware awareElement)
            {
                shouldNavigate = awareElement.OnNavigatingTo(e.NavigationMode, e.ExtraData);
            }

            if (!shouldNavigate)
            {
                e.Cancel = true;
                return;
            }

            if (newElement.DataContext is INavigationAware awareModel)
            {
                shouldNavigate = awareModel.OnNavigatingTo(e.NavigationMode, e.ExtraData);
            }

            if (!shouldNavigate)
            {
                e.Cancel = true;
                return;
            }
        }

        // Stored only here, after every check passed, so a cancelled navigation never triggers
        // OnNavigatedFrom on the page that stayed.
        _elementNavigatedFrom = elementNavigatedFrom;
        _viewModelNavigatedFrom = viewModelNavigatedFrom;
    }

    private void OnNavigated(object sender, NavigationEventArgs e)
    {
        _elementNavigatedFrom?.OnNavigatedFrom();
        _viewModelNavigatedFrom?.OnNavigatedFrom();

        // Cleared before the content check, so the previous participants are not notified again on
        // a later navigation even when the new content is not a FrameworkElement.
        _elementNavigatedFrom = null;
        _viewModelNavigatedFrom = null;

        if (e.Content is not FrameworkElement newElement)
        {
            return;
        }

        if (newElement is INavigationAware element)
        {
            // The controller is assigned before OnNavigatedTo so the handler can already use it to
            // navigate onward.
            element.NavigationController = this;
            element.OnNavigatedTo(e.ExtraData);
        }

        if (newElement.DataContext is INavigationAware awareModel)
        {
            awareModel.NavigationController = this;
            awareModel.OnNavigatedTo(e.ExtraData);
        }
    }
}
