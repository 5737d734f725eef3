using UnityEngine;

public class vibration2 : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		PulseObject();
	}

	void PulseObject()
	{

		float speed = 1.5f;
		float pulseMax = 1.1f;
		float pulseMin = 1.0f;
		// The sine is shifted into the range 0..1. At 1.5 cycles per second, one full pulse takes
		// about 0.67 s.
		float pulse = (Mathf.Sin(Time.time * (speed * 2 * Mathf.PI)) + 1) / 2;
		pulse = Mathf.Lerp(pulseMin, pulseMax, pulse);
		// This sets an absolute uniform scale between 1.0 and 1.1 each frame, so any non-uniform
		// or editor-set scale is lost.
		transform.localScale = new Vector3(pulse, pulse, pulse);
	}
}
