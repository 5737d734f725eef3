/*
 * Pulses its GameObject's uniform scale between 0.08 and 0.09, 1.5 times per second, recomputing
 * it every frame.
 */
using UnityEngine;

public class vibration : MonoBehaviour {

	void Start () {
	
	}
	
	void Update () {
		PulseObject();
	}

	void PulseObject()
	{

		float speed = 1.5f;
		float pulseMax = 0.09f;
		float pulseMin = 0.08f;
		// The sine of Time.time × 3π is mapped from -1..1 into 0..1. At Time.time = 1/6 s the sine
		// is 1, so pulse = 1 and the scale becomes 0.09.
		float pulse = (Mathf.Sin(Time.time * (speed * 2 * Mathf.PI)) + 1) / 2;
		pulse = Mathf.Lerp(pulseMin, pulseMax, pulse);
		transform.localScale = new Vector3(pulse, pulse, pulse);
	}

}
