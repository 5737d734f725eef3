/*
 * An empty component whose Start and Update are blank, so it changes nothing when attached.
 */
using UnityEngine;



public class mygui : MonoBehaviour {

	void Start () {

	}

	void Update () {

	}
}
