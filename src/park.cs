/*
 * Ends a level when the player enters this trigger after newdestroy.counter passes 3. It plays the
 * success sound, freezes the player's Rigidbody, hides the map and timer and starts counting. Four
 * seconds later, Update hides the success text, shows the success panel and tries one ad.
 */
using UnityEngine;
using Heyzap;
using UnityEngine.Advertisements;

public class park : MonoBehaviour {
	
	public GameObject success;
	public GameObject succestext;
	public GameObject successSound;
	public bool istru,ads;
	public float timer;
	
	public static GameObject plyr;
	public GameObject map;
	public GameObject timee;
	
	void Start () {
		ads=false;
		plyr = GameObject.FindGameObjectWithTag("Player");
		// Clears the freeze that OnTriggerEnter applies, so the player can move when the scene
		// starts again.
		plyr.GetComponent<Rigidbody>().isKinematic = false;
		succestext.SetActive (false);
		istru = false;
		successSound.GetComponent<AudioSource>().Stop();
		timee=GameObject.FindGameObjectWithTag("time");
		timee.SetActive(true);
	}
	
	// Update is called once per frame
	void Update () {
		
		if(istru){
			timer+= Time.deltaTime;
			
			// After 4 s, one ad is tried in this order: Unity Ads, Heyzap, AdMob. If none is
			// ready, none is shown; the success panel appears either way.
			if(timer>=4){
				succestext.SetActive(false);
				// ads is set after the first attempt, so the banner and ad are requested once,
				// while the panel is re-activated every frame.
				if(!ads){
					admob.Admob.Instance().showNativeBannerRelative(new admob.AdSize(280,250),admob.AdPosition.BOTTOM_RIGHT,0,"ca-app-pub-0000000000000000/0000000000","Native2");
					if(Advertisement.IsReady()){
						Advertisement.Show();
					}
					else if(HZInterstitialAd.IsAvailable()){
						HZInterstitialAd.fetch();
					HZInterstitialAd.show();}
					else if(admob.Admob.Instance().isInterstitialReady()){
						admob.Admob.Instance().showInterstitial();
						         admob.Admob.Instance().loadInterstitial();}
					else{}
					ads=true;
				}
				success.SetActive(true);
			}
			
		}
	}

	void OnTriggerEnter(Collider other)
	{
		// Requires at least four point hits; with counter at 3, the player passes through with no
		// effect.
		if (newdestroy.counter>3 && other.gameObject.tag == ("Player")) 
		{
			succestext.SetActive(true);
			successSound.GetComponent<AudioSource>().Play();
			plyr = GameObject.FindGameObjectWithTag("Player");
			plyr.GetComponent<Rigidbody>().isKinematic = true;
			map.SetActive(false);
			timee.SetActive(false);
			istru = true;
		}
		
		
	}
	
}
