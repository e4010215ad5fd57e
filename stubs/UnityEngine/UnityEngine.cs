// Stand-in for the Unity engine, which cannot run here: only the members that src/ and example/
// call. It draws nothing and plays nothing; it prints what it would do (shared/DESIGN.md, "The
// engine stand-in"). example/ plays the player's part: it builds scenes and runs their frames.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine {
	public class Object {
		public string name;
	}

	public sealed class GameObject : Object {
		/// <summary>The live objects of the scene, in the order they were built.</summary>
		public static readonly List<GameObject> all = new List<GameObject>();
		readonly List<Component> components = new List<Component>();
		public string tag;
		public readonly Transform transform;
		public readonly Renderer renderer;
		public readonly Collider collider;
		public readonly AudioSource audio;

		public GameObject(string name) {
			this.name = name;
			transform = AddComponent<Transform>();
			renderer = AddComponent<Renderer>();
			collider = AddComponent<Collider>();
			audio = AddComponent<AudioSource>();
			all.Add(this);
		}

		public static GameObject Find(string name) {
			return all.FirstOrDefault(o => o.name == name);
		}

		public static GameObject[] FindGameObjectsWithTag(string tag) {
			return all.Where(o => o.tag == tag).ToArray();
		}

		public T AddComponent<T>() where T : Component, new() {
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() {
			return GetComponents<T>().FirstOrDefault();
		}

		public T[] GetComponents<T>() {
			return components.OfType<T>().ToArray();
		}
	}

	public class Component : Object {
		public GameObject gameObject;
		public new string name { get { return gameObject.name; } }
		public string tag { get { return gameObject.tag; } }
		public Transform transform { get { return gameObject.transform; } }
		public Renderer renderer { get { return gameObject.renderer; } }
		public Collider collider { get { return gameObject.collider; } }
		public AudioSource audio { get { return gameObject.audio; } }
	}

	public class Coroutine { }

	public class MonoBehaviour : Component {
		/// <summary>Runs the routine through at once: the console has no clock.</summary>
		public Coroutine StartCoroutine(IEnumerator routine) {
			while (routine.MoveNext()) { }
			return new Coroutine();
		}
	}

	public class WaitForSeconds {
		public WaitForSeconds(float seconds) { }
	}

	public class Transform : Component {
		public Vector3 position;
		public Vector3 localScale = Vector3.one;
	}

	public class Texture : Object { }

	public class Material {
		public Texture mainTexture;
	}

	public class Renderer : Component {
		public bool enabled = true;
		public Material material = new Material();
	}

	public class Collider : Component {
		public bool enabled = true;
	}

	public class AudioClip : Object {
		public float length;
	}

	public class AudioSource : Component {
		public void PlayOneShot(AudioClip clip) {
			Console.WriteLine("play: " + clip.name);
		}
	}

	public struct Vector3 {
		public static readonly Vector3 one = new Vector3(1, 1, 1);
		public float x, y, z;

		public Vector3(float x, float y, float z) {
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 operator *(Vector3 v, float d) {
			return new Vector3(v.x * d, v.y * d, v.z * d);
		}

		public override string ToString() {
			return FormattableString.Invariant($"({x}, {y}, {z})");
		}
	}

	public struct Ray {
		public Vector3 origin;
	}

	public struct RaycastHit {
		public Collider collider;
	}

	public class Camera {
		public static readonly Camera main = new Camera();

		/// <summary>Screen and world share their x and y one to one.</summary>
		public Ray ScreenPointToRay(Vector3 point) {
			return new Ray { origin = point };
		}
	}

	public static class Physics {
		/// <summary>Hits the nearest (lowest z) enabled collider whose box, position ± localScale/2,
		/// holds the ray's x and y.</summary>
		public static bool Raycast(Ray ray, out RaycastHit hit) {
			GameObject nearest = GameObject.all
				.Where(o => o.collider.enabled
					&& Math.Abs(ray.origin.x - o.transform.position.x) <= o.transform.localScale.x / 2
					&& Math.Abs(ray.origin.y - o.transform.position.y) <= o.transform.localScale.y / 2)
				.OrderBy(o => o.transform.position.z).FirstOrDefault();
			hit = new RaycastHit { collider = nearest == null ? null : nearest.collider };
			return nearest != null;
		}
	}

	public enum KeyCode { None, Escape }

	/// <summary>The console sets what is down for one frame.</summary>
	public static class Input {
		public static Vector3 mousePosition;
		public static KeyCode keyDown;
		public static bool mouseButtonDown;

		public static bool GetKeyDown(KeyCode key) {
			return key == keyDown;
		}

		public static bool GetMouseButtonDown(int button) {
			return button == 0 && mouseButtonDown;
		}
	}

	public static class Application {
		/// <summary>The level asked for in this frame; the console loads it at the frame's end.</summary>
		public static string levelToLoad;
		public static bool quitting;

		public static void LoadLevel(string name) {
			Console.WriteLine("load level: " + name);
			levelToLoad = name;
		}

		public static void OpenURL(string url) {
			Console.WriteLine("open url: " + url);
		}

		public static void Quit() {
			Console.WriteLine("quit");
			quitting = true;
		}
	}

	public static class Debug {
		public static void Log(object message) {
			Console.WriteLine(message);
		}
	}

	/// <summary>Reads the files under the output's Resources/: an object of the asked type named
	/// after the file, without its extension.</summary>
	public static class Resources {
		static readonly string root = Path.Combine(AppContext.BaseDirectory, "Resources");

		public static Object Load(string path, Type type) {
			string folder = Path.Combine(root, Path.GetDirectoryName(path));
			string file = Directory.Exists(folder) ? Directory.GetFiles(folder, Path.GetFileName(path) + ".*").FirstOrDefault() : null;
			return file == null ? null : Make(file, type);
		}

		public static Object[] LoadAll(string path, Type type) {
			string folder = Path.Combine(root, path);
			if (!Directory.Exists(folder))
				return new Object[0];
			return Directory.GetFiles(folder).OrderBy(f => f, StringComparer.Ordinal).Select(f => Make(f, type)).ToArray();
		}

		static Object Make(string file, Type type) {
			Object asset = (Object)Activator.CreateInstance(type);
			asset.name = Path.GetFileNameWithoutExtension(file);
			return asset;
		}
	}

	public static class Random {
		static readonly System.Random random = new System.Random();

		/// <summary>Leaves out max.</summary>
		public static int Range(int min, int max) {
			return random.Next(min, max);
		}
	}
}
