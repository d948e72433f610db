/*
 * Settings-screen buttons that pick one of three steering modes. Each writes two flags in
 * RCC_Settings.instance and shows the tick on the matching option.
 */
using UnityEngine;

public class ControlSelection : MonoBehaviour {
	public GameObject setting;
	public GameObject ButtonTick;
	public GameObject SteeringTick;
	public GameObject TiltTick;
	// Use this for initialization
	void Start () {
		// The ticks show the steering that RCC_Settings keeps across scenes.
		ButtonTick.SetActive(!RCC_Settings.instance.useAccelerometerForSteering && !RCC_Settings.instance.useSteeringWheelForSteering);
		TiltTick.SetActive(RCC_Settings.instance.useAccelerometerForSteering);
		SteeringTick.SetActive(RCC_Settings.instance.useSteeringWheelForSteering);

	
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	public void steeringcontrol() {
		ButtonTick.SetActive(false);
		TiltTick.SetActive(false);
		SteeringTick.SetActive(true);

		// The mode is encoded by the two flags: both false means buttons, only the accelerometer
		// flag means tilt, and only the steering-wheel flag means wheel. Each method sets both
		// flags, so one mode replaces the last.
		RCC_Settings.instance.useAccelerometerForSteering =false;
		RCC_Settings.instance.useSteeringWheelForSteering =true;
	}

	public void Buttoncontrol() {
		ButtonTick.SetActive(true);
		TiltTick.SetActive(false);
		SteeringTick.SetActive(false);
		RCC_Settings.instance.useAccelerometerForSteering =false;
		RCC_Settings.instance.useSteeringWheelForSteering =false;
	}
	public void Tiltcontrol() {
		ButtonTick.SetActive(false);
		TiltTick.SetActive(true);
		SteeringTick.SetActive(false);
		RCC_Settings.instance.useAccelerometerForSteering =true;
		RCC_Settings.instance.useSteeringWheelForSteering =false;





	}
}
