/*
 * Each frame sets the material's _GlowColorMult to a colour sweeping colorA to colorB and back
 * every 2/speed seconds.
 */
using UnityEngine;

public class GlowColorAnimation 
	: MonoBehaviour
{
	public Color colorA;
	public Color colorB;
	public float speed;
	public Material glowMaterial;
	
	void Update () {
		Color col = Color.Lerp(colorA,colorB,Mathf.PingPong(Time.time*speed,1));
		glowMaterial.SetColor("_GlowColorMult",col);
	}
}
