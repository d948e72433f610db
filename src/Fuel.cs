using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Drains the fuel gauge over time and shows failure when it is empty.
/// </summary>
public class Fuel : MonoBehaviour {
    public Image fuelbar;
    public GameObject textsoundwarning, failpanel;
    // Use this for initialization
    void start () {
    }
	
	// Update is called once per frame
	void Update () {
        // Drains 0.02 of the bar per second, so a full bar lasts 50 seconds; Image clamps
        // fillAmount at 0.
        fuelbar.fillAmount -= 0.02f *  Time.deltaTime;
        fuelmanager();
        this.fail();

    }

    public void fuelmanager()
    {
        // The warning appears at 30 percent, about 35 seconds after a full refill.
        if(fuelbar.fillAmount <= 0.3)
        {
            textsoundwarning.SetActive(true);
        }
    }

    public void fail()
    {
        // Exact zero is reached because fillAmount is clamped at 0.
        if(fuelbar.fillAmount == 0.0f)
        {
            // The warning object is destroyed, so the pickup scripts' SetActive calls on it no
            // longer apply.
            Destroy(textsoundwarning);
            failpanel.SetActive(true);
            // Freezes the game, and stops this Update, which would show the destroyed warning
            // again.
            Time.timeScale = 0;
            enabled = false;
            AdsManager.Instance.ShownativeaddsmallBottomLeft();
            AdsManager.Instance.ShownativeaddsmallBottomRight();
            AdsManager.Instance.ShowHeyzapAdmobUnityStartapp();
            





        }
        
    }
}
