using UnityEngine;

/// <summary>
/// The level's intro camera. It sets isstarted when it starts; frez holds the bus while it is set.
/// </summary>
public class buscamera : MonoBehaviour {

	public static bool isstarted;

	void Start () {
		isstarted=true;
	}
}
