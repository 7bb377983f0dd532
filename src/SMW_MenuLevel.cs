/*
 * Drives stage selection: showing it moves the back arrow on TV and sets up the first stage button
 * for demo mode, while releasing a stage button stores its stage number and switches to the mode
 * menu.
 */
using UnityEngine;
public class SMW_MenuLevel : FigMenu
{
	public FigMenu loadingScreen;
	public FigMenu modeMenu;
	public FigMenu startMenu;
	
	public Transform backArrow;
	
	public GameObject xmas1;
	public FigSprite xmas1Sprite;
	
	
	
	public override void Show()
	{
		base.Show();
		
		if (FigPlatformManager.instance.isTV)
			backArrow.localPosition = new Vector3(48,-48,backArrow.localPosition.z);
		
		if (SMW_DataManager.instance.isDemoMode) {
			// In demo mode this ID matches no case in MenuButtonRelease, so releasing the button
			// does nothing, and its sprite is dimmed to 0.25 alpha.
			xmas1.GetComponent<FigButton> ().gameID = "Option_";
			xmas1Sprite.color = new Color(xmas1Sprite.color.r, xmas1Sprite.color.g, xmas1Sprite.color.b, 0.25f);
		} else {
			xmas1.GetComponent<FigButton> ().gameID = "Option_Stage1";
			xmas1Sprite.color = new Color(xmas1Sprite.color.r, xmas1Sprite.color.g, xmas1Sprite.color.b, 1);
				}
	}
	
	public override void ButtonHighlight (string inID, FigButton inButton){
		SoundManager.instance.PlaySFX("Menu - Carousel");
	}
	
	public override void MenuButtonRelease(string inID, FigButton inButton)
	{
		switch(inID){
			case "Option_Stage1":
				SMW_DataManager.instance.stage = 1;
				modeMenu.Show();
				Hide();
			break;
				
			case "Option_Stage2":
				SMW_DataManager.instance.stage = 2;
				modeMenu.Show();
				Hide();
			break;
				
			case "Option_Back":
				startMenu.Show();
				Hide();
			break;
		}
	}
}
