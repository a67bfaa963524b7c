/*
 * Lowers the shared LevelDino3 count once, when this component starts.
 */
using UnityEngine;

public class DinozavrPicap3 : MonoBehaviour {
	
	public void Start () {
		LevelDino3.mainCount --;
	}
}
