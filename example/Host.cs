using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Object = UnityEngine.Object;

/// <summary>
/// The Unity player's part: loads scenes from the table by build index, runs frames of a fixed step,
/// turns typed commands into input, and tells what the engine was asked and what the last frame drew.
/// </summary>
public class Host
{
	const float Step = 0.1f;

	/// <summary>
	/// The build index of the scene loaded.
	/// </summary>
	public int scene;

	List<GameObject> notStarted = new List<GameObject>();
	List<string> lastDrawing = new List<string>();

	public Host()
	{
		Screen.width = 1280;
		Screen.height = 720;
		Time.deltaTime = Step;
		PlayerPrefs.DeleteAll();
	}

	/// <summary>
	/// Runs one command and gives what it prints: what the engine was asked, a line repeated across
	/// frames once with its count, then the last frame's drawing where frames ran.
	/// </summary>
	public string Do(string line)
	{
		TextWriter console = Console.Out;
		StringWriter asked = new StringWriter();
		Console.SetOut(asked);
		bool framesRan = false;
		try
		{
			framesRan = Command(line.Split('#')[0].Split(' ', StringSplitOptions.RemoveEmptyEntries));
		}
		catch (FormatException)
		{
			Console.WriteLine("bad number in: " + line);
		}
		finally
		{
			Console.SetOut(console);
		}
		IEnumerable<string> output = asked.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries)
			.GroupBy(said => said).Select(same => same.Key + (same.Count() > 1 ? " (x" + same.Count() + ")" : string.Empty));
		if (framesRan)
		{
			output = output.Append("drawing:").Concat(lastDrawing.Select(drawn => "  " + drawn));
		}
		return string.Concat(output.Select(printed => printed + Environment.NewLine));
	}

	bool Command(string[] words)
	{
		switch (words.Length == 0 ? string.Empty : words[0] + " " + (words.Length - 1))
		{
			case "":
				return false;
			case "scene 1":
				Load(int.Parse(words[1], CultureInfo.InvariantCulture));
				Frame(null);
				return true;
			case "tap 2":
				Mouse(Number(words[1]), Number(words[2]), true, true);
				Frame(new Vector2(Number(words[1]), Number(words[2])));
				break;
			case "drag 4":
				float x1 = Number(words[1]), y1 = Number(words[2]), x2 = Number(words[3]), y2 = Number(words[4]);
				Mouse(x1, y1, true, false);
				Frame(null);
				for (int move = 1; move <= 4; move++)
				{
					Mouse(x1 + (x2 - x1) * move / 5f, y1 + (y2 - y1) * move / 5f, false, false);
					Frame(null);
				}
				Mouse(x2, y2, false, true);
				Frame(null);
				break;
			case "wait 1":
				for (int frame = (int)Mathf.Round(Number(words[1]) / Step); frame > 0; frame--)
				{
					Frame(null);
				}
				return true;
			case "pref 2":
				if (int.TryParse(words[2], NumberStyles.Integer, CultureInfo.InvariantCulture, out int whole))
				{
					PlayerPrefs.SetInt(words[1], whole);
				}
				else
				{
					PlayerPrefs.SetString(words[1], words[2]);
				}
				return false;
			case "prefs 0":
				foreach (KeyValuePair<string, object> saved in PlayerPrefs.values)
				{
					Console.WriteLine(saved.Key + " = " + (saved.Value is string ? "\"" + saved.Value + "\"" : saved.Value));
				}
				return false;
			case "set 3":
				Set(words[1], words[2], words[3]);
				return false;
			default:
				Console.WriteLine("unknown command: " + string.Join(" ", words));
				return false;
		}
		Mouse(Input.mousePosition.x, Screen.height - Input.mousePosition.y, false, false);
		return true;
	}

	static float Number(string word)
	{
		return float.Parse(word, NumberStyles.Float, CultureInfo.InvariantCulture);
	}

	/// <summary>
	/// The pointer at x, y in screen pixels from the top left, as GUI has it.
	/// </summary>
	static void Mouse(float x, float y, bool down, bool up)
	{
		Input.mousePosition = new Vector3(x, Screen.height - y, 0f);
		Input.down = down;
		Input.up = up;
	}

	/// <summary>
	/// Sets a public field of the scene's component of that type, as the inspector does.
	/// </summary>
	static void Set(string type, string field, string value)
	{
		MonoBehaviour script = Object.FindObjectsOfType<MonoBehaviour>().FirstOrDefault(behaviour => behaviour.GetType().Name == type);
		FieldInfo info = script ? script.GetType().GetField(field) : null;
		if (info == null)
		{
			Console.WriteLine("no public field " + field + " on a " + type + " in this scene");
			return;
		}
		info.SetValue(script, Convert.ChangeType(value, info.FieldType, CultureInfo.InvariantCulture));
	}

	/// <summary>
	/// Destroys the old objects, makes the scene's and calls Awake on each; Start waits for the first frame.
	/// </summary>
	void Load(int index)
	{
		if (!Scenes.table.ContainsKey(index))
		{
			Console.WriteLine("scene " + index + " is not in this build");
			return;
		}
		foreach (GameObject old in Object.FindObjectsOfType<GameObject>())
		{
			Object.Destroy(old);
		}
		scene = index;
		Scenes.table[index]();
		notStarted = Object.FindObjectsOfType<GameObject>().ToList();
		notStarted.ForEach(made => Send(made, "Awake"));
	}

	/// <summary>
	/// One frame: Start where due, OnMouseDown on the object under a press, Update, then OnGUI: a pass
	/// that hands on the click where there is one, and the repaint pass that the frame shows. A scene
	/// asked for is loaded at the end.
	/// </summary>
	void Frame(Vector2? click)
	{
		notStarted.ForEach(made => Send(made, "Start"));
		notStarted.Clear();
		if (Input.down && Camera.main && Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out RaycastHit hit, Mathf.Infinity))
		{
			Send(hit.transform.gameObject, "OnMouseDown");
		}
		Array.ForEach(Object.FindObjectsOfType<GameObject>(), live => Send(live, "Update"));
		if (click.HasValue)
		{
			Pass(click);
		}
		GUI.drawing.Clear();
		Pass(null);
		lastDrawing = GUI.drawing.ToList();
		if (Application.levelToLoad.HasValue)
		{
			int index = Application.levelToLoad.Value;
			Application.levelToLoad = null;
			Load(index);
		}
	}

	static void Pass(Vector2? click)
	{
		GUI.click = click;
		foreach (GameObject live in Object.FindObjectsOfType<GameObject>())
		{
			GUI.matrix = Matrix4x4.identity;
			GUI.color = new Color(1f, 1f, 1f, 1f);
			GUI.skin = null;
			Send(live, "OnGUI");
		}
		GUI.click = null;
	}

	/// <summary>
	/// Calls a message on an object; a script's exception is logged and play goes on, as in Unity.
	/// </summary>
	static void Send(GameObject target, string message)
	{
		try
		{
			target.SendMessage(message, SendMessageOptions.DontRequireReceiver);
		}
		catch (Exception e)
		{
			Console.WriteLine("error: " + e.GetType().Name + ": " + e.Message + " (" + target.name + "." + message + ")");
		}
	}
}
