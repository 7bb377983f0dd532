/*
 * Singleton whose Save puts stage into PlayerPrefs but does not flush it.
 */
using UnityEngine;

public class SMW_DataManager : MonoSingleton<SMW_DataManager>
{
	public bool isDemoMode;
	public int stage;

	public void Save()
	{
		PlayerPrefs.SetInt("stage", stage);
	}
}
