/*
 * Ends the level when LevelDino9.mainCount reaches 0; Start resets it to 1 and
 * DinozavrPicap9.Picap lowers it. The win branch runs once, guarded by mainCount0. It disables
 * Exite, plays finalSound, shows LevelWin and a NewLeng banner, and starts win, which swaps
 * DinoOFF for DinoON after 3 seconds and shows CarON 3 seconds later.
 */
using System;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using AssemblyCSharp;

[Serializable]
public class LevelDino9 : MonoBehaviour
{
public GameObject WinLevelRUS;
public GameObject WinLevelENG;
public bool mainCount0 = true;
[System.NonSerialized]
public static int mainCount = 1;
public GameObject LevelWin;
public GameObject Exite;
public AudioClip finalSound;
public AudioSource audioEnter;
public GameObject DinoOFF;
public GameObject DinoON;
public GameObject CarON;

public virtual void Start ()
{
   mainCount = 1;
}

public virtual void Update ()
{
	// A count below 0 never matches, so further pickups after the win change nothing here.
	if (mainCount == 0)
	{
			if (mainCount0) {
				Exite.GetComponent<Collider>().enabled = false;
				audioEnter.GetComponent<AudioSource>().clip = finalSound;
				audioEnter.Play();				
				mainCount0 = false;
				LevelWin.active = true;
				StartCoroutine(win());			
				if (PlayerPrefs.GetInt("NewLeng") == 1) {
					WinLevelENG.active = false;
					WinLevelRUS.active = true;
					}
				if (PlayerPrefs.GetInt("NewLeng") == 2) {
					WinLevelENG.active = true;
					WinLevelRUS.active = false;
					}
			}
	}
     
}

public virtual IEnumerator win ()
{
			yield return new WaitForSeconds(3f);
			DinoOFF.active = false;
			DinoON.active = true;
			yield return new WaitForSeconds(3f);
			CarON.active = true;
}
}
