/*
 * Runs a four-dino collection level: Start sets LevelDino8.mainCount to 5 and DinozavrPicap8.Picap
 * lowers it. Update handles each count once, guarded by its bool. At 4, 3 and 2, ShowDinoOne,
 * ShowDinoTwo and ShowDinoThree swap a DinoOFF placeholder for its DinoON twin. At 1 the win
 * branch closes Exite, reveals the fourth dino and LevelWin, and starts ShowFinalWin; after 1
 * second that plays finalSound and shows the NewLeng banner, and WinCarReveal shows CarON 3
 * seconds later.
 */
using System;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using AssemblyCSharp;

[Serializable]
public class LevelDino8 : MonoBehaviour
{
public GameObject WinLevelRUS;
public GameObject WinLevelENG;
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
/// <summary>
/// Static so pickers need no reference; Start overwrites the initializer 4 with 5 on each scene
/// start, since a static outlives scene reloads.
/// </summary>
[System.NonSerialized]
public static int mainCount = 4;

public virtual void Start ()
{
		        	// Five means the count steps 5 to 4 to 3 to 2 to 1, firing ShowDinoOne,
		        	// ShowDinoTwo, ShowDinoThree and finally the win.
		        	mainCount = 5;
    			
}

public virtual void Update ()
{
// Example: after three pickups the count is 2, so only the third block matches and ShowDinoThree
// runs; later frames skip it because mainCount2 is now false.
if (mainCount == 4) {
						if (mainCount4) {
								mainCount4 = false;
								ShowDinoOne();
						}
				}
				if (mainCount == 3) {
						if (mainCount3) {
								mainCount3 = false;
								ShowDinoTwo();
						}
				}
				if (mainCount == 2) {
						if (mainCount2) {
								mainCount2 = false;
								ShowDinoThree();
						}
				}
	 			if (mainCount == 1) {
						if (mainCount1) {
								mainCount1 = false;
								// Disabling the Exite collider here stops the exit from being used
								// while the win sequence plays.
								Exite.GetComponent<Collider>().enabled = false;
								DinoOFF4.active = false;
								DinoON4.active = true;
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

public virtual void ShowDinoThree ()
{
				DinoOFF3.active = false;
				DinoON3.active = true;
}

public virtual IEnumerator ShowFinalWin ()
{
					yield return new WaitForSeconds(1f);
						audioEnter.GetComponent<AudioSource>().clip = finalSound;
						audioEnter.Play();
						// NewLeng 1 picks RUS, 2 picks ENG; other values leave both banners
						// unchanged.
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
