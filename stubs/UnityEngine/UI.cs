// Stand-in for the Unity engine: the UI components and events that the scripts use, and the
// namespaces that they name.
using System.Collections.Generic;

namespace UnityEngine.Events {
	public delegate void UnityAction();

	public class UnityEvent {
		readonly List<UnityAction> listeners = new List<UnityAction>();
		public void AddListener(UnityAction call) => listeners.Add(call);
		public void Invoke() {
			foreach (var call in listeners.ToArray()) call();
		}
	}
}

namespace UnityEngine.UI {
	public class Button : Component {
		public Events.UnityEvent onClick { get; } = new Events.UnityEvent();
	}

	public class Text : Component {
		public string text { get; set; }
	}
}

// A namespace holds a type, or another assembly cannot name it.
namespace UnityEngine.SceneManagement { static class Namespace { } }
namespace UnityEngine.EventSystems { static class Namespace { } }
