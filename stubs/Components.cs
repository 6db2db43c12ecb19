// Stand-in for the Unity engine (not Unity itself): looks, sound, animation and physics parts.
// Nothing is drawn, heard or simulated; each part keeps what the scripts set for the host to read.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Texture2D : Object { }

	public class Shader : Object
	{
		static readonly Dictionary<string, Shader> shaders = new Dictionary<string, Shader>();

		/// <summary>The one shader of that name.</summary>
		public static Shader Find(string name)
		{
			if (!shaders.TryGetValue(name, out Shader shader)) shaders[name] = shader = new Shader { name = name };
			return shader;
		}
	}

	public class Material : Object
	{
		readonly Dictionary<string, Color> colors = new Dictionary<string, Color>();
		readonly Dictionary<string, float> floats = new Dictionary<string, float>();

		public Color color = Color.white;
		public Texture2D mainTexture;
		public Vector2 mainTextureOffset;
		public Shader shader;

		public void SetColor(string propertyName, Color value) { colors[propertyName] = value; }
		public Color GetColor(string propertyName) { return colors.TryGetValue(propertyName, out Color c) ? c : new Color(0, 0, 0, 0); }
		public void SetFloat(string propertyName, float value) { floats[propertyName] = value; }
		internal float GetFloat(string propertyName) { return floats.TryGetValue(propertyName, out float f) ? f : 0; }
	}

	public class Renderer : Component
	{
		Material instance;
		public bool enabled = true;
		/// <summary>This renderer's own material, made when first asked for.</summary>
		public Material material { get { return instance ?? (instance = new Material()); } set { instance = value; } }
	}

	public class Camera : Behaviour
	{
		public float fieldOfView = 60;
	}

	public class AudioClip : Object { }

	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public float volume = 1;
		public bool isPlaying { get; private set; }

		public void Play() { isPlaying = true; }
		public void Stop() { isPlaying = false; }

		/// <summary>Recorded, in order, in Host.clipsPlayed.</summary>
		public static void PlayClipAtPoint(AudioClip clip, Vector3 position) { Host.clipsPlayed.Add(clip); }
	}

	public static class AudioListener
	{
		public static float volume { get; set; }
	}

	public class Animator : Behaviour
	{
		/// <summary>Host side: the state last played.</summary>
		public string state { get; private set; }

		public void Play(string stateName) { state = stateName; }
	}

	public class Rigidbody : Component
	{
		public bool isKinematic;
		public bool freezeRotation;
		/// <summary>Host side: every force and torque added, in order.</summary>
		public readonly List<Vector3> forces = new List<Vector3>(), torques = new List<Vector3>();

		public void AddForce(float x, float y, float z) { forces.Add(new Vector3(x, y, z)); }
		public void AddTorque(float x, float y, float z) { torques.Add(new Vector3(x, y, z)); }
	}

	public class Collider : Component
	{
		public bool enabled = true;
		public Rigidbody attachedRigidbody { get { return GetComponent<Rigidbody>(); } }
	}

	/// <summary>What the host sends with OnCollisionEnter: the other object.</summary>
	public class Collision
	{
		public Collision(GameObject other) { gameObject = other; }
		public GameObject gameObject { get; }
	}

	/// <summary>What the host sends with OnControllerColliderHit: the object hit.</summary>
	public class ControllerColliderHit
	{
		public ControllerColliderHit(GameObject other) { gameObject = other; }
		public GameObject gameObject { get; }
	}

	public struct Particle
	{
		public Vector3 position;
		public float energy;
		public Color color;
	}

	public class ParticleEmitter : Component
	{
		Particle[] current = new Particle[0];
		public bool emit = true;
		public Particle[] particles { get { return (Particle[])current.Clone(); } set { current = (Particle[])value.Clone(); } }
		public int particleCount { get { return current.Length; } }
	}
}
