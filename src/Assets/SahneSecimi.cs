/*
 * Runs a two-page scene selector: "Kulak1" and "Kulak2" set Sayfa and swap the background, and
 * each level button works only on its own page. A level button shows the loading texture, sets the
 * aircraft type, waits one second, resets flags, writes the start taxi and landing pose into Ucak,
 * and then loads its scene. "Kapat" returns to scene 0.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class SahneSecimi : MonoBehaviour {
	
	public string NesneKimligi;
	public GUITexture LoadingPLZ;
	public Texture2D SayfaLevel1;
	public Texture2D SayfaLevel2;
	public GUITexture SayfaBck;
	public AudioClip Klik;
	/// <summary>
	/// The value is static, so it survives scene loads; the Start of the "Kapat" object resets it
	/// to 1.
	/// </summary>
	static public int Sayfa = 1;
	
	public SahneSecimi() {
		NesneKimligi = "YOK";
	}
	
	public virtual void Start () {
		if (NesneKimligi == "Kapat") {
			Ucak.Frenler = false;
			Sayfa = 1;
		}
	}
	
	public virtual IEnumerator OnMouseDown () {
		switch (NesneKimligi) {
			case "Seviye5": {
				// "Seviye5" acts only on page 2, while "Seviye8" acts only on page 1.
				if (Sayfa == 1) {
				}else {
					LoadingPLZ.enabled = true;
					AnaMenu.UcakTipi = "Ucak747";
					yield return new WaitForSeconds(1);
					PistYakalayici.Birkerelik = false;
					PistYakalayici.BirkerelikInis = false;
					Berzah.UyariIzni = true;
					Ucak.TaksiPosX = -948.7f;
					Ucak.TaksiPosZ = 18.8f;
					Ucak.TaksiRotY = 2.96f;
					Ucak.LandPosX = 0;
					Ucak.LandPosZ = -200;
					Ucak.LandRotY = 0;
					Application.LoadLevel (7);
				}
				break;
			}
			case "Seviye8": {
				if (Sayfa == 1) {
					LoadingPLZ.enabled = true;
					AnaMenu.UcakTipi = "Ucak737";
					yield return new WaitForSeconds(1);
					PistYakalayici.Birkerelik = false;
					PistYakalayici.BirkerelikInis = false;
					Berzah.UyariIzni = true;
					Ucak.TaksiPosX = -810.8f;
					Ucak.TaksiPosZ = -218;
					Ucak.TaksiRotY = 5;
					Ucak.LandPosX = 0;
					Ucak.LandPosZ = -200;
					Ucak.LandRotY = 0;
					Application.LoadLevel (6);
				}
				break;
			}
			case "Kulak1": {
				Sayfa = 1;
				SayfaBck.texture = SayfaLevel1;
				audio.PlayOneShot(Klik);
				break;
			}
			case "Kulak2": {
				Sayfa = 2;
				SayfaBck.texture = SayfaLevel2;
				audio.PlayOneShot(Klik);
				break;
			}
			case "Kapat": {
				Application.LoadLevel (0);
				break;
			}
		}
	}
}
