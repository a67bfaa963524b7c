/*
 * Main reads the display's current resolution as a WIDTHxHEIGHT string and, for five listed sizes,
 * switches to a smaller full-screen mode.
 */
using UnityEngine;

[System.Serializable]
public class ResolAND : MonoBehaviour
{
 public object rez;

 public virtual void Main () 
 {
	rez = Screen.currentResolution.width + "x" + Screen.currentResolution.height;

	// For example, 1920x1200 becomes 1280x800 at 60 Hz.
	if((rez.Equals("1920x1080")) || (rez.Equals("1920x1200")) || (rez.Equals("2560x1440")))Screen.SetResolution(1280, 800,true, 60);
	if((rez.Equals("1600x1200")) || (rez.Equals("2048x1536")))Screen.SetResolution(1400, 1050,true, 30);
 }
}
