/*
 * A menu that pauses the game once when shown, pausing music, hiding HUD controls and saving data,
 * and enables its background button only after a delay; its "UnpauseAndHide" button reverses those
 * steps.
 */
using UnityEngine;

public class SMW_MenuPowerUp : FigMenu
{
	bool buttonPressed;

	public FigSpriteLabel labelName;
	public FigSpriteLabel labelDescription;
	public FigSpriteLabel labelInstructions;
	public FigButton bgButton;
	public float buttonPressDelay;
	
	public override void Show()
	{
		base.Show();
		buttonPressed = false;
		
		bgButton.gameObject.SetActive( false );
		
		// The background button stays inactive until buttonPressDelay seconds pass, so it cannot
		// be pressed before then.
		Invoke("SetButtonOn", buttonPressDelay );
		
		// Showing again while already paused skips repeating the saves and music pause.
		if (!FigGame.paused) {
            SoundManager.instance.PauseMusic();
            MonoSingleton<SMW_HUDManager>.instance.HideControls();
            SMW_DataManager.instance.Save();
            FigSync.instance.Save();
            FigGame.paused = true;
        }
	}
	
	void SetButtonOn()
	{
		bgButton.gameObject.SetActive( true );
	}
	
	public override void Hide()
	{
		base.Hide();
	}
	
	public override void MenuButtonRelease( string inID, FigButton inButton )
	{
		SoundManager.instance.PlaySFX("Menu - SelectItem" );

		switch (inID)
		{
		case "Option_Achievements":
			break;
		case "PauseAndShow":
				Show();
				break;
		
			case "UnpauseAndHide":
				SoundManager.instance.ResumeMusic();
            	MonoSingleton<SMW_HUDManager>.instance.ShowControls();
				FigGame.instance.UnpauseGame();
                Hide();
				break;
		}
	}
}
