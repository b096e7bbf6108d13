/*
 * Puts the saved material on two body parts. Awake fetches a MeshRenderer from game_objects[0] and
 * game_objects[1]. Start then looks up the index stored in PlayerPrefs, or 0, in MatList and
 * assigns that material to both renderers.
 */
using UnityEngine;

public class ChangeCarMat_R18Game : MonoBehaviour 
{
	public GameObject[] 		game_objects;
	
	MeshRenderer 				meshRenderer0;
	MeshRenderer 				meshRenderer1;
	Material 					CurrentMat;
	
	public Material[] 		MatList;
	int 				MatNumberR18;
	
	void Awake() 
	{
		meshRenderer0 	= game_objects[0].GetComponent<MeshRenderer>();		
		meshRenderer1 	= game_objects[1].GetComponent<MeshRenderer>();								
	}
		
	void Start()
	{		
		MatNumberR18 		= PlayerPrefs.GetInt("MatNumberR18", 0); 
		CurrentMat 			= MatList[MatNumberR18];		
		meshRenderer0.material 	= CurrentMat;		
		meshRenderer1.material 	= CurrentMat;						
	}
}
