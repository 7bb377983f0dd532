// Stand-in for the game's audio: prints each sound's name and keeps whether the music is paused.
using UnityEngine;

public class SoundManager : MonoSingleton<SoundManager>
{
	public bool musicPaused;

	public void PlaySFX(string inName)
	{
		Debug.Log(inName);
	}

	public void PauseMusic()
	{
		musicPaused = true;
	}

	public void ResumeMusic()
	{
		musicPaused = false;
	}
}
