/*
 * Each frame rotates the object by Euler angles axis*rate degrees per second, frame-rate
 * independent.
 */
using UnityEngine;

public class Rotate 
	: MonoBehaviour 
{
	public Vector3 axis;
	public float rate;

	void Update () {
		transform.Rotate(axis*Time.deltaTime*rate);
	}
}
