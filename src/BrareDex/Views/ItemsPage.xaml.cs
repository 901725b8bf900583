using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using BrareDex.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BrareDex.Views {
    public partial class ItemsPage : global::Xamarin.Forms.ContentPage {
        
        private ItemsViewModel viewModel;

        public ItemsPage () {
            
            InitializeComponent ();
            // BindingContext must be set after InitializeComponent so the XAML bindings to Title,
            // Items, IsBusy and LoadItemsCommand resolve against this view model.
            base.BindingContext = this.viewModel = new ItemsViewModel();
        }

        public void OnItemSelected (object sender, SelectedItemChangedEventArgs args)
		{
		}
    }
}
