/*
 * Code-behind for a page whose XAML builds the layout and binds AboutViewModel.
 */
using Xamarin.Forms;

namespace BrareDex.Views
{
    public partial class AboutPage : ContentPage
    {
        public AboutPage()
        {
            // Builds the page's controls from its XAML markup.
            InitializeComponent();
        }
    }
}
