/*
 * Passes mouse hover and click-release on to its menu, along with the button's ID.
 */
using UnityEngine;

public class FigButton : MonoBehaviour
{
	public string gameID;
	public FigMenu menu;

	void OnMouseEnter()
	{
		menu.ButtonHighlight(gameID, this);
	}

	void OnMouseUpAsButton()
	{
		menu.MenuButtonRelease(gameID, this);
	}
}
