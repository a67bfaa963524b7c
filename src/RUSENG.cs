/*
 * Shows the Russian object when the saved NewLeng is 1 and the English one when it is 2; any other
 * value leaves both unchanged.
 */
using UnityEngine;

[System.Serializable]
public class RUSENG : MonoBehaviour
{
 public GameObject thisObjectENG;
 public GameObject thisObjectRU;

 public virtual void Start ()
 {
if (PlayerPrefs.GetInt("NewLeng") == 1)
	{
	thisObjectENG.active = false;
	thisObjectRU.active = true;
	}
if (PlayerPrefs.GetInt("NewLeng") == 2)
	{
	thisObjectENG.active = true;
	thisObjectRU.active = false;
	}
 }

 public virtual void Main () 
 {
 }
}
