using System;
using UnityEngine;
using Object = UnityEngine.Object;

/// <summary>
/// Promotion screen drawn with IMGUI: sixteen tiles in four rows of four, numbered left to right
/// and top to bottom. Tile n sits at column (n-1)%4 and row (n-1)/4. Each tile shows an open or
/// locked texture and opens a web page when clicked.
/// </summary>
[Serializable]
public class LevelSelectScreen : MonoBehaviour
{
	public Texture texLevel001;
	public Texture texLevel001Locked;
	public Texture texLevel002;
	public Texture texLevel002Locked;
	public Texture texLevel003;
	public Texture texLevel003Locked;
	public Texture texLevel004;
	public Texture texLevel004Locked;
	public Texture texLevel005;
	public Texture texLevel005Locked;
	public Texture texLevel006;
	public Texture texLevel006Locked;
	public Texture texLevel007;
	public Texture texLevel007Locked;
	public Texture texLevel008;
	public Texture texLevel008Locked;
	public Texture texLevel009;
	public Texture texLevel009Locked;
	public Texture texLevel010;
	public Texture texLevel010Locked;
	public Texture texLevel011;
	public Texture texLevel011Locked;
	public Texture texLevel012;
	public Texture texLevel012Locked;
	public Texture texLevel013;
	public Texture texLevel013Locked;
	public Texture texLevel014;
	public Texture texLevel014Locked;
	public Texture texLevel015;
	public Texture texLevel015Locked;
	public Texture texLevel016;
	public Texture texLevel016Locked;
	public string strBuyNowWSURL;
	internal bool blnHideButtons;
	public Texture texLoading;
	public GUISkin sknBTSplash;

	/// <summary>
	/// Buttons start visible. Nothing shown here sets blnHideButtons to true.
	/// </summary>
	public void Start()
	{
		blnHideButtons = false;
		// -1 is Unity's SleepTimeout.NeverSleep, so the screen stays on while this menu is open.
		Screen.sleepTimeout = -1;
	}

	public void Update()
	{
	}

