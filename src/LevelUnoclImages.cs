/*
 * Hides the lock image for each level from 2 up to the saved easy progress; lockimages[0] covers
 * level 2.
 */
using UnityEngine;

public class LevelUnoclImages : MonoBehaviour {
	int levl;
	public GameObject[] lockimages;
	
	void Start ()
	{
		levl = PlayerPrefs.GetInt("level");
		levelUnlock();
	}
	
	
	void Update () {
		
	}
	void levelUnlock(){
		for (int i = 2; i <= levl; i++) 
		{
			lockimages[i-2].SetActive(false);
		}
	}
}
