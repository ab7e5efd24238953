/*
 * Detects when the player's vehicle hits an object tagged "Finish". On that hit it swaps the
 * driving UI for a finish text, plays the success sound and sets the static isfinished flag.
 * Update then shows the game-over panel once four seconds have passed.
 */
using UnityEngine;
using UnityEngine.UI;
using admob;
using Heyzap;
using UnityEngine.Advertisements;

public class finish : MonoBehaviour {
	
	public GameObject gameover;
	public GameObject textover;
	public GameObject RccCanvas;
	/// <summary>
	/// Static, so other scripts can read whether the level is finished; Start resets it for each
	/// scene load.
	/// </summary>
	public static bool isfinished;
	public float timer;
	public GameObject successSound;

	void Start () {
		isfinished = false;
		RccCanvas.SetActive (true);
		textover.SetActive (false);
		gameover.SetActive (false);
		successSound.GetComponent<AudioSource>().Stop();
	}
	
	void Update () {
	if(isfinished==true){
		timer+=Time.deltaTime;
		// The timer never resets, so from four seconds on the panel is set active again every
		// frame.
		if(timer>=4){
				gameover.SetActive(true);
			}
		}
	
}
	void OnCollisionEnter(Collision other){
		if(other.gameObject.tag=="Finish"){
			
			RccCanvas.SetActive (false);
			textover.SetActive (true);
			successSound.GetComponent<AudioSource>().Play();
			Debug.Log ("tthaa");
			isfinished=true;
		}
	}
	
}
