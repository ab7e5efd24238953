/*
 * Drives the main menu through scripted commands and checks their effects. The sound toggle
 * switches the music and swaps which sound button is visible, play and back move between scenes,
 * rate and more each emit a store-open request, and quit is tested both by the button and by the
 * escape key.
 */
using UnityEngine;
using Xunit;

public class mainmenutests : game {

	[Fact]
	public void music_and_sound_buttons(){
		Assert.True(playing("music"));
		Assert.True(obj("soundbutton0").activeSelf);
		run("press mainmenu buttonpressed soundon");
		Assert.False(playing("music"));
		Assert.True(playing("click"));
		Assert.False(obj("soundbutton0").activeSelf);
		Assert.True(obj("soundbutton1").activeSelf);
		// Stopping the click first means the next check proves that pressing soundoff played the
		// click again.
		obj("click").GetComponent<AudioSource>().Stop();
		run("press mainmenu buttonpressed soundoff");
		Assert.True(playing("music"));
		Assert.True(playing("click"));
		Assert.True(obj("soundbutton0").activeSelf);
		Assert.False(obj("soundbutton1").activeSelf);
	}

	[Fact]
	public void play_and_back(){
		run("press mainmenu buttonpressed play");
		Assert.Equal("3dtest", Engine.scene);
		run("load MainMenu");
		var menu = obj("menu");
		run("press mainmenu buttonpressed back");
		Assert.Equal("MainMenu", Engine.scene);
		// A different menu object after back shows that the menu scene was loaded anew rather than
		// kept.
		Assert.NotSame(menu, obj("menu"));
	}

	[Fact]
	public void rate_and_more_open_the_store(){
		run("press mainmenu buttonpressed rate", "press mainmenu buttonpressed more");
		Assert.Equal(new[] { "open https://play.google.com/store/apps/details?id=com.Bus.Game3D", "open https://play.google.com/store/apps/developer?id=Example+Studio" }, Engine.said);
	}

	[Fact]
	public void quit_by_button_and_by_back_key(){
		run("press mainmenu buttonpressed quit");
		Assert.True(Engine.quit);
		// The host is started again so that the escape key is checked separately from the quit
		// button.
		host.start();
		run("key escape");
		Assert.True(Engine.quit);
	}
}
