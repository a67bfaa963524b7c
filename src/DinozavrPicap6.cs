/*
 * Decrements LevelDino6.mainCount, which LevelDino6.Update watches, then hides Dinozavr.
 */
using System;
using UnityEngine;
using AssemblyCSharp;

[Serializable]
public class DinozavrPicap6 : MonoBehaviour
{
public GameObject Dinozavr;

public virtual void Picap ()
{
				LevelDino6.mainCount--;
				Dinozavr.active = false;
}
}
