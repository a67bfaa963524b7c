/*
 * An empty MonoBehaviour whose only member is an empty Main method.
 */
using UnityEngine;

[System.Serializable]
public class CameraSettings : MonoBehaviour
{
 public virtual void Main () 
 {
 }
}
