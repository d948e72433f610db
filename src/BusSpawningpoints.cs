using UnityEngine;

public class BusSpawningpoints : MonoBehaviour {
	public GameObject[] points;
	public GameObject bus;


	// Use this for initialization
	void Start () {
		// The int overload excludes the max, so every index is valid. An empty points array throws
		// here.
		int  spawnIndex = Random.Range(0,points.Length);
		bus.transform.position= points[spawnIndex].transform.position;
		bus.transform.rotation= points[spawnIndex].transform.rotation;



	}
	
	// Update is called once per frame
	void Update () {
		
	}

}
