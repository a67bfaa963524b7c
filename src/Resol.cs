/*
 * An empty MonoBehaviour with only an empty Main method.
 */
using UnityEngine;

[System.Serializable]
public class Resol : MonoBehaviour
{
 public virtual void Main () 
 {
 }
}
