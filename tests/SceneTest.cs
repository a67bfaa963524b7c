using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Each test starts on a fresh save, in a scene of its own.</summary>
public abstract class SceneTest
{
	protected SceneTest()
	{
		NewScene();
		PlayerPrefs.DeleteAll();
	}

	protected static void NewScene()
	{
		Application.LoadLevel(null);
		Host.objects.Clear();
	}

	protected static dynamic Attach(Type script)
	{
		return typeof(Host).GetMethod("Attach").MakeGenericMethod(script).Invoke(null, null);
	}

	// Calls a button's handler by its name, as NGUI does.
	protected static void Press(object script, string handler)
	{
		script.GetType().GetMethod(handler).Invoke(script, null);
	}

	protected static GameObject Find(string name)
	{
		return Host.objects.Find(o => o.name == name);
	}

	// Shows every object of the scene but those named, so the test sees each one switched.
	protected static void ShowAllBut(params string[] names)
	{
		Host.objects.ForEach(o => o.active = !names.Contains(o.name));
	}

	protected static IEnumerable<string> Shown()
	{
		return Host.objects.Where(o => o.active).Select(o => o.name);
	}
}
