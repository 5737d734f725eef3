/*
 * Pulses the object's scale between 0.12 and 0.125 at two cycles per second. Start lowers the
 * material colour's red by 1 and alpha by 0.3.
 */
using UnityEngine;

public class Orbitale3 : MonoBehaviour
{
	
	void Start()
	{

		renderer.material.color -= new Color(1f, 0f, 0f,0.3f);

	}
	
	void Update()
	{

		PulseObject();

	}
	
	private void PulseObject()
	{

		float pulseRatePerSecond = 2f;
		float maxScale = 0.125f;
		float minScale = 0.12f;
		// One cycle every 0.5 s: at Time.time=0.125 the sine is 1, so the scale reaches 0.125.
		float scaleFactor = (Mathf.Sin(Time.time * (pulseRatePerSecond * 2f * Mathf.PI)) + 1f) / 2f;
		scaleFactor = Mathf.Lerp(minScale, maxScale, scaleFactor);
		
		transform.localScale = new Vector3(scaleFactor, scaleFactor, scaleFactor);

	}
}
