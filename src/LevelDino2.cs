/*
 * Counts down a static total from 5 as pickups elsewhere lower it, swapping one dinosaur object at
 * each step; the fourth step also ends the level. Each bool guard lets its step run once, and the
 * final coroutine shows a win panel matched to NewLeng, followed by a delayed car reveal.
 */
using UnityEngine;
using System.Collections;

public class LevelDino2 : MonoBehaviour {

	public GameObject WinLevelRUS;
	public GameObject WinLevelENG;
	public static int mainCount = 5;
	public bool mainCount4 = true;
	public bool mainCount3 = true;
	public bool mainCount2 = true;
	public bool mainCount1 = true;
	public GameObject LevelWin;
	public GameObject Exite;
	public AudioClip finalSound;
	public AudioSource audioEnter;
	public GameObject DinoOFF1;
	public GameObject DinoOFF2;
	public GameObject DinoOFF3;
	public GameObject DinoOFF4;
	public GameObject DinoON1;
	public GameObject DinoON2;
	public GameObject DinoON3;
	public GameObject DinoON4;
	public GameObject CarON;
	
	// Use this for initialization
	public void Start () {
		// The count is reset here because a static count keeps its value from an earlier load of
		// the scene.
		mainCount = 5;
	}
	
	// Update is called once per frame
	public void Update () {
		if (mainCount == 4 &&  mainCount4) {
			mainCount4 = false;
			ShowDinoOne();
		}
		if (mainCount == 3 &&  mainCount3) {
			mainCount3 = false;
			ShowDinoTwo();
		}
		if (mainCount == 2 &&  mainCount2) {
			mainCount2 = false;
			ShowDinoThree();
		}
		// Count 1 means four pickups from 5; at this point the exit collider is disabled and the
		// last dinosaur is swapped at once.
		if (mainCount == 1 && mainCount1) {
			mainCount1 = false;
			Exite.collider.enabled = false;
			DinoOFF4.active = false;
			DinoON4.active = true;
			LevelWin.active = true;
			StartCoroutine(ShowFinalWin());
		}
	}

	
	public void ShowDinoOne(){
		DinoOFF1.active = false;
		DinoON1.active = true;
	}
	public void ShowDinoTwo(){
		DinoOFF2.active = false;
		DinoON2.active = true;
	}
	
	public void ShowDinoThree(){
		DinoOFF3.active = false;
		DinoON3.active = true;
	}
	
	public	IEnumerator ShowFinalWin(){
		yield return new WaitForSeconds(1);
		audioEnter.audio.clip = finalSound;
		audioEnter.Play ();
		// NewLeng 1 shows WinLevelRUS and 2 shows WinLevelENG; other values leave both as they
		// were.
		if (PlayerPrefs.GetInt("NewLeng") == 1){
			WinLevelENG.active = false; 
			WinLevelRUS.active = true;
		}
		if (PlayerPrefs.GetInt("NewLeng") == 2){
			WinLevelENG.active = true; 
			WinLevelRUS.active = false;
		}
		StartCoroutine(WinCarReveal());
	}
	
	public	IEnumerator WinCarReveal(){
		yield return new WaitForSeconds(3);
		CarON.active = true;
	}
}
