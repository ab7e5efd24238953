/*
 * Builds each scene's objects when Engine.load calls lay, which host.start installs as
 * Engine.layout. lay picks a builder by scene name. Each builder makes GameObjects through obj,
 * which enters them in Engine.objects, then adds components and fills the fields an inspector
 * would set. Creation order matters, because FindGameObjectWithTag, host.find and press all return
 * the first match. level builds the parts that newterrain and snow share.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The scenes as the editor would hold them: one method a scene, its objects and the slots set in
/// the inspector. build is the build order, so MainMenu is scene 0.
/// </summary>
public static class scenes {

	/// <summary>
	/// The index is the build index: Application.loadedLevel reports it, and LoadLevel(4) opens
	/// "newterrain".
	/// </summary>
	public static readonly string[] build = { "MainMenu", "3dtest", "levelselct", "levelselct 1", "newterrain", "snow" };

	public static void lay(string name){
		// An unknown name matches no branch and builds nothing.
		if(name=="MainMenu"){
			MainMenu();
		}
		if(name=="3dtest"){
			trucks();
		}
		if(name=="levelselct"){
			var menu = obj("menu");
			// The loading panel starts off here.
			menu.AddComponent<levelselection>().loding = obj("loading", false);
			menu.AddComponent<levelselectionadds>();
		}
		if(name=="levelselct 1"){
			var menu = obj("menu");
			menu.AddComponent<levelselection1>().loding = obj("loading", false);
			menu.AddComponent<levelselectionadds>();
			// Enumerable.Range(1, 20) yields 1 to 20, so locks[0] is lock1 and locks[19] is
			// lock20.
			menu.AddComponent<unlocking>().locks = Enumerable.Range(1, 20).Select(i => obj("lock" + i)).ToArray();
		}
		if(name=="newterrain"){
			newterrain();
		}
		if(name=="snow"){
			snow();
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

	/// <summary>What both levels hold: the car, the music, the level-end buttons and the pause button.</summary>
	static GameObject level(){
		// Tagged "Player" because pause.button looks the car up by that tag; it also gets a
		// Rigidbody whose isKinematic the pause holds.
		var car = obj("car", true, "Player");
		car.AddComponent<Rigidbody>();
		car.AddComponent<Collider>();
		// The music is playing as soon as the scene is built, before any frame runs, and its
		// "music" tag lets pause find it to stop it.
		sound("music", "music").GetComponent<AudioSource>().Play();
		var buttons = obj("buttons");
		// One panel, starting off, is handed to both failedlevel1 and pause, so pause and resume
		// act on the same object.
		var pausepanel = obj("pausepanel", false);
		var end = buttons.AddComponent<failedlevel1>();
		end.pauseoption = pausepanel;
		end.loding = obj("loading");
		buttons.AddComponent<pause>().pauseoption = pausepanel;
		return car;
	}

	static void newterrain(){
		var car = level();
		car.AddComponent<newdestroy>();
		car.AddComponent<locksop>();
		car.AddComponent<frez>();
		var controls = obj("controls");
		var crashpanel = obj("crashpanel");
		var map = obj("map");
		// One success sound is shared by finish, park and khaifinish.
		var successsound = sound("successsound");
		var end = car.AddComponent<finish>();
		end.gameover = obj("endpanel");
		end.textover = obj("finishtext");
		end.RccCanvas = controls;
		end.successSound = successsound;
		// Makes point1 to point5, each tagged "point" and given a collider so the car can touch
		// it.
		for(int i = 1; i <= 5; i++){
			obj("point" + i, true, "point").AddComponent<Collider>();
		}
		sound("clicksound", "click");
		var spot = obj("parking");
		spot.AddComponent<Collider>();
		var parking = spot.AddComponent<park>();
		parking.success = obj("successpanel", false);
		parking.succestext = obj("successtext");
		parking.successSound = successsound;
		parking.map = map;
		// The countdown sits on the timer that park hides, so a parked level stops counting.
		var timer = obj("timer", true, "time");
		var countdown = timer.AddComponent<timesss>();
		countdown.txt = timer.AddComponent<Text>();
		// Seconds on the clock; the tests read "119" after the first frame.
		countdown.mytime = 120;
		countdown.failed = obj("failedpanel");
		countdown.failSound = sound("failsound");
		countdown.crashed = crashpanel;
		countdown.map = map;
		var obstacle = obj("obstacle");
		obstacle.AddComponent<Collider>();
		var crash = obstacle.AddComponent<khaifinish>();
		crash.gameover = obj("gameoverpanel");
		crash.rcc = controls;
		crash.crashed = crashpanel;
		crash.successSound = successsound;
		crash.map = map;
		// The "Finish" tag on this line's collider is what sets it apart from the other colliders.
		obj("finishline", true, "Finish").AddComponent<Collider>();
		obj("buscamera").AddComponent<buscamera>();
		var gate = obj("gate");
		gate.AddComponent<Animator>();
		gate.AddComponent<wah>();
		obj("loc", true, "loc").AddComponent<Collider>();
		var pages = obj("pages").AddComponent<leftandrightbutton>();
		pages.leftrightbuttons = new[] { obj("page0"), obj("page1") };
		pages.nxtbutton = obj("nextbutton");
		// The back button starts off.
		pages.bckbutton = obj("backbutton", false);
	}

	static void snow(){
		// Unlike newterrain, snow adds no scripts to the car, so the returned car is not used.
		level();
		var crashpanel = obj("crashpanel");
		// The timer here keeps the default tag, unlike newterrain's, which is tagged "time".
		var timer = obj("timer");
		var countdown = timer.AddComponent<timesss1>();
		countdown.txt = timer.AddComponent<Text>();
		countdown.mytime = 200;
		countdown.failed = obj("failedpanel");
		countdown.failSound = sound("failsound");
		countdown.crashed = crashpanel;
		var water = obj("water");
		water.AddComponent<Collider>();
		// Gives the water a material; the tests read its "_MainTex" offset to see it scroll.
		water.AddComponent<Renderer>();
		water.AddComponent<pani>();
		var end = water.AddComponent<waterfinish>();
		end.gameover = obj("gameoverpanel");
		end.crashed = crashpanel;
		end.successSound = sound("successsound");
	}

	static GameObject obj(string name, bool on = true, string tag = "Untagged"){
		var o = new GameObject(name) { tag = tag };
		// Engine.frame skips inactive objects, so components on an object made off get no Awake,
		// Start or Update until it is turned on.
		o.SetActive(on);
		return o;
	}

	static GameObject sound(string name, string tag = "Untagged"){
		var o = obj(name, true, tag);
		o.AddComponent<AudioSource>();
		return o;
	}
}
