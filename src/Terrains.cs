/*
 * Reads the profile's "terrains" JSON, "[]" when absent, and keeps tile names from a loaded array.
 */
using System.Collections.Generic;

public class Terrains
{
	public static Terrains instance = new Terrains();
	public List<string> tiles = new List<string>();

	public static string SerializedObjects
	{
		get { return Profile.instance.data["terrains"]?.ToString() ?? "[]"; }
	}

	public void doLoadData(JSONObject pData)
	{
		// Cleared first so a second load replaces the tiles.
		tiles.Clear();
		foreach (JSONObject tile in pData.list) tiles.Add(tile.str);
	}
}
