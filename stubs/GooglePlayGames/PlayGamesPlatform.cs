// Plain stand-in for Google Play Games services, a sign-in service that is not rebuilt: it keeps each
// leaderboard's best score and each achievement's steps in memory for the run, logs each report with
// the new figure, and calls back true.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace GooglePlayGames {

	public class PlayGamesPlatform {

		public static PlayGamesPlatform Instance { get; } = new PlayGamesPlatform();

		readonly Dictionary<string, long> bestScores = new Dictionary<string, long>();
		readonly Dictionary<string, int> achievementSteps = new Dictionary<string, int>();

		public void ReportScore(long score, string board, Action<bool> callback) {
			bestScores[board] = Math.Max(score, bestScores.GetValueOrDefault(board, long.MinValue));
			Debug.Log("leaderboard " + board + ": reported " + score + ", best " + bestScores[board]);
			callback(true);
		}

		public void IncrementAchievement(string id, int steps, Action<bool> callback) {
			achievementSteps[id] = achievementSteps.GetValueOrDefault(id) + steps;
			Debug.Log("achievement " + id + ": steps now " + achievementSteps[id] + " (+" + steps + ")");
			callback(true);
		}
	}
}
