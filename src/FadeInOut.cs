using UnityEngine;

/// <summary>
/// The scenes' screen fader: each scene starts black and fades in; a script sets fadeDir 1 and
/// fadeSpeed to fade out before it loads the next scene.
/// </summary>
public class FadeInOut : MonoBehaviour {

	public Texture2D fadeTexture;
	public static float fadeSpeed = 0.5f;
	public static int fadeDir = -1;
	public float alpha = 1.0f;

	public void Start () {
		// fadeDir is static and keeps the last scene's fade-out, so each scene turns it back.
		alpha = 1.0f;
		fadeDir = -1;
	}

	public void Update () {
		alpha = Mathf.Clamp01(alpha + fadeDir * fadeSpeed * Time.deltaTime);
	}

	public void OnGUI () {
		GUI.color = new Color(0, 0, 0, alpha);
		GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), fadeTexture);
	}
}
