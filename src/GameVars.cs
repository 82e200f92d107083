/// <summary>
/// Static flags that outlive each menu load; the tests reset them.
/// </summary>
public class GameVars
{
	public static bool disableMusic;
	public static bool gameDone;
	public static bool isLoggedIn;
}
