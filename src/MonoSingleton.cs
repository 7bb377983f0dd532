/*
 * The first read of instance builds a GameObject holding a T, and later reads reuse it; each T has
 * its own static.
 */
using UnityEngine;

public class MonoSingleton<T> : MonoBehaviour where T : MonoSingleton<T>, new()
{
	static T _instance;

	public static T instance
	{
		get
		{
			if (_instance == null)
				_instance = new GameObject().AddComponent<T>();
			return _instance;
		}
	}
}
