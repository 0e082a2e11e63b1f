/*
 * Shows a full-screen interstitial every 300 seconds, but only while nothing is bought and the
 * player is above level 8. A single instance persists across scenes and counts down a static
 * timer. Every show, cache or failure restarts that timer.
 */
using UnityEngine;

public class CBArcher : MonoBehaviour {
	public static CBArcher instance;
	private static float deltatime = 300.0f;
	private static float timer;
	
	void Awake() {
		if (instance != null) {
			Destroy(gameObject);
		} else {
			instance = this;
			DontDestroyOnLoad(gameObject);
		}
		// This also runs on a duplicate being destroyed, so it restarts the shared countdown.
		timer = deltatime;
	}
	
	// Use this for initialization
	void Start () {
		Chartboost.init(Game.ChartBoostID, Game.ChartBoostSign,
			Game.ChartBoostID,Game.ChartBoostSign,
			true);
		if (string.IsNullOrEmpty(Profile.Buyed())) {
			CacheImp();
		} else {
			// Inactive objects get no Update calls, so buyers never reach the timed check.
			gameObject.SetActive(false);
		}
	}
	
	void Update() {
		timer -=Time.deltaTime;
		// Every branch below resets the timer to 300, so this fires once per countdown.
		if (timer < 0f && timer > -10f) {
			if (string.IsNullOrEmpty(Profile.Buyed()) && Player.instance.level > 8) {
				ShowImp();
			} else {
				timer = deltatime;
			}
		}
	}
	
	public static void CacheImp() {
		timer = deltatime;
		Chartboost.cacheInterstitial(string.Empty);
	}
	
	public static void ShowImp() {
		timer = deltatime;
		if (Chartboost.hasCachedInterstitial(string.Empty)) {
			Chartboost.showInterstitial(string.Empty);
			GUID.instance.message(Language.GetValue("CONGR"),Language.GetValue("MARKET_OFF"));
		} else {
			// With no cached ad, one is requested and the next try waits a full 300 seconds.
			CacheImp();
		}
	}
	
	public static void CacheMore() {
		Chartboost.cacheMoreApps();
	}
	
	public static void ShowMore() {
		Chartboost.showMoreApps();
	}

	private void cachedImp(string pData) {
	}

	private void cachedFail(string pData) {
		timer = deltatime;
	}
}
