/*
 * Runs the same countdown and fail sequence as timesss, but reads levelselection1.counter and
 * starts from 200 seconds. It also does not hide a map object at time-up. OnEnable and Start reset
 * the static flags, and Update counts down while isrunning holds. Once istimeup is set, Update
 * waits 4 seconds, then shows ads once and the fail screen.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using StartApp;
using UnityEngine.UI;
using Heyzap;
using admob;
public class timesss1 : MonoBehaviour
{

    public float mytime;

    public int changetime;

    public Text txt;

    public GameObject failed;
    public GameObject failSound;
    public GameObject crashed;

    public float timer;
    /// <summary>
    /// Static, and separate from timesss.istimeup. It is reset in Start.
    /// </summary>
    public static bool istimeup;
    private bool hasPlayed = false;

    public bool ads;
    /// <summary>
    /// Static pause switch shared with other scripts. OnEnable sets it true each time this
    /// component is enabled.
    /// </summary>
    public static bool isrunning = true;
    void OnEnable()
    {
        isrunning = true;
    }
    // Use this for initialization
    void Start()
    {
        Admob.Instance().removeNativeBanner("Native2");
        Admob.Instance().removeNativeBanner("Native3");
        istimeup = false;
        ads = false;
        failed.SetActive(false);
        crashed.SetActive(false);
        // Counters 1 through 20 all give 200 seconds. Other values keep the inspector value, and
        // only counter 1 also sets isrunning.
        if (levelselection1.counter == 1)
        {
            isrunning = true;
            mytime = 200f;
        }
        if (levelselection1.counter == 2)
        {
            mytime = 200f;
        }
        if (levelselection1.counter == 3)
        {
            mytime = 200f;
        }
        if (levelselection1.counter == 4)
        {
            mytime = 200f;
        }
        if (levelselection1.counter == 5)
        {
            mytime = 200f;
        }
        if (levelselection1.counter == 6)
        {
            mytime = 200f;
        }
        if (levelselection1.counter == 7)
        {
            mytime = 200f;
        }
        if (levelselection1.counter == 8)
        {
            mytime = 200f;
        }
        if (levelselection1.counter == 9)
        {
            mytime = 200f;
        }
        if (levelselection1.counter == 10)
        {
            mytime = 200f;
        }
        if (levelselection1.counter == 11)
        {
            mytime = 200f;
        }
        if (levelselection1.counter == 12)
        {
            mytime = 200f;
        }
        if (levelselection1.counter == 13)
        {
            mytime = 200f;
        } if (levelselection1.counter == 14)
        {
            mytime = 200f;
        } if (levelselection1.counter == 15)
        {
            mytime = 200f;
        } if (levelselection1.counter == 16)
        {
            mytime = 200f;
        } if (levelselection1.counter == 17)
        {
            mytime = 200f;
        } if (levelselection1.counter == 18)
        {
            mytime = 200f;
        } if (levelselection1.counter == 19)
        {
            mytime = 200f;
        } if (levelselection1.counter == 20)
        {
            mytime = 200f;
        }
    }

    // Update is called once per frame
    void Update()
    {
        if (isrunning == true)
        {
            mytime = mytime - Time.deltaTime;

            changetime = (int)mytime;
            txt.text = "" + changetime;

            // mytime is clamped to 0 here, so this block repeats every frame while isrunning
            // holds. hasPlayed keeps the fail sound to a single play.
            if (mytime <= 0)
            {
                crashed.SetActive(true);
                istimeup = true;
                if (!hasPlayed)
                {
                    failSound.GetComponent<AudioSource>().Play();
                    hasPlayed = true;
                }
                mytime = 0;

            }
        }

        if (istimeup)
        {
            // The 4-second delay starts counting on the first frame istimeup holds. timer is never
            // reset in this class.
            timer += Time.deltaTime;

            if (timer >= 4)
            {
                crashed.SetActive(false);

                // Only the first ready provider shows an interstitial. ads is set even when none
                // is ready, so the attempt happens only once.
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
                failed.SetActive(true);
            }
        }
    }
}
