// Stand-in for the Unity engine and its player (the engine is not rebuilt): only what the scripts
// call. Nothing is rendered; each GUI Box and Button is recorded with its rect on screen.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Behaviour
	{
		public bool enabled = true;
		public GameObject gameObject;
		public Transform transform => this.gameObject.transform;
		public GUITexture guiTexture => this.gameObject.components.OfType<GUITexture>().FirstOrDefault();

		// Unity calls its magic methods by name, private ones too.
		internal MethodInfo Find(string name) => this.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
		internal void Call(string name) => this.Find(name)?.Invoke(this, null);
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started;
		internal List<IEnumerator> coroutines = new();
		/// <summary>
		/// Unity runs a coroutine up to its first yield at once, but this stub runs nothing here;
		/// the first step comes in the next Frame, after Update.
		/// </summary>
		public void StartCoroutine(string methodName) => this.coroutines.Add((IEnumerator)this.Find(methodName).Invoke(this, null));
		// Iterator classes bear their method's name.
		public void StopCoroutine(string methodName) => this.coroutines.RemoveAll(c => c.GetType().Name.StartsWith("<" + methodName + ">"));
	}

	public class GUITexture : Behaviour
	{
		public Texture2D texture;
	}

	public class GameObject
	{
		public Transform transform = new();
		public List<Behaviour> components = new();

		public T AddComponent<T>() where T : Behaviour, new()
		{
			T component = new T { gameObject = this };
			this.components.Add(component);
			return component;
		}

		public void SendMessage(string methodName)
		{
			Behaviour[] receivers = this.components.Where(component => component.Find(methodName) != null).ToArray();
			Array.ForEach(receivers, receiver => receiver.Call(methodName));
			if (receivers.Length == 0)
			{
				Console.Error.WriteLine("SendMessage " + methodName + " has no receiver!");
			}
		}
	}

	public class Transform
	{
		public Vector3 position;
	}

	public record Texture2D(int width, int height);

	public class GUIStyle
	{
		public static GUIStyle none = new();
	}

	public record struct Rect(float x, float y, float width, float height);

	public record struct Vector3(float x, float y, float z);

	public static class Screen
	{
		public static int width = 900, height = 600;
	}

	public static class Time
	{
		public static float timeScale = 1f;
		// The player runs 50 frames a second.
		public static float deltaTime => timeScale / 50f;
	}

	public static class Application
	{
		public static int loadedLevel;
		internal static int next = -1;
		public static void LoadLevel(string name) => next = Array.FindIndex(Player.scenes, scene => scene.name == name);
		public static void LoadLevel(int index) => next = index;
	}

	public static class GUI
	{
		public static List<(string, Rect)> drawn = new();
		internal static (int x, int y)? click;
		private static Rect group;

		private static Rect Draw(string kind, Rect position)
		{
			position = new Rect(position.x + group.x, position.y + group.y, position.width, position.height);
			drawn.Add((kind, position));
			return position;
		}

		public static void Box(Rect position, object content, GUIStyle style) => Draw("Box", position);

		public static bool Button(Rect position, object content, GUIStyle style)
		{
			Rect r = Draw("Button", position);
			// This is true on every frame the click lies inside, whereas Unity's Button reports a
			// press only when the mouse is released over it.
			return click is (int x, int y) && x >= r.x && x < r.x + r.width && y >= r.y && y < r.y + r.height;
		}

		/// <summary>
		/// Groups do not nest here and the text is ignored, unlike Unity, which stacks group
		/// offsets and shows the text.
		/// </summary>
		public static void BeginGroup(Rect position, string text) => group = position;
		public static void EndGroup() => group = default;
	}

	// The player: scenes in build order, each a name and what it puts on its one GameObject.
	public static class Player
	{
		public static (string name, Action<GameObject> build)[] scenes;
		public static GameObject scene;

		// Loads the scene that LoadLevel asked for, if any.
		public static void Load()
		{
			if (Application.next >= 0)
			{
				Application.loadedLevel = Application.next;
				Application.next = -1;
				Console.WriteLine("Loaded " + scenes[Application.loadedLevel].name);
				scene = new GameObject();
				scenes[Application.loadedLevel].build(scene);
				scene.components.ToList().ForEach(component => component.Call("Awake"));
			}
		}

		public static void Frame((int x, int y)? click)
		{
			GUI.click = click;
			GUI.drawn.Clear();
			MonoBehaviour[] behaviours = scene.components.OfType<MonoBehaviour>().ToArray();
			foreach (MonoBehaviour b in behaviours.Where(b => b.enabled))
			{
				if (!b.started)
				{
					b.started = true;
					b.Call("Start");
				}
				b.Call("Update");
				b.coroutines.RemoveAll(c => !c.MoveNext());
			}
			foreach (MonoBehaviour b in behaviours.Where(b => b.enabled))
			{
				b.Call("OnGUI");
			}
			Load();
		}
	}
}
