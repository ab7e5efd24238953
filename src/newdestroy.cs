/*
 * Counts trigger hits on objects tagged "point". Each hit increments the static counter, sets
 * iscylender, plays the "click" sound and disables that object's collider, so it counts once. park
 * needs counter above 3.
 */
using UnityEngine;

public class newdestroy : MonoBehaviour {
	
	public static bool iscylender;
	public static bool isclear;
	public bool istru;
	public static GameObject sound;
	
	void Start () {
		counter=0;
		sound = GameObject.FindGameObjectWithTag("click");
		sound.GetComponent<AudioSource>().Stop();
		istru = false;

	} 
	
	void Update () {
	if(istru){
		
			}
	}

	public static int counter=0;
	void OnTriggerEnter(Collider other) { 
		if(other.gameObject.tag=="point"){
			counter++;
			iscylender=true;
			other.gameObject.GetComponent<Collider>().enabled = false;
			Debug.Log("counter value =" + counter);
			sound = GameObject.FindGameObjectWithTag("click");
			sound.GetComponent<AudioSource>().Play();
		
			
		}
		
		
	}
	
}
