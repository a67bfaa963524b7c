// Stand-in for the Unity engine's scripting API (UnityEngine), which no registry serves: only the
// members the game's scripts call. There is no renderer, sound or animation device and no physics:
// GUI draws nothing, Play records what it plays, and the host sets what a device would report.
// The frame loop that does the engine's part is Engine, in Engine.cs.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		/// <summary>Takes a GameObject out of the scene: its scripts and coroutines stop.</summary>
		public static void Destroy(Object obj)
		{
			Engine.Remove((GameObject)obj);
		}
	}

	public sealed class GameObject : Object
	{
		public string name;
		public string tag = "Untagged";
		public bool active = true;
		internal bool destroyed;
		internal readonly List<Component> components = new List<Component>();

		public GameObject(string name)
		{
			this.name = name;
			Engine.Add(this);
		}

		public T AddComponent<T>() where T : Component, new()
		{
			var component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() where T : Component
		{
			return (T)components.Find(typeof(T).IsInstanceOfType);
		}

		public AudioSource audio { get { return GetComponent<AudioSource>(); } }
		public Collider collider { get { return GetComponent<Collider>(); } }
		public Animation animation { get { return GetComponent<Animation>(); } }
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		public T GetComponent<T>() where T : Component
		{
			return gameObject.GetComponent<T>();
		}

		public AudioSource audio { get { return gameObject.audio; } }
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started;

		/// <summary>Runs the routine at once up to its first yield; the frame loop resumes it.</summary>
		public Coroutine StartCoroutine(IEnumerator routine)
		{
			return Engine.StartCoroutine(this, routine);
		}
	}

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public sealed class RequireComponent : Attribute
	{
		public RequireComponent(Type type)
		{
		}
	}

	public class Collider : Component
	{
		public bool enabled = true;
	}

	/// <summary>The host sets what the physics would report.</summary>
	public class CharacterController : Collider
	{
		public bool isGrounded;
		public Vector3 velocity;
	}

	public class ControllerColliderHit
	{
		public GameObject gameObject;
	}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public float magnitude { get { return (float)Math.Sqrt(x * x + y * y + z * z); } }
	}

	public class AudioClip : Object
	{
	}

	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public float volume = 1f;
		public readonly List<AudioClip> played = new List<AudioClip>();

		public void Play()
		{
			played.Add(clip);
		}
	}

	public class AnimationClip : Object
	{
		public float length;
	}

	public class Animation : Behaviour
	{
		public AnimationClip clip;
		public readonly List<AnimationClip> played = new List<AnimationClip>();

		public void Play()
		{
			played.Add(clip);
		}
	}

	public class Texture : Object
	{
	}

	public class Texture2D : Texture
	{
	}

	public sealed class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}

	public sealed class AsyncOperation
	{
	}

	public sealed class Coroutine
	{
		internal MonoBehaviour owner;
		internal IEnumerator routine;
		internal int frame;
		internal float wakeAt;
	}

	public static class Time
	{
		public static float time { get; internal set; }
		public static float deltaTime { get; internal set; }
	}

	public static class Mathf
	{
		public static float Clamp01(float value)
		{
			return Math.Clamp(value, 0f, 1f);
		}
	}

	public static class Random
	{
		static readonly System.Random random = new System.Random();

		public static int Range(int min, int max)
		{
			return random.Next(min, max);
		}
	}

	/// <summary>An in-memory store of the saved keys.</summary>
	public static class PlayerPrefs
	{
		static readonly Dictionary<string, int> ints = new Dictionary<string, int>();

		public static int GetInt(string key)
		{
			int value;
			return ints.TryGetValue(key, out value) ? value : 0;
		}

		public static void SetInt(string key, int value)
		{
			ints[key] = value;
		}

		public static void DeleteAll()
		{
			ints.Clear();
		}
	}

	public static class Application
	{
		public static string loadedLevelName { get; private set; }

		/// <summary>Ends the current scene; the host builds the one named.</summary>
		public static void LoadLevel(string name)
		{
			loadedLevelName = name;
			Engine.EndScene();
		}

		public static AsyncOperation LoadLevelAsync(string name)
		{
			LoadLevel(name);
			return new AsyncOperation();
		}
	}

	public enum QualityLevel { Fastest, Simple, Beautiful, Fantastic }

	public static class QualitySettings
	{
		public static QualityLevel currentLevel;
	}

	public struct Resolution
	{
		public int width, height, refreshRate;
	}

	/// <summary>The host sets the display's resolution; SetResolution keeps what it is given.</summary>
	public static class Screen
	{
		public static Resolution currentResolution;
		public static int width, height;
		public static bool fullScreen;

		public static void SetResolution(int width, int height, bool fullscreen, int preferredRefreshRate)
		{
			Screen.width = width;
			Screen.height = height;
			fullScreen = fullscreen;
			currentResolution = new Resolution { width = width, height = height, refreshRate = preferredRefreshRate };
		}
	}

	/// <summary>There is no renderer: a colour and a rectangle keep nothing.</summary>
	public struct Color
	{
		public Color(float r, float g, float b, float a)
		{
		}
	}

	public struct Rect
	{
		public Rect(float x, float y, float width, float height)
		{
		}
	}

	public static class GUI
	{
		public static Color color;

		public static void DrawTexture(Rect position, Texture image)
		{
		}
	}
}
