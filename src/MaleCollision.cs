/*
 * Runs three male pickup and drop-off pairs from the bus's trigger contacts and ends the level on
 * a drop-off. Start hides the drop-off passengers and disables all six PassengerScripts. A pickm
 * trigger enables its passenger, shows its dropstop and refills fuel. A dropm trigger shows the
 * drop-off passenger, refills fuel and starts complete, which pauses the game and shows comp after
 * three seconds.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
public class MaleCollision : MonoBehaviour {
    public Fuel fuelobj;
	/// <summary>
	/// pickm1 to pickm3 use indexes 0 to 2, so an inspector-assigned array needs three or more
	/// entries.
	/// </summary>
	public GameObject[] dropstop = new GameObject[3] ;
	
	public PassengerScript M1;
	public PassengerScript MD1;

    public PassengerScript M2;
	public PassengerScript MD2;

    public PassengerScript M3;
	public PassengerScript MD3;
	public static bool DropPassenger;
	public GameObject comp;
    
    // Use this for initialization
    void Start () {

		MD1.transform.gameObject.SetActive (false);
		MD2.transform.gameObject.SetActive (false);
		MD3.transform.gameObject.SetActive (false);


		M1.enabled = false;
		M2.enabled = false;
		M3.enabled = false;


		MD1.enabled = false;
		MD2.enabled = false;
		MD3.enabled = false;


    }
	
	// Update is called once per frame
	void Update () {     
	}

	public void OnTriggerEnter(Collider other)
	{


		//for male pick up
		if (other.gameObject.tag == ("pickm1")) {
			M1.enabled = true;
			DropPassenger = false;
			// Removing the trigger makes each pickup happen once.
			Destroy (other.gameObject);

			dropstop [0].SetActive (true);
            // A full bar lasts 50 seconds at Fuel's drain of 0.02 per second, and the warning
            // returns after 35 seconds, at 0.3.
            fuelobj.fuelbar.fillAmount = 1f;
            fuelobj.textsoundwarning.SetActive(false);



        }

		if (other.gameObject.tag == ("pickm2")) {
			M2.enabled = true;
			DropPassenger = false;
			Destroy (other.gameObject);

			dropstop [1].SetActive (true);
            fuelobj.fuelbar.fillAmount = 1f;
            fuelobj.textsoundwarning.SetActive(false);
        }
		if (other.gameObject.tag == ("pickm3")) {
			M3.enabled = true;
			DropPassenger = false;
			Destroy (other.gameObject);
			dropstop [2].SetActive (true);
            fuelobj.fuelbar.fillAmount = 1f;
            fuelobj.textsoundwarning.SetActive(false);
        }

      


		


//      	 Male Droppoff

		if (other.gameObject.tag == ("dropm1")) {
			
			MD1.transform.gameObject.SetActive (true);
			MD1.enabled = true;
			DropPassenger = true;
			Destroy (other.gameObject);
			// Fuel is refilled immediately below; the freeze and panel come three seconds later.
			StartCoroutine (complete ());
            fuelobj.fuelbar.fillAmount = 1f;
            fuelobj.textsoundwarning.SetActive(false);



        }

			if (other.gameObject.tag == ("dropm2")) {
			MD2.transform.gameObject.SetActive (true);
			MD2.enabled = true;
			DropPassenger = true;
			Destroy (other.gameObject);
			StartCoroutine (complete ());
            fuelobj.fuelbar.fillAmount = 1f;
            fuelobj.textsoundwarning.SetActive(false);


        }
		if (other.gameObject.tag == ("dropm3")) {
			
			MD3.transform.gameObject.SetActive (true);
			MD3.enabled = true;
			DropPassenger = true;
			Destroy (other.gameObject);
			StartCoroutine (complete ());
            fuelobj.fuelbar.fillAmount = 1f;
            fuelobj.textsoundwarning.SetActive(false);
        }


    

	}
	IEnumerator complete()
	{
		// This wait uses scaled time, so if Fuel.fail freezes the game during it, the coroutine
		// does not resume.
		yield return new WaitForSeconds (3);
		Time.timeScale = 0;
		comp.SetActive (true);
        AdsManager.Instance.ShownativeaddsmallBottomLeft();
        AdsManager.Instance.ShownativeaddsmallBottomRight();
        AdsManager.Instance.ShowHeyzapAdmobUnityStartapp();
    }

}
