/*
 * Activates every direct child of the loaded scene; grandchildren are untouched.
 */
using UnityEngine;

public class IsoCameraMove
{
	public static void setEntetiesVisible()
	{
		foreach (Transform entity in Game.loadedScene.transform) entity.gameObject.SetActive(true);
	}
}
