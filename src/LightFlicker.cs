/*
 * Each frame varies the attached light's intensity between 1.5 and 1.85, with position shifting
 * the phase.
 */
using UnityEngine;

public class LightFlicker 
	: MonoBehaviour 
{
	
	void Update() {
		float modifier = Mathf.Sin(transform.position.x + 15.58213f*Time.time) + Mathf.Sin(transform.position.y + 6.4624f*Time.time);
		modifier *= 0.25f;
		// The two sines sum to [-2,2], so this maps modifier onto [0,1].
		modifier += 0.5f;		
		light.intensity = 1.5f + 0.35f*modifier;
	}
}
