// A plain stand-in of the Unity engine, not Unity's code: the object model that the game's scripts
// call (objects, components, the transform tree), doing its work with no physics or rendering.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		public string name;
		internal bool destroyed;

		/// <summary>A copy of the object with its children and components, "(Clone)" added to its name.</summary>
		public static Object Instantiate(Object original)
		{
			GameObject go = (GameObject)original;
			return PlayerLoop.Copy(go, go.transform.position, go.transform.rotation);
		}

		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			return PlayerLoop.Copy((GameObject)original, position, rotation);
		}

		/// <summary>Takes the object out at the end of the frame.</summary>
		public static void Destroy(Object obj)
		{
			Destroy(obj, 0f);
		}

		/// <summary>Takes the object out at the end of the frame t seconds from now.</summary>
		public static void Destroy(Object obj, float t)
		{
			PlayerLoop.destroys.Add(new KeyValuePair<Object, float>(obj, Time.time + t));
		}

		// As in Unity, a destroyed object equals null.
		public static bool operator ==(Object a, Object b)
		{
			bool aNull = (object)a == null || a.destroyed, bNull = (object)b == null || b.destroyed;
			return aNull || bNull ? aNull == bNull : ReferenceEquals(a, b);
		}

		public static bool operator !=(Object a, Object b)
		{
			return !(a == b);
		}

		public override bool Equals(object other)
		{
			return base.Equals(other);
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
	}

	public sealed class GameObject : Object
	{
		public string tag = "Untagged";
		internal bool active = true;
		// set on a prefab's root: the object and its children stay out of the scene
		internal bool prefab;
		internal readonly List<Component> components = new List<Component>();

		/// <summary>A new object in the scene.</summary>
		public GameObject(string name)
		{
			this.name = name;
			transform = (Transform)Attach(typeof(Transform));
			PlayerLoop.objects.Add(this);
		}

		public Transform transform { get; private set; }

		public bool activeSelf
		{
			get { return active; }
		}

		internal bool activeInHierarchy
		{
			get { return active && ((object)transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		internal bool inScene
		{
			get { return !destroyed && ((object)transform.parent == null ? !prefab : transform.parent.gameObject.inScene); }
		}

		public void SetActive(bool value)
		{
			active = value;
			PlayerLoop.Wake(this);
		}

		/// <summary>Adds a component; a behaviour on an active scene object gets Awake at once.</summary>
		public T AddComponent<T>() where T : Component
		{
			T component = (T)Attach(typeof(T));
			PlayerLoop.Wake(this);
			return component;
		}

		internal Component Attach(Type type)
		{
			Component component = (Component)Activator.CreateInstance(type);
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() where T : Component
		{
			foreach (Component c in components)
				if (c is T)
					return (T)c;
			return null;
		}

		/// <summary>The object's own component first, then its active children's, depth first.</summary>
		public T GetComponentInChildren<T>() where T : Component
		{
			if (!activeInHierarchy)
				return null;
			T found = GetComponent<T>();
			foreach (Transform child in transform.children)
				if ((object)found == null)
					found = child.gameObject.GetComponentInChildren<T>();
			return found;
		}

		/// <summary>The first active scene object of that name, or null.</summary>
		public static GameObject Find(string name)
		{
			return PlayerLoop.objects.Find(go => go.name == name && go.inScene && go.activeInHierarchy);
		}

		public static GameObject FindGameObjectWithTag(string tag)
		{
			return PlayerLoop.objects.Find(go => go.tag == tag && go.inScene && go.activeInHierarchy);
		}
	}

	public class Component : Object
	{
		// lifecycle state, not copied by Instantiate
		internal bool awoken, started;

		public GameObject gameObject { get; internal set; }

		public Transform transform
		{
			get { return gameObject.transform; }
		}

		public string tag
		{
			get { return gameObject.tag; }
			set { gameObject.tag = value; }
		}

		public T GetComponent<T>() where T : Component
		{
			return gameObject.GetComponent<T>();
		}

		public T GetComponentInChildren<T>() where T : Component
		{
			return gameObject.GetComponentInChildren<T>();
		}
	}

	public class Behaviour : Component
	{
		/// <summary>A disabled behaviour gets no Start, Update or FixedUpdate.</summary>
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		/// <summary>Runs the routine up to its first yield; the player loop resumes it.</summary>
		public void StartCoroutine(IEnumerator routine)
		{
			PlayerLoop.StartCoroutine(this, routine);
		}
	}

	/// <summary>
	/// Position and rotation in world space, and the tree of objects. Moving a parent does not move
	/// its children.
	/// </summary>
	public class Transform : Component, IEnumerable
	{
		internal readonly List<Transform> children = new List<Transform>();
		private Transform parentTransform;
		public Vector3 position;
		public Quaternion rotation = Quaternion.identity;

		public Transform parent
		{
			get { return parentTransform; }
			set
			{
				if ((object)parentTransform != null)
					parentTransform.children.Remove(this);
				parentTransform = value;
				if ((object)value != null)
					value.children.Add(this);
			}
		}

		/// <summary>The children, as Unity's foreach over a transform gives them.</summary>
		public IEnumerator GetEnumerator()
		{
			return children.ToArray().GetEnumerator();
		}

		/// <summary>The direct child of that name, or null.</summary>
		public Transform FindChild(string name)
		{
			return children.Find(child => child.gameObject.name == name);
		}

		/// <summary>Turns the forward (z) axis towards the point, keeping the y axis up.</summary>
		public void LookAt(Vector3 worldPosition)
		{
			Vector3 f = Vector3.Normalize(worldPosition - position);
			Vector3 r = Vector3.Cross(new Vector3(0, 1, 0), f);
			r = Vector3.Normalize(r == new Vector3() ? new Vector3(1, 0, 0) : r);
			Vector3 u = Vector3.Cross(f, r);
			// the rotation matrix with the columns r, u and f, as a quaternion
			float trace = r.x + u.y + f.z;
			if (trace > 0)
			{
				float s = (float)Math.Sqrt(trace + 1) * 2;
				rotation = new Quaternion((u.z - f.y) / s, (f.x - r.z) / s, (r.y - u.x) / s, s / 4);
			}
			else if (r.x > u.y && r.x > f.z)
			{
				float s = (float)Math.Sqrt(1 + r.x - u.y - f.z) * 2;
				rotation = new Quaternion(s / 4, (u.x + r.y) / s, (f.x + r.z) / s, (u.z - f.y) / s);
			}
			else if (u.y > f.z)
			{
				float s = (float)Math.Sqrt(1 + u.y - r.x - f.z) * 2;
				rotation = new Quaternion((u.x + r.y) / s, s / 4, (f.y + u.z) / s, (f.x - r.z) / s);
			}
			else
			{
				float s = (float)Math.Sqrt(1 + f.z - r.x - u.y) * 2;
				rotation = new Quaternion((f.x + r.z) / s, (f.y + u.z) / s, s / 4, (r.y - u.x) / s);
			}
		}
	}
}
