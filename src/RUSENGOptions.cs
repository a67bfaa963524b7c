/*
 * The eng and rus buttons show the first two objects of their own language, hide the other
 * language's objects, and save NewLeng as 2 for English or 1 for Russian. RUSENG reads NewLeng on
 * start, and StartMenu writes it.
 */
using UnityEngine;

[System.Serializable]
public class RUSENGOptions : MonoBehaviour
{
 public GameObject engoption;
 public GameObject engoption1;
 public GameObject engoption2;
 
 public GameObject rusoptions;
 public GameObject rusoptions1;
 public GameObject rusoptions2;

 public virtual void eng ()
 {
	rusoptions.active = false;
	rusoptions1.active = false;
	rusoptions2.active = false;
	
	engoption.active = true;
	engoption1.active = true;
	// The third object of each language set is hidden by both buttons.
	engoption2.active = false;
	PlayerPrefs.SetInt("NewLeng", 2);
 }

 public virtual void rus ()
 {
	rusoptions.active = true;
	rusoptions1.active = true;
	rusoptions2.active = false;

	engoption.active = false;
	engoption1.active = false;
	engoption2.active = false;
	PlayerPrefs.SetInt("NewLeng", 1);
 }

 public virtual void Main () 
 {
 }
}
