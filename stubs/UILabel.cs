using UnityEngine;

// Stand-in for NGUI's label: a component that holds the text it shows.
public class UILabel : MonoBehaviour
{
	public string text;
}
