/*
 * Runs a level countdown and switches from play to the fail screens when it ends. OnEnable and
 * Start reset the shared static flags, and Start picks the start time from levelselection.counter.
 * Each Update then counts mytime down and writes it to txt while isrunning holds. Because
 * isrunning and istimeup are static, other scripts can pause the clock or read the time-up state.
 * Once istimeup is set, a second timer drives the delay before one round of ads.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using StartApp;
using UnityEngine.UI;
using Heyzap;
using admob;

/// <summary>
/// Level countdown. It runs mytime down while isrunning holds. At zero it shows the crash screen
/// and plays the fail sound once. Four seconds later it shows ads once and then the fail screen.
/// </summary>
public class timesss : MonoBehaviour {

    /// <summary>
    /// Seconds left. Start overwrites it only for counters 1 to 20, and it is clamped to 0 once it
    /// runs out.
    /// </summary>
    public float mytime;

    /// <summary>
    /// Whole-second value shown in txt. The int cast truncates, so 119.7 displays as 119.
    /// </summary>
    public int changetime;

    public Text txt;

    public GameObject failed;
    public GameObject failSound;
    public GameObject crashed;

    /// <summary>
    /// Seconds since time ran out. This class never resets it.
    /// </summary>
    public float timer;
    public static bool istimeup;
    private bool hasPlayed = false;

    public bool ads;

    public GameObject map;

    /// <summary>
    /// Static, so one value is shared by every instance and by other scripts; OnEnable sets it
    /// again each time this component is enabled.
    /// </summary>
    public static bool isrunning=true;
    void OnEnable()
    {
        isrunning = true;
    }

    // Use this for initialization
    void Start() {

        // Removes the native banners left from an earlier round, including the one shown at the
        // fail screen.
        Admob.Instance().removeNativeBanner("Native2");
        Admob.Instance().removeNativeBanner("Native3");

        istimeup = false;
        ads = false;
        failed.SetActive(false);
        crashed.SetActive(false);
        // Counters 1 through 20 all give 120 seconds. Any other value keeps the inspector value of
        // mytime, and only counter 1 also sets isrunning here.
        if (levelselection.counter == 1)
        {
            isrunning = true;
            mytime = 120f;
        }
        if (levelselection.counter == 2)
        {
            mytime = 120f;
        }
        if (levelselection.counter == 3)
        {
            mytime = 120f;
        }
        if (levelselection.counter == 4)
        {
            mytime = 120f;
        }
        if (levelselection.counter == 5)
        {
            mytime = 120f;
        }
        if (levelselection.counter == 6)
        {
            mytime = 120f;
        }
        if (levelselection.counter == 7)
        {
            mytime = 120f;
        }
        if (levelselection.counter == 8)
        {
            mytime = 120f;
        }
        if (levelselection.counter == 9)
        {
            mytime = 120f;
        }
        if (levelselection.counter == 10)
        {
            mytime = 120f;
        }
        if (levelselection.counter == 11)
        {
            mytime = 120f;
        }
        if (levelselection.counter == 12)
        {
            mytime = 120f;
        }
        if (levelselection.counter == 13)
        {
            mytime = 120f;
        } if (levelselection.counter == 14)
        {
            mytime = 120f;
        } if (levelselection.counter == 15)
        {
            mytime = 120f;
        } if (levelselection.counter == 16)
        {
            mytime = 120f;
        } if (levelselection.counter == 17)
        {
            mytime = 120f;
        } if (levelselection.counter == 18)
        {
            mytime = 120f;
        } if (levelselection.counter == 19)
        {
            mytime = 120f;
        } if (levelselection.counter == 20)
        {
            mytime = 120f;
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

            // Because mytime is held at 0, this block runs again on each later frame while
            // isrunning holds. hasPlayed limits the sound to a single play.
            if (mytime <= 0)
            {
                crashed.SetActive(true);
                map.SetActive(false);
                istimeup = true;
                if (!hasPlayed)
                {
                    failSound.GetComponent<AudioSource>().Play();
                    hasPlayed = true;
                }
                mytime = 0;

            }
        }

        // This block does not check isrunning, so clearing isrunning after time-up does not stop
        // the fail sequence.
        if (istimeup)
        {
            timer += Time.deltaTime;

            // The timer starts on the frame istimeup first holds, so the crash screen stays up for
            // 4 seconds before the fail screen.
            if (timer >= 4)
            {
                crashed.SetActive(false);

                // The providers are tried in order: Heyzap, then Unity Ads, then AdMob, and only
                // the first ready one is shown. The native banner is shown in every case. If no
                // provider is ready, ads is still set, so there is no retry.
                if (!ads)
                {
                    Admob.Instance().showNativeBannerRelative(new AdSize(280, 250), AdPosition.BOTTOM_RIGHT, 0, "ca-app-pub-0000000000000000/0000000000", "Native2");

                    if (HZInterstitialAd.IsAvailable())
                    {      HZInterstitialAd.fetch();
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
                        // Loads the next AdMob interstitial right after showing one.
                        Admob.Instance().loadInterstitial();
                    }

                    ads = true;
                }
                // This runs on every frame once the 4 seconds have passed.
                failed.SetActive(true);
            }
        }
    }
}
