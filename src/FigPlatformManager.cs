/// <summary>
/// Singleton holding one flag, isTV, false unless something sets it.
/// </summary>
public class FigPlatformManager : MonoSingleton<FigPlatformManager>
{
	public bool isTV;
}
