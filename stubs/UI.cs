// Stands in for the Unity engine: its UI, events, pointer events and scene loading, with only the members
// that the game's scripts and host/ call, each as Unity documents it.
using System.Collections.Generic;
using UnityEngine.Events;

namespace UnityEngine.Events {
	public delegate void UnityAction ();
	public delegate void UnityAction<T0> (T0 arg0);

	public class UnityEvent {
		readonly List<UnityAction> calls = new List<UnityAction> ();

		public void AddListener (UnityAction call) => calls.Add (call);

		public void Invoke () {
			foreach (var call in calls.ToArray ())
				call ();
		}
	}

	public class UnityEvent<T0> {
		readonly List<UnityAction<T0>> calls = new List<UnityAction<T0>> ();

		public void AddListener (UnityAction<T0> call) => calls.Add (call);

		public void Invoke (T0 arg0) {
			foreach (var call in calls.ToArray ())
				call (arg0);
		}
	}
}

namespace UnityEngine.UI {
	public class Text : Behaviour {
		public string text { get; set; } = "";
	}

	public class Image : Behaviour {
		public Sprite sprite { get; set; }
	}

	public class Button : Behaviour {
		public ButtonClickedEvent onClick { get; } = new ButtonClickedEvent ();

		public class ButtonClickedEvent : UnityEvent {
		}
	}

	public class InputField : Behaviour {
		public string text { get; set; } = "";
		public SubmitEvent onEndEdit { get; } = new SubmitEvent ();

		public class SubmitEvent : UnityEvent<string> {
		}
	}

	public class Dropdown : Behaviour {
		int chosen;

		public List<OptionData> options { get; } = new List<OptionData> ();
		public DropdownEvent onValueChanged { get; } = new DropdownEvent ();

		/// <summary>The chosen option's index; a change calls onValueChanged.</summary>
		public int value {
			get => chosen;
			set {
				if (chosen == value)
					return;
				chosen = value;
				onValueChanged.Invoke (value);
			}
		}

		public class OptionData {
			public OptionData (string text) {
				this.text = text;
			}

			public string text { get; set; }
		}

		public class DropdownEvent : UnityEvent<int> {
		}
	}

	public class Scrollbar : Behaviour {
		public float value { get; set; }
	}
}

namespace UnityEngine.EventSystems {
	public interface IPointerClickHandler {
		void OnPointerClick (PointerEventData eventData);
	}

	public class PointerEventData {
		public int clickCount { get; set; }
	}
}

namespace UnityEngine.SceneManagement {
	public static class SceneManager {
		/// <summary>Unloads the scene and builds the one registered as sceneName; called in a frame, at its end.</summary>
		public static void LoadScene (string sceneName) => Engine.LoadScene (sceneName);
	}
}
