// Stand-in for the Unity engine's player loop (no Unity API of its own): keeps the scene's
// objects, calls the scripts' messages, and runs the frames that the start drives. Each frame:
// the scenes asked for are loaded, Start runs for new scripts, then Update, the coroutines that
// are due, the animators, LateUpdate, and the objects destroyed in the frame go.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using System.Threading;

namespace UnityEngine
{
	public static class EngineLoop
	{
		// Gives a script what its prefab holds beyond the placeholders, before its Awake (prefabs are not written; the start says it where the code cannot).
		public static Action<MonoBehaviour> PrefabContent;

		// Builds a scene's objects when SceneManager loads it by name (scenes are not written; the start says what each holds).
		public static Action<string> BuildScene;

		// How many blank parts an array or list field of a prefab's script holds, by the script's type and the field's name
		// (prefabs are not written; the start says it where the code cannot).
		public static Func<Type, string, int> PartCount;

		private static readonly List<GameObject> objects = new List<GameObject>();
		private static readonly List<MonoBehaviour> scripts = new List<MonoBehaviour>();
		private static readonly List<MonoBehaviour> pendingStart = new List<MonoBehaviour>();
		private static readonly List<Object> pendingDestroy = new List<Object>();
		private static readonly List<(string name, bool additive, AsyncOperation operation)> pendingScenes = new List<(string, bool, AsyncOperation)>();
		private static readonly Dictionary<KeyValuePair<Type, string>, MethodInfo> messages = new Dictionary<KeyValuePair<Type, string>, MethodInfo>();
		internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
		internal static readonly Stopwatch clock = Stopwatch.StartNew();
		private static double lastFrame;

		// True while a scene's objects are destroyed before the next scene is built: the scene holds no object to find then.
		internal static bool unloading;

		// Runs one frame; deltaTime is the frame's length in seconds, or the real time since the last frame when negative.
		public static void RunFrame(float deltaTime = -1f)
		{
			double now = clock.Elapsed.TotalSeconds;
			float realDelta = (float)(now - lastFrame);
			lastFrame = now;
			Time.Advance(deltaTime >= 0f ? deltaTime : Math.Min(realDelta, Time.maximumDeltaTime));

			LoadPendingScenes();
			while (pendingStart.Count > 0)
			{
				MonoBehaviour[] starting = pendingStart.ToArray();
				pendingStart.Clear();
				foreach (MonoBehaviour script in starting)
				{
					if (script.started || script.destroyed || !script.enableCalled) continue;
					script.started = true;
					Send(script, "Start");
				}
			}
			foreach (MonoBehaviour script in scripts.ToArray())
				if (script.started && script.enableCalled && !script.destroyed) Send(script, "Update");
			foreach (Coroutine coroutine in coroutines.ToArray())
				if (!coroutine.done && coroutine.Ready) coroutine.Step();
			coroutines.RemoveAll(c => c.done);
			Animator.UpdateAnimators();
			foreach (MonoBehaviour script in scripts.ToArray())
				if (script.started && script.enableCalled && !script.destroyed) Send(script, "LateUpdate");
			while (pendingDestroy.Count > 0)
			{
				Object[] dying = pendingDestroy.ToArray();
				pendingDestroy.Clear();
				foreach (Object o in dying) DestroyNow(o);
			}
		}

		// Runs frames at the application's frame rate for the given real seconds.
		public static void Run(double seconds)
		{
			double end = clock.Elapsed.TotalSeconds + seconds;
			while (clock.Elapsed.TotalSeconds < end)
			{
				double frameStart = clock.Elapsed.TotalSeconds;
				RunFrame();
				int rate = Application.targetFrameRate > 0 ? Application.targetFrameRate : 30;
				double wait = frameStart + 1.0 / rate - clock.Elapsed.TotalSeconds;
				if (wait > 0) Thread.Sleep(TimeSpan.FromSeconds(Math.Min(wait, Math.Max(0, end - clock.Elapsed.TotalSeconds))));
			}
		}

		internal static void Register(GameObject go) { objects.Add(go); }

		// The live objects of the scene (prefabs and placeholders kept out of it are not).
		internal static IEnumerable<GameObject> SceneObjects()
		{
			foreach (GameObject go in objects.ToArray())
				if (!go.destroyed && !go.transform.root.gameObject.prefab) yield return go;
		}

