/*
 * Attached property a view model can bind to in order to close a dialog: a change on a Window is
 * copied to its DialogResult, and other targets are ignored.
 */
using System.Windows;

namespace Google.Play.Games.WpfUtils.Views
{
    public static class DialogCloser
    {
        public static readonly DependencyProperty DialogResultProperty =
                   DependencyProperty.RegisterAttached(
                      "DialogResult",
                      typeof(bool?),
                      typeof(DialogCloser),
                      new PropertyMetadata(DialogResultChanged));

        private static void DialogResultChanged(
        DependencyObject d,
        DependencyPropertyChangedEventArgs e)
        {
            if (d is Window window)
            {
                // Only the first value sticks: once DialogResult has a value, later changes are
                // ignored.
                if (!window.DialogResult.HasValue)
                {
                    window.DialogResult = e.NewValue as bool?;
                }
            }
        }

        public static void SetDialogResult(Window target, bool? value)
        {
            target.SetValue(DialogResultProperty, value);
        }
    }
}
