/*
 * Saves a boomsettings on/off choice shown by BoomOK, and buys the boom by charging 1500 from
 * CountB and swapping the key objects.
 */
using System;
using UnityEngine;
using AssemblyCSharp;

[Serializable]
public class BoomSVF : MonoBehaviour
{
public int Bottle;
public GameObject BoomKeyON;
public GameObject BoomKeyON1;
public GameObject BoomKeyOFF;
public GameObject BoomOK;

public virtual void BoomON ()
{
    			PlayerPrefs.SetInt("boomsettings", 1);
    			BoomOK.active = true;
}

public virtual void BoomOFF ()
{
    			PlayerPrefs.SetInt("boomsettings", 0);
    			BoomOK.active = false;
}

public virtual void BoomBay ()
{
    			Bottle = PlayerPrefs.GetInt("CountB");
    			// Example: 2000 stored leaves 500; 1000 would leave -500.
    			Bottle-= 1500;
				PlayerPrefs.SetInt("CountB", Bottle);
    			PlayerPrefs.SetInt("BayBoom",1);
    			BoomKeyON.active = true;
    			BoomKeyON1.active = true;
    			BoomKeyOFF.active = false;
}
}
