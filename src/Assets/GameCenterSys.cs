/*
 * Reports totals saved in PlayerPrefs to Game Center leaderboards through Social, and marks
 * aircraft unlock achievements as fully done. The two flight-count reports then ask for level 0.
 * Every report passes Bildirildi as its callback, and Bildirildi ignores the result.
 */
using UnityEngine;

[System.Serializable]
public class GameCenterSys : MonoBehaviour {
	
	public void ToplamUcusPuani() {
		// A key that was never saved reports 0; the same string is used as the leaderboard ID.
		Social.ReportScore(PlayerPrefs.GetInt("F787_UcusPuani", 0), "F787_UcusPuani", Bildirildi);
	}
	
	public void ToplamBasariliUcus() {
		Social.ReportScore(PlayerPrefs.GetInt("F787_BasariliUcus", 0), "F787_BasariliUcus", Bildirildi);
		Application.LoadLevel (0);
	}
	
	public void ToplamBasarisizUcus() {
		Social.ReportScore(PlayerPrefs.GetInt("F787_BasarisizUcus", 0), "F787_BasarisizUcus", Bildirildi);
		Application.LoadLevel (0);
	}
	
	public void B787_KilidiAc() { KilidiAc("B787"); }
	public void MD11_KilidiAc() { KilidiAc("MD11"); }
	public void B737_KilidiAc() { KilidiAc("B737"); }
	public void A400M_KilidiAc() { KilidiAc("A400M"); }
	public void A380_KilidiAc() { KilidiAc("A380"); }
	public void B747_KilidiAc() { KilidiAc("B747"); }
	public void F16_KilidiAc() { KilidiAc("F16"); }
	public void CRJ_KilidiAc() { KilidiAc("CRJ"); }
	public void Helikopter_KilidiAc() { KilidiAc("Helikopter"); }
	
	void KilidiAc(string ucak) {
		// The achievement ID is the name plus "_Kilidi", for example "B787_Kilidi", reported at
		// progress 100.
		Social.ReportProgress(ucak + "_Kilidi", 100, Bildirildi);
	}
	
	void Bildirildi(bool basarili) {
	}
}
