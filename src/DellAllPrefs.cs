/*
 * Erases every stored PlayerPrefs key when the object starts, resetting all saved choices and
 * balances.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class DellAllPrefs : MonoBehaviour
{
	public virtual void Start()
	{
		Reset();
	}

	public virtual void Reset()
	{
		PlayerPrefs.DeleteAll();
	}

	public virtual void Main()
	{
	}
}
