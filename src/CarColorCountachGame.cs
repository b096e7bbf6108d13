/*
 * Sets this object's material colour once, at Start, from the three keys that CarColorCountach
 * saves. Any key not yet stored falls back to 0.72, 0.17 or 0.035.
 */
using UnityEngine;

public class CarColorCountachGame : MonoBehaviour 
{	
	private float redColorCountachPrefs;
	private float greenColorCountachPrefs;
	private float blueColorCountachPrefs;

	private void Start()
	{		
		redColorCountachPrefs 		= PlayerPrefs.GetFloat("redColorCountach", 0.72f);
		greenColorCountachPrefs 	= PlayerPrefs.GetFloat("greenColorCountach", 0.17f);
		blueColorCountachPrefs 		= PlayerPrefs.GetFloat("blueColorCountach", 0.035f);
        
        GetComponent<Renderer>().material.color = new Color(redColorCountachPrefs, greenColorCountachPrefs, blueColorCountachPrefs, 1);
	}
}
