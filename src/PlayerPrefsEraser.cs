/*
 * Deletes every saved PlayerPrefs key on each frame while enabled.
 */
using System;
using UnityEngine;

[Serializable]
public class PlayerPrefsEraser : MonoBehaviour
{
	public void Start()
	{
	}

	public void Update()
	{
		PlayerPrefs.DeleteAll();
	}

	public void Main()
	{
	}
}
