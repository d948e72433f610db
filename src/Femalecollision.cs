/*
 * Runs three female pickup and drop-off pairs from the bus's trigger contacts. Start hides each
 * drop-off passenger and disables every PassengerScript. A pickup trigger enables its passenger's
 * script, shows the matching dropstop and refills fuel. A drop-off trigger activates its passenger
 * and starts complete, which freezes the game three seconds later. DropPassenger is static and
 * PassengerScript reads it, so every passenger in the scene sees the same value.
 */
using UnityEngine;
using System.Collections;

public class Femalecollision : MonoBehaviour {


    public Fuel fuelobj;
	/// <summary>
	/// Indexed 0 to 2 by pickf1 to pickf3. An array assigned in the inspector replaces this
	/// default, and it must hold at least three entries.
	/// </summary>
	public GameObject[] dropstop = new GameObject[3] ;
	
	public PassengerScript f1;
	public PassengerScript FD1;

    public PassengerScript f2;
    public PassengerScript FD2;

    public PassengerScript f3;
    public PassengerScript FD3;
	public static bool DropPassenger;
	public GameObject comp;

    // Use this for initialization
    void Start () {

        FD1.transform.gameObject.SetActive (false);
        FD2.transform.gameObject.SetActive (false);
        FD3.transform.gameObject.SetActive (false);


        f1.enabled = false;
        f2.enabled = false;
        f3.enabled = false;

        FD1.enabled = false;
        FD2.enabled = false;
        FD3.enabled = false;




    }

    // Update is called once per frame
    void Update () {
	
	}

	public void OnTriggerEnter(Collider other)
	{

		//for female pick up

		if (other.gameObject.tag == ("pickf1")) {

            f1.enabled = true;
			// PassengerScript checks this only for passengers already in the bus; while it is true
			// they play a walk and deactivate.
			DropPassenger = false;
			// Destroying the trigger keeps the same pickup from firing twice.
			Destroy (other.gameObject);

			dropstop [0].SetActive (true);
            // Fuel drains 0.02 per second, so from full the warning reappears at 0.3 after 35
            // seconds and the bar empties after 50.
            fuelobj.fuelbar.fillAmount = 1f;
            fuelobj.textsoundwarning.SetActive(false);



        }

		if (other.gameObject.tag == ("pickf2")) {
            f2.enabled = true;
            DropPassenger = false;
			Destroy (other.gameObject);

			dropstop [1].SetActive (true);
            fuelobj.fuelbar.fillAmount = 1f;
            fuelobj.textsoundwarning.SetActive(false);



        }
		if (other.gameObject.tag == ("pickf3")) {
            f3.enabled = true;
            DropPassenger = false;
			Destroy (other.gameObject);
			dropstop [2].SetActive (true);
            fuelobj.fuelbar.fillAmount = 1f;
            fuelobj.textsoundwarning.SetActive(false);


        }






//      	 Female Droppoff

        if (other.gameObject.tag == ("dropf1")) {
            FD1.transform.gameObject.SetActive (true);
            FD1.enabled = true;
            DropPassenger = true;
            Destroy (other.gameObject);
			// The refill below runs at once; only the pause and the panel wait three seconds.
			StartCoroutine (complete ());
            fuelobj.fuelbar.fillAmount = 1f;
            fuelobj.textsoundwarning.SetActive(false);



        }

		if (other.gameObject.tag == ("dropf2")) {
            FD2.transform.gameObject.SetActive (true);
            FD2.enabled = true;
            DropPassenger = true;
            Destroy (other.gameObject);
			StartCoroutine (complete ());
			fuelobj.fuelbar.fillAmount = 1f;
            fuelobj.textsoundwarning.SetActive(false);



        }

		if (other.gameObject.tag == ("dropf3")) {
            FD3.transform.gameObject.SetActive (true);
            FD3.enabled = true;
            DropPassenger = true;
            Destroy (other.gameObject);
			StartCoroutine (complete ());
			fuelobj.fuelbar.fillAmount = 1f;
            fuelobj.textsoundwarning.SetActive(false);



        }


	}
	IEnumerator complete()
	{
		// WaitForSeconds counts scaled time, so if Time.timeScale is already 0 the coroutine never
		// resumes.
		yield return new WaitForSeconds (3);
		// This pause also stops Fuel's drain, which is scaled by Time.deltaTime.
		Time.timeScale = 0;
		comp.SetActive (true);
        AdsManager.Instance.ShownativeaddsmallBottomLeft();
        AdsManager.Instance.ShownativeaddsmallBottomRight();
        AdsManager.Instance.ShowHeyzapAdmobUnityStartapp();
    }

}
