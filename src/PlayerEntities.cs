/// <summary>
/// Gives the profile's "entities" value as raw JSON text, or "[]" when absent.
/// </summary>
public class PlayerEntities
{
	public static PlayerEntities instance = new PlayerEntities();

	public string serializedEntities
	{
		get { return Profile.instance.data["entities"]?.ToString() ?? "[]"; }
	}
}
