/*
 * Reads commands from the console and drives the engine with them until the game quits or input
 * ends. start resets all engine state, installs the build order and scenes.lay as the layout, then
 * loads MainMenu. run splits each line into a command word and its arguments and dispatches it.
 * Most commands then advance one or more frames, so Start, Update, due Invoke calls and a pending
 * LoadLevel take effect before the next line. find and press search only Engine.objects, the
 * objects of the current scene.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The engine's host part: starts on MainMenu and runs one typed command a line until the game
/// quits or the input ends.
/// </summary>
public static class host {

	static void Main(){
		start();
		Console.WriteLine("commands: load SCENE | press COMPONENT METHOD [TEXT] | key escape | touch OBJECT OBJECT | wait SECONDS | show");
		string line;
		while(!Engine.quit && (line = Console.ReadLine()) != null){
			try{
				run(line);
			}
			catch(Exception e){
				// An exception from a command or from a script it triggers ends that line only;
				// the loop goes on with the next one.
				Console.WriteLine("error: " + e.Message);
			}
		}
	}

	/// <summary>A new start of the game, on MainMenu.</summary>
	public static void start(){
		Engine.reset();
		Engine.scenes = scenes.build;
		Engine.layout = scenes.lay;
		run("load MainMenu");
	}

	public static void run(string line){
		// At most four pieces, so the fourth keeps any spaces: "press a b hello world" gives w[3]
		// = "hello world".
		var w = line.Trim().Split(' ', 4, StringSplitOptions.RemoveEmptyEntries);
		// Everything after the command word, so a scene name with a space such as "levelselct 1"
		// stays whole; the trimmed line starts with w[0], so the Substring cut is exact.
		var rest = w.Length > 1 ? line.Trim().Substring(w[0].Length).Trim() : "";
		switch(w.FirstOrDefault()){
		case "load":
			if(!scenes.build.Contains(rest)){
				Console.WriteLine("no scene " + rest + "; the scenes: " + string.Join(", ", scenes.build));
				return;
			}
			Engine.load(rest);
			// One frame right away runs Awake, OnEnable, Start and a first Update for the new
			// scene, and the tests read state straight after a load.
			Engine.frame();
			break;
		case "press":
			press(w.ElementAtOrDefault(1), w.ElementAtOrDefault(2), w.Length > 3 ? w[3] : null);
			break;
		case "key":
			if(rest != "escape"){
				Console.WriteLine("the only key is escape");
				return;
			}
			Engine.key(KeyCode.Escape);
			break;
		case "touch":
			var a = find(w.ElementAtOrDefault(1));
			var b = find(w.ElementAtOrDefault(2));
			// find has already printed which name is missing.
			if(a == null || b == null) return;
			if(!Engine.touch(a, b)) Console.WriteLine("no contact: one of them is off or has no collider on");
			Engine.frame();
			break;
		case "wait":
			if(!float.TryParse(rest, NumberStyles.Float, CultureInfo.InvariantCulture, out var seconds)){
				Console.WriteLine("wait takes seconds, such as wait 2.5");
				return;
			}
			// Each frame is 0.02 s before Time.timeScale is applied: "wait 2.5" gives
			// Math.Round(125) = 125 frames, and anything under 0.01 s gives none. The loop ends
			// early if a frame quits the game.
			for(int i = (int)Math.Round(seconds / 0.02f); i > 0 && !Engine.quit; i--) Engine.frame();
			break;
		case "show":
			show();
			break;
		default:
			Console.WriteLine("unknown command; commands: load, press, key, touch, wait, show");
			break;
		}
	}

	/// <summary>The scene's object of that name, on or off.</summary>
	public static GameObject find(string name){
		var o = Engine.objects.FirstOrDefault(g => g.name == name);
		if(o == null) Console.WriteLine("no object " + name + " in " + Engine.scene);
		return o;
	}

	/// <summary>A UI button: the public method of the scene's component of that type, with the text when given.</summary>
	static void press(string component, string method, string text){
		// Scans objects in creation order, inactive ones included, and takes the first
		// MonoBehaviour whose type name matches.
		var c = Engine.objects.SelectMany(o => o.GetComponents<MonoBehaviour>()).FirstOrDefault(m => m.GetType().Name == component);
		var m = c?.GetType().GetMethod(method ?? "", BindingFlags.Instance | BindingFlags.Public);
		var args = text == null ? new object[0] : new object[] { text };
		// A text argument needs a method with exactly one parameter, and no text needs a method
		// with none.
		if(m == null || m.GetParameters().Length != args.Length){
			Console.WriteLine(c == null ? "no component " + component + " in " + Engine.scene : "no button " + component + " " + method + (text == null ? "" : " taking a text"));
			return;
		}
		try{
			m.Invoke(c, args);
		}
		catch(TargetInvocationException e){
			// Passes on the script's own exception, so Main prints its message rather than the
			// reflection wrapper's.
			throw e.InnerException;
		}
		Engine.frame();
	}

	static void show(){
		Console.WriteLine("scene " + Engine.scene + ", time scale " + Time.timeScale);
		foreach(var o in Engine.objects){
			// part returns an empty string for a component not worth printing, and those are
			// dropped here.
			var parts = o.GetComponents<Component>().Select(part).Where(s => s != "");
			Console.WriteLine(string.Join(" ", new[] { o.name, o.activeSelf ? "on" : "off" }.Concat(parts)));
		}
		Console.WriteLine("saved: " + string.Join(" ", Engine.prefs.Select(p => p.Key + "=" + p.Value)));
		Console.WriteLine("steering wheel " + RCC_Settings.Instance.useSteeringWheelForSteering + ", tilt " + RCC_Settings.Instance.useAccelerometerForSteering);
	}

	static string part(Component c){
		switch(c){
		case Text t: return "text \"" + t.text + "\"";
		case AudioSource a: return a.isPlaying ? "playing" : "stopped";
		case Rigidbody r: return r.isKinematic ? "kinematic" : "free";
		case Collider k: return k.enabled ? "collider on" : "collider off";
		// A transform at the origin prints nothing, which keeps the listing short.
		case Transform t: return t.position.x == 0 && t.position.y == 0 && t.position.z == 0 ? "" : "position " + t.position;
		case Renderer r: return "offset " + r.material.GetTextureOffset("_MainTex");
		case Animator n: return "triggers " + n.triggers.Count;
		case MonoBehaviour m: return m.GetType().Name + (m.enabled ? "" : " off");
		}
		return "";
	}
}
