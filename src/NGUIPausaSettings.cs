/*
 * Four quality buttons set Unity's quality level, from Fastest up to Fantastic. The low and medium
 * buttons save seting as 1 and hide Trava, while higt and Ultra save 0 and show it. SettingsMenu
 * reads seting on start to restore Trava's visibility.
 */
using UnityEngine;

[System.Serializable]
public class NGUIPausaSettings : MonoBehaviour
{
 public GameObject Trava;

 public virtual void low ()
 {
PlayerPrefs.SetInt("seting", 1);
QualitySettings.currentLevel = QualityLevel.Fastest;
Trava.active=false;
 }

 public virtual void medium ()
 {
PlayerPrefs.SetInt("seting", 1);
QualitySettings.currentLevel = QualityLevel.Simple;
Trava.active=false;
 }

 public virtual void higt ()
 {
PlayerPrefs.SetInt("seting", 0);
QualitySettings.currentLevel = QualityLevel.Beautiful;
Trava.active=true;
 }

 public virtual void Ultra ()
 {
PlayerPrefs.SetInt("seting", 0);
QualitySettings.currentLevel = QualityLevel.Fantastic;
Trava.active= true;
 }

 public virtual void Main () 
 {
 }
}
