// Stand-in for the Android device (Mono.Android): only the members that src/ and the start call.
using System;
using System.IO;

namespace Android.App
{
	[AttributeUsage(AttributeTargets.Class)]
	public sealed class ActivityAttribute : Attribute
	{
		public string Label { get; set; }
		public bool MainLauncher { get; set; }
	}

	public class Activity
	{
		public Content.Res.AssetManager Assets { get; } = new Content.Res.AssetManager();

		protected virtual void OnCreate(OS.Bundle savedInstanceState) { }

		protected virtual void OnPause() { }

		// Runs the lifecycle as Android does: created on start, paused when the user leaves.
		public void Start(OS.Bundle savedInstanceState = null) => OnCreate(savedInstanceState);

		public void Pause() => OnPause();
	}
}

namespace Android.OS
{
	public class Bundle { }
}

namespace Android.Content.Res
{
	public class AssetManager
	{
		// The app's assets lie in Assets/ beside the program.
		public Stream Open(string fileName) =>
			File.OpenRead(Path.Combine(AppContext.BaseDirectory, "Assets", fileName));
	}
}

namespace Android.Webkit
{
	public class CookieManager
	{
		public static CookieManager Instance { get; } = new CookieManager();

		public void Flush() => Console.WriteLine("cookies flushed");
	}
}

namespace Android.Runtime
{
	public static class ResourceIdManager
	{
		// The ids in Resource*.designer.cs are final here; there is nothing to update.
		public static void UpdateIdValues() { }
	}
}
