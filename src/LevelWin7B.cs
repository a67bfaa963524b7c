/*
 * Pays the level reward once, keyed by NewBraconer8Save, then fades out with FadeInOut and loads
 * Brifing after one second.
 */
using System;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using AssemblyCSharp;

[Serializable]
public class LevelWin7B : MonoBehaviour
{
public int Bottle;
public int Coints;
public AudioClip pickSound;
public AudioSource audioEnter;

public virtual void Start ()
{
Bottle = PlayerPrefs.GetInt("CountB");
}

public virtual IEnumerator win ()
{
				// Example: CountB 300 and Coints 100 store 400 and set the flag to 1; a replay
				// finds 1 and only fades and loads.
				if (PlayerPrefs.GetInt("NewBraconer8Save") == 0) {
						Bottle = PlayerPrefs.GetInt("CountB") + Coints;
						audioEnter.GetComponent<AudioSource>().clip = pickSound;
						audioEnter.Play();
						PlayerPrefs.SetInt("CountB", Bottle);
						PlayerPrefs.SetInt("NewBraconer8Save",1);
						FadeInOut.fadeDir = 1;
						FadeInOut.fadeSpeed = 0.5f;
						yield return new WaitForSeconds(1f);
						Application.LoadLevel("Brifing");	
				}
				if (PlayerPrefs.GetInt("NewBraconer8Save") == 1) {	
						FadeInOut.fadeDir = 1;
						FadeInOut.fadeSpeed = 0.5f;
						yield return new WaitForSeconds(1f);
						Application.LoadLevel("Brifing");	
				}
}
}
