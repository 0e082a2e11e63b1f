// Stand-in for the Unity engine, with its frame loop.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public class Object
{
	public string name;
	/// <summary>
	/// Gives a new empty object with only the original's name; Unity clones the object with its
	/// components.
	/// </summary>
	public static Object Instantiate(Object pOriginal) => new GameObject(pOriginal.name);
	/// <summary>
	/// Only deactivates the object, which stays in Engine.objects; Unity destroys it.
	/// </summary>
	public static void Destroy(GameObject pObject) { pObject.SetActive(false); }
	public static void DontDestroyOnLoad(Object pObject) { }
}

public class GameObject : Object
{
	public Transform transform = new Transform();
	public bool activeSelf = true;
	internal List<MonoBehaviour> components = new List<MonoBehaviour>();

	public GameObject(string pName)
	{
		name = pName;
		transform.gameObject = this;
		Engine.objects.Add(this);
	}

	public void SetActive(bool pValue) { activeSelf = pValue; }

	public T AddComponent<T>() where T : MonoBehaviour, new()
	{
		T component = new T { gameObject = this };
		components.Add(component);
		return component;
	}

	public T[] GetComponentsInChildren<T>(bool pIncludeInactive)
	{
		if (!activeSelf && !pIncludeInactive) return new T[0];
		return components.OfType<T>().Concat(transform.children.SelectMany(c => c.gameObject.GetComponentsInChildren<T>(pIncludeInactive))).ToArray();
	}
}

public class Transform : IEnumerable
{
	public Vector3 position;
	public GameObject gameObject;
	internal List<Transform> children = new List<Transform>();
	/// <summary>
	/// Adds to the new parent's list without leaving the old one; Unity moves the transform.
	/// </summary>
	public Transform parent { set { value.children.Add(this); } }
	public IEnumerator GetEnumerator() => children.GetEnumerator();
}

public struct Vector3 { public static Vector3 zero; }

public class MonoBehaviour : Object
{
	public GameObject gameObject;
	public new string name => gameObject.name;

	public void StartCoroutine(IEnumerator pRoutine)
	{
		if (pRoutine.MoveNext()) Engine.routines.Add(pRoutine);
	}
}

public class WaitForEndOfFrame { }
public class WaitForFixedUpdate { }
public enum KeyCode { None, BackQuote }

public static class Application { public static string dataPath, persistentDataPath; }
public static class Time { public static float deltaTime; }
public static class Debug { public static void Log(object pMessage) { System.Console.WriteLine(pMessage); } }

public static class Input
{
	public static KeyCode keyDown;
	public static bool GetKeyDown(KeyCode pKey) => keyDown == pKey;
}

public static class Engine
{
	public static List<GameObject> objects = new List<GameObject>();
	public static List<IEnumerator> routines = new List<IEnumerator>();
	static HashSet<(string, MonoBehaviour)> done = new HashSet<(string, MonoBehaviour)>();

	// Awake once, Start once, Update, then each coroutine waiting moves one step.
	public static void Frame()
	{
		IEnumerator[] waiting = routines.ToArray();
		// Awake runs on the next Frame here; Unity calls it inside AddComponent.
		foreach (string method in new[] { "Awake", "Start", "Update" })
			foreach (GameObject go in objects.ToArray())
				foreach (MonoBehaviour behaviour in go.components.ToArray())
					if (go.activeSelf && (method == "Update" || done.Add((method, behaviour))))
						behaviour.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(behaviour, null);
		foreach (IEnumerator routine in waiting)
			if (!routine.MoveNext()) routines.Remove(routine);
	}
}
