using Google.Play.Games.DIUtils;

namespace Google.Play.Games.WpfUtils.Navigation;

/// <summary>
/// Wrapper over WPF's <see cref="System.Windows.Navigation.NavigationService"/> with a dependency injection-friendly
/// interface and data model-aware capabilities.
/// </summary>
public interface INavigationController
{
    /// <summary>
    /// Navigates to the next user-facing page using the view model (or the prompt leading to the view model).
    /// <br />
    /// If the destination has previously cached its source using <see cref="
    /// System.Windows.Navigation.JournalEntry.KeepAliveProperty"/> with
    /// <see langword="true"/>, the previously rendered view is used from cache. Otherwise,
    /// the destination's source is evaluated again.
    /// </summary>
    /// <param name="destination">A <see cref="IViewModel"/>, <see langword="string"/> (relative path to a
    /// loose XAML/binary path to any XAML object), or a <see cref="System.Windows.Interop.HwndSource"/>.</param>
    /// <exception cref="System.ArgumentException">Destination is not accepted.</exception>
    void NavigateTo(object destination);

    /// <summary>
    /// Resolves a service and navigates to the next potential user-facing page using the view model (or the prompt
    /// leading to the view model).
    /// <br />
    /// If the destination has previously cached its source using <see cref="
    /// System.Windows.Navigation.JournalEntry.KeepAliveProperty"/> with
    /// <see langword="true"/>, the previously rendered view is used from cache. Otherwise,
    /// the destination's source is evaluated again.
    /// </summary>
    /// <typeparam name="T">The view model or element type.</typeparam>
    /// <param name="resolvable">A <see cref="IResolvable{T}"/> for <typeparamref name="T"/>.</param>
    /// <exception cref="System.ArgumentException">Destination is not accepted.</exception>
    void ResolveAndNavigateTo<T>(IResolvable<T> resolvable);

    /// <summary>
    /// Navigates to the last user-facing page or visual content that requested to be pushed on the back stack.
    /// <br />
    /// If the destination has previously cached its source using <see cref="
    /// System.Windows.Navigation.JournalEntry.KeepAliveProperty"/> as <see langword="true"/>, the
    /// previously rendered view is used from cache. Otherwise, the destination's source is evaluated again.
    /// </summary>
    void NavigateBack();
}
