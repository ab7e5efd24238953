// Stand-in for the car controller asset's settings: the two steering flags its controller reads.
public class RCC_Settings
{
	static RCC_Settings instance;
	public bool useSteeringWheelForSteering, useAccelerometerForSteering;

	public static RCC_Settings Instance { get { return instance ?? (instance = new RCC_Settings()); } }
}
