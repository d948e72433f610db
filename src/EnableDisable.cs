/*
 * Shows two markers by trigger tag: Start hides Drop and Parking, a pickup tag shows Drop and
 * hides Parking, and a drop tag shows Parking and leaves Drop as it was.
 */
using UnityEngine;

public class EnableDisable : MonoBehaviour {
	public GameObject Drop;
	public GameObject Parking;
	// Use this for initialization
	void Start () {
		Drop.SetActive (false);
		Parking.SetActive (false);
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	public void OnTriggerEnter(Collider obj)
	{
		// Tags are compared exactly, so a tag such as "pickf1" does nothing here.
		if (obj.gameObject.tag == ("pickf")) 
		{
			Drop.SetActive (true);
			Parking.SetActive (false);
		}
		if (obj.gameObject.tag == ("dropf")) 
		{
			Parking.SetActive (true);
		}
		if (obj.gameObject.tag == ("pickm")) 
		{
			Drop.SetActive (true);
			Parking.SetActive (false);
		}
		if (obj.gameObject.tag == ("dropm")) 
		{
			Parking.SetActive (true);
		}
	}
	
}