		// A component's first wake in an active object: its serialized fields get their placeholders, then Awake and OnEnable.
		internal static void Awaken(Component component)
		{
			var script = component as MonoBehaviour;
			if (script == null || script.awakened || script.destroyed) return;
			script.awakened = true;
			scripts.Add(script);
			Placeholders.Fill(script);
			PrefabContent?.Invoke(script);
			Send(script, "Awake");
			if (script.enabled && !script.destroyed && script.gameObject.activeInHierarchy) Enable(script);
		}

		private static void Enable(MonoBehaviour script)
		{
			if (script.enableCalled) return;
			script.enableCalled = true;
			Send(script, "OnEnable");
			if (!script.started) pendingStart.Add(script);
		}

		private static void Disable(MonoBehaviour script)
		{
			if (!script.enableCalled) return;
			script.enableCalled = false;
			Send(script, "OnDisable");
		}

		internal static void EnabledChanged(MonoBehaviour script)
		{
			if (!script.awakened || !script.gameObject.activeInHierarchy) return;
			if (script.enabled) Enable(script); else Disable(script);
		}

		// After SetActive or SetParent: wakes or puts to sleep the scripts below go whose state changed.
		internal static void ActiveStateChanged(GameObject go, bool wasActive)
		{
			bool active = go.activeInHierarchy;
			if (active != wasActive) Propagate(go, active);
		}

		private static void Propagate(GameObject go, bool active)
		{
			foreach (Component c in go.components.ToArray())
			{
				if (go.activeInHierarchy != active) return;
				if (!active && c is Animator animator) animator.Deactivated();
				var script = c as MonoBehaviour;
				if (script == null || script.destroyed) continue;
				if (!active) { Disable(script); script.StopAllCoroutines(); }
				else if (!script.awakened) Awaken(script);
				else if (script.enabled) Enable(script);
			}
			foreach (Transform child in go.transform.children.ToArray())
				if (child.gameObject.activeSelf && !child.gameObject.destroyed) Propagate(child.gameObject, active);
		}

		internal static void ScheduleDestroy(Object o)
		{
			if (o && !pendingDestroy.Contains(o)) pendingDestroy.Add(o);
		}

		internal static void DestroyNow(Object o)
		{
			if (!o) return;
			var go = o as GameObject;
			var component = o as Component;
			if (go != null)
			{
				foreach (Transform child in go.transform.children.ToArray()) DestroyNow(child.gameObject);
				foreach (Component c in go.components.ToArray()) Retire(c);
				if (go.transform.parentTransform != null) go.transform.parentTransform.children.Remove(go.transform);
				go.transform.parentTransform = null;
				objects.Remove(go);
			}
			else if (component is Transform) DestroyNow(component.gameObject);
			else if (component != null)
			{
				Retire(component);
				component.gameObject.components.Remove(component);
			}
			o.destroyed = true;
		}

		private static void Retire(Component c)
		{
			var script = c as MonoBehaviour;
			if (script != null && !script.destroyed)
			{
				Disable(script);
				script.StopAllCoroutines();
				if (script.awakened) Send(script, "OnDestroy");
				scripts.Remove(script);
			}
			c.destroyed = true;
		}

		internal static void QueueScene(string sceneName, bool isAdditive, AsyncOperation operation)
		{
			pendingScenes.Add((sceneName, isAdditive, operation));
		}

		private static void LoadPendingScenes()
		{
			while (pendingScenes.Count > 0)
			{
				var scene = pendingScenes[0];
				pendingScenes.RemoveAt(0);
				if (!scene.additive)
				{
					unloading = true;
					foreach (GameObject go in SceneObjects())
						if (go.transform.parentTransform == null && !go.persistent) DestroyNow(go);
					unloading = false;
				}
				BuildScene?.Invoke(scene.name);
				if (scene.operation != null) scene.operation.isDone = true;
			}
		}

		// Calls the script's message of that name (any access, declared on its class or a base), logging what it throws.
		private static void Send(MonoBehaviour script, string message)
		{
			MethodInfo method = FindMessage(script.GetType(), message);
			if (method == null) return;
			try
			{
				object result = method.Invoke(script, null);
				if (result is IEnumerator routine && script.gameObject.activeInHierarchy) script.StartCoroutine(routine);
			}
			catch (TargetInvocationException e) { Debug.LogException(e.InnerException); }
		}

		private static MethodInfo FindMessage(Type type, string message)
		{
			var key = new KeyValuePair<Type, string>(type, message);
			MethodInfo method;
			if (messages.TryGetValue(key, out method)) return method;
			for (Type t = type; method == null && t != null && t != typeof(MonoBehaviour); t = t.BaseType)
				method = t.GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
			messages[key] = method;
			return method;
		}
	}
}
