/*
 * Each frame reads the saved CountB total and shows it as text in the BottleCount label.
 */
using UnityEngine;

[System.Serializable]
public class vzorON : MonoBehaviour
{
 public UILabel BottleCount;
 public string BottleText = "";
 public int BottleInt;

 public virtual void Update ()
 {
BottleInt = PlayerPrefs.GetInt("CountB");
BottleText = BottleInt.ToString();
BottleCount.text = BottleText;
 }
	
 public virtual void Main () 
 {
 }
}
