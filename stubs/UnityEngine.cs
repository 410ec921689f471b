// Stand-in for the Unity engine: only what src/ calls, drawn as lines of text.
using System;
using System.Collections.Generic;

namespace Boo.Lang.Runtime {
}

namespace UnityEngine {
	public class MonoBehaviour {
		public AudioSource audio = new AudioSource();
	}
	public class Texture {
	}
	public class AudioClip {
		public string name;
	}
	public class AudioSource {
		public AudioClip clip;
		public void Play() {
			Console.WriteLine("play " + clip.name);
		}
	}
	public class GUIStyle {
		public int fontSize;
	}
	public class GUISkin {
		public GUIStyle button = new GUIStyle();
		public GUIStyle label = new GUIStyle();
	}
	public struct Rect {
		public float x, y, width, height;
		public Rect(float x, float y, float width, float height) {
			this.x = x; this.y = y; this.width = width; this.height = height;
		}
	}
	public static class Screen {
		public static int width, height;
	}
	/// <summary>
	/// Only Escape is defined here, unlike Unity's KeyCode, which names every key, so any other key
	/// name read as input counts as no key.
	/// </summary>
	public enum KeyCode { Escape }
	public static class Input {
		public static HashSet<KeyCode> held = new HashSet<KeyCode>(), last;
		public static bool GetKeyDown(KeyCode key) {
			return held.Contains(key) && !last.Contains(key);
		}
	}
	public static class Application {
		public static string level;
		public static bool quit;
		public static void LoadLevel(string name) {
			Console.WriteLine("load " + name);
			level = name;
		}
		public static void Quit() {
			Console.WriteLine("quit");
			quit = true;
		}
	}
	public static class GUI {
		public static GUISkin skin;
		public static (float x, float y)? click;
		public static void Label(Rect position, string text) {
			Draw("label", position, skin.label, text);
		}
		public static bool Button(Rect position, string text) {
			Draw("button", position, skin.button, text);
			return click is (float x, float y) && x >= position.x && y >= position.y && x < position.x + position.width && y < position.y + position.height;
		}
		static void Draw(string kind, Rect r, GUIStyle style, string text) {
			Console.WriteLine(FormattableString.Invariant($"{kind} {r.x:0.##} {r.y:0.##} {r.width:0.##} {r.height:0.##} {style.fontSize} {text}"));
		}
	}
}
