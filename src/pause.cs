using UnityEngine;

/// <summary>
/// The pause button. failedlevel1's "resume" undoes each of its steps.
/// </summary>
public class pause : MonoBehaviour {
	public GameObject pauseoption;
	public static bool ispaused;

	void Start () {
		ispaused=false;
	}

	public void button(){
		admob.Admob.Instance().showNativeBannerRelative(new admob.AdSize(280,250),admob.AdPosition.BOTTOM_RIGHT,0,"ca-app-pub-0000000000000000/0000000000","Native2");
		admob.Admob.Instance().showNativeBannerRelative(new admob.AdSize(280,250),admob.AdPosition.BOTTOM_LEFT,0,"ca-app-pub-0000000000000000/0000000000","Native3");
		GameObject plyr=GameObject.FindGameObjectWithTag("Player");
		plyr.GetComponent<Rigidbody>().isKinematic=true;
		ispaused=true;
		timesss1.isrunning=false;
		GameObject voice = GameObject.FindGameObjectWithTag("music");
		voice.GetComponent<AudioSource>().Stop();
		// A zero time scale stops every timer and pending Invoke until resume sets it back.
		Time.timeScale = 0f;
		pauseoption.SetActive(true);
	}
}
