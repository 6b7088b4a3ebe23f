/*
 * Draws a four-by-two grid of level tiles for levels 1 to 8. Each tile's open or locked texture
 * comes from a PlayerPrefs string key "LevelN", and only tiles whose value is exactly "Open"
 * become clickable. Progress lives only in PlayerPrefs, so any code that writes those keys
 * controls which tiles unlock here. OnGUI first draws all eight textures, then lays unlabeled
 * buttons over the open ones at the same rectangles, so both passes must keep identical geometry.
 * A click sets blnHideButtons, loads the matching intLevelIDNNN scene and plays the attached
 * AudioSource; after that the grid is skipped and an object named "PleaseTap" is moved to x = 0.
 */
using System;
using UnityEngine;

[Serializable]
public class DalbeRaMenuSub : MonoBehaviour
{

	/// <summary>
	/// Each level has an open texture and a Locked texture; OnGUI draws one of the pair per tile,
	/// depending on the level's PlayerPrefs value.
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

	/// <summary>
	/// Scene build indices passed to Application.LoadLevel when the matching tile is clicked;
	/// intLevelID001 belongs to the top-left tile and numbering runs left to right, then down.
	/// </summary>
	public int intLevelID001;

	public int intLevelID002;

	public int intLevelID003;

	public int intLevelID004;

	public int intLevelID005;

	public int intLevelID006;

	public int intLevelID007;

	public int intLevelID008;

	public int intLevelID009;

	public int intLevelID010;

	public int intLevelID011;

	public int intLevelID012;

	public int intLevelID013;

	public int intLevelID014;

	public int intLevelID015;

	public int intLevelID016;

	public string strBuyNowWSURL;

	/// <summary>
	/// Start resets this to false, and a tile click sets it to true. While it is true, OnGUI draws
	/// no tiles or buttons, so the grid cannot be clicked again.
	/// </summary>
	internal bool blnHideButtons;

	public Texture texLoading;

	public GUISkin sknBTSplash;

	public void Start()
	{
		blnHideButtons = false;
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
	}

	public void Update()
	{
	}

