using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

/// <summary>
/// A play-through on a fresh save. This program does the engine host's part: it builds each scene
/// the scripts load, runs its frames, and calls what the buttons and triggers would call.
/// </summary>
public static class Program
{
	// The keys the scripts of this play-through save.
	static readonly string[] keys = { "Leng", "NewLeng", "CountB", "NewBraconer2Save", "bayweaponSVD", "weapon", "radarsettings" };
	static readonly Dictionary<string, int> saved = keys.ToDictionary(key => key, PlayerPrefs.GetInt);

	public static void Main()
	{
		var intro = Host.Attach<Intro>();
		intro.RexWalk.length = 2;
		intro.RexRoar.length = 3;
		Host.Attach<FadeInOut>();
		Host.Run(20);
		Report(1);

		Host.Attach<StartMenu>().eng();
		Report(2);

		// MainMenu's play button is NGUI's own: it loads the briefing.
		Application.LoadLevel("Brifing");
		var briffing = Host.Attach<Briffing>();
		Host.Attach<FadeInOut>();
		Host.Run(1);
		briffing.hant();
		Report(3);

		// Load1SV's own loader is not among the scripts: the hunt it loads is built here.
		var level = Host.Attach<LevelDino>();
		var coin = Host.Attach<Coints>();
		coin.ih = 50;
		var picap = Host.Attach<DinozavrPicap>();
		Host.Attach<vzorON>();
		var reward = Host.Attach<LevelWin1B>();
		reward.Coints = 1000;
		Host.Attach<FadeInOut>();
		Host.Run(1);
		picap.Picap();
		Host.Run(7);
		if (level.CarON.active)
			reward.StartCoroutine(reward.win());
		Host.Run(2);
		Report(4);

		briffing = Host.Attach<Briffing>();
		var svd = Host.Attach<cf>();
		var radar = Host.Attach<RadarSF>();
		Host.Attach<FadeInOut>();
		Host.Run(1);
		svd.SVDBay();
		svd.SVD();
		radar.RadarON();
		briffing.dino();
		Report(5);

		var wiki = Host.Attach<Wiki>();
		Host.Run(1);
		wiki.rex();
		wiki.back();
		Report(6);

		Host.Attach<Briffing>();
		Host.Run(1);
		Report(7);
	}

	// One line a step: the level loaded, the saved keys that changed, the objects shown.
	static void Report(int step)
	{
		var changed = keys.Where(key => PlayerPrefs.GetInt(key) != saved[key]).Select(key => key + "=" + PlayerPrefs.GetInt(key));
		var shown = Host.objects.Where(obj => obj.active).Select(obj => obj.name);
		Console.WriteLine("{0}. level {1}; saved {2}; shown {3}", step, Application.loadedLevelName, string.Join(" ", changed), string.Join(" ", shown));
		foreach (var key in keys)
			saved[key] = PlayerPrefs.GetInt(key);
		Host.objects.Clear();
	}
}
