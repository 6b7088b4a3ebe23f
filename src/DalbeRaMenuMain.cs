/*
 * Shows one unlabeled full-screen button; a tap anywhere loads the scene with build index
 * intNextLevelID and plays this object's AudioSource.
 */
using System;
using UnityEngine;

[Serializable]
public class DalbeRaMenuMain : MonoBehaviour
{

	public int intNextLevelID;

	public GUISkin sknBTSplash;

	public void Start()
	{
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
	}

	public void Update()
	{
	}

	public void OnGUI()
	{
		GUI.skin = sknBTSplash;
		if (GUI.Button(new Rect(0, 0, Screen.width, Screen.height), string.Empty))
		{
			Application.LoadLevel(intNextLevelID);
			GetComponent<AudioSource>().Play();
		}
	}

	public void Main()
	{
	}
}
