/*
 * Each report goes through the shared PlayGamesPlatform.Instance, and its callback overwrites the
 * static SA_StatusBar.text, so only the latest outcome shows. The four public increment methods
 * take no arguments, so SendMessage can reach them by name, and each hands its fixed id to one
 * private helper.
 */
using GooglePlayGames;
using UnityEngine;

/// <summary>
/// Reports the player's score to the game's leaderboard and steps its achievements, showing each
/// outcome on the status bar.
/// </summary>
public class PlayServiceExample : MonoBehaviour {

	public const string LEADERBOARD_ID = "leaderboard_top_score";
	public const string ACHIEVEMENT_1_ID = "achievement_1";
	public const string ACHIEVEMENT_2_ID = "achievement_2";
	public const string ACHIEVEMENT_3_ID = "achievement_3";
	public const string ACHIEVEMENT_4_ID = "achievement_4";

	public void submitScore() {
		// Read at call time, so the report carries whatever Score PlayerPrefs holds then, or 0 if
		// there is none.
		long score = MoneyStoreData.GetScore();
		PlayGamesPlatform.Instance.ReportScore(score, LEADERBOARD_ID, (bool success) => {
			SA_StatusBar.text = success ? "Score " + score + " submitted" : "Score not submitted";
		});
	}

	public void incrementAchievement1() {
		incrementAchievement(ACHIEVEMENT_1_ID);
	}

	public void incrementAchievement2() {
		incrementAchievement(ACHIEVEMENT_2_ID);
	}

	public void incrementAchievement3() {
		incrementAchievement(ACHIEVEMENT_3_ID);
	}

	public void incrementAchievement4() {
		incrementAchievement(ACHIEVEMENT_4_ID);
	}

	void incrementAchievement(string id) {
		PlayGamesPlatform.Instance.IncrementAchievement(id, 1, (bool success) => {
			SA_StatusBar.text = success ? "Achievement step added" : "Achievement step not added";
		});
	}
}
