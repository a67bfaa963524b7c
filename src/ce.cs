/*
 * Selects and buys the SS1, which is weapon index 3. SS1 stores the choice and moves the tick.
 * SS1Bay pays for the unlock from CountB and swaps its locked and unlocked key objects.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class ce : MonoBehaviour
{
	public int Bottle;

	public GameObject SS1KeyON;

	public GameObject SS1KeyOFF;

	public GameObject L11A3OK;

	public GameObject SVDOK;

	public GameObject MK12OK;

	public GameObject SS1OK;

	public virtual void SS1()
	{
		PlayerPrefs.SetInt("weapon", 3);
		L11A3OK.active = false;
		SVDOK.active = false;
		MK12OK.active = false;
		SS1OK.active = true;
	}

	public virtual void SS1Bay()
	{
		// Deducts 10000, so 12000 becomes 2000. A lower or missing balance goes negative.
		Bottle = PlayerPrefs.GetInt("CountB");
		Bottle -= 10000;
		PlayerPrefs.SetInt("CountB", Bottle);
		PlayerPrefs.SetInt("bayweaponSS1", 1);
		SS1KeyON.active = true;
		SS1KeyOFF.active = false;
	}

	public virtual void Main()
	{
	}
}
