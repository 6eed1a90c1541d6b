// Stands in for the Unity engine: the components and assets the scripts use (rendering, sound, GUI,
// particles, cameras, lights, rigid bodies and colliders) and the ray casts against box colliders.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Renderer : Component
	{
		public bool enabled { get; set; } = true;
	}

	public class AudioSource : Behaviour
	{
		public float minDistance = 1;

		// About the source's own clip, which these scripts never play.
		public bool isPlaying { get { return false; } }

		public void PlayOneShot(AudioClip clip) { Host.Sounds.Add(clip == null ? "(none)" : clip.name); }
	}

	public class AudioClip : Object
	{
	}

	public class Shader : Object
	{
	}

	public class Texture : Object
	{
	}

	public class Texture2D : Texture
	{
	}

	public class Material : Object
	{
		readonly Dictionary<string, Texture> textures = new Dictionary<string, Texture>();

		public void SetTexture(string propertyName, Texture texture) { textures[propertyName] = texture; }

		public Texture GetTexture(string propertyName)
		{
			Texture texture;
			return textures.TryGetValue(propertyName, out texture) ? texture : null;
		}
	}

	public class GUIElement : Behaviour
	{
	}

	public class GUITexture : GUIElement
	{
		public Color color = new Color(0.5f, 0.5f, 0.5f);
		public Texture texture;
	}

	public class GUIText : GUIElement
	{
		public string text = "";
	}

	public class TextMesh : Component
	{
		public string text = "";
	}

	public class ParticleSystem : Component
	{
		public bool enableEmission = true;
	}

	public class ParticleEmitter : Component
	{
		public bool emit = true;
	}

	public class Light : Behaviour
	{
	}

	public class Camera : Behaviour
	{
		public float fieldOfView = 60;

		// A ray from the camera through the screen point.
		public Ray ScreenPointToRay(Vector3 position)
		{
			float half = Screen.height / 2f, scale = (float)Math.Tan(fieldOfView * Math.PI / 360) / half;
			var direction = new Vector3((position.x - Screen.width / 2f) * scale, (position.y - half) * scale, 1);
			return new Ray(transform.position, transform.rotation * direction);
		}
	}

	// No gravity and no collisions between bodies; the ground at y = 0 stands in for the runway.
	public class Rigidbody : Component
	{
		public Vector3 velocity;
		public float mass = 1;

		public void AddRelativeForce(float x, float y, float z)
		{
			velocity = velocity + transform.rotation * new Vector3(x, y, z) * (Time.deltaTime / mass);
		}

		internal void Step()
		{
			Vector3 p = transform.position + velocity * Time.deltaTime;
			if (p.y < 0)
			{
				p.y = 0;
				if (velocity.y < 0) velocity.y = 0;
			}
			transform.position = p;
		}
	}

	public class Collider : Component
	{
		public bool enabled { get; set; } = true;
	}

	// The box is its object's position and scale.
	public class BoxCollider : Collider
	{
	}

	public struct Ray
	{
		public Vector3 origin, direction;

		public Ray(Vector3 origin, Vector3 direction)
		{
			this.origin = origin;
			this.direction = direction / direction.magnitude;
		}
	}

	public struct RaycastHit
	{
		public Collider collider;
	}

	public static class Physics
	{
		// Hits the nearest box collider.
		public static bool Raycast(Ray ray, out RaycastHit hitInfo)
		{
			hitInfo = default(RaycastHit);
			float best = float.PositiveInfinity;
			foreach (GameObject go in Host.scene)
			{
				var box = go.GetComponent<BoxCollider>();
				if (box == null || !box.enabled) continue;
				float near = 0, far = best;
				for (int i = 0; i < 3 && near <= far; i++)
				{
					float o = ray.origin[i], d = ray.direction[i], half = Math.Abs(go.transform.localScale[i]) / 2;
					float low = go.transform.position[i] - half, high = go.transform.position[i] + half;
					if (d == 0)
					{
						if (o < low || o > high) far = -1;
						continue;
					}
					float t1 = (low - o) / d, t2 = (high - o) / d;
					near = Math.Max(near, Math.Min(t1, t2));
					far = Math.Min(far, Math.Max(t1, t2));
				}
				if (near > far) continue;
				best = near;
				hitInfo.collider = box;
			}
			return hitInfo.collider != null;
		}
	}
}
