/*
 * Boots the game. Awake picks the store platform and ad and analytics keys from the install path.
 * Start stores the singleton and runs StartGame, which loads saved data and instantiates the world
 * prefab. LoadScene and DoGameLoaded reach the component through Game.instance, so both need Start
 * to have run first. Plugin objects stay inactive from Awake until StartGame has finished loading.
 */
using System;
using System.Collections;
using UnityEngine;

public class Game : MonoBehaviour
{
	public static Game instance;
	
	public GameObject sceneprefab;
	public static GameObject loadedScene;
	
	public GameObject[] pluginsOnGameStart;
	public static PlatformTypes platform;
	
	public int netVersion = -1;
	
	public static string FARM_TOWN_NAME = "FTAN1.1";
	public static string FARM_TOWN_OK = "FTOK1.1";
	public static string FARM_TOWN_IOS = "FTAP1.1";
	public static string FARM_TOWN_AMAZON = "FTAM1.1";
	
	public static string ChartBoostID = string.Empty;
	public static string ChartBoostSign = string.Empty;
	public static string TapJoyID = string.Empty;
	public static string TapJoySign = string.Empty;
	public static string FlurryID = string.Empty;
	
	public static bool ErrorWhileLoading;
	public static float version = 1.1f;
	public static string gameName = FARM_TOWN_NAME;
	public static int freeSpeedUpTime = 160;
	
	public static event PlayerItemsHandler gameLoaded;
	
	public static string text = string.Empty;
	
	public static bool showInfo;
	
	/// <summary>
	/// Runs before any Start, so plugins are switched off before they initialize. If the data path
	/// matches neither package, the static defaults stay: gameName FARM_TOWN_NAME, empty keys and
	/// platform unset.
	/// </summary>
	void Awake()
	{
		foreach (GameObject go in this.pluginsOnGameStart)
		{
			if (go != null && go.activeSelf) go.SetActive(false);
		}

		if (Application.dataPath.Contains("com.amazonforanj.newft"))
		{
			Game.gameName = Game.FARM_TOWN_AMAZON;
			Game.platform = PlatformTypes.AMAZON;
			BankAssets.suffix = "_nft";
			Game.ChartBoostID = "AMAZON_CHARTBOOST_APP_ID";
			Game.ChartBoostSign = "AMAZON_CHARTBOOST_APP_SIGNATURE";
			Game.TapJoyID = "AMAZON_TAPJOY_APP_ID";
			Game.TapJoySign = "AMAZON_TAPJOY_SECRET_KEY";
			Game.FlurryID = "AMAZON_FLURRY_API_KEY";
		}
		else if (Application.dataPath.Contains("com.mimenia.newft"))
		{
			Game.gameName = Game.FARM_TOWN_NAME;
			Game.platform = PlatformTypes.ANDROID;
			BankAssets.suffix = "_nft";
			Game.ChartBoostID = "ANDROID_CHARTBOOST_APP_ID";
			Game.ChartBoostSign = "ANDROID_CHARTBOOST_APP_SIGNATURE";
			Game.TapJoyID = "ANDROID_TAPJOY_APP_ID";
			Game.TapJoySign = "ANDROID_TAPJOY_SECRET_KEY";
			Game.FlurryID = "ANDROID_FLURRY_API_KEY";
		}
	}
	
	public void Start()
	{
		Game.instance = this;
		base.StartCoroutine(this.StartGame());
		if (platform == PlatformTypes.AMAZON)
		{
			// Statistics start only for the Amazon build, tagged with the platform name and
			// gameName joined by a colon.
			base.StartCoroutine(StatisticsCollector.Init(Game.platform.ToString() + ":" + Game.gameName));
		}
	}
	
	public static void LoadScene()
	{
		Game.instance.StartCoroutine(Game.sceneLoader());
	}

	/// <summary>
	/// Up to its first yield this runs inside StartCoroutine, so the scene exists and terrain is
	/// loaded before LoadScene returns. Entities load two frames later.
	/// </summary>
	private static IEnumerator sceneLoader()
	{
		loadedScene = (GameObject)UnityEngine.Object.Instantiate(instance.sceneprefab);
		loadedScene.name = "main";
		loadedScene.transform.position = Vector3.zero;
		Terrains.instance.doLoadData(new JSONObject(Terrains.SerializedObjects));
		preloader.instance.hide();
		yield return null;
		yield return null;
		Entities.LoadEntities(new JSONObject(PlayerEntities.instance.serializedEntities));
		yield break;
	}
	
	public IEnumerator StartGame()
	{
		NerdFlurry.log("Loading complete", string.Empty, true);
		Mage.Init();
		yield return null;
		Profile.Load();
		// Returns after terrain loads, so the unserialize calls below finish before the entities
		// are loaded.
		LoadScene();
		StoryList.unSerialize();
		Player.Unserialize();
		SoundControl.Unserialize();
		PlayerItems.Unserialize();
		WrapperBase.instance.unSerialize();
		EntityCar.Unserialize();
		Quests.Unserialize();
		Friends.instance.unSerialize();
		Sections.instance.loadData();
		Gifts.Unserialize();
		Control.Enable();
		GUID.instance.facedQList.zeroProgress();
		Gifts.instance.checkGifts();
		// While the tutorial is active it resumes, and a profile transfer check runs only when
		// online. Otherwise only players above level 3 get the daily bonus window.
		if (Traning.Active)
		{
			Traning.Resume();
			if (Onliner.isOnline) base.StartCoroutine(NetworkProfile.instance.CheckTransfer());
		}
		else if (Player.instance.level > 3) GUID.instance.showDailyBonusWindow();
		// Reactivates the plugins disabled in Awake now that data is loaded. Null entries are
		// skipped.
		foreach (GameObject go in pluginsOnGameStart)
		{
			if (go != null) go.SetActive(true);
		}
		TapJoyInit.init();
		Profile.instance.CheckNeedTransfer();
		NerdFlurry.EndTimedEvent("Loading complete");
		Control.Enable();
		TapJoyInit.TJEvent(TJEvents.app_launch, string.Empty);
		yield break;
	}
	
	public static void DoGameLoaded()
	{
		if (Game.gameLoaded != null)
			Game.gameLoaded();
		GUID.instance.facedQList.init();
		instance.StartCoroutine(instance.LateOn());
		Mobs.levelUpEvent();
		Control.Enable();
		// Reports running out of rubies, sending the player level as text.
		if (PlayerItems.itemCount("ruby") < 1) TapJoyInit.TJEvent(TJEvents.out_of_ruby, Player.instance.level.ToString());
		Control.Enable();
	}
	
	private IEnumerator LateOn()
	{
		// Waits past the next physics step and the end of the frame before entities are made
		// visible.
		yield return new WaitForFixedUpdate();
		yield return new WaitForEndOfFrame();
		IsoCameraMove.setEntetiesVisible();
		yield break;
	}
	
	private void Update()
	{
		// Nothing here resets showInfo to false.
		if (Input.GetKeyDown(KeyCode.BackQuote)) Game.showInfo = true;
	}

	public static void Log(string pText)
	{
		Debug.Log(pText);
	}
}
