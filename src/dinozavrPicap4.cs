/*
 * Decrements the shared LevelDino4.mainCount, then hides Dinozavr.
 */
using System;
using UnityEngine;
using AssemblyCSharp;

[Serializable]
public class dinozavrPicap4 : MonoBehaviour
{
public GameObject Dinozavr;

public virtual void Picap ()
{
				LevelDino4.mainCount--;
				Dinozavr.active = false;
}
}
