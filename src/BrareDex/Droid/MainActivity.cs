/*
 * The launcher activity: on creation it hands itself to Globals, initializes Xamarin.Forms, then
 * loads App. When paused, it flushes cookies through Globals.
 */
using Android.App;
using Android.OS;
using GlobalsApp;
using Xamarin.Forms.Platform.Android;

namespace BrareDex.Droid
{
	[Activity(Label = "BrareDex", MainLauncher = true)]
	public class MainActivity : FormsAppCompatActivity
	{
		protected override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
			Globals.Init(this);
			// Forms.Init installs the platform services, which must be in place before App and its
			// pages are built.
			Xamarin.Forms.Forms.Init(this, savedInstanceState);
			LoadApplication(new App());
		}

		protected override void OnPause()
		{
			base.OnPause();
			Globals.FlushCookies();
		}
	}
}
