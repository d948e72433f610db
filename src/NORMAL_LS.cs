/*
 * Handles the level selection panel's buttons. Back_level_normal returns to the difficulty panel.
 * Each of LevelOne to LevelTwelve hides the selection panel, shows Loading, loads build scene 3
 * and stores its own number, 1 to 12, in the static LevelSelected. All of these handlers request
 * an interstitial ad.
 */
using UnityEngine;
using UnityEngine.UI;

public class NORMAL_LS : MonoBehaviour {
	public GameObject LevelSelection,difficultySelection,Loading;
	/// <summary>
	/// Static, so the number survives the scene change; all twelve buttons load the same scene, and
	/// only this value tells them apart.
	/// </summary>
	public static int LevelSelected;
	// Use this for initialization
	void Start () {
	
	}
	// Update is called once per frame
	void Update () {
	
	}
	public void Back_level_normal()
	{
		// Only the panels change here; no scene is loaded.
		LevelSelection.SetActive (false);
		difficultySelection.SetActive (true);
		AdsManager.Instance.ShowInterstitial();
		
	}
	public void LevelOne()
	{
		LevelSelection.SetActive (false);
		Loading.SetActive (true);
		// Application.LoadLevel finishes on a later frame, so the lines below still run and
		// LevelSelected is set before the new scene starts.
		Application.LoadLevel (3);
		LevelSelected = 1;
        // The ad is requested after the load request, while the Loading panel is showing.
        AdsManager.Instance.ShowInterstitial();
		
	}
	public void LevelTwo()
	{
		LevelSelection.SetActive (false);
		Loading.SetActive (true);
		Application.LoadLevel (3);
		LevelSelected = 2;
        AdsManager.Instance.ShowInterstitial();
		
	}
	public void LevelThree()
	{
		LevelSelection.SetActive (false);
		Loading.SetActive (true);
		Application.LoadLevel (3);
		LevelSelected = 3;
        AdsManager.Instance.ShowInterstitial();
		
	}
	public void LevelFour()
	{
		LevelSelection.SetActive (false);
		Loading.SetActive (true);
		Application.LoadLevel (3);
		LevelSelected = 4;
        AdsManager.Instance.ShowInterstitial();
		
	}
	public void LevelFive()
	{
		LevelSelection.SetActive (false);
		Loading.SetActive (true);
		Application.LoadLevel (3);
		LevelSelected = 5;
        AdsManager.Instance.ShowInterstitial();
		
	}
	public void LevelSix()
	{
		LevelSelection.SetActive (false);
		Loading.SetActive (true);
		Application.LoadLevel (3);
		LevelSelected = 6;
        AdsManager.Instance.ShowInterstitial();
		
	}
	public void LevelSeven()
	{
		LevelSelection.SetActive (false);
		Loading.SetActive (true);
		Application.LoadLevel (3);
		LevelSelected = 7;
        AdsManager.Instance.ShowInterstitial();
		
	}
	public void LevelEight()
	{
		LevelSelection.SetActive (false);
		Loading.SetActive (true);
		Application.LoadLevel (3);
		LevelSelected = 8;
        AdsManager.Instance.ShowInterstitial();
		
	}
	public void LevelNine()
	{
		LevelSelection.SetActive (false);
		Loading.SetActive (true);
		Application.LoadLevel (3);
		LevelSelected = 9;
        AdsManager.Instance.ShowInterstitial();
		
	}
	public void LevelTen()
	{
		LevelSelection.SetActive (false);
		Loading.SetActive (true);
		Application.LoadLevel (3);
		LevelSelected = 10;
        AdsManager.Instance.ShowInterstitial();
		
	}
	public void LevelEleven()
	{
		LevelSelection.SetActive (false);
		Loading.SetActive (true);
		Application.LoadLevel (3);
		LevelSelected = 11;
        AdsManager.Instance.ShowInterstitial();
		
	}
	public void LevelTwelve()
	{
		LevelSelection.SetActive (false);
		Loading.SetActive (true);
		Application.LoadLevel (3);
		LevelSelected = 12;
        AdsManager.Instance.ShowInterstitial();
		
	}
	
	
	
	
	
	
	
	
	
	
	
}
