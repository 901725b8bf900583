/*
 * Builds the root page: a tabbed container holding the items list first and the about page second.
 */
using BrareDex.Views;
using Xamarin.Forms;

namespace BrareDex
{
    public partial class App : Application
    {
        public App()
        {
            InitializeComponent();
            MainPage = new TabbedPage { Children = { new ItemsPage(), new AboutPage() } };
        }
    }
}
