/*
 * Closes the OnGUI panel and restores the Car collider, or returns to the Brifing scene.
 */
using System;
using UnityEngine;
using AssemblyCSharp;

[Serializable]
public class BackShtab1 : MonoBehaviour
{
public GameObject OnGUI;
public GameObject Car;

public virtual void Back ()
{
	  					Application.LoadLevel("Brifing");
}

public virtual void Close ()
{
					OnGUI.active = false;
					Car.GetComponent<Collider>().enabled = true;		
}
}
