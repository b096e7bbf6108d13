// A stand-in for the Unity engine, written for the scripts in src/: only the members they call,
// plus Engine, which loads a scene and runs its frames as the engine would. It is not Unity.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public struct Color
	{
		public float r, g, b, a;

		public Color(float r, float g, float b, float a)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}

		public override string ToString()
		{
			return string.Format(CultureInfo.InvariantCulture, "RGBA({0:F3}, {1:F3}, {2:F3}, {3:F3})", r, g, b, a);
		}
	}

	public struct Rect
	{
		public float x, y, width, height;

		public Rect(float x, float y, float width, float height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}
	}

	public class Material
	{
		public string name;
		public Color color = new Color(1, 1, 1, 1);
	}

	public class GUISkin
	{
	}

	public class GameObject
	{
		public string name;
		readonly List<Component> components = new List<Component>();

		public GameObject(string name)
		{
			this.name = name;
		}

		public T AddComponent<T>() where T : Component
		{
			return (T)AddComponent(typeof(T));
		}

		public Component AddComponent(Type componentType)
		{
			Component component = (Component)Activator.CreateInstance(componentType);
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public T GetComponent<T>()
		{
			return components.OfType<T>().FirstOrDefault();
		}

		internal IEnumerable<Component> Components
		{
			get { return components; }
		}
	}

	public class Component
	{
		public GameObject gameObject { get; internal set; }

		public T GetComponent<T>()
		{
			return gameObject.GetComponent<T>();
		}
	}

	public class Renderer : Component
	{
		/// <summary>
		/// A plain property in this stub, whereas Unity's Renderer.material getter hands each
		/// renderer its own copy of a shared material.
		/// </summary>
		public Material material { get; set; }
	}

	public class MeshRenderer : Renderer
	{
	}

	public class MonoBehaviour : Component
	{
		/// <summary>
		/// Like Unity, this runs the routine at once up to its first yield, but it returns nothing,
		/// while Unity's StartCoroutine returns a Coroutine handle.
		/// </summary>
		public void StartCoroutine(IEnumerator routine)
		{
			Engine.Resume(routine);
		}

		public void InvokeRepeating(string methodName, float time, float repeatRate)
		{
			Engine.InvokeRepeating(this, methodName, time, repeatRate);
		}
	}

	public class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}

	/// <summary>
	/// Kept in PlayerPrefs.txt in the current directory, one key=value a line, read at first use.
	/// </summary>
	public static class PlayerPrefs
	{
		const string FileName = "PlayerPrefs.txt";
		static Dictionary<string, string> values;

		static Dictionary<string, string> Values
		{
			get
			{
				if (values == null)
				{
					values = new Dictionary<string, string>();
					if (File.Exists(FileName))
					{
						foreach (string line in File.ReadAllLines(FileName))
						{
							int equals = line.IndexOf('=');
							if (equals > 0)
							{
								values[line.Substring(0, equals)] = line.Substring(equals + 1);
							}
						}
					}
				}
				return values;
			}
		}

		public static float GetFloat(string key, float defaultValue)
		{
			string text;
			float value;
			return Values.TryGetValue(key, out text) && float.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out value) ? value : defaultValue;
		}

		public static void SetFloat(string key, float value)
		{
			Values[key] = value.ToString(CultureInfo.InvariantCulture);
		}

		public static int GetInt(string key, int defaultValue)
		{
			string text;
			int value;
			return Values.TryGetValue(key, out text) && int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out value) ? value : defaultValue;
		}

		public static void SetInt(string key, int value)
		{
			Values[key] = value.ToString(CultureInfo.InvariantCulture);
		}

		public static void Save()
		{
			File.WriteAllLines(FileName, Values.Select(pair => pair.Key + "=" + pair.Value));
		}

		public static void DeleteAll()
		{
			values = new Dictionary<string, string>();
		}
	}

	public static class QualitySettings
	{
		static int level;

		public static int GetQualityLevel()
		{
			return level;
		}

		public static void SetQualityLevel(int index)
		{
			level = index;
		}
	}

	public static class GUI
	{
		public delegate void WindowFunction(int id);

		public static GUISkin skin;

		public static Rect Window(int id, Rect clientRect, WindowFunction func, string text)
		{
			Engine.Draw(text);
			func(id);
			return clientRect;
		}
	}

	public static class GUILayout
	{
		/// <summary>
		/// These layout calls do nothing in this stub, while Unity's GUILayout groups and places
		/// the controls drawn between them.
		/// </summary>
		public static void BeginVertical()
		{
		}

		public static void EndVertical()
		{
		}

		public static void BeginHorizontal()
		{
		}

		public static void EndHorizontal()
		{
		}

		public static void Space(float pixels)
		{
		}

		public static float HorizontalSlider(float value, float leftValue, float rightValue)
		{
			value = Engine.SliderValue(value, leftValue, rightValue);
			Engine.Draw(string.Format(CultureInfo.InvariantCulture, "slider {0:F3}", value));
			return value;
		}

		public static bool Button(string text)
		{
			Engine.Draw("button " + text);
			return Engine.Clicked(text);
		}
	}

	/// <summary>
	/// The stand-in's own: the part of the engine that loads a scene and runs its frames, and the
	/// player's input for the next frame.
	/// </summary>
	public static class Engine
	{
		class Invoke
		{
			public MonoBehaviour script;
			public MethodInfo method;
			public float due, repeatRate;
		}

		class Coroutine
		{
			public IEnumerator routine;
			public float due;
		}

		static List<MonoBehaviour> scripts = new List<MonoBehaviour>();
		static List<Invoke> invokes = new List<Invoke>();
		static List<Coroutine> coroutines = new List<Coroutine>();
		static List<string> drawn = new List<string>();
		static float time;
		static int slidersDrawn;
		static int slider = -1;
		static float slideValue;
		static string button;

		/// <summary>What the last Frame's OnGUI drew: window titles and controls, in order.</summary>
		public static string Screen { get; private set; } = "";

		public static void Load(params GameObject[] objects)
		{
			scripts = objects.SelectMany(gameObject => gameObject.Components).OfType<MonoBehaviour>().ToList();
			invokes.Clear();
			coroutines.Clear();
			time = 0;
			foreach (MonoBehaviour script in scripts)
			{
				Call(script, "Awake");
				Call(script, "OnEnable");
			}
			foreach (MonoBehaviour script in scripts)
			{
				Call(script, "Start");
			}
		}

		public static void Frame(float seconds)
		{
			time += seconds;
			foreach (Invoke invoke in invokes)
			{
				for (; invoke.due <= time; invoke.due += invoke.repeatRate)
				{
					invoke.method.Invoke(invoke.script, null);
				}
			}
			foreach (Coroutine coroutine in coroutines.ToList())
			{
				if (coroutine.due <= time)
				{
					coroutines.Remove(coroutine);
					Resume(coroutine.routine);
				}
			}
			drawn.Clear();
			slidersDrawn = 0;
			foreach (MonoBehaviour script in scripts)
			{
				Call(script, "OnGUI");
			}
			Screen = string.Join(" | ", drawn);
			slider = -1;
			button = null;
		}

		public static void Slide(int slider, float value)
		{
			Engine.slider = slider;
			slideValue = value;
		}

		public static void Click(string button)
		{
			Engine.button = button;
		}

		internal static void InvokeRepeating(MonoBehaviour script, string methodName, float time, float repeatRate)
		{
			MethodInfo method = script.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			invokes.Add(new Invoke { script = script, method = method, due = Engine.time + time, repeatRate = repeatRate });
		}

		internal static void Draw(string control)
		{
			drawn.Add(control);
		}

		internal static float SliderValue(float value, float leftValue, float rightValue)
		{
			return slidersDrawn++ == slider ? Math.Clamp(slideValue, leftValue, rightValue) : value;
		}

		internal static bool Clicked(string text)
		{
			return text == button;
		}

		// Runs the routine up to its next yield; it waits for a WaitForSeconds, else for the next frame.
		internal static void Resume(IEnumerator routine)
		{
			if (routine.MoveNext())
			{
				WaitForSeconds wait = routine.Current as WaitForSeconds;
				coroutines.Add(new Coroutine { routine = routine, due = time + (wait == null ? 0 : wait.seconds) });
			}
		}

		static void Call(MonoBehaviour script, string methodName)
		{
			MethodInfo method = script.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes);
			if (method != null)
			{
				method.Invoke(script, null);
			}
		}
	}
}
