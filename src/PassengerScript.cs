using UnityEngine;

/// <summary>
/// Walks a passenger to the nearer vehicle door, hides it on boarding, and idles drop-off
/// passengers before hiding them.
/// </summary>
public class PassengerScript : MonoBehaviour {
	public GameObject bus;
	/// <summary>
	/// Needs two entries; empty ones are filled from the Door1 and Door2 objects in Start.
	/// </summary>
	public Transform[] busDoor;
	// move toward 0 or 1 door
	public int moveToward ;
	public float speedMoving;
	public bool inBus;
	public bool destReached;
	public float disappearAfter;
	public float stopDistance;
	public enum gender{Male,Female};//gender list 
	public gender Gender = new gender ();//assign gender as male or female
	float time = 0;//counter 



	// Use this for initialization
	void Start () {

		if (bus == null) 
		{
			bus = GameObject.FindGameObjectWithTag ("Player");//finds bus

		}
		if (busDoor [0] == null) 
		{
			busDoor [0] = GameObject.Find ("Door1").transform;//sets transform for door1
		}
		if (busDoor [1] == null) 
		{
			busDoor [1] = GameObject.Find ("Door2").transform;//sets transform for door2
		}

		// Ties go to door 1.
		if (Vector3.Distance (transform.position, busDoor [0].position) < Vector3.Distance (transform.position, busDoor [1].position))//selects nearest door[0] or door[1]
		{
			moveToward = 0;
		}
		else 
		{
			moveToward = 1;
		}


		
	}
	
	// Update is called once per frame
	void Update () {

		// Two units is the boarding distance; outside it the passenger keeps walking.
		if (Vector3.Distance(transform.position,busDoor[moveToward].position) > 2 && !inBus) //if Character is not in the bus
		{//character is far from bus then move character towards the bus
			transform.position = Vector3.MoveTowards (transform.position, busDoor [moveToward].position, Time.deltaTime * speedMoving);
			if (Gender == gender.Female) //if character is female then play female walking animation otherwise male walking animation
				GetComponent<Animation> ().Play ("walk");
			else
				GetComponent<Animation> ().Play ("maleWalk");


			transform.LookAt (busDoor [moveToward]);
			// Clears the vehicle's horizontal velocity every frame the passenger walks, holding it
			// in place while vertical motion is kept.
			Vector3 velocity = bus.GetComponent<Rigidbody> ().velocity; //bus is stopped horizontally while the character walks to it
			velocity.z = 0f;
			velocity.x = 0f;

			bus.GetComponent<Rigidbody> ().velocity = velocity;
		}
		else if (Vector3.Distance(transform.position,busDoor[moveToward].position) <= 2 && !inBus) //if Character reaches the door then deactivate the character
{ //character is inside bus
			inBus = true;//mark the Character as inside bus
			// Parenting before deactivating keeps the passenger with the vehicle.
			transform.parent = bus.transform; //character is parented to the bus
			gameObject.SetActive (false);//Deactivates the character 
		
		
	}
		else if(Femalecollision.DropPassenger)//drop passenger
		{
			if (Gender == gender.Female) //if passenger is female then play female walk animation otherwise play male walk animation
			{
				GetComponent<Animation> ().Play ("walk");
				gameObject.SetActive (false);//deactivates 
			}
				
			else
			{
				GetComponent<Animation> ().Play ("maleWalk");
				gameObject.SetActive (false);
			}

		}
		else    
		{
			//character is inside the bus
	if (disappearAfter > time) 
	{
		time += Time.deltaTime;//count time until disappearing
		if (Gender == gender.Female)//play idle if the character is female otherwise play male idle
			GetComponent<Animation> ().Play ("idle");
		else
			GetComponent<Animation> ().Play ("maleIdle");

		destReached = true; 
	} 
	else
	{
		gameObject.SetActive (false);
	}
	 
	}

		



		
	}
}
