using UnityEngine;

public class ArtefactCounter : MonoBehaviour {

	// The artefacts' shared count, lowered by ArtefactPicker1.pickup.
	public static int mainCount;
}
