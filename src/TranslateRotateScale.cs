/*
 * Moves the object along world +Z each frame. Helpers move the object toward a target, turn it
 * toward a target, and pulse its uniform scale, each at a fixed rate scaled by Time.deltaTime or
 * Time.time.
 */
using UnityEngine;

public class TranslateRotateScale : MonoBehaviour
{
    void Start ()
    {
    }
	
	void Update ()
    {
		const float speed = 2f;
        // Multiplying by deltaTime gives 2 units per second whatever the frame rate.
        gameObject.transform.Translate (0, 0, speed * Time.deltaTime, Space.World);
	}

    void MoveTowardsTarget (Vector3 targetPosition)
    {
        float speed = 1f;

        Vector3 objectPosition = gameObject.transform.position;
        
        // Movement stops once within 1 unit of the target, so the object never lands exactly on
        // it.
        if ( Vector3.Distance (objectPosition, targetPosition) > 1.0 )
        {
            Vector3 direction = targetPosition - objectPosition;
            // Normalising the direction makes the step depend only on speed and frame time, not on
            // how far away the target is.
            direction.Normalize();

            gameObject.transform.Translate (direction.x * speed * Time.deltaTime,
                                            direction.y * speed * Time.deltaTime,
                                            direction.z * speed * Time.deltaTime,
                                            Space.World);
        }
    }

    void RotateTowardsTarget (Vector3 targetPosition)
    {
        float speed = 45f;

        Vector3 objectPosition = gameObject.transform.position;
        Quaternion objectRotation = gameObject.transform.rotation;

        Vector3 direction = targetPosition - objectPosition;
        Quaternion targetRotation = Quaternion.LookRotation (direction);

        // Each call turns at most 45 × deltaTime degrees, e.g. 0.75° per frame at 60 fps.
        gameObject.transform.rotation = Quaternion.RotateTowards (objectRotation, targetRotation, Time.deltaTime * speed);
    }

    void PulseObject ()
    {
        float pulseRatePerSecond = 0.5f;
        float maxScale = 1.2f;
        float minScale = 0.8f;

        // A 0.5 Hz sine is mapped from [-1, 1] to [0, 1]. At t = 0 the factor is 0.5, which Lerp
        // turns into scale 1.0; at t = 0.5 s it is 1, giving 1.2. One full cycle takes 2 seconds.
        float scaleFactor = (Mathf.Sin (Time.time * (pulseRatePerSecond * 2f * Mathf.PI)) + 1f) / 2f;

        scaleFactor = Mathf.Lerp (minScale, maxScale, scaleFactor);

        gameObject.transform.localScale = new Vector3 (scaleFactor, scaleFactor, scaleFactor);
    }
}
