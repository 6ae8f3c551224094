// Stand-in for the Unity engine and Unity Ads, not the real thing: the members that src/ calls, and the
// few that example/Player.cs sets as the engine would. Nothing is drawn and there is no physics step.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public struct Vector3
	{
		public float x, y, z;
		public Vector3 (float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public static Vector3 zero => new Vector3 ();
		public static Vector3 up => new Vector3 (0, 1, 0);
		public static Vector3 forward => new Vector3 (0, 0, 1);
		public static Vector3 operator * (Vector3 v, float f) => new Vector3 (v.x * f, v.y * f, v.z * f);
		public static Vector3 operator + (Vector3 a, Vector3 b) => new Vector3 (a.x + b.x, a.y + b.y, a.z + b.z);
	}
	public struct Quaternion { public static Quaternion identity => new Quaternion (); }
	public struct Matrix4x4
	{
		public Vector3 scale;
		public static Matrix4x4 TRS (Vector3 position, Quaternion rotation, Vector3 scale) => new Matrix4x4 { scale = scale };
	}
	public struct Rect
	{
		public float x, y, width, height;
		public Rect (float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
	}
	public class GUIStyle { }
	public class Texture2D { }
	public enum KeyCode { Space, W }
	public enum ForceMode { Impulse }

	public class GameObject
	{
		public string tag;
		public Transform transform = new Transform ();
		readonly List<Component> components = new ();
		public T AddComponent<T> () where T : Component, new () { var c = new T { gameObject = this }; components.Add (c); return c; }
		public T GetComponent<T> () => components.OfType<T> ().FirstOrDefault ();
		// Calls the method of that name, private or not, on each component, as Unity's SendMessage does.
		public void SendMessage (string methodName, object value = null)
		{
			foreach (var c in components)
				c.GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke (c, value == null ? null : new[] { value });
		}
	}
	public class Component
	{
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		public T GetComponent<T> () => gameObject.GetComponent<T> ();
	}
	public class MonoBehaviour : Component { }
	public class Collider : Component { }
	public class Rigidbody : Component
	{
		public Vector3 velocity;
		public void AddForce (Vector3 force, ForceMode mode) => velocity += force;
	}
	public class Transform
	{
		public Vector3 position;
		public void Translate (Vector3 translation) => position += translation;
	}

	public static class Input
	{
		public static HashSet<KeyCode> pressed = new ();
		public static bool GetKey (KeyCode key) => pressed.Contains (key);
		/// <summary>
		/// Returns the same as GetKey, so a key named on several lines in a row counts as newly
		/// pressed on each of those frames, unlike Unity, where GetKeyDown is true only on the
		/// frame the key goes down.
		/// </summary>
		public static bool GetKeyDown (KeyCode key) => GetKey (key);
	}
	public static class Time
	{
		public static float timeScale = 1, frame;
		public static float deltaTime => frame * timeScale;
	}
	public static class Mathf { public static float Abs (float f) => Math.Abs (f); }
	public static class Screen { public static int width = 1280, height = 800; }
	public static class GUI
	{
		public static int depth;
		public static Matrix4x4 matrix;
		public static Vector3? click;
		public static void Box (Rect position, string text, GUIStyle style) { }
		public static void DrawTexture (Rect position, Texture2D image) { }
		public static bool Button (Rect position, string text, GUIStyle style)
		{
			if (click is not Vector3 c) return false;
			// Only the scale is undone here, as the stub's TRS keeps nothing else, unlike Unity,
			// whose GUI.matrix also carries translation and rotation; with scale 0.5, a click at
			// 640,400 tests the point 1280,800.
			float x = c.x / matrix.scale.x, y = c.y / matrix.scale.y;
			return x >= position.x && x < position.x + position.width && y >= position.y && y < position.y + position.height;
		}
	}
	public static class Debug { public static void Log (object message) => Console.WriteLine (message); }
	public static class Application
	{
		public static string[] levels;
		public static int loadedLevel;
		public static int? next;
		public static bool quit;
		public static void OpenURL (string url) => Console.WriteLine ("Open " + url);
		public static void LoadLevel (int index) => next = index;
		public static void LoadLevel (string name)
		{
			int index = Array.IndexOf (levels, name);
			if (index < 0) Console.WriteLine ($"No level {name} in the build"); else next = index;
		}
		public static void Quit () => quit = true;
	}
}

namespace UnityEngine.Advertisements
{
	public static class Advertisement
	{
		static bool initialized;
		public static void Initialize (string gameId) => initialized = true;
		public static void Show () => Console.WriteLine (initialized ? "Ad shown" : "Ads not initialized");
	}
}
