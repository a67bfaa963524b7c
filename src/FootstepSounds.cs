/*
 * Plays footstep sounds for a CharacterController from its collision hits, choosing the clip set
 * by the tag of the surface it touches. Each hit checks grounding, speed and the step flag, then
 * starts one coroutine. That coroutine plays a random clip and keeps the flag false for one step
 * length, so only one step sound is scheduled at a time.
 */
using UnityEngine;
using System.Collections;

[RequireComponent(typeof (AudioSource))]

public class FootstepSounds : MonoBehaviour {

    public AudioClip[] concrete;
    public AudioClip[] wood;
    public AudioSource audios;
    /// <summary>
    /// Each step coroutine clears this and sets it again after its wait; while it is false, hits
    /// start nothing.
    /// </summary>
    private bool step = true;
    public float audioStepLengthWalk = 0.45f;
    public float audioStepLengthRun = 0.25f;

    public void  OnControllerColliderHit ( ControllerColliderHit hit  ){
        CharacterController controller = GetComponent<CharacterController>();
        // Speed above 1 and below 5 counts as walking, and above 6 as running; speeds from 5 to 6,
        // or 1 and below, play nothing. Untagged surfaces sound like concrete.
        if ( controller.isGrounded&&controller.velocity.magnitude < 5 && controller.velocity.magnitude > 1 && (hit.gameObject.tag == "Concrete") && step||controller.isGrounded&&controller.velocity.magnitude < 5 && controller.velocity.magnitude > 1 && (hit.gameObject.tag == "Untagged") && step ) {
            StartCoroutine(WalkOnConcrete());
        }else if( controller.isGrounded&&controller.velocity.magnitude > 6 && (hit.gameObject.tag == "Concrete") && step||controller.isGrounded&&controller.velocity.magnitude > 6 && (hit.gameObject.tag == "Untagged") && step  ) {
            StartCoroutine(RunOnConcrete());
        }else if ( controller.isGrounded&&controller.velocity.magnitude < 5 && controller.velocity.magnitude > 1 && (hit.gameObject.tag == "Wood") && step  ) {
            StartCoroutine(WalkOnWood());
        }else if ( controller.isGrounded&&controller.velocity.magnitude > 6 && (hit.gameObject.tag == "Wood") && step  ) {
            StartCoroutine(RunOnWood());
        }
    }

    public	IEnumerator WalkOnConcrete (){
            step = false;
            // Random.Range with int arguments excludes the upper bound, so any index of the array
            // can be chosen.
            audios.audio.clip = concrete[Random.Range(0,concrete.Length)];
            audios.audio.volume = 0.01f;
            audios.audio.Play();
            yield return new WaitForSeconds (audioStepLengthWalk);
            step = true;
    }

    public	IEnumerator RunOnConcrete (){
            step = false;
            audios.audio.clip = concrete[Random.Range(0,concrete.Length)];
            audios.audio.volume = 0.01f;
            audios.audio.Play();
            yield return new WaitForSeconds (audioStepLengthRun);
            step = true;
    }

        public	IEnumerator WalkOnWood (){
            step = false;
            audios.audio.clip = wood[Random.Range(0,wood.Length)];
            audios.audio.volume = 0.2f;
            audios.audio.Play();
            yield return new WaitForSeconds (audioStepLengthWalk);
            step = true;
    }

    public	IEnumerator RunOnWood (){
            step = false;
            audios.audio.clip = wood[Random.Range(0,wood.Length)];
            audios.audio.volume = 0.35f;
            audios.audio.Play();
            yield return new WaitForSeconds (audioStepLengthRun);
            step = true;
    }
}
