/*
 * Stand-in for Unity's Social API over Google Play Games, not the service itself: sign-in succeeds
 * only once PlayGamesPlatform.Activate has run; progress is recorded for a signed-in user.
 */
using System;
using System.Collections.Generic;
using UnityEngine.SocialPlatforms;

namespace UnityEngine
{
	public static class Social
	{
		public static readonly LocalUser localUser = new LocalUser();
		static readonly Dictionary<string, double> reported = new Dictionary<string, double>();

		public static void ReportProgress(string achievementID, double progress, Action<bool> callback)
		{
			if (localUser.authenticated)
				reported[achievementID] = progress;
			callback(localUser.authenticated);
		}

		public static void ShowAchievementsUI()
		{
			Console.WriteLine("achievements: " + reported.Count);
			foreach (var achievement in reported)
				Console.WriteLine(achievement.Key + " " + achievement.Value);
		}
	}
}

namespace UnityEngine.SocialPlatforms
{
	public class LocalUser
	{
		internal bool authenticated;

		public void Authenticate(Action<bool> callback)
		{
			authenticated = GooglePlayGames.PlayGamesPlatform.activated;
			callback(authenticated);
		}
	}
}

namespace GooglePlayGames
{
	public class PlayGamesPlatform
	{
		internal static bool activated;

		public static void Activate()
		{
			activated = true;
		}
	}
}
