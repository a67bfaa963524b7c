/*
 * Shows this scene for four seconds, then loads Brifing asynchronously, with Start running as a
 * coroutine.
 */
using System;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using AssemblyCSharp;

[Serializable]
public class Load1 : MonoBehaviour
{
public virtual IEnumerator Start ()
{
				yield return new WaitForSeconds(4f);			
				yield return Application.LoadLevelAsync("Brifing");
}
}
