// Stand-in for the Unity engine: objects, their components and transforms, as the scripts use them.
using System.Collections.Generic;

namespace UnityEngine {
	public class GameObject {
		public string name;
		public readonly Transform transform;
		internal readonly List<Component> components = new List<Component>();
		bool active = true;

		public GameObject(string name) {
			this.name = name;
			transform = AddComponent<Transform>();
			Host.objects.Add(this);
		}

		public bool activeSelf => active;
		// A hidden parent hides its children.
		public bool activeInHierarchy => active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);
		public void SetActive(bool value) => active = value;

		public T AddComponent<T>() where T : Component, new() {
			var c = new T { gameObject = this };
			components.Add(c);
			return c;
		}

		public T GetComponent<T>() where T : Component => (T)components.Find(c => c is T);

		// Like Unity's, finds only an object that is active in the hierarchy.
		public static GameObject Find(string name) => Host.objects.Find(o => o.name == name && o.activeInHierarchy);
	}

	public class Component {
		public GameObject gameObject { get; internal set; }
		public Transform transform => gameObject.transform;
		public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
	}

	public class MonoBehaviour : Component {
		internal bool started;
	}

	public class Transform : Component {
		readonly List<Transform> children = new List<Transform>();
		public Transform parent { get; private set; }
		public Vector3 localPosition;
		/// <summary>
		/// Only adds the parents' offsets; Unity's Transform also applies each parent's rotation
		/// and scale.
		/// </summary>
		public Vector3 position {
			get => parent == null ? localPosition : parent.position + localPosition;
			set => localPosition = parent == null ? value : value - parent.position;
		}
		public int childCount => children.Count;
		public Transform GetChild(int index) => children[index];

		/// <summary>
		/// Keeps localPosition, so the world position moves with the new parent; Unity's
		/// SetParent(parent) keeps the world position by default and changes the local one.
		/// </summary>
		public void SetParent(Transform value) {
			parent?.children.Remove(this);
			parent = value;
			value?.children.Add(this);
		}
	}

	public struct Vector3 {
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
		public override string ToString() => System.FormattableString.Invariant($"({x}, {y}, {z})");
	}
}