	public void OnGUI()
	{
		GUI.skin = sknBTSplash;
		// The layout scales from screen height, with a sixth of it reserved as a margin above the
		// grid. Example at 1024x600: intTilesSize = 100.
		int intTilesSize = Screen.height / 6;
		if (!blnHideButtons)
		{
			// The height left after two margins is split into five units; at 600 high, (600 - 200)
			// / 5 = 80 pixels per tile.
			int intButtonHeight = (Screen.height - intTilesSize * 2) / 5;
			// Tiles are 1.5 times as wide as they are tall, truncated to whole pixels: 80 * 1.5 =
			// 120.
			float fltButtonWidth = (int)(intButtonHeight * 1.5f);
			// Centers a band 1.5 times the leftover height wide, which roughly matches the grid's
			// real span of 3 * 1.33 + 1 tile widths. At 1024x600 this gives (1024 - 600) / 2 =
			// 212, so the grid runs from 212 to about 811.
			int intButtonLeftAlign = (int)((Screen.width - (Screen.height - intTilesSize * 2) * 1.5f) / 2);
			// Each tile is placed in steps of 1.33 times the tile size, which leaves a 0.33 gap.
			// Columns sit at left plus 0 to 3 steps of fltButtonWidth, and rows at the top margin
			// plus 1 or 2 steps of intButtonHeight. At 1024x600, row 1 is at y 206.4 and row 2 at
			// y 312.8.
			if (PlayerPrefs.HasKey("Level1"))
			{
				if (Equals(PlayerPrefs.GetString("Level1"), "Open"))
				{
					GUI.DrawTexture(new Rect(intButtonLeftAlign, intTilesSize + intButtonHeight * 1.33f * 1, fltButtonWidth, intButtonHeight), texLevel001);
				}
				else
				{
					GUI.DrawTexture(new Rect(intButtonLeftAlign, intTilesSize + intButtonHeight * 1.33f * 1, fltButtonWidth, intButtonHeight), texLevel001Locked);
				}
			}
			else
			{
				// On first run level 1 is written as "Open", so it starts playable and its tile is
				// drawn unlocked in this same pass.
				PlayerPrefs.SetString("Level1", "Open");
				GUI.DrawTexture(new Rect(intButtonLeftAlign, intTilesSize + intButtonHeight * 1.33f * 1, fltButtonWidth, intButtonHeight), texLevel001);
			}
			if (PlayerPrefs.HasKey("Level2"))
			{
				if (Equals(PlayerPrefs.GetString("Level2"), "Open"))
				{
					GUI.DrawTexture(new Rect(intButtonLeftAlign + fltButtonWidth * 1.33f * 1, intTilesSize + intButtonHeight * 1.33f * 1, fltButtonWidth, intButtonHeight), texLevel002);
				}
				else
				{
					GUI.DrawTexture(new Rect(intButtonLeftAlign + fltButtonWidth * 1.33f * 1, intTilesSize + intButtonHeight * 1.33f * 1, fltButtonWidth, intButtonHeight), texLevel002Locked);
				}
			}
			else
			{
				// Any other missing level key is created with an empty value, which is not "Open".
				// The tile therefore shows as locked now and on later passes.
				PlayerPrefs.SetString("Level2", string.Empty);
				GUI.DrawTexture(new Rect(intButtonLeftAlign + fltButtonWidth * 1.33f * 1, intTilesSize + intButtonHeight * 1.33f * 1, fltButtonWidth, intButtonHeight), texLevel002Locked);
			}
			if (PlayerPrefs.HasKey("Level3"))
			{
				if (Equals(PlayerPrefs.GetString("Level3"), "Open"))
				{
					GUI.DrawTexture(new Rect(intButtonLeftAlign + fltButtonWidth * 1.33f * 2, intTilesSize + intButtonHeight * 1.33f * 1, fltButtonWidth, intButtonHeight), texLevel003);
				}
				else
				{
					GUI.DrawTexture(new Rect(intButtonLeftAlign + fltButtonWidth * 1.33f * 2, intTilesSize + intButtonHeight * 1.33f * 1, fltButtonWidth, intButtonHeight), texLevel003Locked);
				}
			}
			else
			{
				PlayerPrefs.SetString("Level3", string.Empty);
				GUI.DrawTexture(new Rect(intButtonLeftAlign + fltButtonWidth * 1.33f * 2, intTilesSize + intButtonHeight * 1.33f * 1, fltButtonWidth, intButtonHeight), texLevel003Locked);
			}
			if (PlayerPrefs.HasKey("Level4"))
			{
				if (Equals(PlayerPrefs.GetString("Level4"), "Open"))
				{
					GUI.DrawTexture(new Rect(intButtonLeftAlign + fltButtonWidth * 1.33f * 3, intTilesSize + intButtonHeight * 1.33f * 1, fltButtonWidth, intButtonHeight), texLevel004);
				}
				else
				{
					GUI.DrawTexture(new Rect(intButtonLeftAlign + fltButtonWidth * 1.33f * 3, intTilesSize + intButtonHeight * 1.33f * 1, fltButtonWidth, intButtonHeight), texLevel004Locked);
				}
			}
			else
			{
				PlayerPrefs.SetString("Level4", string.Empty);
				GUI.DrawTexture(new Rect(intButtonLeftAlign + fltButtonWidth * 1.33f * 3, intTilesSize + intButtonHeight * 1.33f * 1, fltButtonWidth, intButtonHeight), texLevel004Locked);
			}
			if (PlayerPrefs.HasKey("Level5"))
			{
				if (Equals(PlayerPrefs.GetString("Level5"), "Open"))
				{
					// Level 5 wraps to the second row at the left column; levels 5 to 8 repeat
					// columns 0 to 3 at row step 2.
					GUI.DrawTexture(new Rect(intButtonLeftAlign, intTilesSize + intButtonHeight * 1.33f * 2, fltButtonWidth, intButtonHeight), texLevel005);
				}
				else
				{
					GUI.DrawTexture(new Rect(intButtonLeftAlign, intTilesSize + intButtonHeight * 1.33f * 2, fltButtonWidth, intButtonHeight), texLevel005Locked);
				}
			}
			else
			{
				PlayerPrefs.SetString("Level5", string.Empty);
				GUI.DrawTexture(new Rect(intButtonLeftAlign, intTilesSize + intButtonHeight * 1.33f * 2, fltButtonWidth, intButtonHeight), texLevel005Locked);
			}
			if (PlayerPrefs.HasKey("Level6"))
			{
				if (Equals(PlayerPrefs.GetString("Level6"), "Open"))
				{
					GUI.DrawTexture(new Rect(intButtonLeftAlign + fltButtonWidth * 1.33f * 1, intTilesSize + intButtonHeight * 1.33f * 2, fltButtonWidth, intButtonHeight), texLevel006);
				}
				else
				{
					GUI.DrawTexture(new Rect(intButtonLeftAlign + fltButtonWidth * 1.33f * 1, intTilesSize + intButtonHeight * 1.33f * 2, fltButtonWidth, intButtonHeight), texLevel006Locked);
				}
			}
			else
			{
				PlayerPrefs.SetString("Level6", string.Empty);
				GUI.DrawTexture(new Rect(intButtonLeftAlign + fltButtonWidth * 1.33f * 1, intTilesSize + intButtonHeight * 1.33f * 2, fltButtonWidth, intButtonHeight), texLevel006Locked);
			}
			if (PlayerPrefs.HasKey("Level7"))
			{
				if (Equals(PlayerPrefs.GetString("Level7"), "Open"))
				{
					GUI.DrawTexture(new Rect(intButtonLeftAlign + fltButtonWidth * 1.33f * 2, intTilesSize + intButtonHeight * 1.33f * 2, fltButtonWidth, intButtonHeight), texLevel007);
				}
				else
				{
					GUI.DrawTexture(new Rect(intButtonLeftAlign + fltButtonWidth * 1.33f * 2, intTilesSize + intButtonHeight * 1.33f * 2, fltButtonWidth, intButtonHeight), texLevel007Locked);
				}
			}
			else
			{
				PlayerPrefs.SetString("Level7", string.Empty);
				GUI.DrawTexture(new Rect(intButtonLeftAlign + fltButtonWidth * 1.33f * 2, intTilesSize + intButtonHeight * 1.33f * 2, fltButtonWidth, intButtonHeight), texLevel007Locked);
			}
			if (PlayerPrefs.HasKey("Level8"))
			{
				if (Equals(PlayerPrefs.GetString("Level8"), "Open"))
				{
					GUI.DrawTexture(new Rect(intButtonLeftAlign + fltButtonWidth * 1.33f * 3, intTilesSize + intButtonHeight * 1.33f * 2, fltButtonWidth, intButtonHeight), texLevel008);
				}
				else
				{
					GUI.DrawTexture(new Rect(intButtonLeftAlign + fltButtonWidth * 1.33f * 3, intTilesSize + intButtonHeight * 1.33f * 2, fltButtonWidth, intButtonHeight), texLevel008Locked);
				}
			}
			else
			{
				PlayerPrefs.SetString("Level8", string.Empty);
				GUI.DrawTexture(new Rect(intButtonLeftAlign + fltButtonWidth * 1.33f * 3, intTilesSize + intButtonHeight * 1.33f * 2, fltButtonWidth, intButtonHeight), texLevel008Locked);
			}
			// Buttons come after all textures so they sit on top of them. The && short-circuits,
			// so GUI.Button is called, and a clickable area exists, only for tiles whose value is
			// exactly "Open"; locked tiles stay as plain pictures.
			if (PlayerPrefs.HasKey("Level1") && Equals(PlayerPrefs.GetString("Level1"), "Open") && GUI.Button(new Rect(intButtonLeftAlign, intTilesSize + intButtonHeight * 1.33f * 1, fltButtonWidth, intButtonHeight), string.Empty))
			{
				// Set before the load request, so every later OnGUI pass skips the grid block
				// above.
				blnHideButtons = true;
				Application.LoadLevel(intLevelID001);
				GetComponent<AudioSource>().Play();
			}
			if (PlayerPrefs.HasKey("Level2") && Equals(PlayerPrefs.GetString("Level2"), "Open") && GUI.Button(new Rect(intButtonLeftAlign + fltButtonWidth * 1.33f * 1, intTilesSize + intButtonHeight * 1.33f * 1, fltButtonWidth, intButtonHeight), string.Empty))
			{
				blnHideButtons = true;
				Application.LoadLevel(intLevelID002);
				GetComponent<AudioSource>().Play();
			}
			if (PlayerPrefs.HasKey("Level3") && Equals(PlayerPrefs.GetString("Level3"), "Open") && GUI.Button(new Rect(intButtonLeftAlign + fltButtonWidth * 1.33f * 2, intTilesSize + intButtonHeight * 1.33f * 1, fltButtonWidth, intButtonHeight), string.Empty))
			{
				blnHideButtons = true;
				Application.LoadLevel(intLevelID003);
				GetComponent<AudioSource>().Play();
			}
			if (PlayerPrefs.HasKey("Level4") && Equals(PlayerPrefs.GetString("Level4"), "Open") && GUI.Button(new Rect(intButtonLeftAlign + fltButtonWidth * 1.33f * 3, intTilesSize + intButtonHeight * 1.33f * 1, fltButtonWidth, intButtonHeight), string.Empty))
			{
				blnHideButtons = true;
				Application.LoadLevel(intLevelID004);
				GetComponent<AudioSource>().Play();
			}
			if (PlayerPrefs.HasKey("Level5") && Equals(PlayerPrefs.GetString("Level5"), "Open") && GUI.Button(new Rect(intButtonLeftAlign, intTilesSize + intButtonHeight * 1.33f * 2, fltButtonWidth, intButtonHeight), string.Empty))
			{
				blnHideButtons = true;
				Application.LoadLevel(intLevelID005);
				GetComponent<AudioSource>().Play();
			}
			if (PlayerPrefs.HasKey("Level6") && Equals(PlayerPrefs.GetString("Level6"), "Open") && GUI.Button(new Rect(intButtonLeftAlign + fltButtonWidth * 1.33f * 1, intTilesSize + intButtonHeight * 1.33f * 2, fltButtonWidth, intButtonHeight), string.Empty))
			{
				blnHideButtons = true;
				Application.LoadLevel(intLevelID006);
				GetComponent<AudioSource>().Play();
			}
			if (PlayerPrefs.HasKey("Level7") && Equals(PlayerPrefs.GetString("Level7"), "Open") && GUI.Button(new Rect(intButtonLeftAlign + fltButtonWidth * 1.33f * 2, intTilesSize + intButtonHeight * 1.33f * 2, fltButtonWidth, intButtonHeight), string.Empty))
			{
				blnHideButtons = true;
				Application.LoadLevel(intLevelID007);
				GetComponent<AudioSource>().Play();
			}
			if (PlayerPrefs.HasKey("Level8") && Equals(PlayerPrefs.GetString("Level8"), "Open") && GUI.Button(new Rect(intButtonLeftAlign + fltButtonWidth * 1.33f * 3, intTilesSize + intButtonHeight * 1.33f * 2, fltButtonWidth, intButtonHeight), string.Empty))
			{
				blnHideButtons = true;
				Application.LoadLevel(intLevelID008);
				GetComponent<AudioSource>().Play();
			}
		}
		// This runs in the same pass that set the flag and in every later one.
		if (blnHideButtons)
		{
			// Needs a scene object named "PleaseTap": GameObject.Find returns null otherwise, and
			// the .transform access throws. Only x is changed; y and z are kept.
			if (GameObject.Find("PleaseTap").transform.position.x != 0)
			{
				Vector3 vecMovePleaseLeft = GameObject.Find("PleaseTap").transform.position;
				vecMovePleaseLeft.x = 0;
				GameObject.Find("PleaseTap").transform.position = vecMovePleaseLeft;
			}
			// GUI.skin was set to sknBTSplash above, so this changes the label style on that skin
			// and affects every later label drawn with it.
			GUI.skin.label.fontSize = 16;
		}
	}

	public void Main()
	{
	}
}
