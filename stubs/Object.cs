// Stand-in for the Unity engine (not Unity itself): objects, game objects, components and scripts.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		string objectName = "";
		internal bool destroyed;

		public virtual string name { get { return objectName; } set { objectName = value; } }

		public override string ToString() { return name + " (" + GetType().FullName + ")"; }

		internal static bool IsNull(Object o) { return ReferenceEquals(o, null) || o.destroyed; }

		public static implicit operator bool(Object o) { return !IsNull(o); }

		public static bool operator ==(Object a, Object b)
		{
			bool aNull = IsNull(a), bNull = IsNull(b);
			return aNull || bNull ? aNull && bNull : ReferenceEquals(a, b);
		}

		public static bool operator !=(Object a, Object b) { return !(a == b); }

		public override bool Equals(object other) { return other is Object o ? this == o : other == null && IsNull(this); }

		public override int GetHashCode() { return base.GetHashCode(); }

		/// <summary>Takes effect at the end of the frame.</summary>
		public static void Destroy(Object obj)
		{
			if (!IsNull(obj)) Host.toDestroy.Add(obj);
		}

		/// <summary>Copies the original's object, with its components, into the scene.</summary>
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			// Only the object's own components are copied here, not its children, unlike Unity,
			// which clones the whole hierarchy under the original.
			GameObject source = original as GameObject ?? ((Component)original).gameObject;
			GameObject copy = new GameObject(source.name + "(Clone)");
			copy.transform.localScale = source.transform.localScale;
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			foreach (Component c in source.components)
			{
				if (c is Transform) continue;
				Component clone = (Component)c.MemberwiseClone();
				clone.owner = copy;
				if (clone is MonoBehaviour behaviour) behaviour.Restart();
				copy.components.Add(clone);
			}
			return original is GameObject ? copy : copy.components[source.components.IndexOf((Component)original)];
		}
	}

	public sealed class GameObject : Object
	{
		[ThreadStatic] internal static GameObject constructing;
		internal readonly List<Component> components = new List<Component>();
		bool activeSelf = true;

		public GameObject(string name)
		{
			this.name = name;
			Host.scene.Add(this);
			AddComponent<Transform>();
		}

		public Transform transform { get { return (Transform)components[0]; } }
		public GameObject gameObject { get { return this; } }

		/// <summary>An inactive object, or one under an inactive parent, gets no Start or Update and is not found.</summary>
		[Obsolete("active is the old name of SetActive/activeSelf")]
		public bool active { get { return activeSelf; } set { activeSelf = value; } }

		internal bool activeInHierarchy
		{
			get { return activeSelf && !destroyed && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		public Renderer renderer { get { return GetComponent<Renderer>(); } }
		public AudioSource audio { get { return GetComponent<AudioSource>(); } }
		public Rigidbody rigidbody { get { return GetComponent<Rigidbody>(); } }

		/// <summary>
		/// Unlike Unity, no Awake or OnEnable runs here when the component is added.
		/// </summary>
		public T AddComponent<T>() where T : Component
		{
			GameObject outer = constructing;
			constructing = this;
			try
			{
				T component = (T)Activator.CreateInstance(typeof(T), true);
				components.Add(component);
				return component;
			}
			finally { constructing = outer; }
		}

		public Component GetComponent(Type type)
		{
			foreach (Component c in components)
				if (type.IsInstanceOfType(c)) return c;
			return null;
		}

		public T GetComponent<T>() where T : Component { return (T)GetComponent(typeof(T)); }

		/// <summary>Active objects by name; "a/b" is child b of root a.</summary>
		public static GameObject Find(string name)
		{
			if (string.IsNullOrEmpty(name)) return null;
			string[] path = name.Split('/');
			foreach (GameObject go in Host.scene)
			{
				if (!go.activeInHierarchy || go.name != path[0] || (path.Length > 1 && go.transform.parent != null)) continue;
				Transform found = go.transform;
				for (int i = 1; i < path.Length && found != null; i++)
					found = found.children.Find(child => child.name == path[i] && child.gameObject.activeInHierarchy);
				if (found != null) return found.gameObject;
			}
			return null;
		}

		/// <summary>Calls the method, public or not, on every component; one that returns IEnumerator starts as a coroutine.</summary>
		public void SendMessage(string methodName, object value)
		{
			// A method found on no component is passed over silently here, while Unity's default
			// SendMessage options log an error.
			foreach (Component c in components.ToArray())
			{
				MethodInfo method = Host.FindMethod(c.GetType(), methodName);
				if (method != null) Host.Invoke(c, method, method.GetParameters().Length == 0 ? null : new[] { value });
			}
		}

		/// <summary>SendMessage on this object and on all of its children.</summary>
		public void BroadcastMessage(string methodName, object parameter)
		{
			SendMessage(methodName, parameter);
			foreach (Transform child in transform.children.ToArray())
				child.gameObject.BroadcastMessage(methodName, parameter);
		}
	}

	public class Component : Object
	{
		internal GameObject owner = GameObject.constructing;

		public GameObject gameObject { get { return owner; } }
		public Transform transform { get { return owner.transform; } }
		public override string name { get { return owner.name; } set { owner.name = value; } }

		public Renderer renderer { get { return owner.renderer; } }
		public AudioSource audio { get { return owner.audio; } }
		public Camera camera { get { return GetComponent<Camera>(); } }
		public Collider collider { get { return GetComponent<Collider>(); } }
		public ParticleEmitter particleEmitter { get { return GetComponent<ParticleEmitter>(); } }

		public Component GetComponent(Type type) { return owner.GetComponent(type); }
		public T GetComponent<T>() where T : Component { return owner.GetComponent<T>(); }
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started;
		internal List<Coroutine> coroutines = new List<Coroutine>();

		internal void Restart() { started = false; coroutines = new List<Coroutine>(); }

		/// <summary>Runs the routine up to its first yield now; the frame resumes it after Update.</summary>
		public Coroutine StartCoroutine(IEnumerator routine)
		{
			Coroutine coroutine = new Coroutine(routine);
			if (coroutine.Step()) coroutines.Add(coroutine);
			return coroutine;
		}

		public static void print(object message) { Console.WriteLine(message); }
	}

	public sealed class Coroutine
	{
		readonly IEnumerator routine;
		int resumeFrame;
		float resumeAt;

		internal Coroutine(IEnumerator routine) { this.routine = routine; }

		/// <summary>A later frame, and for WaitForSeconds at least that much game time later.</summary>
		internal bool Due { get { return Host.frameCount >= resumeFrame && Time.time >= resumeAt; } }

		/// <summary>Runs to the next yield; false once the routine has ended.</summary>
		internal bool Step()
		{
			if (!routine.MoveNext()) return false;
			resumeFrame = Host.frameCount + 1;
			resumeAt = routine.Current is WaitForSeconds wait ? Time.time + wait.seconds : 0;
			return true;
		}
	}

	public sealed class WaitForSeconds
	{
		internal readonly float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}
}
