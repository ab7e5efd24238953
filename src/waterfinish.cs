/*
 * Ends a level in success when the player enters this trigger. OnTriggerEnter shows the crashed
 * overlay, plays the success sound once and sets the static isfinished. Update then waits one
 * second, hides the overlay, tries an interstitial once and shows gameover.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using StartApp;
using Heyzap;
using admob;
public class waterfinish : MonoBehaviour {

    public GameObject gameover;
    public GameObject crashed;
    /// <summary>
    /// Static, so other scripts can read it. It is reset in Start.
    /// </summary>
    public static bool isfinished;
    public float timer;
    public GameObject successSound;
    private bool hasPlayed;

    public bool ads;
    // Use this for initialization
    void Start () {
        isfinished = false;
        ads = false;
        crashed.SetActive(false);
        gameover.SetActive(false);
        // Makes sure the success sound is silent when the level begins.
        successSound.GetComponent<AudioSource>().Stop();
    }
	
	// Update is called once per frame
	void Update () {
        if (isfinished)
        {
            timer += Time.deltaTime;

            // One-second pause between reaching the finish and the gameover screen. timer is never
            // reset in this class.
            if (timer >= 1)
            {
                crashed.SetActive(false);

                // Same provider order as the fail screens: Heyzap, then Unity Ads, then AdMob. ads
                // blocks any repeat, even when no provider was ready.
                if (!ads)
                {
                    Admob.Instance().showNativeBannerRelative(new AdSize(280, 250), AdPosition.BOTTOM_RIGHT, 0, "ca-app-pub-0000000000000000/0000000000", "Native2");
                    
                    if (HZInterstitialAd.IsAvailable())
                    {
                        HZInterstitialAd.fetch();
                        HZInterstitialAd.show();
                    }
                    else if (Advertisement.IsReady())
                    {
                        // Show an ad
                        Advertisement.Show();
                    }
                    else if (Admob.Instance().isInterstitialReady())
                    {
                        Admob.Instance().showInterstitial();
                        Admob.Instance().loadInterstitial();
                    }
                    ads = true;
                }
                // This runs on every frame after the delay.
                gameover.SetActive(true);
            }
        }
    }
    /// <summary>
    /// Only colliders tagged "Player" count. Entering again is harmless: the sound is guarded and
    /// isfinished is already true.
    /// </summary>
    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "Player")
        {
            crashed.SetActive(true);
            if (!hasPlayed)
            {
                successSound.GetComponent<AudioSource>().Play();
                hasPlayed = true;
            }

            isfinished = true;
        }
    }
}
