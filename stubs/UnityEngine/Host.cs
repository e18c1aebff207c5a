// Stand-in for the Unity engine: the host's part, which loads a scene and runs its frames, clicks and keys.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public static class Host {
		static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();
		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static string levelToLoad;
		public static bool quitting { get; internal set; }

		// A scene is the method that builds its objects.
		public static void RegisterScene(string name, Action build) => scenes[name] = build;

		// A start of the program: PlayerPrefs are read back from their file, then the scene loads.
		public static void Start(string scene) {
			PlayerPrefs.Load();
			Time.timeScale = 1f;
			Input.pressed = KeyCode.None;
			quitting = false;
			levelToLoad = null;
			Load(scene);
		}

		public static List<GameObject> roots => objects.FindAll(o => o.transform.parent == null);

		// Start once before a script's first Update, then Update, only for objects active in the
		// hierarchy; a scene asked for by LoadLevel loads at the end. True when one loaded.
		public static bool Frame(float seconds) {
			Time.deltaTime = seconds * Time.timeScale;
			var scripts = new List<MonoBehaviour>();
			foreach (var o in objects.ToArray())
				foreach (var c in o.components) if (c is MonoBehaviour m) scripts.Add(m);
			foreach (var m in scripts)
				if (!m.started && m.gameObject.activeInHierarchy) { m.started = true; Call(m, "Start"); }
			foreach (var m in scripts)
				if (m.started && m.gameObject.activeInHierarchy) Call(m, "Update");
			Input.pressed = KeyCode.None;
			if (levelToLoad == null) return false;
			Load(levelToLoad);
			levelToLoad = null;
			return true;
		}

		// A click runs a Button's onClick, or else the object's OnMouseUp.
		public static void Click(GameObject o) {
			var button = o.GetComponent<UI.Button>();
			if (button != null) button.onClick.Invoke();
			else foreach (var c in o.components) if (c is MonoBehaviour) Call(c, "OnMouseUp");
		}

		// GetKeyDown sees the key in the next frame.
		public static void Press(KeyCode key) => Input.pressed = key;

		static void Load(string name) {
			objects.Clear();
			scenes[name]();
		}

		static void Call(Component c, string method) =>
			c.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(c, null);
	}
}
