/*
 * A plain serializable class grouping five float spread settings and their defaults; it has no
 * behaviour.
 */
using UnityEngine;

[System.Serializable]
public class spreading {
	
	public float spread = 20;
	public float maxSpread = 60;
	public float minSpread = 20;
	public float spreadPerSecond = 30;
	public float decreasePerSecond = 25;

}
