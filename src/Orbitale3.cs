using UnityEngine;

/// <summary>
/// Tints the marker and pulses faster than Orbitale, between scales 0.12 and 0.125.
/// </summary>
public class Orbitale3 : MonoBehaviour
{
	
	void Start()
	{

		// Subtracting lowers red by 1 and alpha by 0.3; color channels clamp at zero.
		renderer.material.color -= new Color(1f, 0f, 0f,0.3f);

	}
	
	void Update()
	{

		PulseObject();

	}
	
	private void PulseObject()
	{

		float controlTime = 2f;
		float maxScale = 0.125f;
		float minScale = 0.12f;
		// At 2 cycles a second one pulse lasts 0.5 s; the sine is mapped to 0..1 before the lerp.
		float time = (Mathf.Sin(Time.time * (controlTime * 2f * Mathf.PI)) + 1f) / 2f;
		time = Mathf.Lerp(minScale, maxScale, time);
		
		transform.localScale = new Vector3(time, time, time);

	}
}
