/*
 * Handles the radar add-on: it toggles the "radarsettings" flag that Briffing and WeaponLevel
 * read, and it buys the radar from the shared CountB balance.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class RadarSF : MonoBehaviour
{
	public int Bottle;

	public GameObject RadarKeyON;

	public GameObject RadarKeyON1;

	public GameObject RadarKeyOFF;

	public GameObject L11A3OK;

	public GameObject SVDOK;

	public GameObject MK12OK;

	public GameObject SS1OK;

	public GameObject RadarOK;

	public virtual void RadarON()
	{
		PlayerPrefs.SetInt("radarsettings", 1);
		RadarOK.active = true;
	}

	public virtual void RadarOFF()
	{
		PlayerPrefs.SetInt("radarsettings", 0);
		RadarOK.active = false;
	}

	public virtual void RadarBay()
	{
		// Charges 500 from CountB, so a stored 1200 becomes 700. A missing key reads as 0 and
		// becomes -500. It then records the purchase in "bayRadar" and swaps the locked key object
		// for the unlocked ones.
		Bottle = PlayerPrefs.GetInt("CountB");
		Bottle -= 500;
		PlayerPrefs.SetInt("CountB", Bottle);
		PlayerPrefs.SetInt("bayRadar", 1);
		RadarKeyON.active = true;
		RadarKeyON1.active = true;
		RadarKeyOFF.active = false;
	}

	public virtual void Main()
	{
	}
}
