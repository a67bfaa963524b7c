/*
 * An empty MonoBehaviour with only an empty Main method.
 */
using UnityEngine;

[System.Serializable]
public class SettingLevel : MonoBehaviour
{

	public virtual void Main () 
	{
	}
}
