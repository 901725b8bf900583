// Stand-in for Xamarin.Forms' Android renderer (Xamarin.Forms.Platform.Android), which the served
// package holds for Android only: the platform services and the activity that loads the app.
using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms
{
	public static class Forms
	{
		public static void Init(Android.App.Activity activity, Android.OS.Bundle bundle)
		{
			Device.PlatformServices = new PlatformServices();
			DependencyService.RegisterSingleton<ISystemResourcesProvider>(new SystemResourcesProvider());
		}

		class SystemResourcesProvider : ISystemResourcesProvider
		{
			public IResourceDictionary GetSystemResources() => new ResourceDictionary();
		}

		class PlatformServices : IPlatformServices
		{
			public bool IsInvokeRequired => false;

			public string RuntimePlatform => Device.Android;

			public OSAppTheme RequestedTheme => OSAppTheme.Unspecified;

			/// <summary>
			/// Runs the action at once on the calling thread, while Xamarin.Forms on Android posts
			/// it to the UI thread.
			/// </summary>
			public void BeginInvokeOnMainThread(Action action) => action();

			// As the device's browser would open it.
			public void OpenUriAction(Uri uri) => Console.WriteLine("open " + uri);

			public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();

			/// <summary>
			/// Every NamedSize gives 14 here, while Xamarin.Forms on Android returns a different
			/// size for each NamedSize.
			/// </summary>
			public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes) => 14;

			public Ticker CreateTicker() => throw new NotSupportedException();

			public string GetHash(string input) => throw new NotSupportedException();

			public string GetMD5Hash(string input) => throw new NotSupportedException();

			public Color GetNamedColor(string name) => throw new NotSupportedException();

			public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) =>
				throw new NotSupportedException();

			public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) =>
				throw new NotSupportedException();

			public IIsolatedStorageFile GetUserStoreForApplication() => throw new NotSupportedException();

			public void QuitApplication() => throw new NotSupportedException();

			public void StartTimer(TimeSpan interval, Func<bool> callback) => throw new NotSupportedException();
		}
	}
}

namespace Xamarin.Forms.Platform.Android
{
	public class FormsAppCompatActivity : global::Android.App.Activity
	{
		// The app that the renderer would show; the start reads it.
		public Application Application { get; private set; }

		protected void LoadApplication(Application application) => Application = application;
	}
}
