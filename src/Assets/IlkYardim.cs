/*
 * Shows the Uyari warning until the object has been clicked 51 times across sessions, keeping the
 * count in PlayerPrefs; each click removes it for the current session.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class IlkYardim : MonoBehaviour {
	public int Kontur;
	public GUITexture Uyari;

	public virtual void Start () {
		Kontur = PlayerPrefs.GetInt("F787_FirstAidX");
		if (Kontur > 50) {
			Destroy(gameObject);						
		} else {
			Uyari.enabled = true;
		}
	}

	public virtual IEnumerator OnMouseDown () {
		Kontur = Kontur + 1;
		PlayerPrefs.SetInt("F787_FirstAidX", Kontur);
		yield return new WaitForSeconds(0.5f);	
		Destroy(gameObject);
	}
}
