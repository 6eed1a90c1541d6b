/*
 * Holds one static flag, false at start, shared program-wide.
 */
using UnityEngine;

[System.Serializable]
public class Berzah : MonoBehaviour {
	
	static public bool UyariIzni = false;
}
