using System.Windows.Controls;

namespace Google.Play.Games.WpfUtils.Views
{
    /// <summary>
    /// Interaction logic for CloseBox.xaml
    /// </summary>
    public partial class CloseBox : UserControl
    {
        /// <summary>
        /// Loads CloseBox.xaml, which declares no content of its own.
        /// </summary>
        public CloseBox() => InitializeComponent();
    }
}
