// Replacement for Mad Level Manager's text component (an outside asset that can't be had here):
// a MonoBehaviour that draws its text as a GUI label where its transform stands.
using UnityEngine;

namespace MadLevelManager {

	public class MadText : MonoBehaviour {

		public string text = string.Empty;

		void OnGUI() {
			Vector3 onScreen = Camera.main.WorldToScreenPoint(transform.position);
			GUI.Label(new Rect(onScreen.x, Screen.height - onScreen.y, 400, 30), text);
		}
	}
}
