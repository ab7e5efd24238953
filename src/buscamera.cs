using UnityEngine;

/// <summary>
/// The level's intro camera. isstarted is set when it starts, and frez holds the bus while it is set.
/// </summary>
public class buscamera : MonoBehaviour {

	public static bool isstarted;

	void Start () {
		isstarted=true;
	}
}
