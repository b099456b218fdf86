// Stand-in for the Unity engine: only the members that src/Assets calls.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.NetworkInformation;

namespace UnityEngine
{
	public class MonoBehaviour { }

	public enum NetworkReachability { NotReachable, ReachableViaLocalAreaNetwork }

	public static class PlayerPrefs
	{
		/// <summary>
		/// Keys live only in memory for this process, unlike Unity, which saves PlayerPrefs between
		/// sessions.
		/// </summary>
		static Dictionary<string, int> ints = new ();
		public static bool HasKey (string key) => ints.ContainsKey (key);
		public static void DeleteKey (string key) => ints.Remove (key);
		public static void SetInt (string key, int value) => ints[key] = value;
	}

	public static class Application
	{
		public static NetworkReachability internetReachability => NetworkInterface.GetIsNetworkAvailable ()
			? NetworkReachability.ReachableViaLocalAreaNetwork : NetworkReachability.NotReachable;
		/// <summary>
		/// Only prints the URL, unlike Unity, which opens it.
		/// </summary>
		public static void OpenURL (string url) => Console.WriteLine ("OpenURL " + url);
	}

	public static class Debug
	{
		public static void Log (object message) => Console.WriteLine (message);
	}

	public class WWW
	{
		public string text = "";
		public Texture2D texture;
		public WWW (string url)
		{
			string host = Environment.GetEnvironmentVariable ("WWW_HOST");
			if (host != null)
				url = host + new Uri (url).AbsolutePath;
			try {
				text = new WebClient ().DownloadString (url);
				texture = new Texture2D ();
			} catch (WebException) { }
		}
	}

	public class GameObject
	{
		public bool activeSelf;
		public void SetActive (bool value) => activeSelf = value;
	}

	public class Texture2D { public int width, height; }

	public class Sprite
	{
		public static Sprite Create (Texture2D texture, Rect rect, Vector2 pivot) => new Sprite ();
	}

	public record struct Rect (float x, float y, float width, float height);

	public record struct Vector2 (float x, float y);
}

namespace UnityEngine.UI
{
	public class Image { public Sprite sprite; }

	public class Text { public string text; public bool enabled = true; }
}
