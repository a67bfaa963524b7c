/*
 * Checks the briefing, shop, gear, level-weapon and encyclopedia scripts one scene at a time. Each
 * test saves PlayerPrefs keys, then builds a script with Host.Attach, which points its object
 * fields at named scene objects. It then runs frames or calls a button method and compares the
 * names that SceneTest reports as shown. Tests of what a script does on its own run one
 * half-second frame, the frame in which Engine calls Main and Start, while button tests call the
 * method directly.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class BriefingTests : SceneTest
{
	/// <summary>
	/// Indexed by the saved "weapon" value, as the pairs in ChoosingAWeaponSavesItAndChecksItOnly
	/// show: 0 is L11A3 through 3 is SS1.
	/// </summary>
	static readonly string[] weapons = { "L11A3", "SVD", "MK12", "SS1" };

	[Theory]
	[InlineData(0)]
	[InlineData(1)]
	[InlineData(2)]
	[InlineData(3)]
	public void TheBriefingShowsTheSavedWeaponAndTheGearCheckmarks(int weapon)
	{
		// One input sets all three keys, so the four cases cover every radar and boom combination.
		// Weapon 3 saves radar 1 (3 % 2) and boom 1 (3 / 2), so SS1, SS1OK, Radar3OK and Boom3OK
		// are expected; weapon 2 gives MK12, MK12OK and Boom3OK.
		PlayerPrefs.SetInt("weapon", weapon);
		PlayerPrefs.SetInt("radarsettings", weapon % 2);
		PlayerPrefs.SetInt("boomsettings", weapon / 2);
		Host.Attach<Briffing>();
		// These are the ten names the briefing may show or hide, and intersecting with them leaves
		// the scene's other objects out of the comparison.
		var marks = weapons.Concat(weapons.Select(w => w + "OK")).Concat(new[] { "Radar3OK", "Boom3OK" }).ToArray();
		var shown = new[] { weapons[weapon], weapons[weapon] + "OK" }.Concat(weapon % 2 == 1 ? new[] { "Radar3OK" } : new string[0])
			.Concat(weapon / 2 == 1 ? new[] { "Boom3OK" } : new string[0]).ToArray();
		ShowAllBut(shown);
		Host.Run(0.5f);
		Assert.Equal(shown, Shown().Intersect(marks));
	}

	[Fact]
	public void ASavedWeaponOutsideTheListLeavesTheBriefingAsItWas()
	{
		// 4 is one past the last index of weapons, so no weapon is expected to be chosen and the
		// states set below are expected to stay.
		PlayerPrefs.SetInt("weapon", 4);
		Host.Attach<Briffing>();
		ShowAllBut("SVD", "SVDOK", "Radar3OK");
		Host.Run(0.5f);
		Assert.DoesNotContain("SVD", Shown());
		Assert.Contains("L11A3", Shown());
		Assert.Contains("Boom3OK", Shown());
	}

	[Fact]
	public void TheBriefingButtonsSwitchMenusCamerasAndWeaponViewsAndLoadLevels()
	{
		PlayerPrefs.SetInt("weapon", 2);
		var briffing = Host.Attach<Briffing>();
		ShowAllBut("MenuBrifing", "Gcam2");
		briffing.startgame();
		Assert.DoesNotContain("Dim", Shown());
		Assert.Equal(new[] { "MenuBrifing", "Gcam2" }, Shown().Intersect(new[] { "Menu", "MenuBrifing", "Gcam1", "Gcam2" }));
		briffing.braconergame();
		Assert.True(briffing.MenuBraconer.active && briffing.Gcam3.active);
		ShowAllBut("Orujie", "MK12cam", "MK12", "SVDcam", "SVD");
		briffing.brifing();
		Assert.Equal(new[] { "Orujie", "MK12cam", "MK12" }, Shown().Intersect(new[] { "Gcam1", "Menu", "Orujie", "SVDcam", "MK12cam", "SVD", "MK12" }));
		briffing.backweapon();
		Assert.Equal(new[] { "Menu", "Gcam1" }, Shown().Intersect(new[] { "Gcam1", "Menu", "Orujie", "MK12cam", "MK12", "Radarcam", "Boomcam", "Radar", "Boom" }));
		// The last three buttons each end the scene through Application.LoadLevel, so only the
		// level name is checked after each.
		briffing.dino();
		Assert.Equal("Wiki", Application.loadedLevelName);
		briffing.hant();
		Assert.Equal("Load1SV", Application.loadedLevelName);
		briffing.menu();
		Assert.Equal("MainMenu", Application.loadedLevelName);
	}

	[Theory]
	[InlineData(typeof(cc), "L11A3", 0)]
	[InlineData(typeof(cf), "SVD", 1)]
	[InlineData(typeof(cd), "MK12", 2)]
	[InlineData(typeof(ce), "SS1", 3)]
	public void ChoosingAWeaponSavesItAndChecksItOnly(Type shop, string weapon, int index)
	{
		// 9 matches no index, so the saved value after the press can only come from the button.
		PlayerPrefs.SetInt("weapon", 9);
		var script = Attach(shop);
		ShowAllBut(weapon + "OK");
		Press(script, weapon);
		Assert.Equal(index, PlayerPrefs.GetInt("weapon"));
		Assert.Equal(new[] { weapon + "OK" }, Shown().Where(name => name.EndsWith("OK")));
	}

	[Theory]
	[InlineData(typeof(cf), "SVDBay", 1000, "bayweaponSVD", "SVDKey")]
	[InlineData(typeof(cd), "MK12Bay", 5000, "bayweaponMK12", "MK12Key")]
	[InlineData(typeof(ce), "SS1Bay", 10000, "bayweaponSS1", "SS1Key")]
	[InlineData(typeof(RadarSF), "RadarBay", 500, "bayRadar", "RadarKey")]
	[InlineData(typeof(BoomSVF), "BoomBay", 1500, "BayBoom", "BoomKey")]
	public void BuyingTakesThePriceSavesThePurchaseAndSwapsTheBuyKey(Type shop, string buy, int price, string key, string keys)
	{
		// 20000 covers the dearest price, 10000 for SS1Bay; RadarBay, for one, is expected to
		// leave 19500 and set bayRadar to 1.
		PlayerPrefs.SetInt("CountB", 20000);
		var script = Attach(shop);
		var buttons = Host.objects.Where(o => o.name.StartsWith(keys)).ToList();
		// Starts with only the keys whose name ends in OFF shown, and expects the purchase to
		// invert every one of them.
		buttons.ForEach(o => o.active = o.name.EndsWith("OFF"));
		Press(script, buy);
		Assert.Equal(20000 - price, PlayerPrefs.GetInt("CountB"));
		Assert.Equal(1, PlayerPrefs.GetInt(key));
		Assert.All(buttons, o => Assert.Equal(!o.name.EndsWith("OFF"), o.active));
	}

	[Fact]
	public void TheSvdLockIsHiddenOnceTheSvdWasBought()
	{
		var locks = Host.Attach<WeaponBayCoints>();
		locks.SVDoff.active = true;
		// Before any SVDBay press, svdbay is expected to leave the lock shown; only after the
		// press is it expected hidden.
		locks.svdbay();
		Assert.True(locks.SVDoff.active);
		Host.Attach<cf>().SVDBay();
		locks.svdbay();
		Assert.False(locks.SVDoff.active);
	}

	[Theory]
	[InlineData(typeof(RadarSF), "RadarON", "radarsettings", 1, "RadarOK")]
	[InlineData(typeof(RadarSF), "RadarOFF", "radarsettings", 0, "RadarOK")]
	[InlineData(typeof(BoomSVF), "BoomON", "boomsettings", 1, "BoomOK")]
	[InlineData(typeof(BoomSVF), "BoomOFF", "boomsettings", 0, "BoomOK")]
	public void GearIsSwitchedWithItsCheckmark(Type gear, string button, string key, int value, string mark)
	{
		// Both the key and the checkmark start opposite to the expected result, so each assertion
		// sees a change that the button made.
		PlayerPrefs.SetInt(key, 1 - value);
		var script = Attach(gear);
		Find(mark).active = value == 0;
		Press(script, button);
		Assert.Equal(value, PlayerPrefs.GetInt(key));
		Assert.Equal(value == 1, Find(mark).active);
	}

	[Theory]
	[InlineData(0)]
	[InlineData(1)]
	[InlineData(2)]
	[InlineData(3)]
	public void TheLevelShowsOnlyTheSavedWeaponAndTheSavedGear(int weapon)
	{
		PlayerPrefs.SetInt("weapon", weapon);
		PlayerPrefs.SetInt("radarsettings", weapon % 2);
		PlayerPrefs.SetInt("boomsettings", weapon / 2);
		Host.Attach<WeaponLevel>();
		// Unlike the briefing test, this compares all shown objects. Weapon 3 expects SS1, Boom,
		// RadarButtn, NGUIop and NGUIop1, and weapon 0 expects L11A3 alone.
		var shown = new[] { weapons[weapon] }.Concat(weapon / 2 == 1 ? new[] { "Boom" } : new string[0])
			.Concat(weapon % 2 == 1 ? new[] { "RadarButtn" } : new string[0])
			.Concat(weapon / 2 == 1 ? new[] { "NGUIop", "NGUIop1" } : new string[0]).ToArray();
		ShowAllBut(shown);
		Host.Run(0.5f);
		Assert.Equal(shown, Shown());
	}

	[Theory]
	[InlineData("velo", "Velo")]
	[InlineData("allo", "Allou")]
	[InlineData("carn", "Carn")]
	[InlineData("spin", "Spino")]
	[InlineData("rex", "Tyrano")]
	[InlineData("ankyl", "Ankyl")]
	[InlineData("stego", "Stego")]
	[InlineData("trice", "Trice")]
	[InlineData("para", "Para")]
	public void TheEncyclopediaShowsOneCreaturesCameraAndPanel(string creature, string name)
	{
		var wiki = Host.Attach<Wiki>();
		ShowAllBut("CAM");
		Host.Run(0.5f);
		// After the first frame only CAM is expected shown. Each button then swaps it for the
		// creature's pair, so "rex" gives CAMTyrano and OPTyrano.
		Assert.Equal(new[] { "CAM" }, Shown());
		ShowAllBut("CAM" + name, "OP" + name);
		Press(wiki, creature);
		Assert.Equal(new[] { "CAM" + name, "OP" + name }, Shown());
		wiki.back();
		Assert.Equal("Brifing", Application.loadedLevelName);
	}
}
