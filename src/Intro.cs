/*
 * Plays an intro with the Rex model: walk, roar, idle, then a fade and a scene load. Each stage
 * starts the next coroutine when its wait ends, and the sound and animation clips are swapped
 * together at each stage.
 */
using UnityEngine;
using System.Collections;

public class Intro : MonoBehaviour
{
	public GameObject Saund;
	public GameObject Rex;
	public AnimationClip RexWalk;
	public AnimationClip RexRoar;
	public AnimationClip RexIdle;
	public AudioClip RexWalk1;
	public AudioClip RexRoar1;
	public AudioClip RexIdle1;
	public GameObject LB;
	public GameObject LB1;

	// Use this for initialization
	public IEnumerator Start ()
	{
		
		Saund.audio.clip = RexWalk1;
		Saund.audio.Play ();
		
		Rex.animation.clip = RexWalk;
		Rex.animation.Play ();
		// There are three waits of the walk clip's length, so a 2-second clip walks for 6 seconds.
		yield return new WaitForSeconds (RexWalk.length);
		yield return new WaitForSeconds (RexWalk.length);
		yield return new WaitForSeconds (RexWalk.length);
		StartCoroutine(roar());
	}
	
	public	IEnumerator roar(){
		Saund.audio.clip = RexRoar1;
		Saund.audio.Play ();
		Rex.animation.clip = RexRoar;
		Rex.animation.Play ();
		yield return new WaitForSeconds (RexRoar.length);
		StartCoroutine(idle());
	}

	public	IEnumerator idle(){
		Saund.audio.clip = RexIdle1;
		Saund.audio.Play ();
		Rex.animation.clip = RexIdle;
		Rex.animation.Play ();
		LB.active = true;
		LB1.active = true;
		yield return new WaitForSeconds (2);
		StartCoroutine(load());
	}

	public	IEnumerator load() {
		// Leng 0 loads "start" and any other value loads "MainMenu"; the 2-second wait lets the
		// fade run before the load begins.
		if(PlayerPrefs.GetInt("Leng") == 0){
		FadeInOut.fadeDir= 1;              
		FadeInOut.fadeSpeed= 0.4f; 
		yield return new WaitForSeconds(2);
		yield return Application.LoadLevelAsync("start");
		}
		else{
		FadeInOut.fadeDir= 1;              
		FadeInOut.fadeSpeed= 0.4f; 
		yield return new WaitForSeconds(2);
		yield return Application.LoadLevelAsync("MainMenu");
		}
	}
}
