/*
 * Decrements LevelDino8.mainCount, which LevelDino8.Update watches, then hides Dinozavr.
 */
using System;
using UnityEngine;
using AssemblyCSharp;

[Serializable]
public class DinozavrPicap8 : MonoBehaviour
{
public GameObject Dinozavr;

public virtual void Picap ()
{
				LevelDino8.mainCount--;
				Dinozavr.active = false;
}
}
