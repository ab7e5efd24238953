/*
 * While buscamera.isstarted is true, holds the rigidbody kinematic and counts time; after more
 * than 6 s, it releases the rigidbody and disables itself.
 */
using UnityEngine;

public class frez : MonoBehaviour {
public float timer;
	void Start () {
	
	}
	
	void Update () {
		if(buscamera.isstarted==true)
		{
			timer+=Time.deltaTime;
			GetComponent<Rigidbody>().isKinematic=true;
		}
		if(timer>6)
		{
		
			GetComponent<Rigidbody>().isKinematic=false;
			GetComponent<frez>().enabled=false;
		}
	}
}
