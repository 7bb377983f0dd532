/*
 * xUnit tests that build a Scene and drive it with SendMessage, checking stage choice, pause and
 * resume, and skin switching. Singletons and the static paused flag outlive each Scene, so state
 * carries over between tests.
 */
using System.IO;
using System.Threading;
using UnityEngine;
using Xunit;

public class Tests
{
	[Fact]
	public void LevelMenuPicksStageOrGoesBack()
	{
		var scene = new Scene();
		var menu = scene.levelMenu;
		var stage1 = menu.xmas1.GetComponent<FigButton>();
		var data = SMW_DataManager.instance;
		data.stage = 2;
		data.isDemoMode = true;
		menu.Show();
		// In demo mode, the press is expected only to dim the stage-one sprite to alpha 0.25,
		// leaving both the stage and the menu as they were.
		stage1.SendMessage("OnMouseUpAsButton");
		Assert.Equal(0.25f, menu.xmas1Sprite.color.a);
		Assert.Equal(2, data.stage);
		Assert.True(menu.gameObject.activeSelf);

		data.isDemoMode = false;
		menu.Show();
		stage1.SendMessage("OnMouseUpAsButton");
		Assert.Equal(1, data.stage);
		Assert.False(menu.gameObject.activeSelf);

		menu.Show();
		scene.backButton.SendMessage("OnMouseUpAsButton");
		Assert.True(menu.startMenu.gameObject.activeSelf);
	}

	[Fact]
	public void PowerUpPausesThenResumes()
	{
		var popUp = new Scene().powerUp;
		popUp.Show();
		popUp.bgButton.SendMessage("OnMouseUpAsButton");
		Assert.True(FigGame.paused);
		Assert.False(SMW_HUDManager.instance.controls.activeSelf);
		// The press is expected to have flushed stage into the stub's PlayerPrefs.txt.
		Assert.Contains("stage=" + SMW_DataManager.instance.stage, File.ReadAllLines("PlayerPrefs.txt"));

		// Waits past the 0.5 s buttonPressDelay; the second press is then expected to unpause the
		// game and hide the pop-up.
		Thread.Sleep(1000);
		popUp.bgButton.SendMessage("OnMouseUpAsButton");
		Assert.False(FigGame.paused);
		Assert.False(popUp.gameObject.activeSelf);
	}

	[Fact]
	public void SkinSwitchesOnlyByExactName()
	{
		new Scene();
		var skins = SMW_SkinManager.instance;
		skins.SetActiveSkinWithName("Winter");
		// Lowercase classic must not match Classic, so Winter stays active.
		skins.SetActiveSkinWithName("classic");
		Assert.Equal("Winter", skins.skySprite.animName);
		Assert.True(skins.snowTreeGroup.activeSelf);
		Assert.False(skins.greenHillGroup.activeSelf);
	}
}
