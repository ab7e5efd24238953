/*
 * Each frame shows at most one of three hints, chosen by truckControler.numer. A numer of 1, 2 or
 * 3 shows text1, text2 or text3 unless the matching "truck" flag in PlayerPrefs is 1, and any
 * other value hides all three. A missing flag reads as 0, so its hint shows until level selection
 * writes the flag. Start sets numer to 0, so every hint begins hidden.
 */
using UnityEngine;
public class levelunlocktext : MonoBehaviour {

	public GameObject text1;
	public GameObject text2;
	public GameObject text3;
	void Start () {
	truckControler.numer=0;
	text1.SetActive(false);
	text2.SetActive(false);
	text3.SetActive(false);
	}

	// Update is called once per frame
	void Update () {
	if(truckControler.numer==1){
			if(PlayerPrefs.GetInt("truck1")==1){
				text1.SetActive(false);
				text2.SetActive(false);
				text3.SetActive(false);
			}
			else{
				text1.SetActive(true);
				text2.SetActive(false);
				text3.SetActive(false);
			}
		}
	else{
		text1.SetActive(false);
		text2.SetActive(false);
		text3.SetActive(false);
		}

	if(truckControler.numer==2){
			text1.SetActive(false);
			text2.SetActive(true);
			text3.SetActive(false);
		}
	// A set flag hides the hint of its own truck alone.
	if(truckControler.numer==2 && PlayerPrefs.GetInt("truck2")==1){
		text1.SetActive(false);
		text2.SetActive(false);
		text3.SetActive(false);
	}
	if(truckControler.numer==3){
		text1.SetActive(false);
		text2.SetActive(false);
		text3.SetActive(true);
	}
	if(truckControler.numer==3 && PlayerPrefs.GetInt("truck3")==1){
		text1.SetActive(false);
		text2.SetActive(false);
		text3.SetActive(false);
	}

	}

	public void buttons(){
	}
}
