using UnityEngine;
using UnityEngine.UI;

public class Bar : MonoBehaviour {

	public Image bar;

	void Start () {
		bar.fillAmount = 0.14f;

	}

	// Update is called once per frame
	void Update () {
		// Grows 0.14 per second from a start of 0.14. fillAmount clamps at 1, reached after about
		// 6.1 seconds.
		bar.fillAmount += 0.14f * Time.deltaTime;

	}
}
