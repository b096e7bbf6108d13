/*
 * Sets this object's material colour once, at Start, from three PlayerPrefs floats. With nothing
 * saved, the colour is red 0, green 0.25 and blue 0.08, alpha 1.
 */
using UnityEngine;

public class CarColorMustangGame : MonoBehaviour 
{    
	private float redColorMustangPrefs;
	private float greenColorMustangPrefs;
	private float blueColorMustangPrefs;

	private void Start()
	{		
		redColorMustangPrefs 	= PlayerPrefs.GetFloat("redColorMustang", 0f);
		greenColorMustangPrefs 	= PlayerPrefs.GetFloat("greenColorMustang", 0.25f);
		blueColorMustangPrefs 	= PlayerPrefs.GetFloat("blueColorMustang", 0.08f);
        
        GetComponent<Renderer>().material.color = new Color(redColorMustangPrefs, greenColorMustangPrefs, blueColorMustangPrefs, 1);
	}
}
