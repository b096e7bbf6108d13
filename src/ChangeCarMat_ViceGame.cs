/*
 * Sets both cached MeshRenderers to the material the player last chose. Awake reads them from the
 * first two game_objects, and Start indexes MatList with the saved integer, which defaults to 0.
 */
using UnityEngine;

public class ChangeCarMat_ViceGame : MonoBehaviour 
{		
	public GameObject[] 		game_objects;
	
	MeshRenderer 				meshRenderer0;
	MeshRenderer 				meshRenderer1;
	Material 					CurrentMat;
	
	public Material[] 		MatList;
	int 				MatNumberVice;
	
	void Awake() 
	{
		meshRenderer0 	= game_objects[0].GetComponent<MeshRenderer>();		
		meshRenderer1 	= game_objects[1].GetComponent<MeshRenderer>();		
	}
		
	void Start()
	{		
		MatNumberVice 			= PlayerPrefs.GetInt("MatNumberVice", 0);
		CurrentMat 			= MatList[MatNumberVice];		
		meshRenderer0.material 	= CurrentMat;		
		meshRenderer1.material 	= CurrentMat;		
	}
}
