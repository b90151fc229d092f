// A plain stand-in of the Unity engine, not Unity's code: the components and assets that the game's
// scripts use. Nothing is drawn, played or simulated; each keeps the values that the scripts set.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Collider : Component
	{
		/// <summary>A disabled collider takes no presses.</summary>
		public bool enabled = true;
		public PhysicMaterial material;
	}

	public class BoxCollider : Collider
	{
		public Vector3 size = new Vector3(1, 1, 1);
	}

	public class Renderer : Component
	{
		public bool enabled = true;
		public Material material;
	}

	public class MeshRenderer : Renderer
	{
	}

	public class SpriteRenderer : Renderer
	{
		public Sprite sprite;
	}

	public class LineRenderer : Renderer
	{
		public bool useWorldSpace = true;
		public float startWidth, endWidth;
		private Vector3[] points = new Vector3[0];

		public int positionCount
		{
			get { return points.Length; }
		}

		public void SetVertexCount(int count)
		{
			System.Array.Resize(ref points, count);
		}

		public void SetWidth(float start, float end)
		{
			startWidth = start;
			endWidth = end;
		}

		public void SetPosition(int index, Vector3 position)
		{
			points[index] = position;
		}

		public Vector3 GetPosition(int index)
		{
			return points[index];
		}
	}

	public class TextMesh : Component
	{
		public string text = "";
		public float characterSize = 1f;
	}

	public class AudioSource : Behaviour
	{
	}

	/// <summary>
	/// Plays one clip: its time runs on by deltaTime times speed, and each of its events calls its
	/// method on the object's behaviours as the time passes it.
	/// </summary>
	public class Animator : Behaviour
	{
		public float speed = 1f;
		/// <summary>The clip's events; the host gives them, as Unity's clip files hold them.</summary>
		public List<AnimationEvent> events = new List<AnimationEvent>();
		private float clipTime;

		internal void Advance(float deltaTime)
		{
			float from = clipTime;
			clipTime += deltaTime * speed;
			foreach (AnimationEvent e in events)
				if (e.time > from && e.time <= clipTime)
					PlayerLoop.Send(gameObject, e.functionName);
		}
	}

	public class AnimationEvent
	{
		public float time;
		public string functionName;
	}

	/// <summary>An orthographic camera looking along +z, without rotation.</summary>
	public class Camera : Behaviour
	{
		public float orthographicSize = 5f;

		/// <summary>The camera on the object tagged "MainCamera".</summary>
		public static Camera main
		{
			get
			{
				GameObject go = GameObject.FindGameObjectWithTag("MainCamera");
				return go == null ? null : go.GetComponent<Camera>();
			}
		}

		public Vector3 ScreenToWorldPoint(Vector3 position)
		{
			float unit = orthographicSize * 2 / Screen.height;
			Vector3 centre = transform.position;
			return new Vector3(centre.x + (position.x - Screen.width / 2f) * unit, centre.y + (position.y - Screen.height / 2f) * unit, centre.z + position.z);
		}

		public Ray ScreenPointToRay(Vector3 position)
		{
			return new Ray(ScreenToWorldPoint(new Vector3(position.x, position.y, 0)), new Vector3(0, 0, 1));
		}
	}

	public class Material : Object
	{
	}

	public class PhysicMaterial : Object
	{
		public float bounciness;
	}

	public class Sprite : Object
	{
	}
}
