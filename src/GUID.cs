/*
 * Shares one instance that writes titled messages to the console, including the daily bonus with
 * the player's level.
 */
using UnityEngine;

public class GUID
{
	public static GUID instance = new GUID();
	public FacedQList facedQList = new FacedQList();

	public void message(string pTitle, string pText)
	{
		Debug.Log(pTitle + ": " + pText);
	}

	public void showDailyBonusWindow()
	{
		message(Language.GetValue("DAILY_BONUS"), Player.instance.level.ToString());
	}
}
