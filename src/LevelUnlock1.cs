/*
 * When enabled, raises saved normal progress to NORMAL_LS.LevelSelected plus one, never lowering
 * it.
 */
using UnityEngine;

public class LevelUnlock1 : MonoBehaviour
{
	void OnEnable()
	{
		if(PlayerPrefs.GetInt("levelnormal") < NORMAL_LS.LevelSelected + 1)
		{
			PlayerPrefs.SetInt("levelnormal", NORMAL_LS.LevelSelected + 1);
		}
	}
	void OnDisable()
	{

	}
}
