/*
 * Easy-difficulty level-select menu. Each level button hides the selection panel, shows a loading
 * panel, loads scene build index 2, stores the chosen level number in a static field and requests
 * an interstitial ad. The back button returns to the difficulty panel without loading a scene.
 */
using UnityEngine;

public class EASY_LS : MonoBehaviour
{
    public GameObject LevelSelection;
    public GameObject difficultySelection;
    public GameObject Loading;
    /// <summary>
    /// Static, so it is shared by every instance and keeps its value through scene loads. It is 0
    /// until a level button sets it to 1 through 12, and CanvasControl.Nexteasy increments it to
    /// move to the next level.
    /// </summary>
    public static int LevelSelected;
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
    public void Back_level_easy()
    {
        LevelSelection.SetActive(false);
        difficultySelection.SetActive(true);
        AdsManager.Instance.ShowInterstitial();
    }

    /// <summary>
    /// The twelve Level methods differ only in the number stored in LevelSelected.
    /// </summary>
    public void LevelOne()
    {
        LevelSelection.SetActive(false);
        Loading.SetActive(true);
        Application.LoadLevel(2);
        // The value is written after LoadLevel is called. Because the field is static, the new
        // value is already in place by the time anything in the loaded scene can read it.
        LevelSelected = 1;
        AdsManager.Instance.ShowInterstitial();
    }
    public void LevelTwo()
    {
        LevelSelection.SetActive(false);
        Loading.SetActive(true);
        Application.LoadLevel(2);
        LevelSelected = 2;
        AdsManager.Instance.ShowInterstitial();
    }
    public void LevelThree()
    {
        LevelSelection.SetActive(false);
        Loading.SetActive(true);
        Application.LoadLevel(2);
        LevelSelected = 3;
        AdsManager.Instance.ShowInterstitial();
    }
    public void LevelFour()
    {
        LevelSelection.SetActive(false);
        Loading.SetActive(true);
        Application.LoadLevel(2);
        LevelSelected = 4;
        AdsManager.Instance.ShowInterstitial();
    }
    public void LevelFive()
    {
        LevelSelection.SetActive(false);
        Loading.SetActive(true);
        Application.LoadLevel(2);
        LevelSelected = 5;
        AdsManager.Instance.ShowInterstitial();
    }
    public void LevelSix()
    {
        LevelSelection.SetActive(false);
        Loading.SetActive(true);
        Application.LoadLevel(2);
        LevelSelected = 6;
        AdsManager.Instance.ShowInterstitial();
    }
    public void LevelSeven()
    {
        LevelSelection.SetActive(false);
        Loading.SetActive(true);
        Application.LoadLevel(2);
        LevelSelected = 7;
        AdsManager.Instance.ShowInterstitial();
    }
    public void LevelEight()
    {
        LevelSelection.SetActive(false);
        Loading.SetActive(true);
        Application.LoadLevel(2);
        LevelSelected = 8;
        AdsManager.Instance.ShowInterstitial();
    }
    public void LevelNine()
    {
        LevelSelection.SetActive(false);
        Loading.SetActive(true);
        Application.LoadLevel(2);
        LevelSelected = 9;
        AdsManager.Instance.ShowInterstitial();
    }
    public void LevelTen()
    {
        LevelSelection.SetActive(false);
        Loading.SetActive(true);
        Application.LoadLevel(2);
        LevelSelected = 10;
        AdsManager.Instance.ShowInterstitial();
    }
    public void LevelEleven()
    {
        LevelSelection.SetActive(false);
        Loading.SetActive(true);
        Application.LoadLevel(2);
        LevelSelected = 11;
        AdsManager.Instance.ShowInterstitial();
    }
    public void LevelTwelve()
    {
        LevelSelection.SetActive(false);
        Loading.SetActive(true);
        Application.LoadLevel(2);
        LevelSelected = 12;
        AdsManager.Instance.ShowInterstitial();
    }
}
