/*
 * Allows every navigation to and from the page by default and cancels NavigatedCancellationToken
 * on leaving the page, so derived classes can stop work tied to it.
 */
using System.Threading;
using System.Windows.Navigation;
using Google.Play.Games.WpfUtils.Navigation;

namespace Google.Play.Games.WpfUtils.ViewModels
{
    public class NavigationAwareBindableBase : BindableBase, INavigationAware
    {
        private readonly CancellationTokenSource _navigatedCancellationTokenSource = new CancellationTokenSource();

        /// <inheritdoc />
        public virtual bool OnNavigatingFrom() => true;

        /// <inheritdoc />
        public virtual void OnNavigatedFrom()
        {
            // Overrides must call base to keep this; the source is never recreated, so the token
            // stays cancelled afterwards.
            _navigatedCancellationTokenSource.Cancel();
        }

        /// <inheritdoc />
        public virtual bool OnNavigatingTo(NavigationMode mode, object data) => true;

        /// <inheritdoc />
        public virtual void OnNavigatedTo(object data) { }

        /// <inheritdoc />
        public virtual INavigationController NavigationController { get; set; }

        protected CancellationToken NavigatedCancellationToken => _navigatedCancellationTokenSource.Token;
    }
}
