/*
 * Ends the level when the static count, lowered by pickups elsewhere, reaches zero. It disables
 * the exit collider, plays the final sound and shows the win panel chosen by the saved NewLeng
 * value, then reveals objects over time.
 */
using UnityEngine;
using System.Collections;

public class LevelDino : MonoBehaviour {

	public GameObject WinLevelRUS;
	public GameObject WinLevelENG;
	public static int mainCount = 1;
	public bool mainCount0 = true;
	public GameObject LevelWin;
	public GameObject Exite;
	public AudioClip finalSound;
	public AudioSource audioEnter;
	public GameObject DinoOFF;
	public GameObject DinoON;
	public GameObject CarON;
	
	// Use this for initialization
	public void Start () {
		// Static values outlive scene loads, so the count is reset to 1 here.
		mainCount = 1;
	}
	
	// Update is called once per frame
	public void Update () {
			// mainCount0 makes this block run only once.
			if (mainCount == 0 &&  mainCount0) {
			Exite.collider.enabled = false;
				audioEnter.audio.clip = finalSound;
				audioEnter.Play ();
			mainCount0 = false;
			LevelWin.active = true;
			StartCoroutine(win());
			if (PlayerPrefs.GetInt("NewLeng") == 1){
				WinLevelENG.active = false; 
				WinLevelRUS.active = true;
			}
			if (PlayerPrefs.GetInt("NewLeng") == 2){
				WinLevelENG.active = true; 
				WinLevelRUS.active = false;
			}
		}
	}

	public	IEnumerator win(){
			yield return new WaitForSeconds(3);
			DinoOFF.active = false;
			DinoON.active = true;
			yield return new WaitForSeconds(3);
			CarON.active = true;
	}
}
