using UnityEngine;

/// <summary>
/// Truck selection. numer is the truck on show, 0 to 3, which truckunlock, levelunlocktext and
/// newpos read.
/// </summary>
public class truckControler : MonoBehaviour {

	public static int numer;

	public void button(string s){
		// The ends hold, so next on the last truck and back on the first do nothing.
		if(s=="nex" && numer<3){
			numer++;
		}
		if(s=="bck" && numer>0){
			numer--;
		}
	}
}
