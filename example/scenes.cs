using UnityEngine;

/// <summary>
/// The scenes as the editor would hold them: one method a scene, its objects and the slots set in
/// the inspector. build is the build order, so MainMenu is scene 0.
/// </summary>
public static class scenes {

	public static readonly string[] build = { "MainMenu", "3dtest", "levelselct", "levelselct 1", "newterrain", "snow" };

	public static void lay(string name){
		if(name=="MainMenu"){
			MainMenu();
		}
	}

	static void MainMenu(){
		var menu = obj("menu").AddComponent<mainmenu>();
		menu.sound = sound("music");
		menu.clicksound = sound("click");
		menu.soundsbutton = new[] { obj("soundbutton0"), obj("soundbutton1") };
	}

	static GameObject obj(string name, bool on = true, string tag = "Untagged"){
		var o = new GameObject(name) { tag = tag };
		o.SetActive(on);
		return o;
	}

	static GameObject sound(string name, string tag = "Untagged"){
		var o = obj(name, true, tag);
		o.AddComponent<AudioSource>();
		return o;
	}
}
