/*
 * Selects and buys the MK12, which is weapon index 2. MK12 stores the choice and moves the tick.
 * MK12Bay pays for the unlock from CountB and swaps its locked and unlocked key objects.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class cd : MonoBehaviour
{
	public int Bottle;

	public GameObject MK12KeyON;

	public GameObject MK12KeyOFF;

	public GameObject L11A3OK;

	public GameObject SVDOK;

	public GameObject MK12OK;

	public GameObject SS1OK;

	public virtual void MK12()
	{
		PlayerPrefs.SetInt("weapon", 2);
		L11A3OK.active = false;
		SVDOK.active = false;
		MK12OK.active = true;
		SS1OK.active = false;
	}

	public virtual void MK12Bay()
	{
		// Deducts 5000, so a balance of 6000 becomes 1000. A lower or missing balance goes
		// negative.
		Bottle = PlayerPrefs.GetInt("CountB");
		Bottle -= 5000;
		PlayerPrefs.SetInt("CountB", Bottle);
		PlayerPrefs.SetInt("bayweaponMK12", 1);
		MK12KeyON.active = true;
		MK12KeyOFF.active = false;
	}

	public virtual void Main()
	{
	}
}
