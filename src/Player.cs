/// <summary>
/// Holds the level from the profile's "level" number, 1 when absent; Profile.Load must run first.
/// </summary>
public class Player
{
	public static Player instance;
	public int level;

	public static void Unserialize()
	{
		instance = new Player { level = (int)(Profile.instance.data["level"]?.n ?? 1) };
	}
}
