// Does Android's part: starts the app's main activity, shows its pages' titles, then pauses it.
using System;
using BrareDex.Droid;
using Xamarin.Forms;

var activity = new MainActivity();
activity.Start();
foreach (var page in ((TabbedPage)activity.Application.MainPage).Children)
	Console.WriteLine(page.Title);
activity.Pause();
