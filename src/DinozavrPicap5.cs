/*
 * Decrements LevelDino5.mainCount, which LevelDino5.Update watches, then hides Dinozavr.
 */
using System;
using UnityEngine;
using AssemblyCSharp;

[Serializable]
public class DinozavrPicap5 : MonoBehaviour
{
public GameObject Dinozavr;

public virtual void Picap ()
{
				LevelDino5.mainCount--;
				Dinozavr.active = false;
}
}
