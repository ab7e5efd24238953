/*
 * Starts the music and shows the first sound button on load, and quits on Escape. buttonpressed
 * plays a click and then acts on its string: it loads a scene, toggles music, opens a store page
 * or quits.
 */
using UnityEngine;

public class mainmenu : MonoBehaviour {

	public GameObject sound,clicksound;
	public GameObject[] soundsbutton;
	void Start () { 
		sound.GetComponent<AudioSource>().Play();
		soundsbutton[0].SetActive(true);
		soundsbutton[1].SetActive(false);
	}
	 
	void Update () {
		if(Input.GetKey(KeyCode.Escape))
		{
			Application.Quit();
		}
	}
	public void buttonpressed(string s){
	
		// The checks have no else, so several could match only if strings repeated; an unknown
		// string plays no click and does nothing.
		if(s=="play"){
			clicksound.GetComponent<AudioSource>().Play();
			Application.LoadLevel ("3dtest");
		}
		// "soundoff" restarts the music and shows soundsbutton[0], while "soundon" stops it and
		// shows soundsbutton[1], so each string names the state being left.
		if(s=="soundoff"){
			clicksound.GetComponent<AudioSource>().Play();
			sound.GetComponent<AudioSource>().Play();
			soundsbutton[0].SetActive(true);
			soundsbutton[1].SetActive(false);
		}
		if(s=="soundon"){
			clicksound.GetComponent<AudioSource>().Play();
			sound.GetComponent<AudioSource>().Stop();
			soundsbutton[0].SetActive(false);
			soundsbutton[1].SetActive(true);
		}
		if(s=="rate"){
			clicksound.GetComponent<AudioSource>().Play();
			Application.OpenURL("https://play.google.com/store/apps/details?id=com.Bus.Game3D");
		}
		if(s=="more"){
			clicksound.GetComponent<AudioSource>().Play();
			Application.OpenURL("https://play.google.com/store/apps/developer?id=Example+Studio");
		}
		if(s=="quit"){
			clicksound.GetComponent<AudioSource>().Play();
			Application.Quit();
		}
		if(s=="back"){
			clicksound.GetComponent<AudioSource>().Play();
			Application.LoadLevel ("MainMenu");
		}
	}
}
