// A plain stand-in for the Unity engine, which can't run here. It draws nothing: it holds the
// members that the game's scripts, the host and the tests use, and computes what the scripts
// rest on (moving transforms, spawning objects, sending messages, saving PlayerPrefs).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using Numerics = System.Numerics;

namespace UnityEngine {

	public struct Vector2 {
		public float x, y;
		public Vector2 (float x, float y) { this.x = x; this.y = y; }
	}

	public struct Vector3 {
		public float x, y, z;
		public Vector3 (float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public override string ToString () {
			return string.Format(CultureInfo.InvariantCulture, "({0:F1}, {1:F1}, {2:F1})", x, y, z);
		}
	}

	public struct Quaternion {
		Numerics.Quaternion value;

		// Degrees; Unity turns about z, then x, then y, as yaw-pitch-roll does.
		public static Quaternion Euler (float x, float y, float z) {
			const float radians = MathF.PI / 180;
			return new Quaternion { value = Numerics.Quaternion.CreateFromYawPitchRoll(y * radians, x * radians, z * radians) };
		}

		public static Vector3 operator * (Quaternion rotation, Vector3 point) {
			Numerics.Vector3 turned = Numerics.Vector3.Transform(new Numerics.Vector3(point.x, point.y, point.z), rotation.value);
			return new Vector3(turned.X, turned.Y, turned.Z);
		}
	}

	public class Object {
		public string name;
		// Every object that Instantiate made, for the host and the tests to list.
		public static List<GameObject> clones = new List<GameObject>();

		public static Object Instantiate (Object original, Vector3 position, Quaternion rotation) {
			if (original == null) {
				throw new ArgumentException("The Object you want to instantiate is null.");
			}
			GameObject clone = new GameObject(original.name + "(Clone)");
			clone.transform.position = position;
			clone.transform.rotation = rotation;
			clones.Add(clone);
			return clone;
		}
	}

	public class Transform {
		public Vector3 position;
		public Quaternion rotation = Quaternion.Euler(0, 0, 0);

		// Moves along the object's own axes.
		public void Translate (float x, float y, float z) {
			Vector3 step = rotation * new Vector3(x, y, z);
			position = new Vector3(position.x + step.x, position.y + step.y, position.z + step.z);
		}
	}

	public class GameObject : Object {
		public Transform transform = new Transform();
		List<Component> components = new List<Component>();

		public GameObject (string name) { this.name = name; }

		public T AddComponent<T> () where T : Component { return (T)AddComponent(typeof(T)); }

		public Component AddComponent (Type type) {
			Component component = (Component)Activator.CreateInstance(type);
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		// Calls the method of that name, public or not, on each component that has one.
		public void SendMessage (string methodName) {
			foreach (Component component in components) {
				MethodInfo method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes);
				method?.Invoke(component, BindingFlags.DoNotWrapExceptions, null, null, null);
			}
		}
	}

	public class Component : Object {
		public GameObject gameObject;
		public Transform transform { get { return gameObject.transform; } }
	}

	public class MonoBehaviour : Component {
	}

	public class Camera : Component {
		public static Camera main;
	}

	public static class Time {
		public static float deltaTime;
	}

	public static class Screen {
		public static int width, height;
	}

	public static class Debug {
		public static void Log (object message) { Console.WriteLine(message); }
	}

	public static class Application {
		public static string loadedLevelName;

		public static void LoadLevel (string name) { loadedLevelName = name; }
	}

	public static class PlayerPrefs {
		static Dictionary<string, int> kept = new Dictionary<string, int>();

		public static void SetInt (string key, int value) { kept[key] = value; }

		public static void Save () {
			File.WriteAllLines("PlayerPrefs.txt", kept.Select(pair => pair.Key + "=" + pair.Value));
		}
	}

	public class Font {
	}

	public struct Color {
		public float r, g, b, a;
		public static Color green = new Color { g = 1, a = 1 };
	}

	public struct Rect {
		public float x, y, width, height;
		public Rect (float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
	}

	public class RectOffset {
		public int left, right, top, bottom;
		public RectOffset (int left, int right, int top, int bottom) { this.left = left; this.right = right; this.top = top; this.bottom = bottom; }
	}

	public enum TextAnchor { MiddleCenter }

	public class GUIStyle {
		public Font font;
		public int fontSize;
		public TextAnchor alignment;
		public RectOffset margin;

		public GUIStyle () {
		}

		public GUIStyle (GUIStyle other) {
			font = other.font;
			fontSize = other.fontSize;
			alignment = other.alignment;
			margin = other.margin;
		}
	}

	public class GUISkin {
		public GUIStyle textArea = new GUIStyle(), label = new GUIStyle(), button = new GUIStyle();
	}

	public static class GUI {
		public static Color color;
		public static GUISkin skin = new GUISkin();
	}

	public class GUILayoutOption {
	}

	public static class GUILayout {
		// The text of the button that the host clicks; that button answers true once.
		public static string clicked;

		public static void BeginArea (Rect screenRect, GUIStyle style) {
		}

		public static void EndArea () {
		}

		public static void Label (string text, GUIStyle style) {
		}

		public static void FlexibleSpace () {
		}

		public static GUILayoutOption MinHeight (float minHeight) { return new GUILayoutOption(); }

		public static bool Button (string text, GUIStyle style, params GUILayoutOption[] options) {
			if (text != clicked) {
				return false;
			}
			clicked = null;
			return true;
		}
	}
}

namespace UnityEngine.UI {
	// The scripts name this namespace in a using line and use nothing of it.
	class Text {
	}
}
