/*
 * Starts the app by showing a new window whose content is a new MainPage.
 */
using System.Windows;

namespace SilverlightApplication1
{
    public partial class App : Application
    {
        private void Application_Startup(object sender, StartupEventArgs e)
        {
            new Window { Content = new MainPage() }.Show();
        }
    }
}
