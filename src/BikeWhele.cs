/*
 * Shows the two tyre objects and their splash objects while this collider is inside a trigger
 * tagged "watersplash", and hides them on leaving.
 */
using UnityEngine;
using UnityEngine.UI;

public class BikeWhele : MonoBehaviour {
	public GameObject tyre1,tyre2;
	public GameObject tyre1splash;
	public GameObject tyre2splash;
	public float speed=5f;
	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {
	
	}
	public void OnTriggerEnter(Collider obj)
	{
		if(obj.gameObject.tag == "watersplash")
		{
			tyre1.SetActive (true);
			tyre2.SetActive (true);
			tyre1splash.SetActive (true);
			tyre2splash.SetActive (true);
			// Turns each tyre by speed degrees about its local X axis once per entry, since Update
			// does nothing.
			tyre1.transform.Rotate(speed,0,0);
			tyre2.transform.Rotate(speed,0,0);
		}
	}	
	public void OnTriggerExit(Collider obj1)
	{
		if(obj1.gameObject.tag == "watersplash")
		{
			// Hides the same four objects that entry showed.
			tyre1.SetActive (false);
			tyre2.SetActive (false);
			tyre1splash.SetActive (false);
			tyre2splash.SetActive (false);
		}
	}
}
