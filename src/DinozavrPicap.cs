/*
 * Picking up lowers the shared LevelDino count and hides the dinosaur.
 */
using UnityEngine;

public class DinozavrPicap : MonoBehaviour {
	
	public GameObject Dinozavr;
	
	
	public void Picap() {
		LevelDino.mainCount --;
		Dinozavr.active = false;
	}

}
