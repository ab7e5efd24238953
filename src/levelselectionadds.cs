/*
 * Removes the "Native2" and "Native3" banners once, when its scene starts.
 */
using UnityEngine;

public class levelselectionadds : MonoBehaviour {


	void Start () {
		admob.Admob.Instance().removeNativeBanner ("Native2");
		admob.Admob.Instance().removeNativeBanner ("Native3");
	}
	
	void Update () {}
}
