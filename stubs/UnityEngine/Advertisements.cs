// Stand-in for Unity Ads, an ad service that cannot be reached here: a video shown is printed and
// reported finished, or as a test sets.
using System;

namespace UnityEngine.Advertisements
{
	public enum ShowResult { Failed, Skipped, Finished }

	public class ShowOptions
	{
		public Action<ShowResult> resultCallback;
	}

	public static class Advertisement
	{
		static bool initialized;

		// Stand-in only: false makes no ad ready, as when the service has none to fill.
		public static bool fill = true;

		// Stand-in only: what a shown video reports, as when the player skips it.
		public static ShowResult result = ShowResult.Finished;

		public static bool isSupported => true;

		public static void Initialize(string gameId, bool testMode) => initialized = true;

		public static bool IsReady() => initialized && fill;
		public static bool IsReady(string placementId) => IsReady();

		public static void Show(string placementId, ShowOptions options)
		{
			Console.WriteLine("Unity Ads shows " + (placementId ?? "the default placement"));
			options.resultCallback?.Invoke(result);
		}
	}
}
