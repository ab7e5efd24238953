/*
 * Runs the same delayed level start as levelselection, but the last step loads the "snow" scene.
 * buttonpressed stores the chosen number in the static counter. It then schedules three steps:
 * loading at 0.1 s removes the "Native2" banner and shows loding, AdShow at 0.5 s requests three
 * native banners and an interstitial, and NextLevel at 2.5 s changes scene. Start resets counter
 * to 1 and hides loding.
 */
using UnityEngine;

public class levelselection1 : MonoBehaviour {

	/// <summary>
	/// Separate from levelselection.counter, so code that reads the chosen level must use the class
	/// whose scene was picked.
	/// </summary>
	public static int counter;
	public GameObject loding;
	
	void Start () {
		counter=1;	
		loding.SetActive (false);
	}
	
	void Update () {}
	
	void loading(){
		// Only "Native2" is removed here; levelselectionadds removes "Native2" and "Native3" when
		// its scene starts, while "Native1" is not removed by any of these files.
		admob.Admob.Instance().removeNativeBanner ("Native2");
		loding.SetActive (true);
	}
	
	void AdShow(){
		// The top-right banner is 280 by 80, while the two bottom banners are 280 by 250, one in
		// each corner.
		admob.Admob.Instance().showNativeBannerRelative(new admob.AdSize(280,80),admob.AdPosition.TOP_RIGHT,0,"ca-app-pub-0000000000000000/0000000000","Native1");
		admob.Admob.Instance().showNativeBannerRelative(new admob.AdSize(280,250),admob.AdPosition.BOTTOM_RIGHT,0,"ca-app-pub-0000000000000000/0000000000","Native2");
		admob.Admob.Instance().showNativeBannerRelative(new admob.AdSize(280,250),admob.AdPosition.BOTTOM_LEFT,0,"ca-app-pub-0000000000000000/0000000000","Native3");
		admob.Admob.Instance().showInterstitial();
		admob.Admob.Instance().loadInterstitial();
	}
	
	void NextLevel(){
		Application.LoadLevel("snow");
	}
	public void buttonpressed(string s){
		
		// Each branch sets counter to the number in the string and schedules the same three steps;
		// any other string does nothing. Invoke looks methods up by name, so renaming them stops
		// them running without an error.
		if(s=="1"){
			counter=1;
			Invoke("loading",0.1f);
			Invoke ("AdShow",0.5f);
			Invoke ("NextLevel",2.5f);
		}
		
		if(s=="2"){
			counter=2;
			// Levels 2, 4 and 6 write the "truck1", "truck2" and "truck3" unlock flags as 1.
			PlayerPrefs.SetInt("truck1",1);
			PlayerPrefs.Save ();
			Invoke("loading",0.1f);
			Invoke ("AdShow",0.5f);
			Invoke ("NextLevel",2.5f);
		}
		if(s=="3"){
			counter=3;
			Invoke("loading",0.1f);
			Invoke ("AdShow",0.5f);
			Invoke ("NextLevel",2.5f);
		}
		if(s=="4"){
			counter=4;
			PlayerPrefs.SetInt("truck2",1);
			Invoke("loading",0.1f);
			Invoke ("AdShow",0.5f);
			Invoke ("NextLevel",2.5f);
		}
		if(s=="5"){
			counter=5;
			Invoke("loading",0.1f);
			Invoke ("AdShow",0.5f);
			Invoke ("NextLevel",2.5f);
		}
		if(s=="6"){
			counter=6;
			PlayerPrefs.SetInt("truck3",1);
			Invoke("loading",0.1f);
			Invoke ("AdShow",0.5f);
			Invoke ("NextLevel",2.5f);
		}
		if(s=="7"){
			counter=7;
			Invoke("loading",0.1f);
			Invoke ("AdShow",0.5f);
			Invoke ("NextLevel",2.5f);
		}
		if(s=="8"){
			counter=8;
			Invoke("loading",0.1f);
			Invoke ("AdShow",0.5f);
			Invoke ("NextLevel",2.5f);
		}
		if(s=="9"){
			counter=9;
			Invoke("loading",0.1f);
			Invoke ("AdShow",0.5f);
			Invoke ("NextLevel",2.5f);
		}
		if(s=="10"){
			counter=10;
			Invoke("loading",0.1f);
			Invoke ("AdShow",0.5f);
			Invoke ("NextLevel",2.5f);
		}
		if(s=="11"){
			counter=11;
			Invoke("loading",0.1f);
			Invoke ("AdShow",0.5f);
			Invoke ("NextLevel",2.5f);
		}
		if(s=="12"){
			counter=12;
			Invoke("loading",0.1f);
			Invoke ("AdShow",0.5f);
			Invoke ("NextLevel",2.5f);
		}
		if(s=="13"){
			counter=13;
			Invoke("loading",0.1f);
			Invoke ("AdShow",0.5f);
			Invoke ("NextLevel",2.5f);
		}
		if(s=="14"){
			counter=14;
			Invoke("loading",0.1f);
			Invoke ("AdShow",0.5f);
			Invoke ("NextLevel",2.5f);
		}
		if(s=="15"){
			counter=15;
			Invoke("loading",0.1f);
			Invoke ("AdShow",0.5f);
			Invoke ("NextLevel",2.5f);
		}
		if(s=="16"){
			counter=16;
			Invoke("loading",0.1f);
			Invoke ("AdShow",0.5f);
			Invoke ("NextLevel",2.5f);
		}
		if(s=="17"){
			counter=17;
			Invoke("loading",0.1f);
			Invoke ("AdShow",0.5f);
			Invoke ("NextLevel",2.5f);
		}
		if(s=="18"){
			counter=18;
			Invoke("loading",0.1f);
			Invoke ("AdShow",0.5f);
			Invoke ("NextLevel",2.5f);
		}
		if(s=="19"){
			counter=19;
			Invoke("loading",0.1f);
			Invoke ("AdShow",0.5f);
			Invoke ("NextLevel",2.5f);
		}
		if(s=="20"){
			counter=20;
			Invoke("loading",0.1f);
			Invoke ("AdShow",0.5f);
			Invoke ("NextLevel",2.5f);
		}
	}
}
