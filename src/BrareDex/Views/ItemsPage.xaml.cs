/*
 * Code-behind for a Xamarin.Forms page that creates an ItemsViewModel and sets it as the page's
 * binding context.
 */
using BrareDex.ViewModels;
using Xamarin.Forms;

namespace BrareDex.Views {
    public partial class ItemsPage : ContentPage {
        
        private ItemsViewModel viewModel;

        public ItemsPage () {
            
            InitializeComponent ();
            // One chained assignment keeps the field and BindingContext pointing at the same view
            // model.
            BindingContext = viewModel = new ItemsViewModel();
        }

        public void OnItemSelected (object sender, SelectedItemChangedEventArgs args)
		{
		}
    }
}
