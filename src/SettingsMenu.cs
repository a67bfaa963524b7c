/*
 * Shows trava on start when the saved seting is 0 or unset, and hides it otherwise.
 */
using UnityEngine;

[System.Serializable]
public class SettingsMenu : MonoBehaviour
{
 public GameObject trava;

 public virtual void Start ()
 {
if(PlayerPrefs.GetInt("seting")==0) trava.active=true; else trava.active=false;
 }

 public virtual void Main () 
 {
 }
}
