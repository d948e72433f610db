/*
 * Handles the hard level-selection panel. Each level button hides the panel, shows the loading
 * overlay, starts loading scene 4, stores its number in LevelSelected and requests an interstitial
 * ad. Because LevelSelected is static, it outlives the scene change, and it is what Gameply_Menu
 * and LevelUnlock2 read in the next scene.
 */
using UnityEngine;

public class HARD_LS : MonoBehaviour {
	
	public GameObject LevelSelection;
	public GameObject difficultySelection;
	public GameObject Loading;
	/// <summary>
	/// Stays 0 until a level button is pressed; values 1 to 12 map to the Lev_1 to Lev_12 objects.
	/// </summary>
	public static int LevelSelected;
	
	void Start () {
	
	}
	void Update () {
		
	}
	/// <summary>
	/// Returns to the difficulty panel and requests an interstitial ad on the way.
	/// </summary>
	public void Back_level_hard()
	{
		LevelSelection.SetActive(false);
		difficultySelection.SetActive(true);
		AdsManager.Instance.ShowInterstitial();
	}
	/// <summary>
	/// LevelOne to LevelTwelve differ only in the number they store, 1 to 12, which must match the
	/// order of the objects in Gameply_Menu.
	/// </summary>
	public void LevelOne()
	{
		LevelSelection.SetActive(false);
		Loading.SetActive(true);
		Application.LoadLevel(4);
		LevelSelected = 1;
		AdsManager.Instance.ShowInterstitial();
	}
	
	public void LevelTwo()
	{
		LevelSelection.SetActive(false);
		Loading.SetActive(true);
		Application.LoadLevel(4);
		LevelSelected = 2;
		AdsManager.Instance.ShowInterstitial();
	}
	
	public void LevelThree()
	{
		LevelSelection.SetActive(false);
		Loading.SetActive(true);
		Application.LoadLevel(4);
		LevelSelected = 3;
		AdsManager.Instance.ShowInterstitial();
	}
	
	public void LevelFour()
	{
		LevelSelection.SetActive(false);
		Loading.SetActive(true);
		Application.LoadLevel(4);
		LevelSelected = 4;
		AdsManager.Instance.ShowInterstitial();
	}
	
	public void LevelFive()
	{
		LevelSelection.SetActive(false);
		Loading.SetActive(true);
		Application.LoadLevel(4);
		LevelSelected = 5;
		AdsManager.Instance.ShowInterstitial();
	}
	public void LevelSix()
	{
		LevelSelection.SetActive(false);
		Loading.SetActive(true);
		Application.LoadLevel(4);
		LevelSelected = 6;
		AdsManager.Instance.ShowInterstitial();
	}
	public void LevelSeven()
	{
		LevelSelection.SetActive(false);
		Loading.SetActive(true);
		Application.LoadLevel(4);
		LevelSelected = 7;
		AdsManager.Instance.ShowInterstitial();
	}
	public void LevelEight()
	{
		LevelSelection.SetActive(false);
		Loading.SetActive(true);
		Application.LoadLevel(4);
		LevelSelected = 8;
		AdsManager.Instance.ShowInterstitial();
	}
	public void LevelNine()
	{
		LevelSelection.SetActive(false);
		Loading.SetActive(true);
		Application.LoadLevel(4);
		LevelSelected = 9;
		AdsManager.Instance.ShowInterstitial();
	}
	public void LevelTen()
	{
		LevelSelection.SetActive(false);
		Loading.SetActive(true);
		Application.LoadLevel(4);
		LevelSelected = 10;
		AdsManager.Instance.ShowInterstitial();
	}
	public void LevelEleven()
	{
		LevelSelection.SetActive(false);
		Loading.SetActive(true);
		Application.LoadLevel(4);
		LevelSelected = 11;
		AdsManager.Instance.ShowInterstitial();
	}
	/// <summary>
	/// Twelve is the highest value, so LevelUnlock2 then stores 13 as hard progress.
	/// </summary>
	public void LevelTwelve()
	{
		LevelSelection.SetActive(false);
		Loading.SetActive(true);
		Application.LoadLevel(4);
		LevelSelected = 12;
		AdsManager.Instance.ShowInterstitial();
	}
}
