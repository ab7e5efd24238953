/*
 * Handles every button on the pause and level-failed screens through a single string-keyed method.
 * "next" saves progress for the level number held in levelselection1.counter, shows a loading
 * overlay and then loads the level-select scene. The steering choices change the RCC settings
 * singleton. "main" and "replay" restore the time scale and load a scene. "resume" undoes the
 * paused state that other scripts set up: the player's frozen rigidbody, the pause and timer
 * flags, the music and the pause panel.
 */
using UnityEngine;
using UnityEngine.UI;
using admob;
using Heyzap;
using UnityEngine.Advertisements;
public class failedlevel1 : MonoBehaviour {
	/// <summary>
	/// Pause panel, hidden again when "resume" is pressed.
	/// </summary>
	public GameObject pauseoption;
	public GameObject loding;
	/// <summary>
	/// Static, and looked up again by the "Player" tag on every resume, so it always refers to the
	/// player in the current scene.
	/// </summary>
	public static GameObject plyr;
	public GameObject voice;
	void Start () {
		// Invoke delays run on scaled time, so a time scale left at 0 would stop the loading and
		// NextLevel calls in this scene from ever firing.
		Time.timeScale=1f;
loding.SetActive (false);
	
	}
	
	
	void Update () {
		
	}
	/// <summary>
	/// Called by name through Invoke, so renaming this method or NextLevel breaks the string in
	/// button.
	/// </summary>
	void loading(){
loding.SetActive (true);
}
	void NextLevel(){
		Application.LoadLevel ("levelselct 1");
	}
	/// <summary>
	/// The checks below are separate ifs rather than else-ifs, and a string that matches none of
	/// them does nothing.
	/// </summary>
	public void button(string a){
		if (a == "next") {
			// Each counter value from 1 to 20 writes its own key, with the counter itself as the
			// value; for example, counter 7 stores "svn" = 7. Any other counter value saves
			// nothing, but the level select still loads.
			if (levelselection1.counter == 1) {
				PlayerPrefs.SetInt ("one", 1);
				PlayerPrefs.Save();
			}
			if (levelselection1.counter == 2) {
				PlayerPrefs.SetInt ("two", 2);
				PlayerPrefs.Save();
			}
			if (levelselection1.counter == 3) {
				PlayerPrefs.SetInt ("three", 3);
				PlayerPrefs.Save();
			}
			if (levelselection1.counter == 4) {
				PlayerPrefs.SetInt ("for", 4);
				PlayerPrefs.Save();
			}			if (levelselection1.counter == 5) {
				PlayerPrefs.SetInt ("fiv", 5);
				PlayerPrefs.Save();
			}			if (levelselection1.counter == 6) {
				PlayerPrefs.SetInt ("six", 6);
				PlayerPrefs.Save();
			}			if (levelselection1.counter == 7) {
				PlayerPrefs.SetInt ("svn", 7);
				PlayerPrefs.Save();
			}			if (levelselection1.counter == 8) {
				PlayerPrefs.SetInt ("et", 8);
				PlayerPrefs.Save();
			}			if (levelselection1.counter == 9) {
				PlayerPrefs.SetInt ("nine", 9);
				PlayerPrefs.Save();
			}			if (levelselection1.counter == 10) {
				PlayerPrefs.SetInt ("ten", 10);
				PlayerPrefs.Save();
			}			if (levelselection1.counter == 11) {
				PlayerPrefs.SetInt ("elvn", 11);
				PlayerPrefs.Save();
			}			if (levelselection1.counter == 12) {
				PlayerPrefs.SetInt ("twlve", 12);
				PlayerPrefs.Save();
			}			if (levelselection1.counter == 13) {
				PlayerPrefs.SetInt ("thrten", 13);
				PlayerPrefs.Save();
			}			if (levelselection1.counter == 14) {
				PlayerPrefs.SetInt ("forten", 14);
				PlayerPrefs.Save();
			}			if (levelselection1.counter == 15) {
				PlayerPrefs.SetInt ("fiftn", 15);
				PlayerPrefs.Save();
			}			if (levelselection1.counter == 16) {
				PlayerPrefs.SetInt ("sixten", 16);
				PlayerPrefs.Save();
			}			if (levelselection1.counter == 17) {
				PlayerPrefs.SetInt ("svntn", 17);
				PlayerPrefs.Save();
			}			if (levelselection1.counter == 18) {
				PlayerPrefs.SetInt ("etn", 18);
				PlayerPrefs.Save();
			}			if (levelselection1.counter == 19) {
				PlayerPrefs.SetInt ("nintn", 19);
				PlayerPrefs.Save();
			}			if (levelselection1.counter == 20) {
				PlayerPrefs.SetInt ("twnty", 20);
				PlayerPrefs.Save();
			}
			
			
			// The overlay appears at 0.5 s and the scene loads at 1 s, so the loading screen shows
			// for half a second first.
			Invoke ("loading",0.5f);
			Invoke ("NextLevel",1);
		}
		if(a=="steering"){
			// Each mode sets both flags, so at most one input method is on; "LftRigjtBtns" turns
			// both off.
			RCC_Settings.Instance.useSteeringWheelForSteering=true;
			RCC_Settings.Instance.useAccelerometerForSteering=false;
		}
		if(a=="tilt"){
			RCC_Settings.Instance.useAccelerometerForSteering=true;
			RCC_Settings.Instance.useSteeringWheelForSteering=false;
		}
		
		if(a=="LftRigjtBtns"){
			RCC_Settings.Instance.useAccelerometerForSteering=false;
			RCC_Settings.Instance.useSteeringWheelForSteering=false;
		
		}
		if(a=="main")
		{
			// Time.timeScale is global and lasts across scene loads, so it is reset before leaving
			// a paused screen.
			Time.timeScale=1f;
			
			// Loads build index 0.
			Application.LoadLevel(0);
		}
		if(a=="replay")
		{
			Time.timeScale=1f;
			
			// Reloads the current scene by its build index, which restarts the level.
			Application.LoadLevel(Application.loadedLevel);
		}
		
		
		
		
		if(a=="resume")
		{ admob.Admob.Instance().removeNativeBanner("Native2");
		admob.Admob.Instance().removeNativeBanner("Native3");
			plyr=GameObject.FindGameObjectWithTag("Player");
			// Letting physics move the player again reverses the freeze applied while paused.
			plyr.GetComponent<Rigidbody>().isKinematic=false;
			pause.ispaused=false;
			timesss1.isrunning=true;
			voice = GameObject.FindGameObjectWithTag("music");
			// The music object is found by its "music" tag on each resume and restarted with Play.
			voice.GetComponent<AudioSource>().Play();
			Time.timeScale = 1f;
			pauseoption.SetActive(false);
		}
	}
	
}
