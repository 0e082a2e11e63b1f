// The engine's part: builds the scene and runs the frames.
using UnityEngine;

public class Program
{
	public static void Main(string[] pArgs)
	{
		// pArgs[0] becomes dataPath and pArgs[1] the folder where Profile.Load looks for
		// profile.json.
		Application.dataPath = pArgs[0];
		Application.persistentDataPath = pArgs[1];
		// Fixed at 1 so every frame reports the same elapsed time.
		Time.deltaTime = 1f;
		Game game = new GameObject("Game").AddComponent<Game>();
		game.sceneprefab = new GameObject("scene");
		game.pluginsOnGameStart = new GameObject[] { new GameObject("ads") };
		game.pluginsOnGameStart[0].AddComponent<CBArcher>();
		new GameObject("preloader").AddComponent<preloader>();
		// Runs pArgs[2] frames before the key press; 0 goes straight to it.
		for (int i = 0; i < int.Parse(pArgs[2]); i++) Engine.Frame();
		// Input.GetKeyDown matches only while keyDown holds the key, so the press lasts exactly
		// one frame.
		Input.keyDown = KeyCode.BackQuote;
		Engine.Frame();
		Input.keyDown = KeyCode.None;
		Game.Log(Game.showInfo.ToString());
		CBArcher.CacheMore();
		CBArcher.ShowMore();
		StoreItem item = BuildStoreItem();
		item.StartCoroutine(item.type(pArgs[3], int.Parse(pArgs[4])));
		Engine.Frame();
		// Includes inactive objects, so the label and sprite are read even if hidden.
		Game.Log(item.gameObject.GetComponentsInChildren<UILabel>(true)[0].text);
		Game.Log(item.gameObject.GetComponentsInChildren<UISprite>(true)[0].spriteName);
	}

	public static StoreItem BuildStoreItem()
	{
		GameObject item = new GameObject("item");
		item.AddComponent<UISprite>();
		GameObject count = new GameObject("countLabel");
		count.AddComponent<UILabel>();
		count.transform.parent = item.transform;
		return item.AddComponent<StoreItem>();
	}
}
