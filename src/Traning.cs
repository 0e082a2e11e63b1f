/// <summary>
/// Active is true when the profile has a "training" entry; Resume logs that entry and needs Active,
/// else it throws.
/// </summary>
public class Traning
{
	public static bool Active
	{
		get { return Profile.instance.data["training"] != null; }
	}

	public static void Resume()
	{
		GUID.instance.message(Language.GetValue("TRAINING"), Profile.instance.data["training"].ToString());
	}
}
