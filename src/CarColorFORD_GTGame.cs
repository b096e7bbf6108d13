/*
 * Reads three saved colour channels from PlayerPrefs once, at Start, and applies them opaque to
 * this object's material. A missing key gives 0.353 for red and 0 for green and blue.
 */
using UnityEngine;

public class CarColorFORD_GTGame : MonoBehaviour 
{    
	private float redColorFORD_GTPrefs;
	private float greenColorFORD_GTPrefs;
	private float blueColorFORD_GTPrefs;

	private void Start() 
	{		
		redColorFORD_GTPrefs 	= PlayerPrefs.GetFloat("redColorFORD_GT", 0.353f);	
		greenColorFORD_GTPrefs 	= PlayerPrefs.GetFloat("greenColorFORD_GT", 0f);
		blueColorFORD_GTPrefs 	= PlayerPrefs.GetFloat("blueColorFORD_GT", 0f);
        
        GetComponent<Renderer>().material.color = new Color(redColorFORD_GTPrefs, greenColorFORD_GTPrefs, blueColorFORD_GTPrefs, 1);
    }
}
