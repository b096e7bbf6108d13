/*
 * Paints this object's material once, at Start, using the three colour channels kept in
 * PlayerPrefs. A missing key yields 0.59 for red and 0 for green and blue.
 */
using UnityEngine;

public class CarColorRogueV6Game : MonoBehaviour 
{    
	private float redColorRogueV6Prefs;
	private float greenColorRogueV6Prefs;
	private float blueColorRogueV6Prefs;

	private void Start() 
	{		
		redColorRogueV6Prefs 	= PlayerPrefs.GetFloat("redColorRogueV6", 0.59f);
		greenColorRogueV6Prefs 	= PlayerPrefs.GetFloat("greenColorRogueV6", 0f);
		blueColorRogueV6Prefs 	= PlayerPrefs.GetFloat("blueColorRogueV6", 0f);
        
        GetComponent<Renderer>().material.color = new Color(redColorRogueV6Prefs, greenColorRogueV6Prefs, blueColorRogueV6Prefs, 1);
    }
}
