/*
 * Decrements LevelDino7.mainCount, which LevelDino7.Update watches, then hides Dinozavr.
 */
using System;
using UnityEngine;
using AssemblyCSharp;

[Serializable]
public class DinozavrPicap7 : MonoBehaviour
{
public GameObject Dinozavr;

public virtual void Picap ()
{
				LevelDino7.mainCount--;
				Dinozavr.active = false;
}
}
