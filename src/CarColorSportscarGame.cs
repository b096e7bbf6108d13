/*
 * Picks the body material from the current quality level: levels 0 and 1 use MatList[0], level 2
 * uses MatList[1], and any other level leaves the material unchanged.
 */
using UnityEngine;

public class CarColorSportscarGame : MonoBehaviour 
{	
	public MeshRenderer[] meshRenderer;
		
	public Material[] MatList;
	
	int currentQuality;
	
	void Start() 
	{	
		currentQuality = QualitySettings.GetQualityLevel();		
		
		if(currentQuality == 0 || currentQuality == 1)
		{			
			meshRenderer[0].material = MatList[0];			
		}
		else if(currentQuality == 2)
		{			
			meshRenderer[0].material = MatList[1];			
		}	
		
		// First repeat after 0.2 s, then every 0.4 s, so runtime quality changes are followed. The
		// method is found by name, so renaming it stops the polling.
		InvokeRepeating("ChangeCarMaterial", 0.2f, 0.4f);
	}
	
	void ChangeCarMaterial() 
	{	
		currentQuality = QualitySettings.GetQualityLevel();		
		
		if(currentQuality == 0 || currentQuality == 1)
		{			
			meshRenderer[0].material = MatList[0];			
		}
		else if(currentQuality == 2)
		{			
			meshRenderer[0].material = MatList[1];			
		}		
	}	
}
