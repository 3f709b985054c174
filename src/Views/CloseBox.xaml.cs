using System.Windows;
using System.Windows.Controls;

namespace Google.Play.Games.WpfUtils.Views
{
    /// <summary>
    /// Interaction logic for CloseBox.xaml
    /// </summary>
    public partial class CloseBox : UserControl
    {
        /// <summary>
        /// Loads CloseBox.xaml, which declares a close button.
        /// </summary>
        public CloseBox() => InitializeComponent();

        private void Close_Click(object sender, RoutedEventArgs e) => Window.GetWindow(this)?.Close();
    }
}
