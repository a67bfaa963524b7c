/*
 * On start, saves -5 under both the CX and CY keys.
 */
using UnityEngine;

[System.Serializable]
public class TTT : MonoBehaviour
{
 public virtual void Start ()
 {
PlayerPrefs.SetInt("CX", -5);
PlayerPrefs.SetInt("CY", -5);
 }

 public virtual void Main () 
 {
 }
}
