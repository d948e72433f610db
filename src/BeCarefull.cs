/*
 * On each collision with an object tagged "damage", shows the driver object for two seconds and
 * takes 0.2 off the health bar's fill, freezing time with the fail panel once the fill reaches
 * zero.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class BeCarefull : MonoBehaviour {
	public GameObject driver;
	public Image health;
	public GameObject failpanel;
	// Use this for initialization
	void Start () {



	}
	
	// Update is called once per frame
	void Update () {


	}

	public void OnCollisionEnter (Collision obj) {

		if(obj.gameObject.tag=="damage") {

			driver.SetActive(true);
			health.fillAmount-=0.2f;
			if(health.fillAmount<=0) {
				Time.timeScale=0;
				failpanel.SetActive(true);
			}
			StartCoroutine(carefull());
		}

	}
	/// <summary>
	/// Each hit starts its own copy of this coroutine, so the earliest one to finish hides the
	/// driver even if another hit came later.
	/// </summary>
	IEnumerator carefull(){

		yield return new WaitForSeconds(2);
		driver.SetActive(false);
	}
}
