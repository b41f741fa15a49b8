// Plain stand-in for the Unity engine, the host.
global using Vector3 = System.Numerics.Vector3;
using System.Collections;
using System.Numerics;

namespace UnityEngine;

public class Object
{
	/// <summary>
	/// This stub only tests for null, whereas Unity also gives false for an object that has been
	/// destroyed.
	/// </summary>
	public static implicit operator bool(Object o) => o != null;
	/// <summary>
	/// The components are removed at once, whereas Unity defers destruction to the end of the frame
	/// and also destroys the object's children.
	/// </summary>
	public static void Destroy(Object o) => Component.all.RemoveAll(c => c.gameObject == o);
}

public class Component : Object
{
	public static List<Component> all = new();
	public GameObject gameObject;
	public Transform transform => gameObject.transform;
	public T GetComponent<T>() where T : Component => (T)all.Find(c => c.gameObject == gameObject && c is T);
}

public class GameObject : Object
{
	public string name;
	public Transform transform;

	public GameObject(string name)
	{
		this.name = name;
		transform = AddComponent<Transform>();
	}

	public T AddComponent<T>() where T : Component, new()
	{
		var c = new T { gameObject = this };
		Component.all.Add(c);
		return c;
	}
}

public class Transform : Component
{
	public Vector3 position;
	public Quaternion rotation = Quaternion.Identity;
	public Transform parent;
	public Transform Find(string name) => all.Find(c => c.transform.parent == this && c.gameObject.name == name)?.transform;
	public void Translate(Vector3 v) => position += v;
}

public class Rigidbody : Component
{
	public float drag;
	public Vector3 force;
	public void AddForce(float x, float y, float z) => force = new(x, y, z);
}

public class Renderer : Component { public Material material = new(); }

public class Material
{
	Dictionary<string, Color> colors = new();
	public void SetColor(string name, Color color) => colors[name] = color;
	public Color GetColor(string name) => colors.GetValueOrDefault(name);
}

public class ParticleEmitter : Component { public bool emit = true; }

public record struct Color(float r)
{
	public static readonly Color white = new(1), black;
	public static Color Lerp(Color a, Color b, float t) => new(a.r + (b.r - a.r) * Math.Clamp(t, 0, 1));
}

public static class Time { public static float deltaTime, time; }

public static class Random
{
	public static float Range(float min, float max) => min + System.Random.Shared.NextSingle() * (max - min);
	public static Quaternion rotation => Quaternion.Normalize(new(Range(-1, 1), Range(-1, 1), Range(-1, 1), Range(-1, 1)));
}

public record WaitForSeconds(float seconds);

public class MonoBehaviour : Component
{
	IEnumerator routine;
	float? invokeAt;
	float resumeAt, repeatRate;
	string invoked;

	public void InvokeRepeating(string method, float time, float repeatRate) => (invoked, invokeAt, this.repeatRate) = (method, Time.time + time, repeatRate);

	public static void Frame(float deltaTime)
	{
		Time.time += Time.deltaTime = deltaTime;
		foreach (var b in all.OfType<MonoBehaviour>().ToList())
		{
			if (Time.time >= b.resumeAt)
				b.Resume();
			b.Call("Update");
			if (Time.time >= b.invokeAt)
			{
				b.Call(b.invoked);
				b.invokeAt += b.repeatRate;
			}
		}
	}

	/// <summary>
	/// GetMethod without binding flags finds only public methods, whereas Unity also calls private
	/// Update and Start methods.
	/// </summary>
	object Call(string method) => GetType().GetMethod(method)?.Invoke(this, null);

	void Resume() => resumeAt = (routine ??= Call("Start") as IEnumerator)?.MoveNext() == true && routine.Current is WaitForSeconds w ? Time.time + w.seconds : float.MaxValue;
}
