// Stand-in for Unity Ads (UnityEngine.Advertisements): there is no ad network here, so no ad is ever
// ready. Only a test's own call (Load, internal to the tests) gets one ready, with the result it ends in.
using System;

namespace UnityEngine.Advertisements {

	public enum ShowResult { Failed, Skipped, Finished }

	public class ShowOptions {

		public Action<ShowResult> resultCallback { get; set; }
	}

	public static class Advertisement {

		internal static ShowResult? loaded;

		internal static void Load (ShowResult result) {
			loaded = result;
		}

		public static bool IsReady (string placementId) {
			return loaded.HasValue;
		}

		// the ad plays to its end; an ad that was not ready fails
		public static void Show (string placementId, ShowOptions options) {
			ShowResult result = loaded ?? ShowResult.Failed;
			loaded = null;
			Engine.Write ("ad: " + placementId + " " + result);
			options.resultCallback (result);
		}
	}
}
