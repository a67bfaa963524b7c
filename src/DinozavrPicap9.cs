/*
 * Decrements LevelDino9.mainCount, which LevelDino9.Update watches, then hides Dinozavr.
 */
using System;
using UnityEngine;
using AssemblyCSharp;

[Serializable]
public class DinozavrPicap9 : MonoBehaviour
{
public GameObject Dinozavr;

public virtual void Picap ()
{
				LevelDino9.mainCount--;
				Dinozavr.active = false;
}
}
