// Stand-in for Unity 4's Social API over Game Center, a sign-in service that can't be had here.
// There is no account on this machine: sign-in and every report answer false, and what was
// reported is kept for a test to read.
using System;
using System.Collections.Generic;
using UnityEngine.SocialPlatforms;

namespace UnityEngine
{
	public static class Social
	{
		public static readonly List<string> reports = new List<string>();

		public static ILocalUser localUser = new LocalUser();

		public static void ReportProgress(string achievementID, double progress, Action<bool> callback)
		{
			reports.Add("progress " + achievementID + " " + progress);
			callback(false);
		}

		public static void ReportScore(long score, string board, Action<bool> callback)
		{
			reports.Add("score " + board + " " + score);
			callback(false);
		}

		public static void LoadAchievements(Action<IAchievement[]> callback)
		{
			callback(new IAchievement[0]);
		}

		public static void ShowLeaderboardUI()
		{
			Console.WriteLine("Social: ShowLeaderboardUI (no Game Center here)");
		}

		class LocalUser : ILocalUser
		{
			public void Authenticate(Action<bool> callback)
			{
				callback(false);
			}
		}
	}
}

namespace UnityEngine.SocialPlatforms
{
	public interface ILocalUser
	{
		void Authenticate(Action<bool> callback);
	}

	public interface IAchievement
	{
	}
}

namespace UnityEngine.SocialPlatforms.GameCenter
{
	public static class GameCenterPlatform
	{
		public static void ShowDefaultAchievementCompletionBanner(bool value)
		{
		}
	}
}
