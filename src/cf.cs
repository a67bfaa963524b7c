/*
 * Selects and buys the SVD, which is weapon index 1. SVD stores the choice and moves the tick.
 * SVDBay pays from CountB and sets the "bayweaponSVD" flag that WeaponBayCoints checks.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class cf : MonoBehaviour
{
	public int Bottle;

	public GameObject SVDKeyON;

	public GameObject SVDKeyOFF;

	public GameObject L11A3OK;

	public GameObject SVDOK;

	public GameObject MK12OK;

	public GameObject SS1OK;

	public virtual void SVD()
	{
		PlayerPrefs.SetInt("weapon", 1);
		L11A3OK.active = false;
		SVDOK.active = true;
		MK12OK.active = false;
		SS1OK.active = false;
	}

	public virtual void SVDBay()
	{
		// Deducts 1000, so 1500 becomes 500. A lower or missing balance goes negative.
		Bottle = PlayerPrefs.GetInt("CountB");
		Bottle -= 1000;
		PlayerPrefs.SetInt("CountB", Bottle);
		PlayerPrefs.SetInt("bayweaponSVD", 1);
		SVDKeyON.active = true;
		SVDKeyOFF.active = false;
	}

	public virtual void Main()
	{
	}
}
