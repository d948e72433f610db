using UnityEngine;

public class StartAppBackPlugin : MonoBehaviour
{
    /// <summary>
    /// Loads the back ad in Start and shows it when the back key is released.
    /// Quits the application if no back ad was shown.
    /// </summary>
	
	void Start() {
		StartApp.StartAppWrapper.loadAd();
	}
	
	void Update() {
        // GetKeyUp fires once per release, so one press triggers at most one ad attempt or quit.
        if (Input.GetKeyUp(KeyCode.Escape)) {
            if (!StartApp.StartAppWrapper.onBackPressed(gameObject.name))
                exit();
        }		
	}
	
	void exit() {
        Application.Quit();
	}

}
