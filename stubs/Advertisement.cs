/*
 * Stand-in for Unity Ads, not the service itself: ready only after Initialize with a game ID that
 * isn't empty; Show plays the ad (prints it) and reports it watched to the end.
 */
using System;

namespace UnityEngine.Advertisements
{
	public enum ShowResult
	{
		Failed,
		Skipped,
		Finished
	}

	public class ShowOptions
	{
		public Action<ShowResult> resultCallback;
	}

	public static class Advertisement
	{
		static bool ready;

		public static void Initialize(string gameId, bool testMode)
		{
			ready = !string.IsNullOrEmpty(gameId);
		}

		public static bool IsReady(string placementId)
		{
			return ready;
		}

		public static void Show(string placementId, ShowOptions showOptions)
		{
			Console.WriteLine("ad: " + (placementId ?? "default"));
			showOptions.resultCallback(ShowResult.Finished);
		}
	}
}
