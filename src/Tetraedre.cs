/*
 * At start, subtracts (1, 1, 0, 0.75) from the material colour, so white becomes blue at 0.25
 * alpha.
 */
using UnityEngine;

public class Tetraedre : MonoBehaviour
{
	void Start ()
	{
		renderer.material.color -= new Color(1,1, 0f, 0.75f);
	}

	void Update ()
	{
	}
}
