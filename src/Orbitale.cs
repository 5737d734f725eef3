/*
 * Pulses the object's scale every frame between 0.12 and 0.125 at 1.5 cycles per second. Start
 * reduces the material colour's blue by 1 and alpha by 0.3.
 */
using UnityEngine;

public class Orbitale : MonoBehaviour
{

	void Start()
	{

		renderer.material.color -= new Color(0f, 0f, 1f,0.3f);

	}

	void Update()
	{

		PulseObject();

	}

	private void PulseObject()
	{

		float pulseRatePerSecond = 1.5f;
		float maxScale = 0.125f;
		float minScale = 0.12f;
		// Sine remapped to 0..1: at Time.time=1/6 s, sin(π/2)=1 gives 1, so the scale is 0.125.
		float scaleFactor = (Mathf.Sin(Time.time * (pulseRatePerSecond * 2f * Mathf.PI)) + 1f) / 2f;
		scaleFactor = Mathf.Lerp(minScale, maxScale, scaleFactor);
		
		transform.localScale = new Vector3(scaleFactor, scaleFactor, scaleFactor);

	}
}
