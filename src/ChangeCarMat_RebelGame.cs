/*
 * Applies the player's chosen material to two meshes. Awake grabs the MeshRenderer of each of the
 * first two game_objects. Start reads the saved index, defaulting to 0, and sets the matching
 * MatList element on both renderers.
 */
using UnityEngine;

public class ChangeCarMat_RebelGame : MonoBehaviour 
{		
	public GameObject[] 		game_objects;
	
	MeshRenderer 				meshRenderer0;
	MeshRenderer 				meshRenderer1;
	Material 					CurrentMat;
	
	public Material[] 		MatList;
	int 				MatNumberRebel;

	void Awake()
	{
		meshRenderer0 	= game_objects[0].GetComponent<MeshRenderer>();		
		meshRenderer1 	= game_objects[1].GetComponent<MeshRenderer>();		
	}
		
	void Start()
	{		
		MatNumberRebel 		= PlayerPrefs.GetInt("MatNumberRebel", 0);
		CurrentMat 			= MatList[MatNumberRebel];		
		meshRenderer0.material 	= CurrentMat;		
		meshRenderer1.material 	= CurrentMat;		
	}
}
