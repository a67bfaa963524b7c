/*
 * Picking up lowers the shared artefact count, shows two objects and hides this one.
 */
using UnityEngine;

public class ArtefactPicker1 : MonoBehaviour {

	public GameObject thisObject;
	public GameObject Barer;
	public GameObject KnigaGUI;
	
	public void pickup() {
	ArtefactCounter.mainCount --;
	Barer.active = true;
	KnigaGUI.active = true;
	thisObject.active = false;

	}
}
