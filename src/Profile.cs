/*
 * Loads profile.json from the persistent data folder into one shared JSON object, an empty one
 * when the file is missing.
 */
using System.IO;
using UnityEngine;

public class Profile
{
	public static Profile instance;
	public JSONObject data;
	public bool needTransfer;

	public static void Load()
	{
		string path = Path.Combine(Application.persistentDataPath, "profile.json");
		instance = new Profile();
		instance.data = new JSONObject(File.Exists(path) ? File.ReadAllText(path) : "{}");
	}

	public static string Buyed()
	{
		return instance.data["buyed"]?.str;
	}

	public void CheckNeedTransfer()
	{
		string game = data["game"]?.str;
		// False when no "game" name is stored, so only a different stored name asks for a
		// transfer.
		needTransfer = game != null && game != Game.gameName;
	}
}
