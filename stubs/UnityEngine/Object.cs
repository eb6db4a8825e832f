// Stand-in for the Unity engine's scene objects: Object, GameObject, Component, Transform and
// RectTransform, MonoBehaviour with its lifecycle and coroutines. No rendering, physics or input.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	/// <summary>
	/// Unlike Unity, which waits until the end of the current frame, destruction here happens at
	/// once, so the object compares equal to null straight after the call.
	/// </summary>
	public class Object
	{
		internal bool destroyed;

		public virtual string name { get; set; }

		public override string ToString()
		{
			return name + " (" + GetType().FullName + ")";
		}

		public override bool Equals(object other)
		{
			return other is Object ? this == (Object)other : other == null && destroyed;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		// A destroyed object compares equal to null, as in Unity.
		public static bool operator ==(Object a, Object b)
		{
			bool aNull = ReferenceEquals(a, null) || a.destroyed;
			bool bNull = ReferenceEquals(b, null) || b.destroyed;
			if (aNull || bNull) return aNull && bNull;
			return ReferenceEquals(a, b);
		}

		public static bool operator !=(Object a, Object b)
		{
			return !(a == b);
		}

		public static implicit operator bool(Object o)
		{
			return o != null;
		}

		public static T Instantiate<T>(T original, Transform parent = null) where T : Object
		{
			GameObject source = original as GameObject ?? ((Component)(Object)original).gameObject;
			Dictionary<Object, Object> map = new Dictionary<Object, Object>();
			GameObject copy = source.CloneInto(map, parent);
			copy.name = source.name + "(Clone)";
			foreach (Component c in map.Values.OfType<Component>().ToList()) c.Remap(map);
			copy.Awaken();
			return (T)map[original];
		}

		public static void Destroy(Object o)
		{
			if (o == null) return;
			if (o is GameObject) ((GameObject)o).DestroyTree();
			else if (o is Component) ((Component)o).DestroyComponent();
		}
	}

	public class GameObject : Object
	{
		internal static readonly List<GameObject> all = new List<GameObject>();
		internal List<Component> components = new List<Component>();
		bool active = true;

		public GameObject() : this("New Game Object") { }

		public GameObject(string name)
		{
			this.name = name;
			all.Add(this);
			AddComponent<RectTransform>();
		}

		public RectTransform transform { get { return (RectTransform)components[0]; } }

		public bool activeSelf { get { return active; } }

		public bool activeInHierarchy
		{
			get { return active && !destroyed && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		/// <summary>
		/// Only the flag changes, and Awake may run when activating; unlike Unity, no OnEnable or
		/// OnDisable is sent.
		/// </summary>
		public void SetActive(bool value)
		{
			active = value;
			if (value) Awaken();
		}

		public static GameObject Find(string name)
		{
			return all.FirstOrDefault(g => g.name == name && g.activeInHierarchy);
		}

		public T AddComponent<T>() where T : Component
		{
			return (T)AddComponent(typeof(T));
		}

		public Component AddComponent(Type type)
		{
			Component c = (Component)Activator.CreateInstance(type);
			c.gameObject = this;
			components.Add(c);
			if (c is MonoBehaviour && activeInHierarchy) ((MonoBehaviour)c).Awaken();
			return c;
		}

		public T GetComponent<T>()
		{
			return components.OfType<T>().FirstOrDefault();
		}

		public Component GetComponent(Type type)
		{
			return components.FirstOrDefault(type.IsInstanceOfType);
		}

		public Component GetComponent(string type)
		{
			return components.FirstOrDefault(c => c.GetType().Name == type || c.GetType().FullName == type);
		}

		/// <summary>
		/// Components on inactive children are included too, while Unity's parameterless
		/// GetComponentsInChildren leaves them out.
		/// </summary>
		public T[] GetComponentsInChildren<T>()
		{
			List<T> found = new List<T>(components.OfType<T>());
			foreach (RectTransform child in transform.children) found.AddRange(child.gameObject.GetComponentsInChildren<T>());
			return found.ToArray();
		}

		internal void Awaken()
		{
			if (!activeInHierarchy) return;
			foreach (MonoBehaviour b in components.OfType<MonoBehaviour>().ToList()) b.Awaken();
			foreach (RectTransform child in transform.children.ToList()) child.gameObject.Awaken();
		}

		internal GameObject CloneInto(Dictionary<Object, Object> map, Transform parent)
		{
			GameObject copy = (GameObject)MemberwiseClone();
			copy.components = new List<Component>();
			map[this] = copy;
			all.Add(copy);
			foreach (Component c in components)
			{
				Component clone = c.Clone();
				clone.gameObject = copy;
				copy.components.Add(clone);
				map[c] = clone;
			}
			copy.transform.parentTransform = null;
			copy.transform.SetParent(parent);
			foreach (RectTransform child in transform.children) child.gameObject.CloneInto(map, copy.transform);
			return copy;
		}

		internal void DestroyTree()
		{
			foreach (RectTransform child in transform.children.ToList()) child.gameObject.DestroyTree();
			foreach (Component c in components.Skip(1).ToList()) c.DestroyComponent();
			transform.SetParent(null);
			transform.destroyed = true;
			destroyed = true;
			all.Remove(this);
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		public RectTransform transform { get { return gameObject.transform; } }

		public override string name
		{
			get { return gameObject.name; }
			set { gameObject.name = value; }
		}

		public T GetComponent<T>()
		{
			return gameObject.GetComponent<T>();
		}

		internal virtual Component Clone()
		{
			Component c = (Component)MemberwiseClone();
			c.destroyed = false;
			return c;
		}

		// Points fields that referred into the original hierarchy at their copies.
		internal void Remap(Dictionary<Object, Object> map)
		{
			for (Type t = GetType(); t != typeof(Component); t = t.BaseType)
			{
				foreach (FieldInfo f in t.GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly))
				{
					Object value = f.GetValue(this) as Object;
					if (!ReferenceEquals(value, null) && map.ContainsKey(value)) f.SetValue(this, map[value]);
				}
			}
		}

		internal virtual void DestroyComponent()
		{
			destroyed = true;
			// Nothing stops a Transform from being removed here, while Unity refuses to destroy a
			// Transform component and logs an error.
			gameObject.components.Remove(this);
		}
	}

	public class Transform : Component
	{
		internal Transform parentTransform;
		internal List<RectTransform> children = new List<RectTransform>();

		public Transform parent
		{
			get { return parentTransform; }
			set { SetParent(value); }
		}

		public int childCount { get { return children.Count; } }

		public Transform GetChild(int index)
		{
			return children[index];
		}

		/// <summary>
		/// worldPositionStays is ignored here, while Unity would change the local position so the
		/// world position stays the same.
		/// </summary>
		public void SetParent(Transform newParent, bool worldPositionStays = true)
		{
			if (parentTransform != null) parentTransform.children.Remove((RectTransform)this);
			parentTransform = newParent;
			if (newParent != null) newParent.children.Add((RectTransform)this);
		}

		public void SetSiblingIndex(int index)
		{
			if (parentTransform == null) return;
			parentTransform.children.Remove((RectTransform)this);
			parentTransform.children.Insert(Mathf.Clamp(index, 0, parentTransform.children.Count), (RectTransform)this);
		}
	}

	// Every GameObject of this stand-in carries a RectTransform: position and size in UI units,
	// pivot in the centre.
	public sealed class RectTransform : Transform
	{
		public Vector2 anchoredPosition;
		public Vector2 sizeDelta;

		public Rect rect { get { return new Rect(-sizeDelta.x / 2f, -sizeDelta.y / 2f, sizeDelta.x, sizeDelta.y); } }

		internal override Component Clone()
		{
			RectTransform t = (RectTransform)base.Clone();
			t.children = new List<RectTransform>();
			return t;
		}
	}

	public class Behaviour : Component
	{
		public bool enabled = true;

		public bool isActiveAndEnabled { get { return enabled && gameObject.activeInHierarchy; } }
	}

	public class Coroutine
	{
		internal readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
		internal object waitingFor;
		internal readonly int startFrame = Time.frameCount;
	}

	public class MonoBehaviour : Behaviour
	{
		internal static readonly List<MonoBehaviour> live = new List<MonoBehaviour>();
		internal bool awoken, started;
		internal List<Coroutine> coroutines = new List<Coroutine>();

		internal void Awaken()
		{
			if (awoken) return;
			awoken = true;
			live.Add(this);
			Call("Awake");
		}

		internal void Call(string method)
		{
			MethodInfo m = GetType().GetMethod(method, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, Type.EmptyTypes, null);
			try
			{
				if (m != null) m.Invoke(this, null);
			}
			catch (TargetInvocationException e)
			{
				// As in Unity, an exception in a message is logged and the frame goes on.
				Debug.LogError(e.InnerException);
			}
		}

		internal override Component Clone()
		{
			MonoBehaviour b = (MonoBehaviour)base.Clone();
			b.awoken = b.started = false;
			b.coroutines = new List<Coroutine>();
			return b;
		}

		internal override void DestroyComponent()
		{
			if (awoken) Call("OnDestroy");
			coroutines.Clear();
			live.Remove(this);
			base.DestroyComponent();
		}

		// Runs the routine to its first yield now, then a step in each later frame, as in Unity.
		public Coroutine StartCoroutine(IEnumerator routine)
		{
			// The coroutine starts even when the GameObject is inactive, while Unity refuses to
			// start a coroutine there and logs an error.
			Coroutine c = new Coroutine();
			c.stack.Push(routine);
			coroutines.Add(c);
			EngineLoop.Step(this, c);
			return c;
		}

		public void StopCoroutine(Coroutine routine)
		{
			coroutines.Remove(routine);
		}
	}
}
