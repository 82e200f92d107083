// Stand-ins for the Unity engine, Unity Ads, Chartboost and Google Play Games; they write what they would show.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Component
	{
		public GameObject gameObject;
		public T GetComponent<T>()
		{
			return gameObject.GetComponent<T>();
		}
	}
	public class MonoBehaviour : Component
	{
	}
	public class AudioSource : Component
	{
		private bool muted;
		public bool mute
		{
			get { return muted; }
			set { muted = value; Console.WriteLine(value ? "music muted" : "music on"); }
		}
	}
	public class Animation : Component
	{
		public void Play(string name)
		{
			Console.WriteLine("animation " + name);
		}
	}
	public class Sprite
	{
	}
	public class GameObject
	{
		private static Dictionary<string, GameObject> named = new();
		private List<Component> components = new();
		private string name;
		/// <summary>
		/// This is a settable field here, while Unity's activeSelf is read-only and changes only
		/// through SetActive.
		/// </summary>
		public bool activeSelf = true;
		public GameObject(string name)
		{
			this.name = name;
			named[name] = this;
		}
		/// <summary>
		/// An unknown name throws here, where Unity returns null, and inactive objects are found
		/// too, which Unity's Find skips.
		/// </summary>
		public static GameObject Find(string name)
		{
			return named[name];
		}
		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T { gameObject = this };
			components.Add(component);
			return component;
		}
		public T GetComponent<T>()
		{
			return (T)(object)components.Find(component => component is T);
		}
		public void SetActive(bool value)
		{
			activeSelf = value;
			Console.WriteLine(name + (value ? " shown" : " hidden"));
		}
	}
	public static class AudioListener
	{
		public static bool pause;
	}
	public static class PlayerPrefs
	{
		/// <summary>
		/// These are kept in memory for this process only, unlike Unity, which saves them between
		/// runs.
		/// </summary>
		private static Dictionary<string, int> ints = new();
		public static int GetInt(string key)
		{
			return ints.GetValueOrDefault(key);
		}
		public static void SetInt(string key, int value)
		{
			ints[key] = value;
		}
	}
	public static class Application
	{
		public static void OpenURL(string url)
		{
			Console.WriteLine("open " + url);
		}
	}
	public class LocalUser
	{
		public void Authenticate(Action<bool> callback)
		{
			Console.WriteLine("sign in? (y/n)");
			callback(Console.ReadLine() == "y");
		}
	}
	public static class Social
	{
		public static LocalUser localUser = new();
		public static void ShowLeaderboardUI()
		{
			Console.WriteLine("leaderboard shown");
		}
		public static void ShowAchievementsUI()
		{
			Console.WriteLine("achievements shown");
		}
	}
}
namespace UnityEngine.UI
{
	public class Image : Component
	{
		public Sprite sprite;
	}
}
namespace UnityEngine.Advertisements
{
	public static class Advertisement
	{
		public static void Initialize(string gameId)
		{
			Console.WriteLine("Unity Ads " + gameId);
		}
	}
}
namespace ChartboostSDK
{
	public enum CBLocation
	{
		MainMenu
	}
	public static class Chartboost
	{
		public static void showInterstitial(CBLocation location)
		{
			Console.WriteLine("Chartboost ad at " + location);
		}
	}
}
namespace GooglePlayGames
{
	public static class PlayGamesPlatform
	{
		public static void Activate()
		{
			Console.WriteLine("Play Games activated");
		}
	}
}
namespace GooglePlayGames.BasicApi
{
}
