// Stand-in for Unity Ads: no ad is fetched; a shown ad ends at once with the result held in Result.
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
		public static ShowResult Result = ShowResult.Finished;
		static bool initialized;

		public static void Initialize(string gameId) => initialized = true;

		public static bool IsReady(string placementId) => initialized;

		public static void Show(string placementId, ShowOptions options) => options.resultCallback(Result);
	}
}
