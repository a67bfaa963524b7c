/*
 * Disables the car's collider and shows the OnGUI object, reversed by BackShtab1.Close.
 */
using System;
using UnityEngine;
using AssemblyCSharp;

[Serializable]
public class BackShtab : MonoBehaviour
{
public GameObject Car;
public GameObject OnGUI;

public virtual void opendoor ()
{
		Car.GetComponent<Collider>().enabled = false;
		OnGUI.active = true;			
}
}
