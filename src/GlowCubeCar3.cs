using UnityEngine;

/// <summary>
/// Shows one glow cube at a time and moves to the next as each is touched.
/// </summary>
public class GlowCubeCar3 : MonoBehaviour {
	public GameObject[] GloCube;
	int length;
	int DisableCubes;
	int EnableCubes;
	// Use this for initialization
	void Start () {

		length = GloCube.Length;
		// Starts at 1 so only the first cube stays visible.
		DisableCubes = 1;
		while(DisableCubes<GloCube.Length)
		{
			GloCube [DisableCubes].SetActive (false);
			DisableCubes++;
		}
		



	}
	
	// Update is called once per frame
	void Update () {
		
	}

	public void OnTriggerEnter(Collider col)
	{
		if (col.gameObject.tag == ("GloCube")) {
			GloCube [EnableCubes].SetActive (false);
			// The last cube has no next one to show.
			if (EnableCubes+1 < length)
				GloCube [EnableCubes+1].SetActive (true);
			EnableCubes++;
			}
  
	}
}
