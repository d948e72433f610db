using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
public class Flickering : MonoBehaviour {
	public Image brightimage;
	// Use this for initialization
	void Start () {
		StartCoroutine (flashing ());
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	IEnumerator flashing() {
		while (true) {
			// Toggles every 0.5 scaled seconds, so the blinking stops while timeScale is 0.
			yield return new WaitForSeconds (0.5f);
			 brightimage.enabled =!brightimage.enabled;
		}

	}
}
