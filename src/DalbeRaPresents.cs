using UnityEngine;

/// <summary>
/// Studio logo splash screen.
/// </summary>
[System.Serializable]
public class DalbeRaPresents: MonoBehaviour {
	/// <summary>
	/// The logo color. Split the logo in 9 blocks, and set the Textures which are provided in the
	/// logo package to this textures
	/// </summary>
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
	
	/// <summary>
	/// The logo B/W. Split the logo in 9 blocks, and set the Textures which are provided in the
	/// logo package to this textures
	/// </summary>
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
	
	/// <summary>
	/// The  white background.
	/// If you want to use the black and white version, check this
	/// </summary>
	public bool blnBTLogoHasWhiteBackground;
	
	/// <summary>
	/// Your scene that will be shown after the logo was displayed
	/// </summary>
	public int intNextLevelID;
	
	/// <summary>
	/// how many seconds the logo will be displayed?
	/// </summary>
	public int intShowSplashForSeconds;
	
	float fltTimerForSplash;
	
	/// <summary>
	/// Start this instance.
	/// </summary>
	public virtual void Start () {
		fltTimerForSplash = 0;
		// turn off the screen auto lock
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
	}
	
	/// <summary>
	/// Update this instance.
	/// </summary>
	public virtual void Update () {
		// Time.deltaTime follows Time.timeScale, so the splash never ends while timeScale is 0.
		fltTimerForSplash +=  1 * Time.deltaTime;
	}
	
	/// <summary>
	/// Raises the GU event.
	/// </summary>
	public virtual void OnGUI () {
		// The scene loads only once the elapsed time exceeds the set seconds. A value of 0 loads
		// after the first frame, a negative one on the first GUI pass.
		if ( !( fltTimerForSplash <= intShowSplashForSeconds ) ){
			// Reset before loading so later OnGUI calls, which can come several times per frame,
			// don't request the load again before the scene changes.
			fltTimerForSplash = 0;
			Application.LoadLevel(intNextLevelID);
		}
		
		if ( blnBTLogoHasWhiteBackground ){
			// Stretched over the whole screen whatever the texture's aspect ratio.
			UnityEngine.GUI.DrawTexture ( new Rect(0f, 0f, Screen.width, Screen.height), texBTLogoBWTileCenter );
		} else {
// Color
			UnityEngine.GUI.DrawTexture ( new Rect(0f, 0f, Screen.width, Screen.height), texBTLogoColorCenter );
		}
	}
	
	/// <summary>
	/// Main this instance.
	/// </summary>
	public virtual void Main () {
		fltTimerForSplash = 0;
	}
}
