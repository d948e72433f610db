// Stand-in for the car controller asset's settings: the shared instance and its two steering flags.
public class RCC_Settings
{
	public static RCC_Settings instance = new RCC_Settings();

	public bool useAccelerometerForSteering;
	public bool useSteeringWheelForSteering;
}
