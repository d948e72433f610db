/*
 * When enabled, raises saved easy progress to the selected level plus one, never lowering it.
 */
using UnityEngine;

public class LevelUnlock : MonoBehaviour 
{
	void OnEnable()
	{
		if(PlayerPrefs.GetInt("level") < EASY_LS.LevelSelected + 1)
		{
			PlayerPrefs.SetInt("level", EASY_LS.LevelSelected + 1);
		}
	}
	void OnDisable()
	{

	}
}
