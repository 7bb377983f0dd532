/*
 * Show and Hide switch the menu's GameObject on and off; both button callbacks do nothing unless a
 * subclass overrides them.
 */
using UnityEngine;

public class FigMenu : MonoBehaviour
{
	public virtual void Show()
	{
		gameObject.SetActive(true);
	}

	public virtual void Hide()
	{
		gameObject.SetActive(false);
	}

	public virtual void ButtonHighlight(string inID, FigButton inButton)
	{
	}

	public virtual void MenuButtonRelease(string inID, FigButton inButton)
	{
	}
}
