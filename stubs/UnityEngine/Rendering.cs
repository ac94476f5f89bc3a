// Stand-in for the Unity engine: renderers, materials, textures, cameras and sound. They keep what is set
// on them; nothing is drawn or played aloud.
using System.Linq;

namespace UnityEngine
{
	public class Texture : Object { }
	public class Mesh : Object { }

	public class Shader : Object
	{
		public static Shader Find(string name) { return new Shader { name = name }; }
	}

	public class Material : Object
	{
		public Color color = Color.white;
		public Texture mainTexture;
		public Shader shader;
		readonly System.Collections.Generic.Dictionary<string, Texture> textures = new System.Collections.Generic.Dictionary<string, Texture>();

		public Material() { }
		public Material(Material source) { name = source.name; color = source.color; mainTexture = source.mainTexture; shader = source.shader; }
		public void SetTexture(string name, Texture value) { textures[name] = value; if (name == "_MainTex") mainTexture = value; }
		public Texture GetTexture(string name) { return name == "_MainTex" ? mainTexture : textures.TryGetValue(name, out Texture t) ? t : null; }
	}

	public class Renderer : Component
	{
		public bool enabled = true;
		/// <summary>This renderer's own materials: the scene gives it two slots, as the characters' meshes have.</summary>
		public Material[] materials = { new Material(), new Material() };
		public Material material { get { return materials[0]; } set { materials[0] = value; } }
	}

	public class MeshRenderer : Renderer { }
	public class SkinnedMeshRenderer : Renderer { }
	public class MeshFilter : Component { public Mesh mesh; }

	public class Camera : Behaviour
	{
		public float fieldOfView = 60f;
	}

	public class Canvas : Behaviour { }

	public class TextMesh : Component
	{
		public string text = "";
		public Color color = Color.white;
	}

	public class AudioClip : Object { }

	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public bool loop;
		public float pitch = 1f, volume = 1f;
		public bool isPlaying;
		/// <summary>How many clips were started on this source: what a listener would have heard.</summary>
		public int playCount;
		public AudioClip lastPlayed;

		public void Play() { isPlaying = true; playCount++; lastPlayed = clip; }
		public void PlayOneShot(AudioClip clip) { playCount++; lastPlayed = clip; }
		public void Stop() { isPlaying = false; }
	}

	public class ParticleSystem : Component
	{
		public bool isPlaying;
		public int maxParticles = 1000;
		public Color startColor = Color.white;
		public float startSpeed = 5f;
		public void Play() { isPlaying = true; }
		public void Stop() { isPlaying = false; }
	}
}
