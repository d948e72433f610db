/*
 * Button handlers for a gameplay scene's pause menu and level advance. They toggle the pause
 * panel, set Time.timeScale, load scenes by build index, and show or destroy ads through
 * AdsManager.Instance. The Next methods advance the static level counter of one difficulty's
 * level-select class and load that difficulty's scene.
 */
using UnityEngine;

public class CanvasControl : MonoBehaviour
{

    public GameObject PausePanel;
    // Use this for initialization
    void Start()
    {

        // Time.timeScale keeps its value across scene loads, so a scene entered from a paused
        // state would otherwise stay frozen.
        Time.timeScale = 1;
    }

    // Update is called once per frame
    void Update()
    {

    }
    public void Pause()
    {
        PausePanel.SetActive(true);
        Time.timeScale = 0;
        // Only the two bottom native ads are shown here, and Resume and Restart destroy only those
        // two. Main_Menu also destroys the top pair.
        AdsManager.Instance.ShownativeaddsmallBottomLeft();
        AdsManager.Instance.ShownativeaddsmallBottomRight();
        AdsManager.Instance.ShowHeyzapAdmobUnityStartapp();
    }
    public void Restart()
    {
        Time.timeScale = 1;
        PausePanel.SetActive(false);
        Application.LoadLevel(Application.loadedLevel);
        AdsManager.Instance.DestroyNativeSmallBottomLeft();
        AdsManager.Instance.DestroyNativeSmallBottomRight();
    }
    public void Main_Menu()
    {
        Time.timeScale = 1;
        Application.LoadLevel(0);
        AdsManager.Instance.DestroyNativeSmallBottomLeft();
        AdsManager.Instance.DestroyNativeSmallBottomRight();
        AdsManager.Instance.DestroyNativeSmallTopLeft();
        AdsManager.Instance.DestroyNativeSmallTopRight();
    }
    public void Resume()
    {
        Time.timeScale = 1;
        PausePanel.SetActive(false);
        AdsManager.Instance.DestroyNativeSmallBottomLeft();
        AdsManager.Instance.DestroyNativeSmallBottomRight();
    }
    public void Nexteasy()
    {
        Time.timeScale = 1;
        EASY_LS.LevelSelected++;
        // The counter is incremented before the check. From level 12 it becomes 13, the check
        // fails and no scene loads, though timeScale has already been set to 1.
        if (EASY_LS.LevelSelected >= 1 && EASY_LS.LevelSelected <= 12)
        {
            Application.LoadLevel(2);
            AdsManager.Instance.DestroyNativeSmallBottomLeft();
            AdsManager.Instance.DestroyNativeSmallBottomRight();
        }
    }
    public void Nextnormal()
    {
        Time.timeScale = 1;
        NORMAL_LS.LevelSelected++;
        if (NORMAL_LS.LevelSelected >= 1 && NORMAL_LS.LevelSelected <= 12)
        {
            Application.LoadLevel(3);
            AdsManager.Instance.DestroyNativeSmallBottomLeft();
            AdsManager.Instance.DestroyNativeSmallBottomRight();
        }
    }
    public void Nexthard()
    {
        Time.timeScale = 1;
        HARD_LS.LevelSelected++;
        if (HARD_LS.LevelSelected >= 1 && HARD_LS.LevelSelected <= 12)
        {
            Application.LoadLevel(4);
            AdsManager.Instance.DestroyNativeSmallBottomLeft();
            AdsManager.Instance.DestroyNativeSmallBottomRight();
        }
    }
}
