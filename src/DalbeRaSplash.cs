/*
 * Shows a full-screen logo for intShowSplashForSeconds, then loads the scene whose build index is
 * intNextLevelID. Update adds frame time to fltTimerForSplash and OnGUI compares it, so the switch
 * happens in the first GUI pass after the total strictly exceeds the limit; with 3, the load
 * follows the frame that passes 3.0 seconds. blnBTLogoHasWhiteBackground picks
 * texBTLogoBWTileCenter over texBTLogoColorCenter.
 */
using System;
using UnityEngine;

[Serializable]
public class DalbeRaSplash : MonoBehaviour
{

	public Texture texBTLogoColorTile1;

	public Texture texBTLogoColorTile2;

	public Texture texBTLogoColorTile3;

	public Texture texBTLogoColorTile4;

	public Texture texBTLogoColorTile5;

	public Texture texBTLogoColorTile6;

	public Texture texBTLogoColorTile7;

	public Texture texBTLogoColorTile8;

	public Texture texBTLogoColorTile9;

	public Texture texBTLogoColorCenter;

	public Texture texBTLogoBWTile1;

	public Texture texBTLogoBWTile2;

	public Texture texBTLogoBWTile3;

	public Texture texBTLogoBWTile4;

	public Texture texBTLogoBWTile5;

	public Texture texBTLogoBWTile6;

	public Texture texBTLogoBWTile7;

	public Texture texBTLogoBWTile8;

	public Texture texBTLogoBWTile9;

	public Texture texBTLogoBWTileCenter;

	public bool blnBTLogoHasWhiteBackground;

	public int intNextLevelID;

	public int intShowSplashForSeconds;

	internal float fltTimerForSplash;

	public void Start()
	{
		fltTimerForSplash = 0;
		// Stops the device screen from dimming or sleeping while this scene runs.
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
	}

	public void Update()
	{
		fltTimerForSplash += 1 * Time.deltaTime;
	}

	public void OnGUI()
	{
		if (fltTimerForSplash > intShowSplashForSeconds)
		{
			// Reset so that OnGUI's further passes in the same frame don't request the load again.
			fltTimerForSplash = 0;
			Application.LoadLevel(intNextLevelID);
		}
		if (blnBTLogoHasWhiteBackground)
		{
			GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), texBTLogoBWTileCenter);
		}
		else
		{
			GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), texBTLogoColorCenter);
		}
	}

	public void Main()
	{
		fltTimerForSplash = 0;
	}
}
