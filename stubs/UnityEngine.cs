// Stands in for the Unity engine: only the members this project calls.
namespace UnityEngine;

public class MonoBehaviour
{
	public static void Destroy(GameObject obj)
	{
		// There is no scene here to take the object out of.
	}
}

public struct Vector2
{
	public static Vector2 zero;
	public float x, y;

	public Vector2(float x, float y)
	{
		this.x = x;
		this.y = y;
	}
}

public static class Debug
{
	public static void Log(object message)
	{
		System.Console.WriteLine(message);
	}
}

public class GameObject
{
	object _component;

	public T GetComponent<T>() where T : class
	{
		return _component as T;
	}

	public T AddComponent<T>() where T : new()
	{
		T component = new T();
		_component = component;
		return component;
	}
}
