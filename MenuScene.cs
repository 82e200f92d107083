// Lays out the menu's scene and calls the handler that each input line names, as a button does.
using System;
using UnityEngine;
using UnityEngine.UI;

public static class MenuScene
{
	public static eventHandlerMain Load()
	{
		new GameObject("btn_music").AddComponent<Image>().sprite = new Sprite();
		eventHandlerMain menu = new GameObject("menu").AddComponent<eventHandlerMain>();
		menu.gameObject.AddComponent<AudioSource>();
		menu.musicOffBtn = new Sprite();
		menu.mainHolder = new GameObject("mainHolder");
		menu.mainHolder.AddComponent<Animation>();
		menu.textHolder = new GameObject("policy text");
		menu.finishedGame = new GameObject("finished-game message");
		menu.finishedGame.activeSelf = false;
		menu.Awake();
		menu.Start();
		return menu;
	}

	public static void Main()
	{
		eventHandlerMain menu = Load();
		string line;
		while ((line = Console.ReadLine()) != null)
		{
			typeof(eventHandlerMain).GetMethod(line).Invoke(menu, null);
		}
	}
}
