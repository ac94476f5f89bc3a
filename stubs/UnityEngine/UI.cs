// Stand-in for the Unity engine: the UI controls the scenes use. They keep what is set on them; nothing is drawn.
namespace UnityEngine.UI
{
	public class Graphic : Behaviour
	{
		public Color color = Color.white;
	}

	public class Text : Graphic
	{
		public string text = "";
		public int fontSize = 14;
	}

	public class Image : Graphic
	{
		public float fillAmount = 1f;
	}

	public class RawImage : Graphic
	{
		public Texture texture;
	}

	public class InputField : Behaviour
	{
		public enum ContentType { Standard, Autocorrected, IntegerNumber, DecimalNumber, Alphanumeric, Name, EmailAddress, Password, Pin, Custom }

		public class OnChangeEvent
		{
			event System.Action<string> listeners;
			public void AddListener(System.Action<string> call) { listeners += call; }
			public void Invoke(string text) { Engine.Handle(listeners, text); }
		}

		string _text = "";
		public ContentType contentType;
		/// <summary>0 is no limit; typing stops at the limit.</summary>
		public int characterLimit;
		/// <summary>The scene wires it to the handlers a change of the text calls.</summary>
		public OnChangeEvent onValueChanged = new OnChangeEvent();

		public string text
		{
			get { return _text; }
			set
			{
				string old = _text;
				_text = value == null ? "" : characterLimit > 0 && value.Length > characterLimit ? value.Substring(0, characterLimit) : value;
				if (_text != old) onValueChanged.Invoke(_text);
			}
		}
	}

	/// <summary>A toggle: the scene wires onValueChanged to the handlers a change calls; in a group, turning
	/// one on turns the others off.</summary>
	public class Toggle : Behaviour
	{
		public class ToggleEvent
		{
			event System.Action<bool> listeners;
			public void AddListener(System.Action<bool> call) { listeners += call; }
			public void Invoke(bool on) { Engine.Handle(listeners, on); }
		}

		bool _isOn;
		public ToggleGroup group;
		public ToggleEvent onValueChanged = new ToggleEvent();

		public bool isOn
		{
			get { return _isOn; }
			set
			{
				if (_isOn == value) return;
				_isOn = value;
				if (value && group != null)
					foreach (GameObject go in System.Linq.Enumerable.ToArray(Engine.Objects))
						if (go.GetComponent<Toggle>() is Toggle other && other != this && other.group == group) other.isOn = false;
				onValueChanged.Invoke(value);
			}
		}
	}

	public class ToggleGroup : Behaviour { }

	public class Slider : Behaviour
	{
		public float value;
	}

	public class Shadow : Behaviour
	{
		public Color effectColor = new Color(0, 0, 0, 0.5f);
	}

	/// <summary>A button: the scene wires onClick to the handler it calls; the host presses it.</summary>
	public class Button : Behaviour
	{
		public class ButtonClickedEvent
		{
			event System.Action listeners;
			public void AddListener(System.Action call) { listeners += call; }
			public void Invoke() { Engine.Handle(listeners); }

			/// <summary>Instantiate's copy: a listener on a component inside the copied object calls the copy's component.</summary>
			internal ButtonClickedEvent Copy(System.Collections.Generic.Dictionary<object, object> map)
			{
				ButtonClickedEvent copy = new ButtonClickedEvent();
				if (listeners != null)
					foreach (System.Action a in listeners.GetInvocationList())
						copy.listeners += a.Target != null && map.TryGetValue(a.Target, out object to) ? (System.Action)System.Delegate.CreateDelegate(typeof(System.Action), to, a.Method) : a;
				return copy;
			}
		}

		public ButtonClickedEvent onClick = new ButtonClickedEvent();
	}

	public class Outline : Shadow { }
	public class ScrollRect : Behaviour { }
	public class GridLayoutGroup : Behaviour { }
}
