/*
 * Titles the About tab and exposes a command that opens the home address through Device.OpenUri.
 */
using System;
using System.Windows.Input;
using GlobalsApp;
using Xamarin.Forms;

namespace BrareDex.ViewModels
{
    public class AboutViewModel : BaseViewModel
    {
        public ICommand OpenWebCommand { get; }

        public AboutViewModel()
        {
            Title = "About";
            // Globals.homeUrl is read each time the command runs, not when the view model is
            // built.
            OpenWebCommand = new Command(() => Device.OpenUri(new Uri(Globals.homeUrl)));
        }
    }
}
