/*
 * On Start, hides the lock overlay of each level whose saved PlayerPrefs key holds that level's
 * own number.
 */
using UnityEngine;

public class unlocking : MonoBehaviour {
    /// <summary>
    /// Indexes 0 to 19 are used, so a matching key needs the array to reach that index.
    /// </summary>
    public GameObject[] locks;
    void Start()
    {
        // Each key must equal its position: the first key 1, the tenth 10, the twentieth 20. For
        // example, "ten" = 10 hides locks[9]. Any other value, including a missing key read as 0,
        // leaves the lock showing. Keys are read only here, so an unlock appears on the next
        // Start.
        if(PlayerPrefs.GetInt("one") == 1)
        {
            locks[0].SetActive(false);
        }
        if (PlayerPrefs.GetInt("two") == 2)
        {
            locks[1].SetActive(false);
        }
        if (PlayerPrefs.GetInt("three") == 3)
        {
            locks[2].SetActive(false);
        }
        if (PlayerPrefs.GetInt("for") == 4)
        {
            locks[3].SetActive(false);
        }
        if (PlayerPrefs.GetInt("fiv") == 5)
        {
            locks[4].SetActive(false);
        }
        if (PlayerPrefs.GetInt("six") == 6)
        {
            locks[5].SetActive(false);
        }
        if (PlayerPrefs.GetInt("svn") == 7)
        {
            locks[6].SetActive(false);
        }
        if (PlayerPrefs.GetInt("et") == 8)
        {
            locks[7].SetActive(false);
        }
        if (PlayerPrefs.GetInt("nine") == 9)
        {
            locks[8].SetActive(false);
        }
        if (PlayerPrefs.GetInt("ten") == 10)
        {
            locks[9].SetActive(false);
        }
        if (PlayerPrefs.GetInt("elvn") == 11)
        {
            locks[10].SetActive(false);
        }
        if (PlayerPrefs.GetInt("twlve") == 12)
        {
            locks[11].SetActive(false);
        }
        if (PlayerPrefs.GetInt("thrten") == 13)
        {
            locks[12].SetActive(false);
        }
        if (PlayerPrefs.GetInt("forten") == 14)
        {
            locks[13].SetActive(false);
        }
        if (PlayerPrefs.GetInt("fiftn") == 15)
        {
            locks[14].SetActive(false);
        }
        if (PlayerPrefs.GetInt("sixten") == 16)
        {
            locks[15].SetActive(false);
        }
        if (PlayerPrefs.GetInt("svntn") == 17)
        {
            locks[16].SetActive(false);
        }
        if (PlayerPrefs.GetInt("etn") == 18)
        {
            locks[17].SetActive(false);
        }
        if (PlayerPrefs.GetInt("nintn") == 19)
        {
            locks[18].SetActive(false);
        }
        if (PlayerPrefs.GetInt("twnty") == 20)
        {
            locks[19].SetActive(false);
        }
    
    }
    void Update()
    {

    }
}
