/*
 * Configures the level at start from saved choices. It shows only the weapon model whose index
 * (0–3) is stored in "weapon", which cc, cf, cd and ce write. It then shows or hides the radar
 * button and the explosive object with its two NGUI elements according to "radarsettings" and
 * "boomsettings".
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class WeaponLevel : MonoBehaviour
{
	public GameObject L11A3;

	public GameObject SVD;

	public GameObject MK12;

	public GameObject SS1;

	public GameObject Boom;

	public GameObject RadarButtn;

	public GameObject NGUIop;

	public GameObject NGUIop1;

	public virtual void Start()
	{
		// A missing "weapon" key reads as 0 and selects L11A3. An index outside 0–3 leaves all
		// four models in their scene state.
		if (PlayerPrefs.GetInt("weapon") == 0)
		{
			L11A3.active = true;
			SVD.active = false;
			MK12.active = false;
			SS1.active = false;
		}
		if (PlayerPrefs.GetInt("weapon") == 1)
		{
			L11A3.active = false;
			SVD.active = true;
			MK12.active = false;
			SS1.active = false;
		}
		if (PlayerPrefs.GetInt("weapon") == 2)
		{
			L11A3.active = false;
			SVD.active = false;
			MK12.active = true;
			SS1.active = false;
		}
		if (PlayerPrefs.GetInt("weapon") == 3)
		{
			L11A3.active = false;
			SVD.active = false;
			MK12.active = false;
			SS1.active = true;
		}
		// Unlike Briffing, which tests for 1, these tests are for 0. So any nonzero value, not
		// just 1, turns the radar and explosive on.
		if (PlayerPrefs.GetInt("radarsettings") == 0)
		{
			RadarButtn.active = false;
		}
		else
		{
			RadarButtn.active = true;
		}
		if (PlayerPrefs.GetInt("boomsettings") == 0)
		{
			Boom.active = false;
			NGUIop.active = false;
			NGUIop1.active = false;
		}
		else
		{
			Boom.active = true;
			NGUIop.active = true;
			NGUIop1.active = true;
		}
	}

	public virtual void Main()
	{
	}
}
