using UnityEngine;

/// <summary>
/// No behaviour. pausoption is only a slot set in the inspector.
/// </summary>
public class newpause : MonoBehaviour {
	public GameObject pausoption;
	void Start () {
	}

	// Update is called once per frame
	void Update () {

	
	}

	public void buttonm(){}
}
