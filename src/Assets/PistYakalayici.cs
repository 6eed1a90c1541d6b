/*
 * Holds two static flags, false at start, shared program-wide.
 */
using UnityEngine;

[System.Serializable]
public class PistYakalayici : MonoBehaviour {
	
	static public bool Birkerelik = false;
	static public bool BirkerelikInis = false;
}
