/*
 * The language buttons save NewLeng (1 for Russian, 2 for English), set Leng to 1, then load the
 * MainMenu scene.
 */
using UnityEngine;

[System.Serializable]
public class StartMenu : MonoBehaviour
{
 public virtual void rus ()
 {
PlayerPrefs.SetInt("NewLeng", 1);
 PlayerPrefs.SetInt("Leng", 1);
 Application.LoadLevel("MainMenu");
 }
 
 public virtual void eng ()
 {
PlayerPrefs.SetInt("NewLeng", 2);
 PlayerPrefs.SetInt("Leng", 1);
 Application.LoadLevel("MainMenu");
 }
 
 public virtual void Main () 
 {
 }
}
