using UnityEngine;
using System.Collections;

public class LevelWin1B : MonoBehaviour {

	public int Bottle;
	public int Coints;
	public AudioClip pickSound;
	public AudioSource audioEnter;
	
	// Use this for initialization
	public void Start () {
		// The reward is added to "CountB" as saved at the win: CountB 10 and Coints 5 saves 15.
		Bottle = PlayerPrefs.GetInt("CountB");
	}

	public	IEnumerator win(){
		// The flag limits the reward to the first win; later wins only fade to "Brifing".
		if(PlayerPrefs.GetInt("NewBraconer2Save") == 0){
			Bottle = PlayerPrefs.GetInt("CountB") + this.Coints;
			audioEnter.audio.clip = pickSound;
			audioEnter.Play ();
			PlayerPrefs.SetInt("CountB", Bottle);
			PlayerPrefs.SetInt("NewBraconer2Save", 1);
			FadeInOut.fadeDir= 1;              
			FadeInOut.fadeSpeed= 0.5f; 
			yield return new WaitForSeconds(1);
			Application.LoadLevel("Brifing");
		}
		if(PlayerPrefs.GetInt("NewBraconer2Save") == 1){
			FadeInOut.fadeDir= 1;              
			FadeInOut.fadeSpeed= 0.5f; 
			yield return new WaitForSeconds(1);
			Application.LoadLevel("Brifing");
		}
	}
}
