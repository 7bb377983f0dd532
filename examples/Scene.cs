// The start: does the engine's part, making the scene's GameObjects and components and wiring their fields.
using System.Collections.Generic;
using System.Threading;
using UnityEngine;

/// <summary>
/// Field initializers run before the constructor body, so both menus already exist, each on its own
/// hidden GameObject, when the constructor below wires their fields.
/// </summary>
public class Scene
{
	public SMW_MenuLevel levelMenu = Menu<SMW_MenuLevel>();
	public SMW_MenuPowerUp powerUp = Menu<SMW_MenuPowerUp>();
	public FigButton stage2Button;
	public FigButton backButton;

	public Scene()
	{
		levelMenu.modeMenu = Menu<FigMenu>();
		levelMenu.startMenu = Menu<FigMenu>();
		levelMenu.backArrow = Make<Transform>();
		// The stage-one button gets a null ID and is kept only as its GameObject; the tests get
		// the button back with GetComponent<FigButton>.
		levelMenu.xmas1 = Button(null, levelMenu).gameObject;
		levelMenu.xmas1Sprite = Make<FigSprite>();
		stage2Button = Button("Option_Stage2", levelMenu);
		backButton = Button("Option_Back", levelMenu);

		powerUp.bgButton = Button("UnpauseAndHide", powerUp);
		powerUp.buttonPressDelay = 0.5f;
		// Gives the HUD singleton the GameObject that HideControls and ShowControls switch;
		// without it, those calls would throw on null.
		SMW_HUDManager.instance.controls = new GameObject();

		var skins = SMW_SkinManager.instance;
		skins.skins = new List<SMW_SkinManager.SkinItem>
		{
			new SMW_SkinManager.SkinItem { name = "Classic", useGreenHill = true, useCutTree = true },
			new SMW_SkinManager.SkinItem { name = "Winter", useSnowStrip = true, useSnowTree = true }
		};
		skins.groundSprites = new List<FigSprite> { Make<FigSprite>() };
		skins.skySprite = Make<FigSprite>();
		skins.snowStripGroup = new GameObject();
		skins.greenHillGroup = new GameObject();
		skins.cutTreeGroup = new GameObject();
		skins.snowTreeGroup = new GameObject();
		// Start is sent by hand after every skin list and group above is assigned, and it reaches
		// the manager because its GameObject is active.
		skins.SendMessage("Start");
	}

	static T Make<T>() where T : Component, new()
	{
		return new GameObject().AddComponent<T>();
	}

	/// <summary>
	/// Builds the menu on a new GameObject and hides it at once, so a menu shows only after an
	/// explicit Show.
	/// </summary>
	static T Menu<T>() where T : FigMenu, new()
	{
		var menu = Make<T>();
		menu.Hide();
		return menu;
	}

	/// <summary>
	/// Each button gets its own GameObject; its ID is what the menu's ButtonHighlight and
	/// MenuButtonRelease receive, and a null inMenu makes both calls throw.
	/// </summary>
	static FigButton Button(string inID, FigMenu inMenu)
	{
		var button = Make<FigButton>();
		button.gameID = inID;
		button.menu = inMenu;
		return button;
	}

	/// <summary>
	/// Drives a sample run: it shows the level menu, highlights and presses stage 2, opens the
	/// power-up, presses its background twice, switches skin and prints the results.
	/// </summary>
	public static void Main()
	{
		var scene = new Scene();
		scene.levelMenu.Show();
		scene.stage2Button.SendMessage("OnMouseEnter");
		scene.stage2Button.SendMessage("OnMouseUpAsButton");
		scene.powerUp.Show();
		// Waits one second, longer than the 0.5 s buttonPressDelay set in the constructor, before
		// the second press on the background button.
		Thread.Sleep(1000);
		scene.powerUp.bgButton.SendMessage("OnMouseUpAsButton");
		SMW_SkinManager.instance.SetActiveSkinWithName("Winter");
		Debug.Log("Stage: " + SMW_DataManager.instance.stage);
		Debug.Log("Mode menu shown: " + scene.levelMenu.modeMenu.gameObject.activeSelf);
		Debug.Log("Game paused: " + FigGame.paused);
		Debug.Log("Skin: " + SMW_SkinManager.instance.activeSkinName);
	}
}
