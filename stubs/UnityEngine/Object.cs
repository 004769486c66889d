// Stand-in for Unity's object model (UnityEngine is not rebuilt): only the members the game's scripts and Play call.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		public string name;
		bool destroyed;

		// what "if (target)" asks: false for null or destroyed
		public static implicit operator bool(Object obj)
		{
			return obj != null && !obj.destroyed;
		}

		// the copy of a prefab (a GameObject) is active and joins the scene, as an instance of a prefab does
		public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
		{
			GameObject source = original as GameObject;
			GameObject copy = new GameObject(source.name + "(Clone)");
			copy.tag = source.tag;
			copy.components.Clear();
			foreach (Component component in source.components)
			{
				Component clone = (Component)component.MemberwiseClone();
				clone.gameObject = copy;
				copy.components.Add(clone);
			}
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			return copy as T;
		}

		// takes a GameObject out of the scene
		public static void Destroy(Object obj)
		{
			GameObject gameObject = obj as GameObject;
			if (!gameObject)
				return;
			GameObject.scene.Remove(gameObject);
			gameObject.destroyed = true;
			foreach (Component component in gameObject.components)
				component.destroyed = true;
		}
	}

	[AttributeUsage(AttributeTargets.Field, AllowMultiple = true)]
	public class HeaderAttribute : Attribute
	{
		public HeaderAttribute(string header)
		{
		}
	}

	public class GameObject : Object
	{
		// the objects of the loaded scene, in the order they were made
		public static readonly List<GameObject> scene = new List<GameObject>();

		internal readonly List<Component> components = new List<Component>();
		public string tag = "Untagged";
		public bool activeSelf { get; private set; } = true;

		public GameObject(string name)
		{
			this.name = name;
			AddComponent(typeof(Transform));
			scene.Add(this);
		}

		public Transform transform
		{
			get { return GetComponent<Transform>(); }
		}

		public void SetActive(bool value)
		{
			activeSelf = value;
		}

		public Component AddComponent(Type componentType)
		{
			Component component = (Component)Activator.CreateInstance(componentType);
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public Component GetComponent(Type type)
		{
			return components.Find(type.IsInstanceOfType);
		}

		public T GetComponent<T>()
		{
			return (T)(object)GetComponent(typeof(T));
		}

		public T[] GetComponents<T>()
		{
			List<T> found = new List<T>();
			foreach (Component component in components)
				if (component is T match)
					found.Add(match);
			return found.ToArray();
		}

		public static GameObject Find(string name)
		{
			return scene.Find(o => o.activeSelf && o.name == name);
		}

		public static GameObject FindGameObjectWithTag(string tag)
		{
			return scene.Find(o => o.activeSelf && o.tag == tag);
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		public Transform transform
		{
			get { return gameObject.transform; }
		}

		public T GetComponent<T>()
		{
			return gameObject.GetComponent<T>();
		}

		public bool CompareTag(string tag)
		{
			return gameObject.tag == tag;
		}
	}

	public class Transform : Component
	{
		public Vector3 position;
		public Quaternion rotation = Quaternion.identity;

		// the turn about z, in degrees from 0 to 360, of this 2D game's objects
		public Vector3 localEulerAngles
		{
			get
			{
				float z = 2f * (float)Math.Atan2(rotation.z, rotation.w) * 180f / Mathf.PI;
				return new Vector3(0f, 0f, (z % 360f + 360f) % 360f);
			}
		}
	}

	public class MonoBehaviour : Component
	{
		public Coroutine StartCoroutine(IEnumerator routine)
		{
			Coroutine coroutine = new Coroutine(this, routine);
			Coroutine.running.Add(coroutine);
			return coroutine;
		}
	}

	public sealed class Coroutine
	{
		public static readonly List<Coroutine> running = new List<Coroutine>();

		public readonly MonoBehaviour owner;
		readonly IEnumerator routine;
		float wait;

		internal Coroutine(MonoBehaviour owner, IEnumerator routine)
		{
			this.owner = owner;
			this.routine = routine;
			Step(0f);
		}

		// goes on once what it waits for has passed; false when it has ended
		public bool Step(float deltaTime)
		{
			wait -= deltaTime;
			if (wait > 0f)
				return true;
			if (!routine.MoveNext())
				return false;
			WaitForSeconds waitFor = routine.Current as WaitForSeconds;
			wait = waitFor == null ? 0f : waitFor.seconds;
			return true;
		}
	}

	public class WaitForSeconds
	{
		public readonly float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}
}
