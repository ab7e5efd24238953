using UnityEngine;
using StartApp;

public class StartAppBackPlugin : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {
        // Loads a StartApp ad when the scene starts so one is ready for the back button.
        StartAppWrapper.loadAd();
    }

    // Update is called once per frame
    void Update()
    {
        // On Android the back button arrives as Escape. The app quits only when onBackPressed
        // returns false.
        if (Input.GetKeyUp(KeyCode.Escape))
        {
            if (!StartAppWrapper.onBackPressed(this.gameObject.name))
                exit();
        }
    }

    void exit()
    {
        Application.Quit();
    }
}
