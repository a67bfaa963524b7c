/*
 * Selects the L11A3 by storing weapon index 0 and showing its tick while hiding the other three.
 * There is no purchase step, so it is the default weapon.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class cc : MonoBehaviour
{
	public GameObject L11A3OK;

	public GameObject SVDOK;

	public GameObject MK12OK;

	public GameObject SS1OK;

	public virtual void L11A3()
	{
		PlayerPrefs.SetInt("weapon", 0);
		L11A3OK.active = true;
		SVDOK.active = false;
		MK12OK.active = false;
		SS1OK.active = false;
	}

	public virtual void Main()
	{
	}
}
