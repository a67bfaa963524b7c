/*
 * Sets up the briefing menu scene from saved PlayerPrefs values and provides the button handlers
 * that move between the main menu, the briefing and hunting sub-menus, the weapon preview, and
 * other scenes. Start reads the stored "weapon" index (0–3) and shows the matching weapon model
 * and selection tick. It also shows the radar and explosive ticks from their settings flags.
 * brifing and backweapon act as a pair: the first shows the preview camera and model for the
 * current weapon, and the second hides every preview object and restores the menu camera.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class Briffing : MonoBehaviour
{
	public GameObject Menu;

	public GameObject MenuBrifing;

	public GameObject MenuBraconer;

	public GameObject Orujie;

	public GameObject Gcam1;

	public GameObject Gcam2;

	public GameObject Gcam3;

	public GameObject camL11A3;

	public GameObject SVDcam;

	public GameObject MK12cam;

	public GameObject SS1cam;

	public GameObject Radarcam;

	public GameObject Boomcam;

	public GameObject L11A3;

	public GameObject SVD;

	public GameObject MK12;

	public GameObject SS1;

	public GameObject Radar;

	public GameObject Boom;

	public GameObject L11A3OK;

	public GameObject SVDOK;

	public GameObject MK12OK;

	public GameObject SS1OK;

	public GameObject Radar3OK;

	public GameObject Boom3OK;

	public GameObject Dim;

	/// <summary>
	/// A missing "weapon" key reads as 0 through PlayerPrefs.GetInt, so a fresh save shows L11A3. A
	/// value outside 0–3 matches no branch. In that case no object is toggled, including the
	/// Radar3OK and Boom3OK ticks, because they are only set inside the weapon branches.
	/// </summary>
	public virtual void Start()
	{
		if (PlayerPrefs.GetInt("weapon") == 0)
		{
			L11A3OK.active = true;
			SVDOK.active = false;
			MK12OK.active = false;
			SS1OK.active = false;
			L11A3.active = true;
			SVD.active = false;
			MK12.active = false;
			SS1.active = false;
			// Any value other than 1 hides the tick, so 0 and a missing key give the same result.
			if (PlayerPrefs.GetInt("radarsettings") == 1)
			{
				Radar3OK.active = true;
			}
			else
			{
				Radar3OK.active = false;
			}
			if (PlayerPrefs.GetInt("boomsettings") == 1)
			{
				Boom3OK.active = true;
			}
			else
			{
				Boom3OK.active = false;
			}
		}
		if (PlayerPrefs.GetInt("weapon") == 1)
		{
			L11A3OK.active = false;
			SVDOK.active = true;
			MK12OK.active = false;
			SS1OK.active = false;
			L11A3.active = false;
			SVD.active = true;
			MK12.active = false;
			SS1.active = false;
			if (PlayerPrefs.GetInt("radarsettings") == 1)
			{
				Radar3OK.active = true;
			}
			else
			{
				Radar3OK.active = false;
			}
			if (PlayerPrefs.GetInt("boomsettings") == 1)
			{
				Boom3OK.active = true;
			}
			else
			{
				Boom3OK.active = false;
			}
		}
		if (PlayerPrefs.GetInt("weapon") == 2)
		{
			L11A3OK.active = false;
			SVDOK.active = false;
			MK12OK.active = true;
			SS1OK.active = false;
			L11A3.active = false;
			SVD.active = false;
			MK12.active = true;
			SS1.active = false;
			if (PlayerPrefs.GetInt("radarsettings") == 1)
			{
				Radar3OK.active = true;
			}
			else
			{
				Radar3OK.active = false;
			}
			if (PlayerPrefs.GetInt("boomsettings") == 1)
			{
				Boom3OK.active = true;
			}
			else
			{
				Boom3OK.active = false;
			}
		}
		if (PlayerPrefs.GetInt("weapon") == 3)
		{
			L11A3OK.active = false;
			SVDOK.active = false;
			MK12OK.active = false;
			SS1OK.active = true;
			L11A3.active = false;
			SVD.active = false;
			MK12.active = false;
			SS1.active = true;
			if (PlayerPrefs.GetInt("radarsettings") == 1)
			{
				Radar3OK.active = true;
			}
			else
			{
				Radar3OK.active = false;
			}
			if (PlayerPrefs.GetInt("boomsettings") == 1)
			{
				Boom3OK.active = true;
			}
			else
			{
				Boom3OK.active = false;
			}
		}
	}

	/// <summary>
	/// Moves from the main menu to the briefing sub-menu by swapping Gcam1 for Gcam2 and turning
	/// off the Dim overlay.
	/// </summary>
	public virtual void startgame()
	{
		Dim.active = false;
		Gcam1.active = false;
		Gcam2.active = true;
		Menu.active = false;
		MenuBrifing.active = true;
	}

	/// <summary>
	/// Works like startgame but goes to the MenuBraconer sub-menu through Gcam3.
	/// </summary>
	public virtual void braconergame()
	{
		Dim.active = false;
		Gcam1.active = false;
		Gcam3.active = true;
		Menu.active = false;
		MenuBraconer.active = true;
	}

	public virtual void dino()
	{
		// Each of these handlers replaces the whole current scene by its scene name, so nothing
		// shown here survives the call.
		Application.LoadLevel("Wiki");
	}

	public virtual void hant()
	{
		Application.LoadLevel("Load1SV");
	}

	public virtual void menu()
	{
		Application.LoadLevel("MainMenu");
	}

	/// <summary>
	/// Only turns objects on and never hides the other weapons. It relies on Start or backweapon
	/// having already turned them off. An index outside 0–3 opens Orujie with no weapon camera.
	/// </summary>
	public virtual void brifing()
	{
		Gcam1.active = false;
		Menu.active = false;
		Orujie.active = true;
		if (PlayerPrefs.GetInt("weapon") == 0)
		{
			camL11A3.active = true;
			L11A3.active = true;
		}
		if (PlayerPrefs.GetInt("weapon") == 1)
		{
			SVDcam.active = true;
			SVD.active = true;
		}
		if (PlayerPrefs.GetInt("weapon") == 2)
		{
			MK12cam.active = true;
			MK12.active = true;
		}
		if (PlayerPrefs.GetInt("weapon") == 3)
		{
			SS1cam.active = true;
			SS1.active = true;
		}
	}

	/// <summary>
	/// Turns off every preview camera and model, including Radar and Boom, so the next brifing call
	/// starts from a blank preview.
	/// </summary>
	public virtual void backweapon()
	{
		Gcam1.active = true;
		Menu.active = true;
		Orujie.active = false;
		camL11A3.active = false;
		SVDcam.active = false;
		MK12cam.active = false;
		SS1cam.active = false;
		Radarcam.active = false;
		Boomcam.active = false;
		L11A3.active = false;
		SVD.active = false;
		MK12.active = false;
		SS1.active = false;
		Radar.active = false;
		Boom.active = false;
	}

	public virtual void Main()
	{
	}
}
