using UnityEngine;

/// <summary>
/// The level's intro camera. istru is set when it starts, and frez holds the bus while it is set.
/// </summary>
public class buscamera : MonoBehaviour {

	public static bool istru;

	void Start () {
		istru=true;
	}
}
