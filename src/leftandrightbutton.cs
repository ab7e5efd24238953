/*
 * Switches between two button layouts in a pair: element 1 shows at the start, "nex" shows element
 * 0, and "bck" restores element 1. The next and back buttons are toggled to match.
 */
using UnityEngine;

public class leftandrightbutton : MonoBehaviour {
	/// <summary>
	/// Needs at least two elements; indices 0 and 1 are used directly.
	/// </summary>
	public GameObject[] leftrightbuttons;
	public GameObject nxtbutton;
	public GameObject bckbutton;
	// Use this for initialization
	void Start () {
	leftrightbuttons[1].SetActive(true);
		leftrightbuttons[0].SetActive(false);
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	public void button(string s){
if(s=="nex"){
leftrightbuttons[0].SetActive(true);
	leftrightbuttons[1].SetActive(false);
	nxtbutton.SetActive(false);
	bckbutton.SetActive(true);
}
		if(s=="bck"){
			nxtbutton.SetActive(true);
			bckbutton.SetActive(false);
			leftrightbuttons[1].SetActive(true);
			leftrightbuttons[0].SetActive(false);
		}
		
		
	}
}
