/*
 * Runs the levels through the host's commands and checks what they leave behind. Each test begins
 * on a fresh MainMenu through the game constructor. The helpers read the printed lines, whether an
 * object is on, the timer's text and the car's Rigidbody. Expected times follow from 0.02 s frames
 * and the delays the scripts wait, so small margins such as 0.1 s cover rounding.
 */
using System.Linq;
using admob;
using Heyzap;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class leveltests : game {

	/// <summary>
	/// Counts exact printed lines in Engine.said, which each fresh start clears.
	/// </summary>
	static int times(string line){
		return Engine.said.Count(s => s == line);
	}

	static bool on(string name){
		return obj(name).activeSelf;
	}

	static string text(){
		return obj("timer").GetComponent<Text>().text;
	}

	static bool kinematic(){
		return obj("car").GetComponent<Rigidbody>().isKinematic;
	}

	[Fact]
	public void newterrain_counts_down_from_120_then_fails(){
		run("load newterrain");
		Assert.Equal("119", text());
		// 120.1 s is 6005 frames; the extra 0.1 s makes sure the last second has passed.
		run("wait 120.1");
		Assert.Equal("0", text());
		Assert.True(on("crashpanel"));
		Assert.False(on("map"));
		Assert.True(playing("failsound"));
		Assert.False(on("failedpanel"));
		// The crash panel is expected to give way to the failed panel within 4.1 more seconds.
		run("wait 4.1");
		Assert.False(on("crashpanel"));
		Assert.True(on("failedpanel"));
		Assert.Equal(1, times("AdMob shows banner Native2 280x250 BOTTOM_RIGHT"));
	}

	[Fact]
	public void snow_counts_down_from_200_then_fails(){
		run("load snow");
		Assert.Equal("199", text());
		run("wait 200.1");
		Assert.True(on("crashpanel"));
		Assert.True(playing("failsound"));
		run("wait 4.1");
		Assert.False(on("crashpanel"));
		Assert.True(on("failedpanel"));
	}

	[Fact]
	public void collected_points_let_the_car_park(){
		// 6.1 s is past the intro, during which the bus is held, as
		// the_bus_is_held_through_the_intro shows.
		run("load newterrain", "wait 6.1");
		// Loaded ahead of time so that parking can show the interstitial.
		Admob.Instance().loadInterstitial();
		// Three points are too few: the parking touch changes nothing.
		run("touch car point1", "touch car point2", "touch car point3", "touch car parking");
		Assert.False(on("successtext"));
		Assert.False(kinematic());
		// With a fourth point collected, the same parking touch succeeds.
		run("touch car point4", "touch car parking");
		Assert.True(on("successtext"));
		Assert.True(playing("successsound"));
		Assert.True(kinematic());
		Assert.False(on("map"));
		Assert.False(on("timer"));
		run("wait 4");
		Assert.Contains("AdMob shows the interstitial", Engine.said);
		Assert.True(on("successpanel"));
	}

	[Fact]
	public void a_point_counts_once(){
		// After the first touch point1's collider is off, so Engine.touch rejects the second one
		// and the counter stays at 1.
		run("load newterrain", "touch car point1", "touch car point1");
		Assert.Equal(1, newdestroy.counter);
		Assert.False(obj("point1").GetComponent<Collider>().enabled);
		Assert.True(playing("clicksound"));
	}

	[Fact]
	public void parking_with_no_ad_ready_still_shows_the_panel(){
		// No interstitial is loaded here, yet the panel must still appear.
		run("load newterrain", "touch car point1", "touch car point2", "touch car point3", "touch car point4", "touch car parking", "wait 5");
		Assert.True(on("successpanel"));
		Assert.Equal(1, times("AdMob shows banner Native2 280x250 BOTTOM_RIGHT"));
	}

	[Fact]
	public void finish_line_shows_the_end_panel(){
		run("load newterrain", "touch car finishline");
		Assert.False(on("controls"));
		Assert.True(on("finishtext"));
		Assert.True(playing("successsound"));
		Assert.False(on("endpanel"));
		run("wait 4");
		Assert.True(on("endpanel"));
	}

	[Fact]
	public void crash_shows_the_game_over_panel(){
		run("load newterrain", "touch car obstacle");
		Assert.False(on("controls"));
		Assert.True(on("crashpanel"));
		Assert.False(on("map"));
		run("wait 4.1");
		Assert.False(on("crashpanel"));
		Assert.True(on("gameoverpanel"));
	}

	[Fact]
	public void the_ad_chain_shows_the_first_ready_network_once(){
		// Both networks are ready; the test expects Heyzap's to be shown once and AdMob's to stay
		// ready.
		HZInterstitialAd.fetch();
		Admob.Instance().loadInterstitial();
		run("load newterrain", "touch car obstacle", "wait 6");
		Assert.Equal(1, times("Heyzap shows the interstitial"));
		Assert.Equal(1, times("AdMob shows banner Native2 280x250 BOTTOM_RIGHT"));
		Assert.True(Admob.Instance().isInterstitialReady());
	}

	[Fact]
	public void water_finish_shows_the_game_over_panel(){
		run("load snow", "touch car water");
		Assert.True(on("crashpanel"));
		Assert.True(playing("successsound"));
		run("wait 1");
		Assert.False(on("crashpanel"));
		Assert.True(on("gameoverpanel"));
		Assert.Equal(1, times("AdMob shows banner Native2 280x250 BOTTOM_RIGHT"));
	}

	[Fact]
	public void pause_and_resume(){
		run("load snow", "press pause button");
		Assert.True(on("pausepanel"));
		Assert.Equal(0, Time.timeScale);
		Assert.False(playing("music"));
		Assert.True(kinematic());
		// The banner set is compared in its enumeration order, Native2 then Native3.
		Assert.Equal(new[] { "Native2", "Native3" }, Admob.Instance().banners);
		var left = text();
		// With a zero time scale the frames add no time, so the timer text must not change.
		run("wait 3");
		Assert.Equal(left, text());
		run("press failedlevel1 button resume");
		Assert.Empty(Admob.Instance().banners);
		Assert.False(kinematic());
		Assert.True(playing("music"));
		Assert.Equal(1, Time.timeScale);
		Assert.False(on("pausepanel"));
		run("wait 2");
		Assert.NotEqual(left, text());
	}

	[Fact]
	public void nothing_runs_while_paused(){
		// The crash and "next" schedule delayed steps, and the pause must freeze all of them: no
		// panel, no loading screen, same scene.
		run("load newterrain", "touch car obstacle", "press failedlevel1 button next", "press pause button", "wait 5");
		Assert.False(on("gameoverpanel"));
		Assert.False(on("loading"));
		Assert.Equal("newterrain", Engine.scene);
	}

	[Fact]
	public void level_end_next_main_and_replay(){
		run("load levelselct 1", "press levelselection1 buttonpressed 3", "wait 2.5");
		Assert.Equal("snow", Engine.scene);
		// After 0.5 s "next" has saved three = 3 and shown the loading panel; 0.52 s more returns
		// to the level menu, where lock3 is then off.
		run("press failedlevel1 button next", "wait 0.5");
		Assert.Equal(3, PlayerPrefs.GetInt("three"));
		Assert.True(on("loading"));
		run("wait 0.52");
		Assert.Equal("levelselct 1", Engine.scene);
		Assert.False(on("lock3"));
		// Leaving for the menu from a pause must restore the time scale to 1.
		run("load snow", "press pause button", "press failedlevel1 button main");
		Assert.Equal("MainMenu", Engine.scene);
		Assert.Equal(1, Time.timeScale);
		run("load snow", "press pause button");
		var car = obj("car");
		run("press failedlevel1 button replay");
		Assert.Equal("snow", Engine.scene);
		// A different car object shows that the scene was built anew, not resumed.
		Assert.NotSame(car, obj("car"));
		Assert.Equal(1, Time.timeScale);
	}

	[Fact]
	public void steering_modes(){
		run("load snow", "press failedlevel1 button steering");
		Assert.True(RCC_Settings.Instance.useSteeringWheelForSteering);
		Assert.False(RCC_Settings.Instance.useAccelerometerForSteering);
		run("press failedlevel1 button tilt");
		Assert.False(RCC_Settings.Instance.useSteeringWheelForSteering);
		Assert.True(RCC_Settings.Instance.useAccelerometerForSteering);
		run("press failedlevel1 button LftRigjtBtns");
		Assert.False(RCC_Settings.Instance.useSteeringWheelForSteering);
		Assert.False(RCC_Settings.Instance.useAccelerometerForSteering);
	}

	[Fact]
	public void control_pages(){
		run("load newterrain");
		Assert.True(on("page1"));
		Assert.False(on("page0"));
		run("press leftandrightbutton button nex");
		Assert.True(on("page0"));
		Assert.False(on("page1"));
		Assert.True(on("backbutton"));
		Assert.False(on("nextbutton"));
		run("press leftandrightbutton button bck");
		Assert.True(on("page1"));
		Assert.False(on("page0"));
		Assert.False(on("backbutton"));
		Assert.True(on("nextbutton"));
	}

	[Fact]
	public void the_bus_is_held_through_the_intro(){
		// The bus is held from the start until some point between 5.9 s and 6.1 s, after which
		// frez turns itself off.
		run("load newterrain", "wait 5.9");
		Assert.True(kinematic());
		run("wait 0.2");
		Assert.False(kinematic());
		Assert.False(obj("car").GetComponent<frez>().enabled);
	}

	[Fact]
	public void the_gate_opens_for_six_seconds(){
		run("load newterrain", "touch car loc", "wait 1");
		var triggers = obj("gate").GetComponent<Animator>().triggers;
		Assert.True(locksop.isreached);
		Assert.Contains("ok", triggers);
		// By 6.2 s the gate has closed, and no further triggers fire afterwards.
		run("wait 5.2");
		Assert.False(locksop.isreached);
		var fired = triggers.Count;
		run("wait 1");
		Assert.Equal(fired, triggers.Count);
	}

	[Fact]
	public void the_water_scrolls(){
		run("load snow", "wait 1");
		var offset = obj("water").GetComponent<Renderer>().material.GetTextureOffset("_MainTex");
		Assert.Equal(0, offset.x);
		// The y offset is expected to track -0.5 times the game time, to three decimal places,
		// while x stays 0.
		Assert.Equal(-Time.time * 0.5f, offset.y, 3);
	}
}
