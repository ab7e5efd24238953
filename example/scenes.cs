using System.Linq;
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
		if(name=="3dtest"){
			trucks();
		}
		if(name=="levelselct"){
			var menu = obj("menu");
			menu.AddComponent<levelselection>().loding = obj("loading", false);
			menu.AddComponent<levelselectionadds>();
		}
		if(name=="levelselct 1"){
			var menu = obj("menu");
			menu.AddComponent<levelselection1>().loding = obj("loading", false);
			menu.AddComponent<levelselectionadds>();
			menu.AddComponent<unlocking>().locks = Enumerable.Range(1, 20).Select(i => obj("lock" + i)).ToArray();
		}
	}

	static void MainMenu(){
		var menu = obj("menu").AddComponent<mainmenu>();
		menu.sound = sound("music");
		menu.clicksound = sound("click");
		menu.soundsbutton = new[] { obj("soundbutton0"), obj("soundbutton1") };
	}

	/// <summary>Truck selection: no mainmenu here, so the back key reaches StartAppBackPlugin alone.</summary>
	static void trucks(){
		var garage = obj("garage");
		garage.AddComponent<truckControler>();
		var buttons = garage.AddComponent<truckunlock>();
		buttons.select = obj("select");
		buttons.unlock = obj("unlock");
		var hints = garage.AddComponent<levelunlocktext>();
		hints.text1 = obj("hint1");
		hints.text2 = obj("hint2");
		hints.text3 = obj("hint3");
		garage.AddComponent<StartAppBackPlugin>();
		obj("camera").AddComponent<newpos>().smooth = 3;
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
