/*
 * Caches item counts from the profile's "items" object; an unknown name counts as 0.
 */
using System.Collections.Generic;

public delegate void PlayerItemsHandler();

public class PlayerItems
{
	static Dictionary<string, int> counts = new Dictionary<string, int>();

	public static void Unserialize()
	{
		counts.Clear();
		JSONObject items = Profile.instance.data["items"];
		// The cast truncates, so a stored 2.7 counts as 2.
		if (items != null) foreach (string name in items.keys) counts[name] = (int)items[name].n;
	}

	public static int itemCount(string pName)
	{
		int count;
		counts.TryGetValue(pName, out count);
		return count;
	}
}
