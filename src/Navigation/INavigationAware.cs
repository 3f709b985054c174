using System.Windows.Navigation;

namespace Google.Play.Games.WpfUtils.Navigation;

/// <summary>
/// Since <see cref="System.IDisposable"/> is widely known to work alongside <see langword="using"/> blocks,
/// it was an interesting name choice to coin that the counterpart interface of "leaving" event of
/// a navigation should be <see cref="INavigationAware"/>.
/// </summary>
public interface INavigationAware
{
    /// <summary>
    /// Raised to a <see cref="System.Windows.FrameworkElement"/> whose <see cref="INavigationController"/> is
    /// navigating away.
    /// </summary>
    /// <returns><see langword="true"/> if navigation should proceed, <see langword="false"/> if navigation should be
    /// cancelled.</returns>
    bool OnNavigatingFrom();

    /// <summary>
    /// Raised to a <see cref="System.Windows.FrameworkElement"/> whose <see cref="INavigationController"/> is
    /// navigating to it.
    /// </summary>
    /// <param name="mode">If navigation isn't cancelled after all event handlers are triggered, this value
    /// will determine how the back stack changes. <see cref="NavigationMode.New"/> will append the destination to the
    /// back stack (just as forward pages are reset). <see cref="NavigationMode.Back"/> and <see
    /// cref="NavigationMode.Forward"/> will detect such navigation from the controller and simply traverse among the
    /// back and forward stacks. <see cref="NavigationMode.Refresh"/> will effectively reload the source of this
    /// destination without significance to the back stack.</param>
    /// <param name="data">The data object that is passed as the navigation parameter.</param>
    /// <returns><see langword="true"/> if navigation should proceed, <see langword="false"/> if navigation should be
    /// cancelled.</returns>
    bool OnNavigatingTo(NavigationMode mode, object data);

    /// <summary>
    /// Raised to a <see cref="System.Windows.FrameworkElement"/> whose <see cref="INavigationController"/> has
    /// successfully navigated away from it.
    /// </summary>
    void OnNavigatedFrom();

    /// <summary>
    /// Raised to a <see cref="System.Windows.FrameworkElement"/> whose <see cref="INavigationController"/> has
    /// successfully navigated to it.
    /// </summary>
    /// <param name="data">The data object that is passed as the navigation parameter.</param>
    void OnNavigatedTo(object data);

    /// <summary>
    /// The navigation controller.
    /// </summary>
    INavigationController NavigationController { get; set; }
}
