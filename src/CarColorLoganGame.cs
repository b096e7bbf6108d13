/*
 * Loads the saved red, green and blue channels once, at Start, and sets them as this object's
 * opaque material colour. Defaults are 0.13, 0.031 and 0.031.
 */
using UnityEngine;

public class CarColorLoganGame : MonoBehaviour 
{
	private float redColorLoganPrefs;
	private float greenColorLoganPrefs;
	private float blueColorLoganPrefs;

	private void Start()
	{		
		redColorLoganPrefs 		= PlayerPrefs.GetFloat("redColorLogan", 0.13f);
		greenColorLoganPrefs 	= PlayerPrefs.GetFloat("greenColorLogan", 0.031f);
		blueColorLoganPrefs 	= PlayerPrefs.GetFloat("blueColorLogan", 0.031f);
        
        GetComponent<Renderer>().material.color = new Color(redColorLoganPrefs, greenColorLoganPrefs, blueColorLoganPrefs, 1);
	}
}
