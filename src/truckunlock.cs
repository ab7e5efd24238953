/*
 * Each frame, shows either the select or the unlock object, depending on whether the truck at
 * truckControler.numer is owned.
 */
using UnityEngine;

public class truckunlock : MonoBehaviour {
    public GameObject select;
    public GameObject unlock;
	// Use this for initialization
	void Awake () {

        // Defaults to selectable before the first Update runs.
        select.SetActive(true);
        unlock.SetActive(false);

	}
	
	void Start () {
        
    }
    void Update()
    {
        // Truck 0 is always selectable. Trucks 1 to 3 need PlayerPrefs "truckN" equal to 1, and a
        // missing key reads 0, so that truck shows unlock. Any other numer leaves the objects as
        // they last were.
        if(truckControler.numer == 0)
        {
            select.SetActive(true);
            unlock.SetActive(false);
        }
        if (truckControler.numer == 1)
        {
            if(PlayerPrefs.GetInt("truck1") == 1)
            {
                select.SetActive(true);
                unlock.SetActive(false);
            }
            else
            {
                select.SetActive(false);
                unlock.SetActive(true);

            }
        }
        if (truckControler.numer == 2)
        {
            if (PlayerPrefs.GetInt("truck2") == 1)
            {
                select.SetActive(true);
                unlock.SetActive(false);
            }
            else
            {
                select.SetActive(false);
                unlock.SetActive(true);

            }
        }
        if (truckControler.numer == 3)
        {
            if (PlayerPrefs.GetInt("truck3") == 1)
            {
                select.SetActive(true);
                unlock.SetActive(false);
            }
            else
            {
                select.SetActive(false);
                unlock.SetActive(true);

            }
        }
    }
}
