/*
 * Runs a three-dino collection level: LevelDino5.mainCount starts at 4 and DinozavrPicap5.Picap
 * lowers it. At 3 and 2 Update swaps a DinoOFF placeholder for its DinoON twin. At 1 it closes the
 * Exite collider, reveals the third dino and LevelWin, and starts ShowFinalWin, which plays
 * finalSound and chooses a language banner; WinCarReveal then shows CarON three seconds later.
 */
using System;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using AssemblyCSharp;

[Serializable]
public class LevelDino5 : MonoBehaviour
{
public GameObject WinLevelRUS;
public GameObject WinLevelENG;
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
public GameObject DinoON1;
public GameObject DinoON2;
public GameObject DinoON3;
public GameObject CarON;
/// <summary>
/// Static so each picker can lower it without a reference; Start resets it to 4 because a static
/// keeps its value across scene reloads.
/// </summary>
[System.NonSerialized]
public static int mainCount = 4;

public virtual void Start ()
{
		        	mainCount = 4;
    			
}

public virtual void Update ()
{
// Each step fires on a frame when Update finds that exact count, and its bool flag stops it from
// repeating.
if (mainCount == 3) {
						if (mainCount3) {
								mainCount3 = false;
								ShowDinoOne();
						}
				}
				if (mainCount == 2) {
						if (mainCount2) {
								mainCount2 = false;
								ShowDinoTwo();
						}
				}
	 			if (mainCount == 1) {
						if (mainCount1) {
								mainCount1 = false;
								Exite.GetComponent<Collider>().enabled = false;
								DinoOFF3.active = false;
								DinoON3.active = true;
								LevelWin.active = true;
								StartCoroutine(ShowFinalWin());
						}
				}
}

public virtual void ShowDinoOne ()
{
				DinoOFF1.active = false;
				DinoON1.active = true;
}

public virtual void ShowDinoTwo ()
{
				DinoOFF2.active = false;
				DinoON2.active = true;
}

public virtual IEnumerator ShowFinalWin ()
{
					yield return new WaitForSeconds(1f);
						audioEnter.GetComponent<AudioSource>().clip = finalSound;
						audioEnter.Play();
						// NewLeng 1 picks RUS, 2 picks ENG; any other value leaves both banners as
						// they are.
						if (PlayerPrefs.GetInt("NewLeng") == 1) {
						WinLevelENG.active = false;
						WinLevelRUS.active = true;
						}
						if (PlayerPrefs.GetInt("NewLeng") == 2) {
						WinLevelENG.active = true;
						WinLevelRUS.active = false;
						}
						StartCoroutine(WinCarReveal());
}

public virtual IEnumerator WinCarReveal ()
{
		yield return new WaitForSeconds(3f);
		CarON.active = true;
}
}
