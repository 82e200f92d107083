/*
 * Checks the menu handlers by reading what the stubs write to the console, which the constructor
 * redirects into a buffer. Each test builds the menu with MenuScene.Load, then calls handlers as
 * buttons would. Static GameVars and PlayerPrefs outlive each test instance, so the constructor
 * resets them, and reloading inside a test shows what persists.
 */
using System;
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class MenuTests
{
	private readonly StringWriter shown = new();

	public MenuTests()
	{
		Console.SetOut(shown);
		// Resets the flags and prefs to false and zero so that earlier tests leave no state
		// behind.
		GameVars.disableMusic = GameVars.gameDone = GameVars.isLoggedIn = false;
		PlayerPrefs.SetInt("acceptPolicy", 0);
		PlayerPrefs.SetInt("socialSignIn", 0);
	}

	[Fact]
	public void AcceptPolicyStartsServices()
	{
		eventHandlerMain menu = MenuScene.Load();
		Assert.True(menu.textHolder.activeSelf);
		// Answers no to the sign-in prompt that accepting the policy raises.
		Console.SetIn(new StringReader("n"));
		menu.acceptPolicy();
		Assert.False(menu.textHolder.activeSelf);
		Assert.Matches("Unity Ads.*\nChartboost.*\nPlay Games.*\nsign in", shown.ToString());
		Assert.False(GameVars.isLoggedIn);
		shown.GetStringBuilder().Clear();
		Assert.False(MenuScene.Load().textHolder.activeSelf);
		Assert.Contains("Play Games", shown.ToString());
	}

	[Fact]
	public void ScoreScreensSignInFirst()
	{
		eventHandlerMain menu = MenuScene.Load();
		Console.SetIn(new StringReader("n"));
		menu.leaderBoardBtn();
		Assert.False(GameVars.isLoggedIn);
		Console.SetIn(new StringReader("y"));
		menu.achievementsBtn();
		Assert.True(GameVars.isLoggedIn);
		// SetActive also writes "shown", so nothing was shown during either sign-in call.
		Assert.DoesNotContain("shown", shown.ToString());
		menu.leaderBoardBtn();
		menu.achievementsBtn();
		Assert.EndsWith("leaderboard shown\nachievements shown\n", shown.ToString());
	}

	[Fact]
	public void MusicToggleLastsAcrossLoads()
	{
		eventHandlerMain menu = MenuScene.Load();
		Image button = GameObject.Find("btn_music").GetComponent<Image>();
		Sprite on = button.sprite;
		menu.musicBtnClick();
		Assert.True(menu.GetComponent<AudioSource>().mute);
		Assert.Same(menu.musicOffBtn, button.sprite);
		menu.musicBtnClick();
		Assert.False(menu.GetComponent<AudioSource>().mute);
		Assert.Same(on, button.sprite);
		// Leaves music off before reloading, to check that the mute state survives a new load.
		menu.musicBtnClick();
		menu = MenuScene.Load();
		Assert.True(menu.GetComponent<AudioSource>().mute);
	}

	[Fact]
	public void FinishedGameMessageShowsOnce()
	{
		GameVars.gameDone = true;
		eventHandlerMain menu = MenuScene.Load();
		Assert.True(menu.finishedGame.activeSelf);
		menu.closeMessage();
		Assert.False(menu.finishedGame.activeSelf);
		Assert.False(MenuScene.Load().finishedGame.activeSelf);
	}

	[Fact]
	public void LinksOpenAndStartGameAnimates()
	{
		eventHandlerMain menu = MenuScene.Load();
		menu.leanMorePolicy();
		menu.social1Btn();
		menu.social2Btn();
		menu.rateGameBtn();
		menu.startGameBtn();
		// Each link writes an open line with a scheme, and the start animation must come last.
		Assert.Matches("(open .*://.*\n){4}animation levelSelectAnimation", shown.ToString());
	}
}
