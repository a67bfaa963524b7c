using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// What the engine reads from a scene file, which is not here: a script on an object of its own,
/// each of its unset object fields pointing at the scene's object of that name.
/// </summary>
public static class Host
{
	/// <summary>The objects the scene's scripts point at; a new scene starts with a new list.</summary>
	public static readonly List<GameObject> objects = new List<GameObject>();

	public static T Attach<T>() where T : MonoBehaviour, new()
	{
		var script = new GameObject(typeof(T).Name).AddComponent<T>();
		foreach (var field in typeof(T).GetFields())
			if (!field.IsStatic && field.GetValue(script) == null)
				field.SetValue(script, Make(field.FieldType, field.Name));
		return script;
	}

	// A hidden object with the sound, collider and animation a script may ask of it; a clip; the
	// component of an object of its own.
	static object Make(Type type, string name)
	{
		if (type == typeof(AudioClip))
			return new AudioClip();
		if (type == typeof(AnimationClip))
			return new AnimationClip();
		if (type == typeof(AudioSource))
			return new GameObject(name).AddComponent<AudioSource>();
		if (type == typeof(UILabel))
			return new GameObject(name).AddComponent<UILabel>();
		if (type != typeof(GameObject))
			return null;
		var obj = objects.Find(o => o.name == name);
		if (obj == null)
		{
			obj = new GameObject(name) { active = false };
			obj.AddComponent<AudioSource>();
			obj.AddComponent<Collider>();
			obj.AddComponent<Animation>();
			objects.Add(obj);
		}
		return obj;
	}

	/// <summary>Runs frames of half a second for the time given.</summary>
	public static void Run(float seconds)
	{
		for (float time = 0; time < seconds; time += 0.5f)
			Engine.Step(0.5f);
	}
}
