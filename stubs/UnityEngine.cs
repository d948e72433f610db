// Stand-in for the Unity engine (UnityEngine and UnityEngine.UI): the members that src/ calls and the
// engine's own part that runs the scripts, driven by a host. No physics, no rendering.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public enum KeyCode { Escape }

	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static float Distance(Vector3 a, Vector3 b)
		{
			float dx = a.x - b.x, dy = a.y - b.y, dz = a.z - b.z;
			return (float)Math.Sqrt(dx * dx + dy * dy + dz * dz);
		}

		public static Vector3 MoveTowards(Vector3 current, Vector3 target, float maxDistanceDelta)
		{
			float distance = Distance(current, target);
			if (distance <= maxDistanceDelta)
				return target;
			float t = maxDistanceDelta / distance;
			return new Vector3(current.x + (target.x - current.x) * t, current.y + (target.y - current.y) * t, current.z + (target.z - current.z) * t);
		}
	}

	/// <summary>
	/// Held as Euler angles in degrees.
	/// </summary>
	public struct Quaternion
	{
		public Vector3 eulerAngles;
	}

	public class Object
	{
		public string name;

		/// <summary>
		/// Removes a GameObject from the scene at once.
		/// </summary>
		public static void Destroy(Object obj)
		{
			// Only a GameObject still in the scene is removed. Any other Object, such as a
			// component, is ignored here, unlike Unity, which also destroys components and delays
			// every destruction to the end of the current frame.
			GameObject gameObject = obj as GameObject;
			if (gameObject != null && Engine.objects.Contains(gameObject))
			{
				gameObject.SetActive(false);
				Engine.objects.Remove(gameObject);
			}
		}
	}

	public class GameObject : Object
	{
		public string tag = "Untagged";
		public Transform transform;
		public bool activeSelf { get; private set; }
		internal List<Component> components = new List<Component>();

		public GameObject(string name)
		{
			this.name = name;
			activeSelf = true;
			transform = AddComponent<Transform>();
			Engine.objects.Add(this);
		}

		public void SetActive(bool value)
		{
			if (!Engine.objects.Contains(this))
				throw new MissingReferenceException("The object of type 'GameObject' has been destroyed but you are still trying to access it.");
			activeSelf = value;
			foreach (Component component in components.ToArray())
				Engine.Refresh(component as MonoBehaviour);
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() where T : Component
		{
			foreach (Component component in components)
				if (component is T)
					return (T)component;
			return null;
		}

		/// <summary>
		/// Calls the method on every MonoBehaviour of this object.
		/// </summary>
		public void SendMessage(string methodName, object value)
		{
			// A script without the method is skipped silently here, whereas Unity's SendMessage
			// with this signature logs an error when no script receives the message.
			foreach (Component component in components.ToArray())
				if (component is MonoBehaviour)
					Engine.Call(component, methodName, value);
		}

		public Component GetComponent(string type)
		{
			return components.Find(component => component.GetType().Name == type);
		}

		public static GameObject Find(string name)
		{
			return Engine.objects.Find(gameObject => gameObject.activeSelf && gameObject.name == name);
		}

		public static GameObject FindGameObjectWithTag(string tag)
		{
			// A tag that no active object carries gives null here, with no tag list to check,
			// unlike Unity, which throws for a tag that is not defined.
			return Engine.objects.Find(gameObject => gameObject.activeSelf && gameObject.tag == tag);
		}
	}

	public class MissingReferenceException : Exception
	{
		public MissingReferenceException(string message) : base(message)
		{
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }

		public T GetComponent<T>() where T : Component
		{
			return gameObject.GetComponent<T>();
		}
	}

	public class Behaviour : Component
	{
		bool isEnabled = true;

		public bool enabled
		{
			get { return isEnabled; }
			set
			{
				isEnabled = value;
				Engine.Refresh(this as MonoBehaviour);
			}
		}
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool live, started;

		public void StartCoroutine(IEnumerator routine)
		{
			Engine.StartCoroutine(this, routine);
		}
	}

	public class Transform : Component
	{
		public Vector3 position;
		public Quaternion rotation;
		/// <summary>
		/// This is a plain field: setting it moves nothing and adds no child, unlike Unity's parent
		/// property, which reparents the transform.
		/// </summary>
		public Transform parent;

		public void Rotate(float xAngle, float yAngle, float zAngle)
		{
			Vector3 angles = rotation.eulerAngles;
			rotation.eulerAngles = new Vector3(angles.x + xAngle, angles.y + yAngle, angles.z + zAngle);
		}

		public void LookAt(Transform target)
		{
			float dx = target.position.x - position.x, dy = target.position.y - position.y, dz = target.position.z - position.z;
			float degrees = (float)(180 / Math.PI);
			rotation.eulerAngles = new Vector3((float)-Math.Atan2(dy, Math.Sqrt(dx * dx + dz * dz)) * degrees, (float)Math.Atan2(dx, dz) * degrees, 0);
		}
	}

	public class Collider : Component
	{
	}

	public class Collision
	{
		public GameObject gameObject;
	}

	public class Rigidbody : Component
	{
		public Vector3 velocity;
	}

	public class Animation : Behaviour
	{
		string playing;

		public void Play(string animation)
		{
			playing = animation;
		}

		public bool IsPlaying(string animation)
		{
			return playing == animation;
		}
	}

	/// <summary>
	/// Prints "sound OBJECT" for each sound that is heard, that is, while the listener is not paused.
	/// </summary>
	public class AudioSource : Behaviour
	{
		public void Play()
		{
			if (!AudioListener.pause)
				Console.WriteLine("sound " + gameObject.name);
		}
	}

	public static class AudioListener
	{
		public static bool pause;
	}

	public class WaitForSeconds
	{
		internal float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}

	public static class Time
	{
		public static float timeScale = 1;
		/// <summary>
		/// Each frame counts a fixed 0.02 s scaled by timeScale, whereas Unity measures the real
		/// frame time.
		/// </summary>
		public static float deltaTime { get { return Engine.frameTime * timeScale; } }
	}

	public static class Input
	{
		internal static KeyCode? down, up;

		public static bool GetKeyDown(KeyCode key)
		{
			return down == key;
		}

		public static bool GetKeyUp(KeyCode key)
		{
			return up == key;
		}
	}

	public static class Random
	{
		static System.Random random = new System.Random();

		public static int Range(int min, int max)
		{
			return random.Next(min, max);
		}
	}

	/// <summary>
	/// Kept in memory for the run.
	/// </summary>
	public static class PlayerPrefs
	{
		static Dictionary<string, int> ints = new Dictionary<string, int>();

		public static int GetInt(string key)
		{
			int value;
			return ints.TryGetValue(key, out value) ? value : 0;
		}

		public static void SetInt(string key, int value)
		{
			ints[key] = value;
		}

		public static void DeleteAll()
		{
			ints.Clear();
		}
	}

	public static class Application
	{
		public static int loadedLevel { get; internal set; }

		/// <summary>
		/// Takes effect at the end of the frame.
		/// </summary>
		public static void LoadLevel(int index)
		{
			Engine.pendingLevel = index;
		}

		public static void Quit()
		{
			Engine.quit = true;
		}

		public static void OpenURL(string url)
		{
			// Prints the URL instead of opening it, as Unity would.
			Console.WriteLine("open " + url);
		}
	}

	/// <summary>
	/// The engine's own part: the loaded scene's objects, frames, messages, coroutines and scene loads.
	/// The host builds each scene in onLoad and runs the frames.
	/// </summary>
	public static class Engine
	{
		public const float frameTime = 0.02f;
		public static List<GameObject> objects = new List<GameObject>();
		public static Action<int> onLoad;
		public static bool quit;
		internal static int pendingLevel = -1;

		class Routine
		{
			public MonoBehaviour owner;
			public IEnumerator body;
			public float wait;
		}

		static List<Routine> routines = new List<Routine>();

		public static void Load(int level)
		{
			objects.Clear();
			routines.Clear();
			pendingLevel = -1;
			Application.loadedLevel = level;
			onLoad(level);
			// OnEnable on each behaviour that the new scene holds active and enabled.
			foreach (GameObject gameObject in objects.ToArray())
				gameObject.SetActive(gameObject.activeSelf);
		}

		/// <summary>
		/// Start before a behaviour's first Update, Update, then the coroutines, then a requested load.
		/// </summary>
		public static void Frame()
		{
			Routine[] running = routines.ToArray();
			foreach (MonoBehaviour behaviour in Live())
			{
				if (behaviour.live && !behaviour.started)
				{
					behaviour.started = true;
					Call(behaviour, "Start");
				}
			}
			foreach (MonoBehaviour behaviour in Live())
				if (behaviour.live && behaviour.started)
					Call(behaviour, "Update");
			foreach (Routine routine in running)
			{
				if (!routines.Contains(routine))
					continue;
				if (!routine.owner.gameObject.activeSelf || !objects.Contains(routine.owner.gameObject))
					routines.Remove(routine);
				else if ((routine.wait -= Time.deltaTime) <= 0)
					Step(routine);
			}
			Input.down = Input.up = null;
			if (pendingLevel >= 0)
				Load(pendingLevel);
		}

		/// <summary>
		/// Holds the key down for one frame and releases it in the next.
		/// </summary>
		public static void Press(KeyCode key)
		{
			Input.down = key;
			Frame();
			Input.up = key;
			Frame();
		}

		/// <summary>
		/// Calls a message by name, private ones too; one that throws is printed and the frame goes on.
		/// Returns false when the behaviour has no such method.
		/// </summary>
		public static bool Call(Component target, string message, params object[] args)
		{
			MethodInfo method = target.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (method == null)
				return false;
			try
			{
				method.Invoke(target, args);
			}
			catch (TargetInvocationException e)
			{
				Log(e.InnerException);
			}
			return true;
		}

		internal static void Refresh(MonoBehaviour behaviour)
		{
			if (behaviour == null)
				return;
			bool live = behaviour.enabled && behaviour.gameObject.activeSelf && objects.Contains(behaviour.gameObject);
			if (live == behaviour.live)
				return;
			behaviour.live = live;
			Call(behaviour, live ? "OnEnable" : "OnDisable");
		}

		internal static void StartCoroutine(MonoBehaviour owner, IEnumerator body)
		{
			Routine routine = new Routine { owner = owner, body = body };
			routines.Add(routine);
			Step(routine);
		}

		static void Step(Routine routine)
		{
			try
			{
				if (!routine.body.MoveNext())
				{
					routines.Remove(routine);
					return;
				}
			}
			catch (Exception e)
			{
				routines.Remove(routine);
				Log(e);
				return;
			}
			WaitForSeconds wait = routine.body.Current as WaitForSeconds;
			routine.wait = wait == null ? 0 : wait.seconds;
		}

		static List<MonoBehaviour> Live()
		{
			List<MonoBehaviour> live = new List<MonoBehaviour>();
			foreach (GameObject gameObject in objects)
				foreach (Component component in gameObject.components)
					if (component is MonoBehaviour && ((MonoBehaviour)component).live)
						live.Add((MonoBehaviour)component);
			return live;
		}

		static void Log(Exception e)
		{
			Console.WriteLine(e.GetType().Name + ": " + e.Message);
		}
	}
}

namespace UnityEngine.UI
{
	public class Image : Behaviour
	{
		float fill = 1;

		/// <summary>
		/// Clamped to 0..1.
		/// </summary>
		public float fillAmount
		{
			get { return fill; }
			set { fill = Math.Max(0, Math.Min(1, value)); }
		}
	}
}
