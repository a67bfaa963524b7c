/*
 * When the button is pressed, hides the SVDoff object if "bayweaponSVD" is 1, which cf.SVDBay
 * sets. Any other value changes nothing.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class WeaponBayCoints : MonoBehaviour
{
	public GameObject SVDoff;

	public GameObject MK12off;

	public GameObject SS1off;

	public virtual void svdbay()
	{
		if (PlayerPrefs.GetInt("bayweaponSVD") == 1)
		{
			SVDoff.active = false;
		}
	}

	public virtual void Main()
	{
	}
}
