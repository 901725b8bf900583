/*
 * Holds app-wide settings that Init loads once from the bundled Config.xml asset; Init must run
 * before the fields are read, since they stay null or false until then.
 */
using System;
using System.Xml;

namespace GlobalsApp
{
	public static class Globals
	{
		//Config.xml
		public static string backgroundColor;
		public static string homeUrl;
		public static BrareDex.Tools.WildcardRegEx ForceDownloadWildcards;
		public static bool HasForceDownloadWildcards;
		public static string JSLastFormParams;
		public static string JSLastFormMethod;

		public static void Init(Android.App.Activity activity)
		{
			using (var configFile = activity.Assets.Open(@"Config.xml"))
			{
				var configXmlDoc = new XmlDocument();
				configXmlDoc.XmlResolver = null;
				configXmlDoc.Load(configFile);
				// The settings element is taken to be the second node, after the XML declaration;
				// a missing attribute below throws.
				var configXmlRootNode = configXmlDoc.FirstChild.NextSibling;
				backgroundColor = configXmlRootNode.Attributes["backgroundColor"].Value;
				homeUrl = configXmlRootNode.Attributes["homeUrl"].Value;
				string wildcards = configXmlRootNode.Attributes["forceDownloadWildcards"].Value;
				// A blank or whitespace-only list clears the flag, but the matcher is still built
				// from the raw text.
				HasForceDownloadWildcards = wildcards.Trim() != "";
				ForceDownloadWildcards =
					new BrareDex.Tools.WildcardRegEx(
						wildcards,
						System.Text.RegularExpressions.RegexOptions.IgnoreCase
						| System.Text.RegularExpressions.RegexOptions.CultureInvariant);
			}
		}

		public static void FlushCookies()
		{
			Android.Webkit.CookieManager.Instance.Flush();
		}

	}
}
