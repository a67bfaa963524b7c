/*
 * As soon as the object starts, it adds ih to the saved CountB bottle total and plays pickSound.
 * It then saves the new total and destroys its own object half a second later.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Coints : MonoBehaviour
{
 public int Bottle = 0;
 public int ih;
 public AudioClip pickSound;
 public AudioSource audioEnter;

 public virtual void Start ()
 {
// Bottle is overwritten from CountB here, so any Inspector value is discarded.
Bottle = PlayerPrefs.GetInt("CountB");
StartCoroutine(picap());
 }

 public virtual void Update ()
 {
 }

    public virtual IEnumerator picap()
    {
        Bottle += ih;


        audioEnter.audio.clip = pickSound;
        audioEnter.Play();

        PlayerPrefs.SetInt("CountB", Bottle);
        yield return new WaitForSeconds(0.5f);
        glas();
    }




    public virtual void glas()
	{
	Destroy(gameObject);
	}
	
 public virtual void Main () 
 {
 }
}
