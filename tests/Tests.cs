/*
 * Runs Program.Main over a temporary profile and checks the console log and the objects left
 * behind, for each platform and saved state. Run clears the shared engine lists and captures
 * Console output, so each case starts from an empty scene.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class Tests
{
	const string Android = "com.mimenia.newft";
	/// <summary>
	/// xUnit makes a new Tests object per test, so one log spans only the runs of one test.
	/// </summary>
	StringWriter log = new StringWriter();

	// The start over a saved game: pSeconds frames, then the key's and the store item's.
	void Run(string pPath, string pProfile, int pSeconds)
	{
		Engine.objects.Clear();
		Engine.routines.Clear();
		CBArcher.instance = null;
		Console.SetOut(log);
		string folder = Directory.CreateTempSubdirectory().FullName;
		// A null profile writes no file, so Profile.Load starts from an empty object.
		if (pProfile != null) File.WriteAllText(folder + "/profile.json", pProfile);
		// Arguments: data path, profile folder, frame count, then item name and count for the
		// store item.
		Program.Main(new[] { pPath, folder, pSeconds.ToString(), "corn", "3" });
	}

	[Fact]
	public void AndroidStartRestoresTheSavedGame()
	{
		Run(Android, @"{""level"":4,""items"":{""ruby"":1},""terrains"":[""a""],""entities"":[""b""]}", 0);
		Assert.True(Game.instance.pluginsOnGameStart[0].activeSelf && !preloader.instance.gameObject.activeSelf);
		Assert.Equal("ANDROID_CHARTBOOST_APP_ID main a", Game.ChartBoostID + " " + Game.loadedScene.name + " " + Terrains.instance.tiles[0]);
		Engine.Frame();
		Assert.Empty(Game.loadedScene.transform);
		Engine.Frame();
		GameObject entity = ((Transform)Assert.Single(Game.loadedScene.transform)).gameObject;
		Assert.False(entity.activeSelf);
		Engine.Frame();
		Engine.Frame();
		Assert.True(entity.activeSelf);
		// The last two lines are the store item's label text and sprite name, logged by Main.
		Assert.Matches("Daily bonus: 4\n.*app_launch \n3\ncorn\n$", log.ToString());
	}

	[Fact]
	public void AmazonStartResumesTheTutorial()
	{
		Run("com.amazonforanj.newft", @"{""level"":6,""training"":2}", 2);
		// (?s) lets the dot match across line ends.
		Assert.Matches("(?s)^Statistics tag AMAZON:FTAM1.1\nTutorial step: 2\nTapjoy app_launch \n.*out_of_ruby 6", log.ToString());
	}

	[Fact]
	public void AdsShowOnlyToPlayersWhoBoughtNothing()
	{
		Run(Android, @"{""level"":9}", 300);
		Assert.DoesNotContain("interstitial", log.ToString());
		Engine.Frame();
		Assert.Matches("interstitial \nCongratulations", log.ToString());
		// A second run in the same test appends to the same log.
		Run(Android, @"{""level"":9,""buyed"":""x""}", 1);
		Assert.False(Game.instance.pluginsOnGameStart[0].activeSelf);
	}

	[Fact]
	public void StoreItemFillsAfterTheFrame()
	{
		StoreItem item = Program.BuildStoreItem();
		UILabel label = item.gameObject.GetComponentsInChildren<UILabel>(true)[0];
		UISprite sprite = label.gameObject.AddComponent<UISprite>();
		label.gameObject.SetActive(false);
		item.StartCoroutine(item.type("corn", 3));
		// StartCoroutine has already run the first step, yet the label stays empty until the
		// frame.
		Assert.Null(label.text);
		Engine.Frame();
		Assert.Equal("3 corn", label.text + " " + sprite.spriteName);
	}

	[Fact]
	public void NewGameStartsAtLevelOneAndTheInfoKeySetsShowInfo()
	{
		Game.showInfo = false;
		Run(Android, null, 4);
		Assert.Empty(Game.loadedScene.transform);
		Assert.StartsWith("Tapjoy app_launch \nTapjoy out_of_ruby 1\nTrue\n", log.ToString());
	}
}
