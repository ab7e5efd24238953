/*
 * Ends the run when the player enters this object's trigger. It hides the driving UI and the map,
 * shows a crash panel and sets the static iscrashed flag. Four seconds later, Update hides the
 * crash panel, shows ads once and shows the game-over panel.
 */
using UnityEngine;
using UnityEngine.UI;
using admob;
using Heyzap;
using UnityEngine.Advertisements;

public class khaifinish : MonoBehaviour {
	public GameObject gameover;
	public GameObject rcc;
	public GameObject crashed;
	public GameObject successSound;
	public static bool iscrashed;
	public float timer;
	/// <summary>
	/// Set to true after the first ad attempt, so the ads run only once even though the block below
	/// runs every frame.
	/// </summary>
	public bool ads;
	public GameObject map;
	// Use this for initialization
	void Start () {
		iscrashed = false;
		rcc.SetActive (true);
		crashed.SetActive (false);
		 ads=false;
		gameover.SetActive (false);
		successSound.GetComponent<AudioSource>().Stop();
	}
	
	// Update is called once per frame
	void Update () {
		if(iscrashed==true){
			timer+=Time.deltaTime;
			if(timer>=4){
				crashed.SetActive(false);
				
				if(!ads)
				{admob.Admob.Instance().showNativeBannerRelative(new AdSize(280, 250), AdPosition.BOTTOM_RIGHT, 0, "ADMOB_NATIVE_AD_UNIT_ID", "Native2");
					if (HZInterstitialAd.IsAvailable())
					{
						HZInterstitialAd.fetch();
						HZInterstitialAd.show();
					}
					else if ( Advertisement.IsReady() )
					{
						Advertisement.Show();
					}
					else if(admob.Admob.Instance().isInterstitialReady())
					{
						admob.Admob.Instance().showInterstitial();
						// Loads a new interstitial straight after showing one, so that one can be
						// ready next time.
						admob.Admob.Instance().loadInterstitial();
					}
					else
					{
					}
					ads =true;
				}
				gameover.SetActive(true);
			}
		}
	}

	/// <summary>
	/// Only colliders tagged "Player" trigger the crash; this object's collider must be a trigger
	/// for the call to happen.
	/// </summary>
	void OnTriggerEnter(Collider other){
		if(other.gameObject.tag=="Player"){
			rcc.SetActive (false);
			crashed.SetActive (true);
			successSound.GetComponent<AudioSource>().Stop();
			map.SetActive (false);
			iscrashed=true;
		}
	}
}
