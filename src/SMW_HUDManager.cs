/*
 * Singleton that switches the controls GameObject, which must be assigned before either call.
 */
using UnityEngine;

public class SMW_HUDManager : MonoSingleton<SMW_HUDManager>
{
	public GameObject controls;

	public void HideControls()
	{
		controls.SetActive(false);
	}

	public void ShowControls()
	{
		controls.SetActive(true);
	}
}
