/*
 * Writes one string to both a title label and its shadow label, and a static text property looks
 * up an SA_StatusBar in the scene on each access.
 */
using UnityEngine;
using MadLevelManager;

public class SA_StatusBar : MonoBehaviour {

	public MadLevelManager.MadText title;
	public MadLevelManager.MadText shadow;
	public void SetText(string text) {


		title.text = text;
		shadow.text = text;
	}

	public static string text {
		set {
			SA_StatusBar bar = FindObjectOfType<SA_StatusBar>();
			// With no bar in the scene, setting does nothing and reading returns an empty string.
			if (bar == null) {
				return;
			}

			bar.SetText(value);

		}

		get {
			SA_StatusBar bar = FindObjectOfType<SA_StatusBar>();
			if (bar == null) {
				return string.Empty;
			}
			
			return bar.title.text;
		}

	}
}
