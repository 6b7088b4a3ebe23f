/*
 * Draws a four-by-four grid of image tiles through Unity's immediate-mode GUI, with a button over
 * each tile that opens an external web page and plays a sound. Each tile's picture is chosen from
 * a persistent PlayerPrefs string, keyed "Level01" to "Level16": the value "Open" shows the
 * unlocked texture, and any other value shows the locked one. When an OnGUI call finds a key
 * missing, it creates that key, using "Open" for the first tile and an empty string for the rest.
 * The boolean set in Start decides on each call whether the grid is drawn or whether two scene
 * objects are moved and the skin's label font size is changed instead.
 */
using System;
using UnityEngine;

/// <summary>
/// Unity component whose public fields are filled in the Inspector. The grid layout is recomputed
/// from the screen size on every OnGUI call, so no layout state is cached between calls.
/// </summary>
[Serializable]
public class LevelSelectScreen : MonoBehaviour
{
	/// <summary>
	/// Textures come in pairs, a plain one and a Locked one for each tile. OnGUI draws only one of
	/// each pair, picked by that tile's PlayerPrefs value.
	/// </summary>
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
	/// <summary>
	/// Gates all of OnGUI. False draws the grid and its buttons; true skips them and runs the
	/// object-moving branch instead. Start sets it to false, and internal access lets other code in
	/// the same assembly change it.
	/// </summary>
	internal bool blnHideButtons;
	public Texture texLoading;
	/// <summary>
	/// Skin assigned to GUI.skin at the top of each OnGUI call. It styles the empty-text buttons
	/// over the tiles, and the hidden branch changes its label font size.
	/// </summary>
	public GUISkin sknBTSplash;

	public void Start()
	{
		// Resets the flag each time the component starts, so the grid is shown first.
		blnHideButtons = false;
		// The screen stays on while this menu is open.
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
	}

	public void Update()
	{
	}

