/*
 * Drives the menu scene by swapping which panel is active: main, mode, difficulty, one
 * level-selection panel per difficulty, settings and quit. Each button handler plays a click from
 * the AudioSource on this object, so one must be attached. Back handlers also request an
 * interstitial ad. In this class only freemode loads a scene.
 */
using UnityEngine;

public class MainMenu : MonoBehaviour 
{
	
	public GameObject MainPanel;
	public GameObject modeSelection;
	public GameObject difficultySelection;
	public GameObject LevelSelection_easy;
	public GameObject LevelSelection_normal;
	public GameObject LevelSelection_hard;
	public GameObject Setting;
	public GameObject Quitpanel;
	public GameObject Loading;
	public GameObject SOundOn;
	public GameObject SOundOff;
	
	void Start ()
	{
         
		AdsManager.Instance.ShownativeaddsmallBottomRight();
		AdsManager.Instance.ShownativeaddsmallTopLeft();
		AdsManager.Instance.ShownativeaddsmallTopRight();

    }
	void Update()
	{
		// Escape is also the Android back key. Each press reopens the quit panel and requests
		// another ad, without hiding whichever panel was open.
		if(Input.GetKeyDown(KeyCode.Escape))
		{
			Quitpanel.SetActive(true);
            AdsManager.Instance.ShowHeyzapAdmobUnityStartapp();
        }
	}
	public void Play()
	{
		GetComponent<AudioSource>().Play(); 
		MainPanel.SetActive(false);
		modeSelection.SetActive(true);
	}
	/// <summary>
	/// Mutes by pausing the global AudioListener, then shows SOundOff, the button that undoes it.
	/// </summary>
	public void SoundOn()
	{
		GetComponent<AudioSource>().Play(); 
		AudioListener.pause = true;
		SOundOn.SetActive(false);
		SOundOff.SetActive(true);
	}
	/// <summary>
	/// Unpauses the listener and swaps the two buttons back.
	/// </summary>
	public void SoundOff()
	{
		GetComponent<AudioSource>().Play(); 
		AudioListener.pause = false;
		SOundOff.SetActive(false);
		SOundOn.SetActive(true);
	}
	public void continu()
	{
		GetComponent<AudioSource>().Play(); 
		Setting.SetActive(false);
		modeSelection.SetActive(true);
	}
	
	/// <summary>
	/// Differs from Back_Mode only by case: this one goes from difficulty back to mode selection.
	/// </summary>
	public void Back_mode()
	{
		GetComponent<AudioSource>().Play(); 
		difficultySelection.SetActive(false);
		modeSelection.SetActive(true);
        AdsManager.Instance.ShowInterstitial();
    }
	public void seting()
	{
		GetComponent<AudioSource>().Play(); 
		MainPanel.SetActive(false);
		Setting.SetActive(true);
	}
	
	/// <summary>
	/// Loads scene 5 directly and skips the difficulty and level panels, so no LevelSelected field
	/// is set on this path.
	/// </summary>
	public void freemode()
	{
		GetComponent<AudioSource>().Play();
		modeSelection.SetActive(false);
		Loading.SetActive(true);
		Application.LoadLevel(5);
        AdsManager.Instance.DestroyNativeSmallBottomLeft();
        AdsManager.Instance.DestroyNativeSmallBottomRight();
    }
	public void career()
	{
		GetComponent<AudioSource>().Play(); 
		modeSelection.SetActive(false);
		difficultySelection.SetActive(true);
	}
	
	/// <summary>
	/// Only opens the easy panel; the level number itself is set by that panel's buttons.
	/// </summary>
	public void easy()
	{
		GetComponent<AudioSource>().Play(); 
		difficultySelection.SetActive(false);
		LevelSelection_easy.SetActive(true);
	}
	public void medium()
	{
		GetComponent<AudioSource>().Play(); 
		difficultySelection.SetActive(false);
		LevelSelection_normal.SetActive(true);
	}
	public void hard()
	{
		GetComponent<AudioSource>().Play(); 
		difficultySelection.SetActive(false);
		LevelSelection_hard.SetActive(true);
	}
	
	
	
	
	public void Back_Mode()
	{
		GetComponent<AudioSource>().Play(); 
		modeSelection.SetActive(false);
		MainPanel.SetActive(true);
        AdsManager.Instance.ShowInterstitial();
    }
	public void Back_seting()
	{
		GetComponent<AudioSource>().Play(); 
		Setting.SetActive(false);
		MainPanel.SetActive(true);
        AdsManager.Instance.ShowInterstitial();
    }
	public void Back_easy()
	{
		GetComponent<AudioSource>().Play(); 
		LevelSelection_easy.SetActive(false);
		difficultySelection.SetActive(true);
        AdsManager.Instance.ShowInterstitial();
    }
	public void Back_hard()
	{
		GetComponent<AudioSource>().Play(); 
		LevelSelection_hard.SetActive(false);
		difficultySelection.SetActive(true);
        AdsManager.Instance.ShowInterstitial();
    }
	public void Back_noraml()
	{
		GetComponent<AudioSource>().Play(); 
		LevelSelection_normal.SetActive(false);
		difficultySelection.SetActive(true);
        AdsManager.Instance.ShowInterstitial();
    }
	
	
	
	/// <summary>
	/// Opens a fixed developer store page URL.
	/// </summary>
	public void More()
	{
		Application.OpenURL("https://play.google.com/store/apps/developer?id=Sample+Dev+House");
	}
	
	
	public void Yes()
	{
		GetComponent<AudioSource>().Play(); 
		Application.Quit();
	}
	/// <summary>
	/// Always returns to MainPanel, whichever panel was open when Escape was pressed.
	/// </summary>
	public void No()
	{
		GetComponent<AudioSource>().Play(); 
		Quitpanel.SetActive(false);
		MainPanel.SetActive(true);
	}


}
