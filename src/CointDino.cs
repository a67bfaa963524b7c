/*
 * Adds Coints to the saved CountB total two seconds after spawning, plays pickSound, then destroys
 * its own object two seconds later.
 */
using System;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using AssemblyCSharp;

[Serializable]
public class CointDino : MonoBehaviour
{
public int Bottle;
public int Coints;
public AudioClip pickSound;
public AudioSource audioEnter;

public virtual void Start ()
{
				Bottle = PlayerPrefs.GetInt("CountB");
				StartCoroutine(picap());
}

public virtual IEnumerator picap ()
{
			yield return new WaitForSeconds(2f);
			// CountB is read again here rather than taken from Start, so changes made during the
			// wait are kept.
			Bottle = PlayerPrefs.GetInt("CountB") + Coints;
			audioEnter.GetComponent<AudioSource>().clip = pickSound;
			audioEnter.Play();
			PlayerPrefs.SetInt("CountB", Bottle);
			yield return new WaitForSeconds(2f);
			glas();
}

public virtual void glas ()
{
			Destroy(gameObject);
}
}
