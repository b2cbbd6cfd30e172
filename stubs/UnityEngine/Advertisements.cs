// Stand-in for Unity Ads, an ad service that cannot be reached here: a video shown is printed and
// reported finished.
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

		public static bool isSupported => true;

		public static void Initialize(string gameId, bool testMode) => initialized = true;

		public static bool IsReady() => initialized && fill;
		public static bool IsReady(string placementId) => IsReady();

		public static void Show(string placementId, ShowOptions options)
		{
			Console.WriteLine("Unity Ads shows " + (placementId ?? "the default placement"));
			options.resultCallback?.Invoke(ShowResult.Finished);
		}
	}
}
