/*
 * Shows a splash ad and three native ads on start. After 17 seconds it loads scene 1 and removes
 * the two large top native ads.
 */
using UnityEngine;
using System.Collections;

public class Loading : MonoBehaviour
{
	void Start ()
	{
		StartCoroutine(loadMenu());
        AdsManager.Instance.ShowStartappSplash();
        AdsManager.Instance.ShownativeaddLargeTopLeft();
        AdsManager.Instance.ShownativeaddLargeTopRight();
        AdsManager.Instance.ShownativeaddsmallBottomLeft();
    }
	
	void Update()
	{

	}
	
	IEnumerator loadMenu()
	{
		yield return new WaitForSeconds(17f);
		Application.LoadLevel(1);
        AdsManager.Instance.DestroyNativeLargeTopLeft();
        AdsManager.Instance.DestroyNativeLargeTopRight();
    }
}
