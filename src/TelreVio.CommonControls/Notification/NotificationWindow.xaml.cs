using System.Windows;

namespace TelreVio.CommonControls.Notification
{
    public partial class NotificationWindow : Window
    {
        public NotificationWindow()
        {
            // Loads the paired XAML; must run before any markup-defined members are used.
            InitializeComponent();
        }
    }
}
