/*
 * Swaps the material on two mesh renderers through a list of paint materials, stepping with "<"
 * and ">" buttons and remembering the index in PlayerPrefs. OnEnable looks up the renderers,
 * restores the saved index and applies that material right away. A button press moves and wraps
 * the index, saves it and starts Wait, which applies CurrentMat to both renderers 0.1 seconds
 * later.
 */
using UnityEngine;
using System.Collections;

public class ChangeCarMat_Bullet350 : MonoBehaviour
{
	public GUISkin gameSkin;
	public GameObject[] game_objects;
	MeshRenderer meshRenderer0;
	MeshRenderer meshRenderer1;
	Material CurrentMat;
	public Material[] MatList;
	
	int MatNumberBullet350;
	
	void OnEnable ()
	{
		meshRenderer0 = game_objects[0].GetComponent<MeshRenderer>();
		meshRenderer1 = game_objects[1].GetComponent<MeshRenderer>();
		
		MatNumberBullet350 = PlayerPrefs.GetInt("MatNumberBullet350", 0);
		
		// The saved index is used as it is, so MatList must have more entries than any index saved
		// before. game_objects needs at least two entries that each have a MeshRenderer.
		CurrentMat = MatList[MatNumberBullet350];
		
		meshRenderer0.material = CurrentMat;
		meshRenderer1.material = CurrentMat;
	}
	
	void OnGUI()
	{
		GUI.skin = gameSkin;
		GUI.Window(1, new Rect(10f, 10f, 180f, 50f), WindowFunctionColor, "CAR PAINT");
	}
	
	
	
	void WindowFunctionColor (int windowID) 
	{				 
			GUI.skin = gameSkin;

			GUILayout.BeginHorizontal();
			GUILayout.BeginVertical();

			GUILayout.Space(1f);
			
			GUILayout.BeginHorizontal();
			
			if (GUILayout.Button("<"))
			{  
				MatNumberBullet350 -= 1;
				
				if (MatNumberBullet350 < 0)
				{
					MatNumberBullet350 = MatList.Length - 1;
				}
				
				CurrentMat = MatList[MatNumberBullet350];
				
				
				
				StartCoroutine(Wait());
				
				PlayerPrefs.SetInt("MatNumberBullet350", MatNumberBullet350);
			}
			if (GUILayout.Button(">"))
			{  
				MatNumberBullet350 += 1;
				
				if (MatNumberBullet350 > MatList.Length - 1)
				{
					MatNumberBullet350 = 0;
				}
				
				CurrentMat = MatList[MatNumberBullet350];
				

				
				StartCoroutine(Wait());
				
				PlayerPrefs.SetInt("MatNumberBullet350", MatNumberBullet350);
			}
			
			GUILayout.EndHorizontal();	
				
			GUILayout.EndVertical();
			GUILayout.EndHorizontal();
	}
	
	IEnumerator Wait()
	{
		yield return new WaitForSeconds(0.1f);
		meshRenderer0.material = CurrentMat;
		meshRenderer1.material = CurrentMat;
	}
}
