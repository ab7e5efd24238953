using UnityEngine;

public class locksop : MonoBehaviour {

	public static bool istrue;
	// Use this for initialization
	void Start () {
		istrue=false;
	}
	
	// Update is called once per frame
	void Update (){}

void OnTriggerEnter(Collider hit){

		// istrue stays true after the first "loc" hit. Only Start clears it.
		if (hit.gameObject.tag == "loc") {
			istrue=true;
		}
	}
}
