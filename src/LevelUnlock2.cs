/*
 * Does the same for hard progress: with selection 3 and a stored 2, it saves 4.
 */
using UnityEngine;

public class LevelUnlock2 : MonoBehaviour
{
	void OnEnable()
	{
		if(PlayerPrefs.GetInt("levelhard") < HARD_LS.LevelSelected + 1)
		{
			PlayerPrefs.SetInt("levelhard", HARD_LS.LevelSelected + 1);
		}
	}
	void OnDisable()
	{

	}
}
