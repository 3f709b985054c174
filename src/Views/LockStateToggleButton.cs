using System.Windows.Controls.Primitives;

namespace Google.Play.Games.WpfUtils.Views
{
    /// <summary>
    /// Shows IsChecked but never changes it on click; state changes only through binding or code.
    /// </summary>
    public class LockStateToggleButton : ToggleButton
    {
        protected override void OnToggle() { } // Prevent the button from toggling when clicked
    }
}
