/*
 * Eases this object each frame toward one of four fixed points chosen by truckControler.numer;
 * other values leave it still. Lerp with Time.deltaTime * smooth covers a share of the remaining
 * gap: with smooth 2 at 0.02 s per frame, it moves 4 percent, so it slows near the target.
 */
using UnityEngine;

public class newpos : MonoBehaviour {
	 
	public float y, z,smooth;
	
	private Vector3 targetpos,targetpos1,targetpos2,targetpos3;
	void Start () {
			targetpos3 = new Vector3(284.62f,122.68f, 540.05f);
			transform.position = Vector3.Lerp(transform.position,targetpos3,Time.deltaTime * smooth);
	}
	
	 
	void Update () {

		if(truckControler.numer==0){
			targetpos = new Vector3(2.62f,112f, 99.7f);
			transform.position = Vector3.Lerp(transform.position,targetpos,Time.deltaTime * smooth);
				}

		if(truckControler.numer==1){
			targetpos1 = new Vector3(490.3021f, 113f, 479.56f);
			transform.position = Vector3.Lerp(transform.position,targetpos1,Time.deltaTime * smooth);
			}
		 
		if(truckControler.numer==2){
			targetpos2 = new Vector3(487f, 104f, 79f);
			transform.position = Vector3.Lerp(transform.position,targetpos2,Time.deltaTime * smooth);
			}
		if(truckControler.numer==3){
			targetpos3 = new Vector3(284.62f,122.68f, 540.05f);
			transform.position = Vector3.Lerp(transform.position,targetpos3,Time.deltaTime * smooth);
			}
	}
}
