/*
 * Runs the main menu. Awake syncs the music mute state and button sprite with the shared GameVars
 * flags. Start shows the completion panel once and, if the stored policy consent is 1, hides the
 * consent text and starts ads and Play Games. The button handlers open links, toggle music, and
 * open leaderboards or achievements, signing in first if needed. Both sign-in callbacks store
 * socialSignIn as 0 on success and 1 on failure, and acceptPolicy reads it to decide on an
 * automatic first sign-in.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;
using ChartboostSDK;
using GooglePlayGames;
using GooglePlayGames.BasicApi;


[System.Serializable]
public class eventHandlerMain : MonoBehaviour
{
	public GameObject mainHolder;
	public GameObject textHolder;
	public GameObject finishedGame;
	private Image musicBtn;
	private Sprite musicOnBtn;
	public Sprite musicOffBtn;

	public virtual void Awake()
	{
		musicBtn = GameObject.Find("btn_music").GetComponent<Image>();
		// The button's starting sprite is kept as the "on" image, so Awake must run before
		// musicBtnClick can restore it.
		musicOnBtn = musicBtn.sprite;
		AudioListener.pause = false;
		if (GameVars.disableMusic)
		{
			GetComponent<AudioSource>().mute = true;
			musicBtn.sprite = musicOffBtn;
		}
		else
		{
			GetComponent<AudioSource>().mute = false;
		}
	}
	public virtual void Start()
	{
		if (GameVars.gameDone)
		{
			finishedGame.SetActive(true);
			// Cleared so the panel appears only on the first menu load after a finished game.
			GameVars.gameDone = false;
		}
		// Players who already accepted skip the consent text; others get the same setup later
		// through acceptPolicy.
		if (PlayerPrefs.GetInt("acceptPolicy") == 1)
		{
			textHolder.SetActive(false);
			Advertisement.Initialize("YOUR_UNITY_ADS_GAME_ID");
			Chartboost.showInterstitial(CBLocation.MainMenu);
			PlayGamesPlatform.Activate();
		}
	}
	public virtual void acceptPolicy()
	{
		PlayerPrefs.SetInt("acceptPolicy", 1);
		textHolder.SetActive(false);
		Advertisement.Initialize("YOUR_UNITY_ADS_GAME_ID");
		Chartboost.showInterstitial(CBLocation.MainMenu);
		PlayGamesPlatform.Activate();
		// Automatic sign-in is tried only while the flag is 0, meaning it was never set or the
		// last sign-in succeeded.
		if (PlayerPrefs.GetInt("socialSignIn") == 0)
		{
			Social.localUser.Authenticate(OnAutoFirstTime);
		}
	}
	public virtual void leanMorePolicy()
	{
		Application.OpenURL("http://www.studio.example/privacy-policy.html");
	}
	public virtual void leaderBoardBtn()
	{
		// A successful sign-in here does not open the leaderboard; the player must press the
		// button again.
		if (!GameVars.isLoggedIn)
		{
			Social.localUser.Authenticate(OnAuthCB);
		}
		else
		{
			Social.ShowLeaderboardUI();
		}
	}
	public virtual void achievementsBtn()
	{
		if (!GameVars.isLoggedIn)
		{
			Social.localUser.Authenticate(OnAuthCB);
		}
		else
		{
			Social.ShowAchievementsUI();
		}
	}
	public virtual void social1Btn()
	{
		Application.OpenURL("https://www.facebook.com/ExampleStudio");
	}
	public virtual void social2Btn()
	{
		Application.OpenURL("https://www.twitter.com/ExampleStudio");
	}
	public virtual void startGameBtn()
	{
		mainHolder.GetComponent<Animation>().Play("levelSelectAnimation");
	}
	public virtual void rateGameBtn()
	{
		Application.OpenURL("market://details?id=" + "YOUR_PACKAGE_NAME");
	}
	public virtual void closeMessage()
	{
		finishedGame.SetActive(false);
	}
	public virtual void musicBtnClick()
	{
		if (!GameVars.disableMusic)
		{
			GetComponent<AudioSource>().mute = true;
			musicBtn.sprite = musicOffBtn;
			GameVars.disableMusic = true;
		}
		else
		{
			GetComponent<AudioSource>().mute = false;
			musicBtn.sprite = musicOnBtn;
			GameVars.disableMusic = false;
		}
	}
	public virtual void OnAuthCB(bool result)
	{
		if (result)
		{
			GameVars.isLoggedIn = true;
			PlayerPrefs.SetInt("socialSignIn", 0);
		}
		else
		{
			GameVars.isLoggedIn = false;
			PlayerPrefs.SetInt("socialSignIn", 1);
		}
	}
	/// <summary>
	/// Unlike OnAuthCB, a failure here leaves GameVars.isLoggedIn unchanged.
	/// </summary>
	public virtual void OnAutoFirstTime(bool result)
	{
		if (result)
		{
			GameVars.isLoggedIn = true;
			PlayerPrefs.SetInt("socialSignIn", 0);
		}
		else
		{
			PlayerPrefs.SetInt("socialSignIn", 1);
		}
	}
	public virtual void Main()
	{
	}
}
