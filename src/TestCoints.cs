/*
 * On start, overwrites the saved CountB total with 1040.
 */
using UnityEngine;

[System.Serializable]
public class TestCoints : MonoBehaviour
{
 public virtual void Start ()
 {
PlayerPrefs.SetInt("CountB", 1040);
 }
 

    public virtual void Main () 
 {
 }
}
