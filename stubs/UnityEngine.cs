// Stands in for the Unity engine: only what the scripts call, and the frames that run them.
using System.Collections;
using System.Collections.Generic;
namespace UnityEngine;

public class Object {
	public static implicit operator bool(Object o) => o != null;
	public static void DontDestroyOnLoad(Object o) { }
	public static Object FindObjectOfType(System.Type t) => MonoBehaviour.all.Find(t.IsInstanceOfType);
	internal static void Call(object c, string m) => c.GetType().GetMethod(m)?.Invoke(c, null);
}

public class GameObject : Object {
	public T AddComponent<T>() where T : MonoBehaviour, new() {
		var c = new T { gameObject = this };
		MonoBehaviour.all.Add(c);
		Call(c, "Awake");
		// Start runs at once here, while Unity defers it to just before the first Update.
		Call(c, "Start");
		return c;
	}
	public void SendMessage(string m) => MonoBehaviour.all.FindAll(c => c.gameObject == this).ForEach(c => Call(c, m));
}

public class MonoBehaviour : Object {
	internal static List<MonoBehaviour> all = new();
	static List<IEnumerator> routines = new();
	public GameObject gameObject;
	public MonoBehaviour transform => this;
	public MonoBehaviour GetComponent(System.Type t) => all.Find(c => c.gameObject == gameObject && t.IsInstanceOfType(c));
	public void StartCoroutine(IEnumerator r) {
		if (r.MoveNext()) routines.Add(r);
	}
	public static void Frame(float seconds) {
		Time.time += Time.deltaTime = seconds;
		foreach (var c in all) Call(c, "Update");
		routines.RemoveAll(r => ((WaitForSeconds)r.Current).end <= Time.time && !r.MoveNext());
	}
}

public class WaitForSeconds(float seconds) {
	public float end = Time.time + seconds;
}

public static class Time {
	public static float time, deltaTime;
}

public static class Application {
	public static string loadedLevelName;
	/// <summary>
	/// Only records the name, while Unity loads the scene and destroys unprotected objects.
	/// </summary>
	public static void LoadLevel(string name) => loadedLevelName = name;
}
