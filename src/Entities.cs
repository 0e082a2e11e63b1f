/*
 * Adds one inactive scene child per array entry, named by its string, then calls
 * Game.DoGameLoaded.
 */
using UnityEngine;

public class Entities
{
	public static void LoadEntities(JSONObject pData)
	{
		foreach (JSONObject entity in pData.list)
		{
			GameObject go = new GameObject(entity.str);
			go.transform.parent = Game.loadedScene.transform;
			go.SetActive(false);
		}
		Game.DoGameLoaded();
	}
}
