/*
 * Exercises the garage and the two level-selection scenes. In the garage, the back key shows an ad
 * before quitting, and the truck selector steps through four trucks, showing select or unlock
 * objects from saved flags. The level menus record a counter and a truck flag, swap native
 * banners, load an interstitial and switch scene after a delay. Saved level values decide which
 * lock icons hide.
 */
using admob;
using UnityEngine;
using Xunit;

public class menutests : game {

	[Fact]
	public void back_key_shows_the_startapp_ad_then_quits(){
		run("load 3dtest");
		Assert.Contains("StartApp loads an ad", Engine.said);
		run("key escape");
		// The first escape only shows the ad; the quit comes with the second press.
		Assert.False(Engine.quit);
		Assert.Contains("StartApp shows its ad on back from garage", Engine.said);
		run("key escape");
		Assert.True(Engine.quit);
	}

	[Fact]
	public void truck_selection_by_saved_flags(){
		run("load 3dtest");
		Assert.True(obj("select").activeSelf);
		var start = obj("camera").transform.position;
		run("press truckControler button nex");
		Assert.Equal(1, truckControler.numer);
		Assert.False(obj("select").activeSelf);
		Assert.True(obj("unlock").activeSelf);
		Assert.True(obj("hint1").activeSelf);
		// The flag is set while truck 1 is on screen, so the wait checks that select, unlock and
		// hint follow it without another press.
		PlayerPrefs.SetInt("truck1", 1);
		run("wait 1");
		Assert.True(obj("select").activeSelf);
		Assert.False(obj("unlock").activeSelf);
		Assert.False(obj("hint1").activeSelf);
		var now = obj("camera").transform.position;
		// After one second the camera is more than 400 units right of its start but short of
		// 490.3, so it has moved toward truck 1.
		Assert.True(now.x > start.x + 400 && now.x < 490.3f);
	}

	[Fact]
	public void truck_index_stays_within_the_four_trucks(){
		// Back at truck 0 keeps the index at 0; five forward presses then stop at 3, the last of
		// four trucks.
		run("load 3dtest", "press truckControler button bck");
		Assert.Equal(0, truckControler.numer);
		for(int i = 0; i < 5; i++) run("press truckControler button nex");
		Assert.Equal(3, truckControler.numer);
		Assert.True(obj("hint3").activeSelf);
	}

	[Fact]
	public void snow_menu_loads_the_level_with_ads(){
		run("load levelselct 1");
		Assert.Contains("AdMob removes banner Native3", Engine.said);
		// At 0.1 s the loading screen is up and Native2 removed; by 0.5 s all three banners are
		// back and an interstitial is loading; by 2.5 s the snow scene is active.
		run("press levelselection1 buttonpressed 2", "wait 0.1");
		Assert.Equal(2, levelselection1.counter);
		Assert.Equal(1, PlayerPrefs.GetInt("truck1"));
		Assert.True(obj("loading").activeSelf);
		Assert.Contains("AdMob removes banner Native2", Engine.said);
		run("wait 0.4");
		Assert.Equal(new[] { "Native1", "Native2", "Native3" }, Admob.Instance().banners);
		Assert.Contains("AdMob loads an interstitial", Engine.said);
		run("wait 2");
		Assert.Equal("snow", Engine.scene);
	}

	[Fact]
	public void newterrain_menu_loads_the_level_with_ads(){
		run("load levelselct", "press levelselection buttonpressed 6", "wait 0.5");
		Assert.Equal(6, levelselection.counter);
		Assert.Equal(1, PlayerPrefs.GetInt("truck3"));
		Assert.Equal(new[] { "Native2", "Native3" }, Admob.Instance().banners);
		run("wait 2");
		Assert.Equal("newterrain", Engine.scene);
	}

	[Fact]
	public void a_string_that_is_no_level_does_nothing(){
		// Both 21 and a non-numeric string are ignored, so the counter keeps 1 and no loading
		// screen appears.
		run("load levelselct 1", "press levelselection1 buttonpressed 21", "press levelselection1 buttonpressed one", "wait 3");
		Assert.Equal("levelselct 1", Engine.scene);
		Assert.Equal(1, levelselection1.counter);
		Assert.False(obj("loading").activeSelf);
	}

	[Fact]
	public void saved_levels_lose_their_locks(){
		PlayerPrefs.SetInt("one", 1);
		// A saved 20 hides lock20 just as 1 hides lock1, while lock2 stays shown with "two" set.
		PlayerPrefs.SetInt("twnty", 20);
		PlayerPrefs.SetInt("two", 1);
		run("load levelselct 1");
		Assert.False(obj("lock1").activeSelf);
		Assert.False(obj("lock20").activeSelf);
		Assert.True(obj("lock2").activeSelf);
		Assert.True(obj("lock3").activeSelf);
	}
}
