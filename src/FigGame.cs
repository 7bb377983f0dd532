/// <summary>
/// Singleton whose static paused flag is shared process-wide; UnpauseGame only clears it.
/// </summary>
public class FigGame : MonoSingleton<FigGame>
{
	public static bool paused;

	public void UnpauseGame()
	{
		paused = false;
	}
}
