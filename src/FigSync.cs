/*
 * Singleton whose Save writes all pending PlayerPrefs values to disk.
 */
using UnityEngine;

public class FigSync : MonoSingleton<FigSync>
{
	public void Save()
	{
		PlayerPrefs.Save();
	}
}
