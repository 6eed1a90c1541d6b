/*
 * Clears the shared static DokunmaKilidi touch lock in any frame where the left mouse button is
 * up.
 */
using UnityEngine;

[System.Serializable]
public class KameraKontrol : MonoBehaviour {
	
	static public bool DokunmaKilidi = false;
	
	public virtual void Update () {
		if (DokunmaKilidi == true && Input.GetMouseButton(0) == false) {
			DokunmaKilidi = false;
		}
	}
}
