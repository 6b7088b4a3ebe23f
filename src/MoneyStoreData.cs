using UnityEngine;

/// <summary>
/// The player's money and score, saved in PlayerPrefs under "Money" and "Score".
/// </summary>
public static class MoneyStoreData {

	public static int GetMoney() {
		return PlayerPrefs.GetInt("Money");
	}

	public static int GetScore() {
		return PlayerPrefs.GetInt("Score");
	}

	/// <summary>
	/// Takes the price off the money. The callers check first that there is enough.
	/// </summary>
	public static void BuyItem(int price) {
		PlayerPrefs.SetInt("Money", GetMoney() - price);
	}

	public static void AddScore(int points) {
		PlayerPrefs.SetInt("Score", GetScore() + points);
	}
}
