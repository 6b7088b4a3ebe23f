using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using MadLevelManager;
using UnityEngine;

/// <summary>
/// The scenes of this build by build index, as the player loads them: each scene's objects with their
/// scripts and inspector values. Missing art is a blank placeholder texture named after its field.
/// </summary>
public static class Scenes
{
	public static readonly Dictionary<int, Action> table = new Dictionary<int, Action>
	{
		{ 0, LogoSplash },
		{ 1, Splash },
		{ 2, MainMenu },
		{ 3, LevelSelect },
		{ 4, Shop },
		{ 5, () => Add<LevelSelectScreen>("Promotion", true) },
		{ 6, PlayServices },
		{ 7, () => Add<PlayerPrefsEraser>("Eraser", false) },
	};

	static void LogoSplash()
	{
		DalbeRaPresents logo = Add<DalbeRaPresents>("Presents", false);
		logo.intNextLevelID = 1;
		logo.intShowSplashForSeconds = 3;
	}

	static void Splash()
	{
		DalbeRaSplash splash = Add<DalbeRaSplash>("Splash", false);
		splash.intNextLevelID = 2;
		splash.intShowSplashForSeconds = 3;
	}

	static void MainMenu()
	{
		Add<DalbeRaMenuMain>("MenuMain", true).intNextLevelID = 3;
	}

	/// <summary>
	/// Levels 1-8 are build indices 8-15, which this build doesn't hold.
	/// </summary>
	static void LevelSelect()
	{
		DalbeRaMenuSub menu = Add<DalbeRaMenuSub>("MenuSub", true);
		for (int level = 1; level <= 8; level++)
		{
			typeof(DalbeRaMenuSub).GetField("intLevelID00" + level).SetValue(menu, level + 7);
		}
		new GameObject("PleaseTap").transform.position = new Vector3(500f, 0f, 0f);
	}

	/// <summary>
	/// The weapon shop: nine blank 400x300 weapons, each locked until bought. Slot N's upgrades cost
	/// what the shop's labels show, and buying it costs 500 less than its first upgrade.
	/// </summary>
	static void Shop()
	{
		PlayServiceExample playService = Add<PlayServiceExample>("PlayService", false);
		ImageDisplay display = Add<ImageDisplay>("Shop", true);
		display.gameObject.AddComponent<SwipeControl>();
		display.PurchesAudio = display.GetComponent<AudioSource>();
		display.archiment = playService;
		display.img = Enumerable.Range(0, 9).Select(page => Blank("img" + page, 400, 300)).ToArray();
		display.dot = new[] { Blank("dot0", 20, 20), Blank("dot1", 20, 20) };
		int[] firstUpgrade = { 1000, 1500, 2000, 2500, 3500, 4000, 5000, 6500, 7500 };
		for (int slot = 0; slot < firstUpgrade.Length; slot++)
		{
			FieldInfo field = typeof(ImageDisplay).GetField("kit" + slot);
			dynamic kit = Activator.CreateInstance(field.FieldType);
			kit.KitAmmount = firstUpgrade[slot] - 500;
			kit.UpgrateAmmount1 = firstUpgrade[slot];
			kit.UpgrateAmmount2 = firstUpgrade[slot] + 500;
			kit.UpgrateAmmount3 = firstUpgrade[slot] + 1000;
			field.SetValue(display, kit);
			typeof(ImageDisplay).GetField("Lock" + slot).SetValue(display, true);
		}
	}

	/// <summary>
	/// A main camera with world x/y equal to screen pixels from the bottom left, two buttons and the
	/// status bar with its title over its shadow.
	/// </summary>
	static void PlayServices()
	{
		Place(Add<Camera>("Main Camera", false), 640f, 360f, -10f);
		PlayServiceExample playService = Add<PlayServiceExample>("PlayService", false);
		Button<OnMouseEn>("ScoreButton", 400f).sco = playService;
		SASendMessageOnClick send = Button<SASendMessageOnClick>("SendButton", 880f);
		send.Reciver = playService.gameObject;
		send.MethodName = "incrementAchievement1";
		SA_StatusBar statusBar = Add<SA_StatusBar>("StatusBar", false);
		statusBar.shadow = Place(Add<MadText>("Shadow", false), 642f, 638f, 0f);
		statusBar.title = Place(Add<MadText>("Title", false), 640f, 640f, 0f);
	}

	/// <summary>
	/// A 200x100 box collider centred at x, mid-height, with the script that its tap drives.
	/// </summary>
	static T Button<T>(string name, float x) where T : MonoBehaviour, new()
	{
		T button = Place(Add<T>(name, false), x, 360f, 0f);
		button.gameObject.AddComponent<BoxCollider>().size = new Vector3(200f, 100f, 1f);
		return button;
	}

	static T Place<T>(T component, float x, float y, float z) where T : Component
	{
		component.transform.position = new Vector3(x, y, z);
		return component;
	}

	static T Add<T>(string name, bool sound) where T : Component, new()
	{
		GameObject made = new GameObject(name);
		if (sound)
		{
			made.AddComponent<AudioSource>();
		}
		return Placeholders(made.AddComponent<T>());
	}

	/// <summary>
	/// Fills what the inspector holds and the scene doesn't set: a blank texture named after each empty
	/// texture field, blank skins and styles.
	/// </summary>
	static T Placeholders<T>(T script)
	{
		foreach (FieldInfo field in typeof(T).GetFields())
		{
			if (field.GetValue(script) != null)
			{
				continue;
			}
			if (typeof(Texture).IsAssignableFrom(field.FieldType))
			{
				field.SetValue(script, Blank(field.Name, 64, 64));
			}
			else if (field.FieldType == typeof(GUISkin))
			{
				field.SetValue(script, new GUISkin { name = field.Name });
			}
			else if (field.FieldType == typeof(GUIStyle))
			{
				field.SetValue(script, new GUIStyle());
			}
		}
		return script;
	}

	static Texture2D Blank(string name, int width, int height)
	{
		return new Texture2D(width, height) { name = name };
	}
}
