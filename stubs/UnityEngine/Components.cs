// Stand-in for Unity 4's built-in components (renderers, audio, text, 2D physics, animation) as the
// game's scripts use them. There is no art and no sound: each keeps only the state it is given.

namespace UnityEngine
{
	public class Material : Object
	{
		public Color color = Color.white;
	}

	public class Renderer : Component
	{
		public bool enabled = true;
		public int sortingOrder;
		Material mat;

		public Material material
		{
			get { if (mat == null) mat = new Material(); return mat; }
			set { mat = value; }
		}

		internal override Component Copy()
		{
			Renderer copy = (Renderer)base.Copy();
			copy.mat = new Material { color = material.color };
			return copy;
		}
	}

	public class SpriteRenderer : Renderer
	{
		public Color color = Color.white;
	}

	public class AudioClip : Object
	{
	}

	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		float vol = 1;
		public float volume { get { return vol; } set { vol = Mathf.Clamp01(value); } }
		public bool loop;
		public bool isPlaying;
		public AudioClip lastOneShot;

		public void Play()
		{
			isPlaying = true;
		}

		public void Stop()
		{
			isPlaying = false;
		}

		public void PlayOneShot(AudioClip clip)
		{
			lastOneShot = clip;
		}

		public void PlayOneShot(AudioClip clip, float volumeScale)
		{
			lastOneShot = clip;
		}
	}

	public enum TextAlignment { Left, Center, Right }

	public class TextMesh : Component
	{
		public string text = "";
		public Color color = Color.white;
		public TextAlignment alignment;
	}

	public class GUIElement : Behaviour
	{
	}

	public class GUIText : GUIElement
	{
		public string text = "";
		public Color color = Color.white;
	}

	public class GUITexture : GUIElement
	{
		public Color color = new Color(0.5f, 0.5f, 0.5f, 0.5f);
		public Rect pixelInset;
	}

	public class GUIStyle
	{
	}

	public class Collider2D : Behaviour
	{
	}

	public class BoxCollider2D : Collider2D
	{
		public Vector2 size = new Vector2(1, 1);
	}

	public class Rigidbody2D : Component
	{
		public Vector2 velocity;

		// Plain physics: a force acts for 0.02 s on a body of mass 1.
		public void AddForce(Vector2 force)
		{
			velocity = velocity + force * 0.02f;
		}
	}

	public class Animator : Behaviour
	{
		public void SetInteger(string name, int value)
		{
		}
	}

	public class Animation : Behaviour
	{
		public void Play()
		{
		}
	}

	public class Camera : Behaviour
	{
		static Camera mainCamera;

		public static Camera main
		{
			get
			{
				if (mainCamera == null) mainCamera = new GameObject("Main Camera").AddComponent<Camera>();
				return mainCamera;
			}
		}

		// The camera looks at the origin from the screen's centre, one unit a pixel.
		public Vector3 WorldToScreenPoint(Vector3 position)
		{
			return new Vector3(position.x + Screen.width / 2, position.y + Screen.height / 2, position.z);
		}
	}
}
