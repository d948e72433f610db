/*
 * Advances through a ring of twelve level objects on trigger contact. A trigger contact with an
 * object tagged Ln hides levels[n] and shows the next one, and L11 wraps back to levels[0]. On
 * start it removes the two small bottom native ads.
 */
using UnityEngine;

public class Freescript : MonoBehaviour {
	public GameObject[] levels;
	
	
	void Start () 
	{
		
		AdsManager.Instance.DestroyNativeSmallBottomLeft();
		AdsManager.Instance.DestroyNativeSmallBottomRight();
	}
	
	
	void Update () {
	
	}
	/// <summary>
	/// An object carries a single tag, so at most one swap runs per contact even though every tag
	/// is checked. For example, tag L3 hides levels[3] and shows levels[4]. The array needs at
	/// least twelve entries.
	/// </summary>
	public void OnTriggerEnter(Collider Fr)
	{
		if (Fr.gameObject.tag == "L0")
		{
			levels[0].SetActive(false);
			levels[1].SetActive(true);
		}
		if (Fr.gameObject.tag == "L1")
		{
			levels[1].SetActive(false);
			levels[2].SetActive(true);
		}
		if (Fr.gameObject.tag == "L2")
		{
			levels[2].SetActive(false);
			levels[3].SetActive(true);
		}
		if (Fr.gameObject.tag == "L3")
		{
			levels[3].SetActive(false);
			levels[4].SetActive(true);
		}
		if (Fr.gameObject.tag == "L4")
		{
			levels[4].SetActive(false);
			levels[5].SetActive(true);
		}
		if (Fr.gameObject.tag == "L5")
		{
			levels[5].SetActive(false);
			levels[6].SetActive(true);
		}
		if (Fr.gameObject.tag == "L6")
		{
			levels[6].SetActive(false);
			levels[7].SetActive(true);
		}
		if (Fr.gameObject.tag == "L7")
		{
			levels[7].SetActive(false);
			levels[8].SetActive(true);
		}
		if (Fr.gameObject.tag == "L8")
		{
			levels[8].SetActive(false);
			levels[9].SetActive(true);
		}
		if (Fr.gameObject.tag == "L9")
		{
			levels[9].SetActive(false);
			levels[10].SetActive(true);
		}
		if (Fr.gameObject.tag == "L10")
		{
			levels[10].SetActive(false);
			levels[11].SetActive(true);
		}
		if (Fr.gameObject.tag == "L11")
		{
			levels[11].SetActive(false);
			levels[0].SetActive(true);
		}
	}
}
