/*
 * Restores a saved paint material on two renderers. Awake caches the MeshRenderers of
 * game_objects[0] and game_objects[1], and Start, which runs later, reads the saved index (0 if
 * absent). Start then gives both renderers the same MatList entry.
 */
using UnityEngine;

public class ChangeCarMat_Bullet350Game : MonoBehaviour 
{	
	public GameObject[] 		game_objects;
	
	MeshRenderer 				meshRenderer0;
	MeshRenderer 				meshRenderer1;
	Material 					CurrentMat;
	
	public Material[] 		MatList;
	int 				MatNumberBullet350;
	
	void Awake()
	{
		meshRenderer0 	= game_objects[0].GetComponent<MeshRenderer>();		
		meshRenderer1 	= game_objects[1].GetComponent<MeshRenderer>();
	}
		
	void Start()
	{		
		MatNumberBullet350 	= PlayerPrefs.GetInt("MatNumberBullet350", 0);
		CurrentMat 			= MatList[MatNumberBullet350];		
		meshRenderer0.material = CurrentMat;		
		meshRenderer1.material = CurrentMat;		
	}
}
