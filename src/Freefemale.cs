/*
 * Runs six female pickup and drop-off pairs from the bus's triggers, without touching fuel or
 * ending the level. Start deactivates every drop-off passenger and disables all twelve
 * PassengerScripts. A pickf1 to pickf6 trigger enables that passenger's script, clears
 * DropPassenger and shows the matching dropstop. A dropf1 to dropf6 trigger turns on that drop-off
 * passenger and sets DropPassenger. The handled trigger is destroyed each time, so no stop is
 * counted twice.
 */
using UnityEngine;

public class Freefemale : MonoBehaviour { 
 
    public PassengerScript f1;
	public PassengerScript FD1;

    public PassengerScript f2;
	public PassengerScript FD2;

    public PassengerScript f3;
	public PassengerScript FD3;

    public PassengerScript f4;
	public PassengerScript FD4;

    public PassengerScript f5;
    public PassengerScript FD5;
    

    public PassengerScript f6;
    public PassengerScript FD6;
    /// <summary>
    /// Static: it holds one value for all instances, false after the latest pickup and true after
    /// the latest drop-off.
    /// </summary>
    public static bool DropPassenger;
	/// <summary>
	/// Indexed 0 to 5 by pickf1 to pickf6, so it must have at least six entries.
	/// </summary>
	public GameObject[] dropstop;

	// Use this for initialization
	void Start () {
        // Inactive drop-off passengers stay invisible until their drop trigger activates them.
        FD1.transform.gameObject.SetActive (false);
        FD2.transform.gameObject.SetActive (false);
        FD3.transform.gameObject.SetActive (false);
        FD4.transform.gameObject.SetActive (false);
        FD5.transform.gameObject.SetActive (false);
        FD6.transform.gameObject.SetActive (false);
        



        // With its script disabled, a passenger gets no Update calls and waits until its pickup
        // trigger enables it.
        f1.enabled = false;
        f2.enabled = false;
        f3.enabled = false;
        f4.enabled = false;
        f5.enabled = false;
        f6.enabled = false;


		FD1.enabled = false;
        FD2.enabled = false;
        FD3.enabled = false;
        FD4.enabled = false;
        FD5.enabled = false;
        FD6.enabled = false;

    }
	
	// Update is called once per frame
	void Update () { 
	 
	}

	public void OnTriggerEnter(Collider other)
	{
		//for Female pick up

		if (other.gameObject.tag == ("pickf1")) {
			// Once enabled, PassengerScript's Update moves this passenger toward the nearer of the
			// two bus doors.
			f1.enabled = true;

			DropPassenger = false;
			// Removing the trigger object stops this pickup from running again on a later contact.
			Destroy (other.gameObject);

 

			dropstop [0].SetActive (true);
 

		}

		if (other.gameObject.tag == ("pickf2")) {
			f2.enabled = true;
			DropPassenger = false;
			Destroy (other.gameObject);

			dropstop [1].SetActive (true);
  
  
 

		}
		if (other.gameObject.tag == ("pickf3")) {
			f3.enabled = true;
			DropPassenger = false;
			Destroy (other.gameObject);
 
			dropstop [2].SetActive (true);
 

		}
		if (other.gameObject.tag == ("pickf4")) {
			f4.enabled = true;
			DropPassenger = false;
			Destroy (other.gameObject);


			dropstop [3].SetActive (true);
 
  
 

		}
		if (other.gameObject.tag == ("pickf5")) {
			f5.enabled = true;
			DropPassenger = false;
			Destroy (other.gameObject);

			dropstop [4].SetActive (true);
 
 
 

		}
		if (other.gameObject.tag == ("pickf6")) {
			f6.enabled = true;
			DropPassenger = false;
			Destroy (other.gameObject);


			dropstop [5].SetActive (true);
 
 
 

		}






//      	 Female Droppoff

		if (other.gameObject.tag == ("dropf1")) {
			// Both steps are needed, because Update runs only when the GameObject is active and
			// the script is enabled.
			FD1.transform.gameObject.SetActive (true);
			FD1.enabled = true;
			DropPassenger = true;
			Destroy (other.gameObject);
 


 
    	}

			if (other.gameObject.tag == ("dropf2")) {
			FD2.transform.gameObject.SetActive (true);
			FD2.enabled = true;
			DropPassenger = true;
			Destroy (other.gameObject);
 

 

		}

		if (other.gameObject.tag == ("dropf3")) {
			FD3.transform.gameObject.SetActive (true);
			FD3.enabled = true;
			DropPassenger = true;
			Destroy (other.gameObject);
 

 

		}

		if (other.gameObject.tag == ("dropf4")) {
			FD4.transform.gameObject.SetActive (true);
			FD4.enabled = true;
			DropPassenger = true;
			Destroy (other.gameObject);
  

 

		}

		if (other.gameObject.tag == ("dropf5")) {
			FD5.transform.gameObject.SetActive (true);
			FD5.enabled = true;
			DropPassenger = true;
			Destroy (other.gameObject);


 

		}

		if (other.gameObject.tag == ("dropf6")) {
			FD6.transform.gameObject.SetActive (true);
			FD6.enabled = true;
			DropPassenger = true;
			Destroy (other.gameObject);


 

		}
 

	}
}
