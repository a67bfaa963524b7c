/*
 * Picking up lowers the shared LevelDino2 count and hides the dinosaur.
 */
using UnityEngine;

public class DinozavrPicap2 : MonoBehaviour {
	
	public GameObject Dinozavr;
	
	
	public void Picap() {
		LevelDino2.mainCount --;
		Dinozavr.active = false;
	}
}
