// Stand-in for the Unity engine's own part, which no registry serves: the scene's objects and the
// frame loop the engine runs over them. The host builds a scene's objects, then calls Step.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		static readonly List<GameObject> scene = new List<GameObject>();
		static readonly List<Coroutine> coroutines = new List<Coroutine>();
		static int frame;

		/// <summary>
		/// Runs one frame of the given length, in the engine's order: Main then Start on a script's
		/// first active frame, Update, the coroutines whose wait is done, then OnGUI.
		/// </summary>
		public static void Step(float deltaTime)
		{
			frame++;
			Time.deltaTime = deltaTime;
			Time.time += deltaTime;
			foreach (var script in Scripts().Where(s => !s.started))
			{
				script.started = true;
				Call(script, "Main");
				var routine = Call(script, "Start") as IEnumerator;
				if (routine != null)
					script.StartCoroutine(routine);
			}
			foreach (var script in Scripts())
				Call(script, "Update");
			foreach (var coroutine in coroutines.ToArray())
			{
				if (coroutine.owner.gameObject.destroyed)
					coroutines.Remove(coroutine);
				else if (coroutine.frame < frame && Time.time >= coroutine.wakeAt)
					Resume(coroutine);
			}
			foreach (var script in Scripts())
				Call(script, "OnGUI");
		}

		// The scripts of the active objects, each skipped once its object has left the scene.
		static IEnumerable<MonoBehaviour> Scripts()
		{
			return scene.Where(o => o.active).SelectMany(o => o.components.OfType<MonoBehaviour>()).ToArray()
				.Where(s => s.enabled && !s.gameObject.destroyed);
		}

		// Calls a script's method by name, as the engine does, where the script has it.
		static object Call(MonoBehaviour script, string name)
		{
			var method = script.GetType().GetMethod(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, System.Type.EmptyTypes, null);
			return method == null ? null : method.Invoke(script, null);
		}

		internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
		{
			var coroutine = new Coroutine { owner = owner, routine = routine };
			coroutines.Add(coroutine);
			Resume(coroutine);
			return coroutine;
		}

		// Runs a coroutine to its next yield: WaitForSeconds wakes it after that time, anything else
		// the next frame.
		static void Resume(Coroutine coroutine)
		{
			if (!coroutine.routine.MoveNext())
			{
				coroutines.Remove(coroutine);
				return;
			}
			var wait = coroutine.routine.Current as WaitForSeconds;
			coroutine.frame = frame;
			coroutine.wakeAt = Time.time + (wait == null ? 0f : wait.seconds);
		}

		internal static void Add(GameObject obj)
		{
			scene.Add(obj);
		}

		internal static void Remove(GameObject obj)
		{
			obj.destroyed = true;
			scene.Remove(obj);
		}

		internal static void EndScene()
		{
			foreach (var obj in scene)
				obj.destroyed = true;
			scene.Clear();
			coroutines.Clear();
		}
	}
}
