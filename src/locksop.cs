using UnityEngine;

public class locksop : MonoBehaviour {

	public static bool isreached;
	// Use this for initialization
	void Start () {
		isreached=false;
	}
	
	// Update is called once per frame
	void Update (){}

void OnTriggerEnter(Collider hit){

		// isreached stays true after the first "loc" hit. Only Start clears it.
		if (hit.gameObject.tag == "loc") {
			isreached=true;
		}
	}
}
