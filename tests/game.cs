using UnityEngine;
using Xunit;

// The engine's state is static, as in Unity, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Each test starts the game anew on MainMenu and drives it by the example's commands.</summary>
public abstract class game {
	protected game(){
		host.start();
	}

	protected static void run(params string[] lines){
		foreach(var line in lines) host.run(line);
	}

	protected static GameObject obj(string name){
		return host.find(name);
	}

	protected static bool playing(string name){
		return obj(name).GetComponent<AudioSource>().isPlaying;
	}
}
