/*
 * Runs six male pickup and drop-off pairs from the bus's triggers, with no fuel or completion
 * step. Start hides every drop-off passenger and disables all twelve PassengerScripts. A pickm1 to
 * pickm6 trigger enables the matching passenger's script, clears DropPassenger and shows its
 * dropstop. A dropm1 to dropm6 trigger activates and enables the matching drop-off passenger and
 * sets DropPassenger. Each trigger is destroyed once handled, so every stop fires only once.
 */
using UnityEngine;

public class FreeModePassenger : MonoBehaviour {
	/// <summary>
	/// Indexed 0 to 5 by pickm1 to pickm6, so it must hold at least six entries.
	/// </summary>
	public GameObject[] dropstop;

    public PassengerScript M1;
	public PassengerScript MD1;

	public PassengerScript M2;
	public PassengerScript MD2;

	public PassengerScript M3;
	public PassengerScript MD3;

	public PassengerScript M4;
	public PassengerScript MD4;

	public PassengerScript M5;
	public PassengerScript MD5;
   

	public PassengerScript M6;
	public PassengerScript MD6;

    /// <summary>
    /// Static, so all instances of this class share one value: false after the latest pickup and
    /// true after the latest drop-off.
    /// </summary>
    public static bool DropPassenger;
	



    // Use this for initialization
    void Start () {
		// Deactivating the GameObject keeps each drop-off passenger hidden until its drop trigger
		// turns it back on.
		MD1.transform.gameObject.SetActive (false);
		MD2.transform.gameObject.SetActive (false);
		MD3.transform.gameObject.SetActive (false);
		MD4.transform.gameObject.SetActive (false);
		MD5.transform.gameObject.SetActive (false);
		MD6.transform.gameObject.SetActive (false);
		



		// A disabled PassengerScript gets no Update calls, so the passenger stays in place until
		// its pickup trigger enables it.
		M1.enabled = false;
		M2.enabled = false;
		M3.enabled = false;
		M4.enabled = false;
		M5.enabled = false;
		M6.enabled = false;


		MD1.enabled = false;
		MD2.enabled = false;
		MD3.enabled = false;
		MD4.enabled = false;
		MD5.enabled = false;
		MD6.enabled = false;

    }
	
	// Update is called once per frame
	void Update () { 
	 
	}

	public void OnTriggerEnter(Collider other)
	{
		//for male pick up

		if (other.gameObject.tag == ("pickm1")) {
			// Enabling the script starts its Update, which walks the passenger to the nearer bus
			// door.
			M1.enabled = true;
 
			DropPassenger = false;
			// Destroy takes effect at the end of the frame; the remaining tag checks still run but
			// cannot match this tag.
			Destroy (other.gameObject);
 
			dropstop [0].SetActive (true); 
 

    	}
		 
		if (other.gameObject.tag == ("pickm2")) {
			M2.enabled = true;
			DropPassenger = false;
			Destroy (other.gameObject);

			dropstop [1].SetActive (true);
  
  
 
		}
		if (other.gameObject.tag == ("pickm3")) {
			M3.enabled = true;
			DropPassenger = false;
			Destroy (other.gameObject);
			dropstop [2].SetActive (true);
  
 

		}
		if (other.gameObject.tag == ("pickm4")) {
			M4.enabled = true;
			DropPassenger = false;
			Destroy (other.gameObject);


			dropstop [3].SetActive (true);
 
 
 

		}
		if (other.gameObject.tag == ("pickm5")) {
			M5.enabled = true;
			DropPassenger = false;
			Destroy (other.gameObject);

			dropstop [4].SetActive (true);
  
  
 

		}
		if (other.gameObject.tag == ("pickm6")) {
			M6.enabled = true;
			DropPassenger = false;
			Destroy (other.gameObject);

			dropstop [5].SetActive (true);
 
 
 

		}






//      	 male Droppoff

		if (other.gameObject.tag == ("dropm1")) {
			MD1.transform.gameObject.SetActive (true);
			MD1.enabled = true;
			DropPassenger = true;
 			Destroy (other.gameObject);
 

 
    	}

			if (other.gameObject.tag == ("dropm2")) {
			MD2.transform.gameObject.SetActive (true);
			MD2.enabled = true;
			DropPassenger = true;
			Destroy (other.gameObject);
 


 

		}

		if (other.gameObject.tag == ("dropm3")) {
			MD3.transform.gameObject.SetActive (true);
			MD3.enabled = true;
			DropPassenger = true;
			Destroy (other.gameObject);
 


 

		}

		if (other.gameObject.tag == ("dropm4")) {
			MD4.transform.gameObject.SetActive (true);
			MD4.enabled = true;
			DropPassenger = true;
			Destroy (other.gameObject);
 
  


 

		}

		if (other.gameObject.tag == ("dropm5")) {
			MD5.transform.gameObject.SetActive (true);
			MD5.enabled = true;
			DropPassenger = true;
			Destroy (other.gameObject);
 


 

		}

		if (other.gameObject.tag == ("dropm6")) {
			MD6.transform.gameObject.SetActive (true);
			MD6.enabled = true;
			DropPassenger = true;
			Destroy (other.gameObject);
 


 

		}
 

	}
}
