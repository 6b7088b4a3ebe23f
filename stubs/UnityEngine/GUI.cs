// Stand-in for the Unity engine: Unity is not rebuilt. The immediate-mode GUI and its assets, with only
// the members that the game's scripts and stubs/ call. Each drawing call is kept as one readable line
// for the host to print, and a button answers the click that the host hands to its pass.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace UnityEngine
{
	public static class GUI
	{
		static readonly GUISkin defaultSkin = new GUISkin();
		static GUISkin currentSkin;

		/// <summary>
		/// The click handed to this pass, in GUI pixels; the button that takes it uses it up.
		/// </summary>
		public static Vector2? click;

		/// <summary>
		/// What the passes drew, one line a call: kind, screen rect, texture or text, alpha under 1.
		/// </summary>
		public static readonly List<string> drawing = new List<string>();

		public static Color color = new Color(1f, 1f, 1f, 1f);

		public static Matrix4x4 matrix = Matrix4x4.identity;

		public static GUISkin skin
		{
			get { return currentSkin ?? defaultSkin; }
			set { currentSkin = value; }
		}

		public static bool Button(Rect position, string text)
		{
			Rect onScreen = Draw("Button", position, Quote(text));
			if (click.HasValue && onScreen.Contains(click.Value))
			{
				click = null;
				return true;
			}
			return false;
		}

		public static bool Button(Rect position, string text, GUIStyle style)
		{
			return Button(position, text);
		}

		public static void Label(Rect position, string text)
		{
			Draw("Label", position, Quote(text));
		}

		public static void Label(Rect position, string text, GUIStyle style)
		{
			Label(position, text);
		}

		public static void Box(Rect position, string text, GUIStyle style)
		{
			Draw("Box", position, Quote(text));
		}

		public static void Box(Rect position, GUIContent content, GUIStyle style)
		{
			Box(position, content.text, style);
		}

		public static void DrawTexture(Rect position, Texture image)
		{
			Draw("DrawTexture", position, image ? image.name : "none");
		}

		static string Quote(string text)
		{
			return "\"" + text.Replace("\n", "\\n") + "\"";
		}

		static Rect Draw(string kind, Rect position, string what)
		{
			Vector3 corner = matrix.MultiplyPoint3x4(new Vector3(position.x, position.y, 0f));
			Rect onScreen = new Rect(corner.x, corner.y, position.width, position.height);
			string line = kind + " " + Number(onScreen.x) + "," + Number(onScreen.y) + " " + Number(onScreen.width) + "x" + Number(onScreen.height) + " " + what;
			if (color.a < 1f)
			{
				line += " alpha " + Number(color.a);
			}
			drawing.Add(line);
			return onScreen;
		}

		static string Number(float value)
		{
			return value.ToString("0.##", CultureInfo.InvariantCulture);
		}
	}

	public class GUISkin : Object
	{
		public GUIStyle label { get; set; } = new GUIStyle();
		public GUIStyle button { get; set; } = new GUIStyle();
	}

	public class GUIStyle
	{
		public int fontSize { get; set; }
	}

	public class GUIContent
	{
		public static readonly GUIContent none = new GUIContent();

		public string text = string.Empty;
	}

	public class Font : Object
	{
	}

	public class Texture : Object
	{
		public int width { get; protected set; }
		public int height { get; protected set; }
	}

	public class Texture2D : Texture
	{
		public Texture2D(int width, int height)
		{
			this.width = width;
			this.height = height;
		}
	}

	[AttributeUsage(AttributeTargets.Field)]
	public class SpaceAttribute : Attribute
	{
		public SpaceAttribute(float height)
		{
		}
	}
}
