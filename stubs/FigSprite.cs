// Stand-in for the framework's sprite renderer and text label: only what the scripts call.
using UnityEngine;

public class FigSprite : MonoBehaviour
{
	public Color color = new Color(1, 1, 1, 1);
	public string animName;

	public void SetAnimWithName(string inName, bool inLoop, int inSpeed)
	{
		animName = inName;
	}
}

public class FigSpriteLabel : MonoBehaviour
{
}