	public void OnGUI()
	{
		// Assigned on every call so that the buttons and labels drawn later in this call use this
		// skin.
		GUI.skin = sknBTSplash;
		// One sixth of the height is left free above the first row. At 720 pixels high this is
		// 120, which is also the y of the top row.
		int intMargin = Screen.height / 6;
		if (!blnHideButtons)
		{
			// Tile side: the height left between the two margins, split into five. Integer
			// division truncates it. At a height of 720 this is (720 - 240) / 5 = 96, and
			// intColumnWidth, 1.5 times that, is 144.
			int intTileSize = (Screen.height - intMargin * 2) / 5;
			int intColumnWidth = (int)(intTileSize * 1.5f);
			// Horizontal start of the grid: half the width left over after a block 1.5 times the
			// inner height. At 1280 by 720 the block is 480 × 1.5 = 720 wide, so the shift is
			// (1280 − 720) / 2 = 280. On a screen narrower than the block the value goes negative,
			// for example −60 at 600 wide, and the first column then starts left of the screen
			// edge.
			int intXShift = (int)((Screen.width - (Screen.height - intMargin * 2) * 1.5f) / 2);
			// Each of the sixteen tiles repeats one pattern. If the key exists, its value is
			// compared to "Open"; if it does not, a default is written and the matching texture is
			// drawn. Unity calls OnGUI once for each GUI event, so these reads run several times
			// per frame.
			if (PlayerPrefs.HasKey("Level01"))
			{
				if (PlayerPrefs.GetString("Level01") == "Open")
				{
					GUI.DrawTexture(new Rect(intXShift, intMargin, intTileSize, intTileSize), texLevel001);
				}
				else
				{
					GUI.DrawTexture(new Rect(intXShift, intMargin, intTileSize, intTileSize), texLevel001Locked);
				}
			}
			else
			{
				// The first tile starts unlocked. A missing key is stored as "Open" and drawn with
				// the plain texture in the same call.
				PlayerPrefs.SetString("Level01", "Open");
				GUI.DrawTexture(new Rect(intXShift, intMargin, intTileSize, intTileSize), texLevel001);
			}
			if (PlayerPrefs.HasKey("Level02"))
			{
				if (PlayerPrefs.GetString("Level02") == "Open")
				{
					// Column step is intColumnWidth * 1.33. At a height of 720 it is 191.52, so the
					// columns start at 280, 471.52, 663.04 and 854.56.
					GUI.DrawTexture(new Rect(intXShift + intColumnWidth * 1 * 1.33f, intMargin, intTileSize, intTileSize), texLevel002);
				}
				else
				{
					GUI.DrawTexture(new Rect(intXShift + intColumnWidth * 1 * 1.33f, intMargin, intTileSize, intTileSize), texLevel002Locked);
				}
			}
			else
			{
				// Tiles 2 to 16 default to an empty string, which fails the "Open" comparison.
				// They therefore show locked until "Open" is stored under their key.
				PlayerPrefs.SetString("Level02", string.Empty);
				// The locked texture is drawn straight away after the write, without reading the
				// key back.
				GUI.DrawTexture(new Rect(intXShift + intColumnWidth * 1 * 1.33f, intMargin, intTileSize, intTileSize), texLevel002Locked);
			}
			if (PlayerPrefs.HasKey("Level03"))
			{
				if (PlayerPrefs.GetString("Level03") == "Open")
				{
					GUI.DrawTexture(new Rect(intXShift + intColumnWidth * 2 * 1.33f, intMargin, intTileSize, intTileSize), texLevel003);
				}
				else
				{
					GUI.DrawTexture(new Rect(intXShift + intColumnWidth * 2 * 1.33f, intMargin, intTileSize, intTileSize), texLevel003Locked);
				}
			}
			else
			{
				PlayerPrefs.SetString("Level03", string.Empty);
				GUI.DrawTexture(new Rect(intXShift + intColumnWidth * 2 * 1.33f, intMargin, intTileSize, intTileSize), texLevel003Locked);
			}
			if (PlayerPrefs.HasKey("Level04"))
			{
				if (PlayerPrefs.GetString("Level04") == "Open")
				{
					GUI.DrawTexture(new Rect(intXShift + intColumnWidth * 3 * 1.33f, intMargin, intTileSize, intTileSize), texLevel004);
				}
				else
				{
					GUI.DrawTexture(new Rect(intXShift + intColumnWidth * 3 * 1.33f, intMargin, intTileSize, intTileSize), texLevel004Locked);
				}
			}
			else
			{
				PlayerPrefs.SetString("Level04", string.Empty);
				GUI.DrawTexture(new Rect(intXShift + intColumnWidth * 3 * 1.33f, intMargin, intTileSize, intTileSize), texLevel004Locked);
			}
			if (PlayerPrefs.HasKey("Level05"))
			{
				if (PlayerPrefs.GetString("Level05") == "Open")
				{
					// Row step is intTileSize * 1.33, not the column step. At a height of 720 it is
					// 127.68, so the rows start at 120, 247.68, 375.36 and 503.04. The bottom row
					// ends at about 599, above the screen edge.
					GUI.DrawTexture(new Rect(intXShift, intMargin + intTileSize * 1.33f * 1, intTileSize, intTileSize), texLevel005);
				}
				else
				{
					GUI.DrawTexture(new Rect(intXShift, intMargin + intTileSize * 1.33f * 1, intTileSize, intTileSize), texLevel005Locked);
				}
			}
			else
			{
				PlayerPrefs.SetString("Level05", string.Empty);
				GUI.DrawTexture(new Rect(intXShift, intMargin + intTileSize * 1.33f * 1, intTileSize, intTileSize), texLevel005Locked);
			}
			// Tiles 6 to 8 use intMargin + intTileSize * 1.33f with no "* 1". This gives the same
			// y as tile 5, so the second row stays level.
			if (PlayerPrefs.HasKey("Level06"))
			{
				if (PlayerPrefs.GetString("Level06") == "Open")
				{
					GUI.DrawTexture(new Rect(intXShift + intColumnWidth * 1 * 1.33f, intMargin + intTileSize * 1.33f, intTileSize, intTileSize), texLevel006);
				}
				else
				{
					GUI.DrawTexture(new Rect(intXShift + intColumnWidth * 1 * 1.33f, intMargin + intTileSize * 1.33f, intTileSize, intTileSize), texLevel006Locked);
				}
			}
			else
			{
				PlayerPrefs.SetString("Level06", string.Empty);
				GUI.DrawTexture(new Rect(intXShift + intColumnWidth * 1 * 1.33f, intMargin + intTileSize * 1.33f, intTileSize, intTileSize), texLevel006Locked);
			}
			if (PlayerPrefs.HasKey("Level07"))
			{
				if (PlayerPrefs.GetString("Level07") == "Open")
				{
					GUI.DrawTexture(new Rect(intXShift + intColumnWidth * 2 * 1.33f, intMargin + intTileSize * 1.33f, intTileSize, intTileSize), texLevel007);
				}
				else
				{
					GUI.DrawTexture(new Rect(intXShift + intColumnWidth * 2 * 1.33f, intMargin + intTileSize * 1.33f, intTileSize, intTileSize), texLevel007Locked);
				}
			}
			else
			{
				PlayerPrefs.SetString("Level07", string.Empty);
				GUI.DrawTexture(new Rect(intXShift + intColumnWidth * 2 * 1.33f, intMargin + intTileSize * 1.33f, intTileSize, intTileSize), texLevel007Locked);
			}
			if (PlayerPrefs.HasKey("Level08"))
			{
				if (PlayerPrefs.GetString("Level08") == "Open")
				{
					GUI.DrawTexture(new Rect(intXShift + intColumnWidth * 3 * 1.33f, intMargin + intTileSize * 1.33f, intTileSize, intTileSize), texLevel008);
				}
				else
				{
					GUI.DrawTexture(new Rect(intXShift + intColumnWidth * 3 * 1.33f, intMargin + intTileSize * 1.33f, intTileSize, intTileSize), texLevel008Locked);
				}
			}
			else
			{
				PlayerPrefs.SetString("Level08", string.Empty);
				GUI.DrawTexture(new Rect(intXShift + intColumnWidth * 3 * 1.33f, intMargin + intTileSize * 1.33f, intTileSize, intTileSize), texLevel008Locked);
			}
			if (PlayerPrefs.HasKey("Level09"))
			{
				if (PlayerPrefs.GetString("Level09") == "Open")
				{
					GUI.DrawTexture(new Rect(intXShift, intMargin + intTileSize * 1.33f * 2, intTileSize, intTileSize), texLevel009);
				}
				else
				{
					GUI.DrawTexture(new Rect(intXShift, intMargin + intTileSize * 1.33f * 2, intTileSize, intTileSize), texLevel009Locked);
				}
			}
			else
			{
				PlayerPrefs.SetString("Level09", string.Empty);
				GUI.DrawTexture(new Rect(intXShift, intMargin + intTileSize * 1.33f * 2, intTileSize, intTileSize), texLevel009Locked);
			}
			if (PlayerPrefs.HasKey("Level10"))
			{
				if (PlayerPrefs.GetString("Level10") == "Open")
				{
					GUI.DrawTexture(new Rect(intXShift + intColumnWidth * 1 * 1.33f, intMargin + intTileSize * 1.33f * 2, intTileSize, intTileSize), texLevel010);
				}
				else
				{
					GUI.DrawTexture(new Rect(intXShift + intColumnWidth * 1 * 1.33f, intMargin + intTileSize * 1.33f * 2, intTileSize, intTileSize), texLevel010Locked);
				}
			}
			else
			{
				PlayerPrefs.SetString("Level10", string.Empty);
				GUI.DrawTexture(new Rect(intXShift + intColumnWidth * 1 * 1.33f, intMargin + intTileSize * 1.33f * 2, intTileSize, intTileSize), texLevel010Locked);
			}
			if (PlayerPrefs.HasKey("Level11"))
			{
				if (PlayerPrefs.GetString("Level11") == "Open")
				{
					GUI.DrawTexture(new Rect(intXShift + intColumnWidth * 2 * 1.33f, intMargin + intTileSize * 1.33f * 2, intTileSize, intTileSize), texLevel011);
				}
				else
				{
					GUI.DrawTexture(new Rect(intXShift + intColumnWidth * 2 * 1.33f, intMargin + intTileSize * 1.33f * 2, intTileSize, intTileSize), texLevel011Locked);
				}
			}
			else
			{
				PlayerPrefs.SetString("Level11", string.Empty);
				GUI.DrawTexture(new Rect(intXShift + intColumnWidth * 2 * 1.33f, intMargin + intTileSize * 1.33f * 2, intTileSize, intTileSize), texLevel011Locked);
			}
			if (PlayerPrefs.HasKey("Level12"))
			{
				if (PlayerPrefs.GetString("Level12") == "Open")
				{
					GUI.DrawTexture(new Rect(intXShift + intColumnWidth * 3 * 1.33f, intMargin + intTileSize * 1.33f * 2, intTileSize, intTileSize), texLevel012);
				}
				else
				{
					GUI.DrawTexture(new Rect(intXShift + intColumnWidth * 3 * 1.33f, intMargin + intTileSize * 1.33f * 2, intTileSize, intTileSize), texLevel012Locked);
				}
			}
			else
			{
				PlayerPrefs.SetString("Level12", string.Empty);
				GUI.DrawTexture(new Rect(intXShift + intColumnWidth * 3 * 1.33f, intMargin + intTileSize * 1.33f * 2, intTileSize, intTileSize), texLevel012Locked);
			}
			if (PlayerPrefs.HasKey("Level13"))
			{
				if (PlayerPrefs.GetString("Level13") == "Open")
				{
					GUI.DrawTexture(new Rect(intXShift, intMargin + intTileSize * 1.33f * 3, intTileSize, intTileSize), texLevel013);
				}
				else
				{
					GUI.DrawTexture(new Rect(intXShift, intMargin + intTileSize * 1.33f * 3, intTileSize, intTileSize), texLevel013Locked);
				}
			}
			else
			{
				PlayerPrefs.SetString("Level13", string.Empty);
				GUI.DrawTexture(new Rect(intXShift, intMargin + intTileSize * 1.33f * 3, intTileSize, intTileSize), texLevel013Locked);
			}
			if (PlayerPrefs.HasKey("Level14"))
			{
				if (PlayerPrefs.GetString("Level14") == "Open")
				{
					GUI.DrawTexture(new Rect(intXShift + intColumnWidth * 1 * 1.33f, intMargin + intTileSize * 1.33f * 3, intTileSize, intTileSize), texLevel014);
				}
				else
				{
					GUI.DrawTexture(new Rect(intXShift + intColumnWidth * 1 * 1.33f, intMargin + intTileSize * 1.33f * 3, intTileSize, intTileSize), texLevel014Locked);
				}
			}
			else
			{
				PlayerPrefs.SetString("Level14", string.Empty);
				GUI.DrawTexture(new Rect(intXShift + intColumnWidth * 1 * 1.33f, intMargin + intTileSize * 1.33f * 3, intTileSize, intTileSize), texLevel014Locked);
			}
			if (PlayerPrefs.HasKey("Level15"))
			{
				if (PlayerPrefs.GetString("Level15") == "Open")
				{
					GUI.DrawTexture(new Rect(intXShift + intColumnWidth * 2 * 1.33f, intMargin + intTileSize * 1.33f * 3, intTileSize, intTileSize), texLevel015);
				}
				else
				{
					GUI.DrawTexture(new Rect(intXShift + intColumnWidth * 2 * 1.33f, intMargin + intTileSize * 1.33f * 3, intTileSize, intTileSize), texLevel015Locked);
				}
			}
			else
			{
				PlayerPrefs.SetString("Level15", string.Empty);
				GUI.DrawTexture(new Rect(intXShift + intColumnWidth * 2 * 1.33f, intMargin + intTileSize * 1.33f * 3, intTileSize, intTileSize), texLevel015Locked);
			}
			if (PlayerPrefs.HasKey("Level16"))
			{
				if (PlayerPrefs.GetString("Level16") == "Open")
				{
					GUI.DrawTexture(new Rect(intXShift + intColumnWidth * 3 * 1.33f, intMargin + intTileSize * 1.33f * 3, intTileSize, intTileSize), texLevel016);
				}
				else
				{
					GUI.DrawTexture(new Rect(intXShift + intColumnWidth * 3 * 1.33f, intMargin + intTileSize * 1.33f * 3, intTileSize, intTileSize), texLevel016Locked);
				}
			}
			else
			{
				PlayerPrefs.SetString("Level16", string.Empty);
				GUI.DrawTexture(new Rect(intXShift + intColumnWidth * 3 * 1.33f, intMargin + intTileSize * 1.33f * 3, intTileSize, intTileSize), texLevel016Locked);
			}
			// Buttons are drawn after all sixteen textures so that they sit on top of them. The
			// first pass has created every key by this point, so each HasKey check here is true
			// and every tile gets a button, whether locked or not. Their rectangles repeat the
			// texture rectangles exactly, so a layout change must be made in both places.
			if (PlayerPrefs.HasKey("Level01"))
			{
				// GUI.Button returns true on the call that handles a click inside the rectangle.
				// With an empty caption, only the skin's button style decides what is drawn over
				// the tile.
				if (GUI.Button(new Rect(intXShift, intMargin, intTileSize, intTileSize), string.Empty))
				{
					// Tiles 1 to 12 each open a different store listing page through the
					// platform's URL handler.
					Application.OpenURL("https://play.google.com/store/apps/details?id=com.examplegames.game01");
					// The sound plays from an AudioSource that must be on the same GameObject;
					// GetComponent looks it up again on every click.
					GetComponent<AudioSource>().Play();
				}
			}
			// The button for tile n sits at column (n − 1) mod 4 and row (n − 1) / 4, the same
			// cell as its texture.
			if (PlayerPrefs.HasKey("Level02"))
			{
				if (GUI.Button(new Rect(intXShift + intColumnWidth * 1 * 1.33f, intMargin, intTileSize, intTileSize), string.Empty))
				{
					Application.OpenURL("https://play.google.com/store/apps/details?id=com.examplegames.game02");
					GetComponent<AudioSource>().Play();
				}
			}
			if (PlayerPrefs.HasKey("Level03"))
			{
				if (GUI.Button(new Rect(intXShift + intColumnWidth * 2 * 1.33f, intMargin, intTileSize, intTileSize), string.Empty))
				{
					Application.OpenURL("https://play.google.com/store/apps/details?id=com.examplegames.game03");
					GetComponent<AudioSource>().Play();
				}
			}
			if (PlayerPrefs.HasKey("Level04"))
			{
				if (GUI.Button(new Rect(intXShift + intColumnWidth * 3 * 1.33f, intMargin, intTileSize, intTileSize), string.Empty))
				{
					Application.OpenURL("https://play.google.com/store/apps/details?id=com.examplegames.game04");
					GetComponent<AudioSource>().Play();
				}
			}
			if (PlayerPrefs.HasKey("Level05"))
			{
				if (GUI.Button(new Rect(intXShift, intMargin + intTileSize * 1.33f * 1, intTileSize, intTileSize), string.Empty))
				{
					Application.OpenURL("https://play.google.com/store/apps/details?id=com.examplegames.game05");
					GetComponent<AudioSource>().Play();
				}
			}
			if (PlayerPrefs.HasKey("Level06"))
			{
				if (GUI.Button(new Rect(intXShift + intColumnWidth * 1 * 1.33f, intMargin + intTileSize * 1.33f, intTileSize, intTileSize), string.Empty))
				{
					Application.OpenURL("https://play.google.com/store/apps/details?id=com.examplegames.game06");
					GetComponent<AudioSource>().Play();
				}
			}
			if (PlayerPrefs.HasKey("Level07"))
			{
				if (GUI.Button(new Rect(intXShift + intColumnWidth * 2 * 1.33f, intMargin + intTileSize * 1.33f, intTileSize, intTileSize), string.Empty))
				{
					Application.OpenURL("https://play.google.com/store/apps/details?id=com.examplegames.game07");
					GetComponent<AudioSource>().Play();
				}
			}
			if (PlayerPrefs.HasKey("Level08"))
			{
				if (GUI.Button(new Rect(intXShift + intColumnWidth * 3 * 1.33f, intMargin + intTileSize * 1.33f, intTileSize, intTileSize), string.Empty))
				{
					Application.OpenURL("https://play.google.com/store/apps/details?id=com.examplegames.game08");
					GetComponent<AudioSource>().Play();
				}
			}
			if (PlayerPrefs.HasKey("Level09"))
			{
				if (GUI.Button(new Rect(intXShift, intMargin + intTileSize * 1.33f * 2, intTileSize, intTileSize), string.Empty))
				{
					Application.OpenURL("https://play.google.com/store/apps/details?id=com.examplegames.game09");
					GetComponent<AudioSource>().Play();
				}
			}
			if (PlayerPrefs.HasKey("Level10"))
			{
				if (GUI.Button(new Rect(intXShift + intColumnWidth * 1 * 1.33f, intMargin + intTileSize * 1.33f * 2, intTileSize, intTileSize), string.Empty))
				{
					Application.OpenURL("https://play.google.com/store/apps/details?id=com.examplegames.game10");
					GetComponent<AudioSource>().Play();
				}
			}
			if (PlayerPrefs.HasKey("Level11"))
			{
				if (GUI.Button(new Rect(intXShift + intColumnWidth * 2 * 1.33f, intMargin + intTileSize * 1.33f * 2, intTileSize, intTileSize), string.Empty))
				{
					Application.OpenURL("https://play.google.com/store/apps/details?id=com.examplegames.game11");
					GetComponent<AudioSource>().Play();
				}
			}
			if (PlayerPrefs.HasKey("Level12"))
			{
				if (GUI.Button(new Rect(intXShift + intColumnWidth * 3 * 1.33f, intMargin + intTileSize * 1.33f * 2, intTileSize, intTileSize), string.Empty))
				{
					Application.OpenURL("https://play.google.com/store/apps/details?id=com.examplegames.game12");
					GetComponent<AudioSource>().Play();
				}
			}
			if (PlayerPrefs.HasKey("Level13"))
			{
				if (GUI.Button(new Rect(intXShift, intMargin + intTileSize * 1.33f * 3, intTileSize, intTileSize), string.Empty))
				{
					// Tiles 13 to 16 open social media pages instead of store listings.
					Application.OpenURL("https://www.facebook.com/ExampleGames");
					GetComponent<AudioSource>().Play();
				}
			}
			if (PlayerPrefs.HasKey("Level14"))
			{
				if (GUI.Button(new Rect(intXShift + intColumnWidth * 1 * 1.33f, intMargin + intTileSize * 1.33f * 3, intTileSize, intTileSize), string.Empty))
				{
					Application.OpenURL("https://plus.google.com/+ExampleGames");
					GetComponent<AudioSource>().Play();
				}
			}
			if (PlayerPrefs.HasKey("Level15"))
			{
				if (GUI.Button(new Rect(intXShift + intColumnWidth * 2 * 1.33f, intMargin + intTileSize * 1.33f * 3, intTileSize, intTileSize), string.Empty))
				{
					Application.OpenURL("https://twitter.com/ExampleGames");
					GetComponent<AudioSource>().Play();
				}
			}
			if (PlayerPrefs.HasKey("Level16"))
			{
				if (GUI.Button(new Rect(intXShift + intColumnWidth * 3 * 1.33f, intMargin + intTileSize * 1.33f * 3, intTileSize, intTileSize), string.Empty))
				{
					Application.OpenURL("http://www.youtube.com/user/examplegames");
					GetComponent<AudioSource>().Play();
				}
			}
		}
		// This is checked separately rather than with else. Nothing in the grid pass changes the
		// flag, so exactly one of the two branches runs per call.
		if (blnHideButtons == true)
		{
			// Looks up the object named "Loading" by name on every call, three times when it has
			// to move, and sets its x to 133 only when it differs. Its y and z are kept.
			// GameObject.Find returns null when no active object has that name, so both named
			// objects must be active in the scene while the flag is true.
			if (GameObject.Find("Loading").transform.position.x != 133)
			{
				// Transform.position returns a copy of the Vector3 struct. The copy is changed
				// locally and then assigned back, because setting .x on the property directly
				// would not compile.
				Vector3 vecPosition = GameObject.Find("Loading").transform.position;
				vecPosition.x = 133;
				GameObject.Find("Loading").transform.position = vecPosition;
			}
			// Same pattern for "PleaseTap", moved to x = 0.
			if (GameObject.Find("PleaseTap").transform.position.x != 0)
			{
				Vector3 vecPosition2 = GameObject.Find("PleaseTap").transform.position;
				vecPosition2.x = 0;
				GameObject.Find("PleaseTap").transform.position = vecPosition2;
			}
			// Writes to the label style of the assigned skin object, sknBTSplash. The 16-point
			// size therefore stays for every later label drawn with that skin, not only in this
			// call.
			GUI.skin.label.fontSize = 16; // Larger Text
		}
	}
}