	/// <summary>
	/// OnGUI runs several times per frame (layout, repaint, input). Every PlayerPrefs read and
	/// write below repeats on each pass.
	/// </summary>
	public void OnGUI()
	{
		// The skin only holds for the current OnGUI pass, so it is assigned at the top every time.
		GUI.skin = sknBTSplash;
		int intGameButtonsWidth = default(int);
		// Top margin of one sixth of the screen height. A margin of the same size is kept at the
		// bottom. At a height of 720 this is 120.
		intGameButtonsWidth = Screen.height / 6;
		if (!blnHideButtons)
		{
			int intZoom = default(int);
			int intZoom2 = default(int);
			// Tile side: the height left between the two margins, split into five. Integer
			// division truncates it. At a height of 720 this is (720 - 240) / 5 = 96. Its float
			// copy, intZoom2, is 144.
			intZoom = (Screen.height - intGameButtonsWidth * 2) / 5;
			intZoom2 = (int)(intZoom * 1.5f);
			int intXShift = default(int);
			// Left offset that centres a band 1.5 times the usable height. At 1280x720 this is
			// (1280 - 480 * 1.5) / 2 = 280. It goes negative on screens narrower than that band.
			intXShift = (int)((Screen.width - (Screen.height - intGameButtonsWidth * 2) * 1.5f) / 2);
			// Only the exact string "Open" shows the unlocked texture. Any other stored value
			// shows the locked one.
			if (PlayerPrefs.HasKey("Level01"))
			{
				if (PlayerPrefs.GetString("Level01") == "Open")
				{
					GUI.DrawTexture(new Rect(intXShift, intGameButtonsWidth, intZoom, intZoom), texLevel001);
				}
				else
				{
					GUI.DrawTexture(new Rect(intXShift, intGameButtonsWidth, intZoom, intZoom), texLevel001Locked);
				}
			}
			else
			{
				// On first run, tile 1 is saved as "Open" and drawn unlocked. If Level01 already
				// holds some other value, it stays locked.
				PlayerPrefs.SetString("Level01", "Open");
				GUI.DrawTexture(new Rect(intXShift, intGameButtonsWidth, intZoom, intZoom), texLevel001);
			}
			if (PlayerPrefs.HasKey("Level02"))
			{
				if (PlayerPrefs.GetString("Level02") == "Open")
				{
					// Column step is intZoom2 * 1.33. At a height of 720 it is 191.52, so the
					// columns start at 280, 471.52, 663.04 and 854.56.
					GUI.DrawTexture(new Rect(intXShift + intZoom2 * 1 * 1.33f, intGameButtonsWidth, intZoom, intZoom), texLevel002);
				}
				else
				{
					GUI.DrawTexture(new Rect(intXShift + intZoom2 * 1 * 1.33f, intGameButtonsWidth, intZoom, intZoom), texLevel002Locked);
				}
			}
			else
			{
				// Tiles 2 to 16 are saved as an empty string when missing. That value counts as
				// locked, so they stay locked until something stores "Open".
				PlayerPrefs.SetString("Level02", string.Empty);
				GUI.DrawTexture(new Rect(intXShift + intZoom2 * 1 * 1.33f, intGameButtonsWidth, intZoom, intZoom), texLevel002Locked);
			}
			if (PlayerPrefs.HasKey("Level03"))
			{
				if (PlayerPrefs.GetString("Level03") == "Open")
				{
					GUI.DrawTexture(new Rect(intXShift + intZoom2 * 2 * 1.33f, intGameButtonsWidth, intZoom, intZoom), texLevel003);
				}
				else
				{
					GUI.DrawTexture(new Rect(intXShift + intZoom2 * 2 * 1.33f, intGameButtonsWidth, intZoom, intZoom), texLevel003Locked);
				}
			}
			else
			{
				PlayerPrefs.SetString("Level03", string.Empty);
				GUI.DrawTexture(new Rect(intXShift + intZoom2 * 2 * 1.33f, intGameButtonsWidth, intZoom, intZoom), texLevel003Locked);
			}
			if (PlayerPrefs.HasKey("Level04"))
			{
				if (PlayerPrefs.GetString("Level04") == "Open")
				{
					GUI.DrawTexture(new Rect(intXShift + intZoom2 * 3 * 1.33f, intGameButtonsWidth, intZoom, intZoom), texLevel004);
				}
				else
				{
					GUI.DrawTexture(new Rect(intXShift + intZoom2 * 3 * 1.33f, intGameButtonsWidth, intZoom, intZoom), texLevel004Locked);
				}
			}
			else
			{
				PlayerPrefs.SetString("Level04", string.Empty);
				GUI.DrawTexture(new Rect(intXShift + intZoom2 * 3 * 1.33f, intGameButtonsWidth, intZoom, intZoom), texLevel004Locked);
			}
			if (PlayerPrefs.HasKey("Level05"))
			{
				if (PlayerPrefs.GetString("Level05") == "Open")
				{
					// Row step is intZoom * 1.33, not the column step. At a height of 720 it is
					// 127.68, so the rows start at 120, 247.68, 375.36 and 503.04. The bottom row
					// ends at about 599, above the screen edge.
					GUI.DrawTexture(new Rect(intXShift, intGameButtonsWidth + intZoom * 1.33f * 1, intZoom, intZoom), texLevel005);
				}
				else
				{
					GUI.DrawTexture(new Rect(intXShift, intGameButtonsWidth + intZoom * 1.33f * 1, intZoom, intZoom), texLevel005Locked);
				}
			}
			else
			{
				PlayerPrefs.SetString("Level05", string.Empty);
				GUI.DrawTexture(new Rect(intXShift, intGameButtonsWidth + intZoom * 1.33f * 1, intZoom, intZoom), texLevel005Locked);
			}
			if (PlayerPrefs.HasKey("Level06"))
			{
				if (PlayerPrefs.GetString("Level06") == "Open")
				{
					GUI.DrawTexture(new Rect(intXShift + intZoom2 * 1 * 1.33f, intGameButtonsWidth + intZoom * 1.33f, intZoom, intZoom), texLevel006);
				}
				else
				{
					GUI.DrawTexture(new Rect(intXShift + intZoom2 * 1 * 1.33f, intGameButtonsWidth + intZoom * 1.33f, intZoom, intZoom), texLevel006Locked);
				}
			}
			else
			{
				PlayerPrefs.SetString("Level06", string.Empty);
				GUI.DrawTexture(new Rect(intXShift + intZoom2 * 1 * 1.33f, intGameButtonsWidth + intZoom * 1.33f, intZoom, intZoom), texLevel006Locked);
			}
			if (PlayerPrefs.HasKey("Level07"))
			{
				if (PlayerPrefs.GetString("Level07") == "Open")
				{
					GUI.DrawTexture(new Rect(intXShift + intZoom2 * 2 * 1.33f, intGameButtonsWidth + intZoom * 1.33f, intZoom, intZoom), texLevel007);
				}
				else
				{
					GUI.DrawTexture(new Rect(intXShift + intZoom2 * 2 * 1.33f, intGameButtonsWidth + intZoom * 1.33f, intZoom, intZoom), texLevel007Locked);
				}
			}
			else
			{
				PlayerPrefs.SetString("Level07", string.Empty);
				GUI.DrawTexture(new Rect(intXShift + intZoom2 * 2 * 1.33f, intGameButtonsWidth + intZoom * 1.33f, intZoom, intZoom), texLevel007Locked);
			}
			if (PlayerPrefs.HasKey("Level08"))
			{
				if (PlayerPrefs.GetString("Level08") == "Open")
				{
					GUI.DrawTexture(new Rect(intXShift + intZoom2 * 3 * 1.33f, intGameButtonsWidth + intZoom * 1.33f, intZoom, intZoom), texLevel008);
				}
				else
				{
					GUI.DrawTexture(new Rect(intXShift + intZoom2 * 3 * 1.33f, intGameButtonsWidth + intZoom * 1.33f, intZoom, intZoom), texLevel008Locked);
				}
			}
			else
			{
				PlayerPrefs.SetString("Level08", string.Empty);
				GUI.DrawTexture(new Rect(intXShift + intZoom2 * 3 * 1.33f, intGameButtonsWidth + intZoom * 1.33f, intZoom, intZoom), texLevel008Locked);
			}
			if (PlayerPrefs.HasKey("Level09"))
			{
				if (PlayerPrefs.GetString("Level09") == "Open")
				{
					GUI.DrawTexture(new Rect(intXShift, intGameButtonsWidth + intZoom * 1.33f * 2, intZoom, intZoom), texLevel009);
				}
				else
				{
					GUI.DrawTexture(new Rect(intXShift, intGameButtonsWidth + intZoom * 1.33f * 2, intZoom, intZoom), texLevel009Locked);
				}
			}
			else
			{
				PlayerPrefs.SetString("Level09", string.Empty);
				GUI.DrawTexture(new Rect(intXShift, intGameButtonsWidth + intZoom * 1.33f * 2, intZoom, intZoom), texLevel009Locked);
			}
			if (PlayerPrefs.HasKey("Level10"))
			{
				if (PlayerPrefs.GetString("Level10") == "Open")
				{
					GUI.DrawTexture(new Rect(intXShift + intZoom2 * 1 * 1.33f, intGameButtonsWidth + intZoom * 1.33f * 2, intZoom, intZoom), texLevel010);
				}
				else
				{
					GUI.DrawTexture(new Rect(intXShift + intZoom2 * 1 * 1.33f, intGameButtonsWidth + intZoom * 1.33f * 2, intZoom, intZoom), texLevel010Locked);
				}
			}
			else
			{
				PlayerPrefs.SetString("Level10", string.Empty);
				GUI.DrawTexture(new Rect(intXShift + intZoom2 * 1 * 1.33f, intGameButtonsWidth + intZoom * 1.33f * 2, intZoom, intZoom), texLevel010Locked);
			}
			if (PlayerPrefs.HasKey("Level11"))
			{
				if (PlayerPrefs.GetString("Level11") == "Open")
				{
					GUI.DrawTexture(new Rect(intXShift + intZoom2 * 2 * 1.33f, intGameButtonsWidth + intZoom * 1.33f * 2, intZoom, intZoom), texLevel011);
				}
				else
				{
					GUI.DrawTexture(new Rect(intXShift + intZoom2 * 2 * 1.33f, intGameButtonsWidth + intZoom * 1.33f * 2, intZoom, intZoom), texLevel011Locked);
				}
			}
			else
			{
				PlayerPrefs.SetString("Level11", string.Empty);
				GUI.DrawTexture(new Rect(intXShift + intZoom2 * 2 * 1.33f, intGameButtonsWidth + intZoom * 1.33f * 2, intZoom, intZoom), texLevel011Locked);
			}
			if (PlayerPrefs.HasKey("Level12"))
			{
				if (PlayerPrefs.GetString("Level12") == "Open")
				{
					GUI.DrawTexture(new Rect(intXShift + intZoom2 * 3 * 1.33f, intGameButtonsWidth + intZoom * 1.33f * 2, intZoom, intZoom), texLevel012);
				}
				else
				{
					GUI.DrawTexture(new Rect(intXShift + intZoom2 * 3 * 1.33f, intGameButtonsWidth + intZoom * 1.33f * 2, intZoom, intZoom), texLevel012Locked);
				}
			}
			else
			{
				PlayerPrefs.SetString("Level12", string.Empty);
				GUI.DrawTexture(new Rect(intXShift + intZoom2 * 3 * 1.33f, intGameButtonsWidth + intZoom * 1.33f * 2, intZoom, intZoom), texLevel012Locked);
			}
			if (PlayerPrefs.HasKey("Level13"))
			{
				if (PlayerPrefs.GetString("Level13") == "Open")
				{
					GUI.DrawTexture(new Rect(intXShift, intGameButtonsWidth + intZoom * 1.33f * 3, intZoom, intZoom), texLevel013);
				}
				else
				{
					GUI.DrawTexture(new Rect(intXShift, intGameButtonsWidth + intZoom * 1.33f * 3, intZoom, intZoom), texLevel013Locked);
				}
			}
			else
			{
				PlayerPrefs.SetString("Level13", string.Empty);
				GUI.DrawTexture(new Rect(intXShift, intGameButtonsWidth + intZoom * 1.33f * 3, intZoom, intZoom), texLevel013Locked);
			}
			if (PlayerPrefs.HasKey("Level14"))
			{
				if (PlayerPrefs.GetString("Level14") == "Open")
				{
					GUI.DrawTexture(new Rect(intXShift + intZoom2 * 1 * 1.33f, intGameButtonsWidth + intZoom * 1.33f * 3, intZoom, intZoom), texLevel014);
				}
				else
				{
					GUI.DrawTexture(new Rect(intXShift + intZoom2 * 1 * 1.33f, intGameButtonsWidth + intZoom * 1.33f * 3, intZoom, intZoom), texLevel014Locked);
				}
			}
			else
			{
				PlayerPrefs.SetString("Level14", string.Empty);
				GUI.DrawTexture(new Rect(intXShift + intZoom2 * 1 * 1.33f, intGameButtonsWidth + intZoom * 1.33f * 3, intZoom, intZoom), texLevel014Locked);
			}
			if (PlayerPrefs.HasKey("Level15"))
			{
				if (PlayerPrefs.GetString("Level15") == "Open")
				{
					GUI.DrawTexture(new Rect(intXShift + intZoom2 * 2 * 1.33f, intGameButtonsWidth + intZoom * 1.33f * 3, intZoom, intZoom), texLevel015);
				}
				else
				{
					GUI.DrawTexture(new Rect(intXShift + intZoom2 * 2 * 1.33f, intGameButtonsWidth + intZoom * 1.33f * 3, intZoom, intZoom), texLevel015Locked);
				}
			}
			else
			{
				PlayerPrefs.SetString("Level15", string.Empty);
				GUI.DrawTexture(new Rect(intXShift + intZoom2 * 2 * 1.33f, intGameButtonsWidth + intZoom * 1.33f * 3, intZoom, intZoom), texLevel015Locked);
			}
			if (PlayerPrefs.HasKey("Level16"))
			{
				if (PlayerPrefs.GetString("Level16") == "Open")
				{
					GUI.DrawTexture(new Rect(intXShift + intZoom2 * 3 * 1.33f, intGameButtonsWidth + intZoom * 1.33f * 3, intZoom, intZoom), texLevel016);
				}
				else
				{
					GUI.DrawTexture(new Rect(intXShift + intZoom2 * 3 * 1.33f, intGameButtonsWidth + intZoom * 1.33f * 3, intZoom, intZoom), texLevel016Locked);
				}
			}
			else
			{
				PlayerPrefs.SetString("Level16", string.Empty);
				GUI.DrawTexture(new Rect(intXShift + intZoom2 * 3 * 1.33f, intGameButtonsWidth + intZoom * 1.33f * 3, intZoom, intZoom), texLevel016Locked);
			}
			// The drawing code above has already written all sixteen keys by this point, so these
			// checks always pass. A tile shown as locked still opens its page. The button
			// rectangles must stay identical to the texture rectangles, or the clicks stop lining
			// up with the tiles.
			if (PlayerPrefs.HasKey("Level01"))
			{
				// Each button has an empty label and is drawn after its texture, so it lies on top
				// of the tile. How it looks depends on the button style in sknBTSplash.
				if (GUI.Button(new Rect(intXShift, intGameButtonsWidth, intZoom, intZoom), string.Empty))
				{
					Application.OpenURL("https://play.google.com/store/apps/details?id=com.examplegames.game01");
					// This needs an AudioSource on the same GameObject. Without one the call
					// throws, but only after the page has been opened.
					GetComponent<AudioSource>().Play();
				}
			}
			if (PlayerPrefs.HasKey("Level02"))
			{
				if (GUI.Button(new Rect(intXShift + intZoom2 * 1 * 1.33f, intGameButtonsWidth, intZoom, intZoom), string.Empty))
				{
					Application.OpenURL("https://play.google.com/store/apps/details?id=com.examplegames.game02");
					GetComponent<AudioSource>().Play();
				}
			}
			if (PlayerPrefs.HasKey("Level03"))
			{
				if (GUI.Button(new Rect(intXShift + intZoom2 * 2 * 1.33f, intGameButtonsWidth, intZoom, intZoom), string.Empty))
				{
					Application.OpenURL("https://play.google.com/store/apps/details?id=com.examplegames.game03");
					GetComponent<AudioSource>().Play();
				}
			}
			if (PlayerPrefs.HasKey("Level04"))
			{
				if (GUI.Button(new Rect(intXShift + intZoom2 * 3 * 1.33f, intGameButtonsWidth, intZoom, intZoom), string.Empty))
				{
					Application.OpenURL("https://play.google.com/store/apps/details?id=com.examplegames.game04");
					GetComponent<AudioSource>().Play();
				}
			}
			if (PlayerPrefs.HasKey("Level05"))
			{
				if (GUI.Button(new Rect(intXShift, intGameButtonsWidth + intZoom * 1.33f * 1, intZoom, intZoom), string.Empty))
				{
					Application.OpenURL("https://play.google.com/store/apps/details?id=com.examplegames.game05");
					GetComponent<AudioSource>().Play();
				}
			}
			if (PlayerPrefs.HasKey("Level06"))
			{
				if (GUI.Button(new Rect(intXShift + intZoom2 * 1 * 1.33f, intGameButtonsWidth + intZoom * 1.33f, intZoom, intZoom), string.Empty))
				{
					Application.OpenURL("https://play.google.com/store/apps/details?id=com.examplegames.game06");
					GetComponent<AudioSource>().Play();
				}
			}
			if (PlayerPrefs.HasKey("Level07"))
			{
				if (GUI.Button(new Rect(intXShift + intZoom2 * 2 * 1.33f, intGameButtonsWidth + intZoom * 1.33f, intZoom, intZoom), string.Empty))
				{
					Application.OpenURL("https://play.google.com/store/apps/details?id=com.examplegames.game07");
					GetComponent<AudioSource>().Play();
				}
			}
			if (PlayerPrefs.HasKey("Level08"))
			{
				if (GUI.Button(new Rect(intXShift + intZoom2 * 3 * 1.33f, intGameButtonsWidth + intZoom * 1.33f, intZoom, intZoom), string.Empty))
				{
					Application.OpenURL("https://play.google.com/store/apps/details?id=com.examplegames.game08");
					GetComponent<AudioSource>().Play();
				}
			}
			if (PlayerPrefs.HasKey("Level09"))
			{
				if (GUI.Button(new Rect(intXShift, intGameButtonsWidth + intZoom * 1.33f * 2, intZoom, intZoom), string.Empty))
				{
					Application.OpenURL("https://play.google.com/store/apps/details?id=com.examplegames.game09");
					GetComponent<AudioSource>().Play();
				}
			}
			if (PlayerPrefs.HasKey("Level10"))
			{
				if (GUI.Button(new Rect(intXShift + intZoom2 * 1 * 1.33f, intGameButtonsWidth + intZoom * 1.33f * 2, intZoom, intZoom), string.Empty))
				{
					Application.OpenURL("https://play.google.com/store/apps/details?id=com.examplegames.game10");
					GetComponent<AudioSource>().Play();
				}
			}
			if (PlayerPrefs.HasKey("Level11"))
			{
				if (GUI.Button(new Rect(intXShift + intZoom2 * 2 * 1.33f, intGameButtonsWidth + intZoom * 1.33f * 2, intZoom, intZoom), string.Empty))
				{
					Application.OpenURL("https://play.google.com/store/apps/details?id=com.examplegames.game11");
					GetComponent<AudioSource>().Play();
				}
			}
			if (PlayerPrefs.HasKey("Level12"))
			{
				if (GUI.Button(new Rect(intXShift + intZoom2 * 3 * 1.33f, intGameButtonsWidth + intZoom * 1.33f * 2, intZoom, intZoom), string.Empty))
				{
					Application.OpenURL("https://play.google.com/store/apps/details?id=com.examplegames.game12");
					GetComponent<AudioSource>().Play();
				}
			}
			if (PlayerPrefs.HasKey("Level13"))
			{
				if (GUI.Button(new Rect(intXShift, intGameButtonsWidth + intZoom * 1.33f * 3, intZoom, intZoom), string.Empty))
				{
					Application.OpenURL("https://www.facebook.com/ExampleGames");
					GetComponent<AudioSource>().Play();
				}
			}
			if (PlayerPrefs.HasKey("Level14"))
			{
				if (GUI.Button(new Rect(intXShift + intZoom2 * 1 * 1.33f, intGameButtonsWidth + intZoom * 1.33f * 3, intZoom, intZoom), string.Empty))
				{
					Application.OpenURL("https://plus.google.com/+ExampleGames");
					GetComponent<AudioSource>().Play();
				}
			}
			if (PlayerPrefs.HasKey("Level15"))
			{
				if (GUI.Button(new Rect(intXShift + intZoom2 * 2 * 1.33f, intGameButtonsWidth + intZoom * 1.33f * 3, intZoom, intZoom), string.Empty))
				{
					Application.OpenURL("https://twitter.com/ExampleGames");
					GetComponent<AudioSource>().Play();
				}
			}
			if (PlayerPrefs.HasKey("Level16"))
			{
				if (GUI.Button(new Rect(intXShift + intZoom2 * 3 * 1.33f, intGameButtonsWidth + intZoom * 1.33f * 3, intZoom, intZoom), string.Empty))
				{
					Application.OpenURL("http://www.youtube.com/user/examplegames");
					GetComponent<AudioSource>().Play();
				}
			}
		}
		// The tile grid and this branch never both run in one pass.
		if (blnHideButtons == true)
		{
			// GameObject.Find returns null if no active object has that name, and reading
			// transform then throws. Both "Loading" and "PleaseTap" must exist while buttons are
			// hidden. Once x is set to 133 exactly, the float comparison matches, so the position
			// is written only once.
			if (GameObject.Find("Loading").transform.position.x != 133)
			{
				int intX = 133;
				Vector3 vntPosition = default(Vector3);
				vntPosition = GameObject.Find("Loading").transform.position;
				vntPosition.x = intX;
				GameObject.Find("Loading").transform.position = vntPosition;
			}
			if (GameObject.Find("PleaseTap").transform.position.x != 0)
			{
				int intX2 = 0;
				Vector3 vntPosition2 = default(Vector3);
				vntPosition2 = GameObject.Find("PleaseTap").transform.position;
				vntPosition2.x = intX2;
				GameObject.Find("PleaseTap").transform.position = vntPosition2;
			}
			// This changes the label style of sknBTSplash itself, so the new size stays for later
			// passes and for anything else using that skin.
			GUI.skin.label.fontSize = 16; // Larger Text
		}
	}
}
