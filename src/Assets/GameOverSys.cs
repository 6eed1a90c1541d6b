/*
 * Handles clicks on a dialog object: for the identifier "GameOverExit" it can stop and share a
 * recording, restores normal time, and then either saves progress, score and counters or returns
 * to scene 0. Progress is kept in PlayerPrefs as per-scene string flags set to "Evet" and as
 * integer counters. BolumBitirmeKaydiYap must write the current scene's flag before KilitleriAc
 * reads the flags. Counter and unlock changes are announced with SendMessage to this GameObject's
 * components.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class GameOverSys : MonoBehaviour {

	/// <summary>
	/// Selects the click behaviour; only "GameOverExit" does anything, so the constructor default
	/// "YOK" makes a click do nothing.
	/// </summary>
	public string NesneKimligi;
	/// <summary>
	/// Chooses one completion key in BolumBitirmeKaydiYap and one group in KilitleriAc; values
	/// other than 1–24 and 99 write and unlock nothing.
	/// </summary>
	public int SahneNumarasi;
	/// <summary>
	/// Receives "Durdur" and then "Paylas" whenever AnaMenu.VideoKaydet is "Evet", so it must be
	/// assigned in that case.
	/// </summary>
	public GameObject KayitDurdurucuNesne;
	/// <summary>
	/// If both dialog flags are set, the TebrikDialog branch runs first; its "Evet" path falls
	/// through into the GameOverDialog branch.
	/// </summary>
	public bool TebrikDialog;
	public bool GameOverDialog;
	public bool EveryKayitGostergeKirmizi;
	
	public GameOverSys() {
		NesneKimligi = "YOK";
	}
	
	public virtual void Start() {
		// A marked object stays only while AnaMenu.VideoKaydet is exactly "Evet"; any other value,
		// including null, removes it.
		if (EveryKayitGostergeKirmizi == true && AnaMenu.VideoKaydet != "Evet") {
			Destroy(gameObject);
		}
	}
	
	/// <summary>
	/// Unity runs an IEnumerator OnMouseDown as a coroutine, so the waits below spread the work
	/// over several frames.
	/// </summary>
	public virtual IEnumerator OnMouseDown() {
		switch (NesneKimligi) {
			case "GameOverExit": {
				if (AnaMenu.VideoKaydet == "Evet") {
					KayitDurdurucuNesne.SendMessage("Durdur");
					KayitDurdurucuNesne.SendMessage("Paylas");
				}
				// WaitForSeconds counts scaled time, so with a timeScale of 0 the waits below
				// would never end; this must come before them.
				Time.timeScale = 1;
				if (TebrikDialog == true) {
					// Writes the current scene's flag first so the later KilitleriAc check counts
					// this scene.
					BolumBitirmeKaydiYap();
					yield return new WaitForSeconds(0.1f);
					if (AnaMenu.GameCentereBaglan == "Evet") {
						// The coroutine keeps running after the component is disabled, because
						// disabling a component does not stop its coroutines.
						this.enabled = false;
						KilitleriAc();
						yield return new WaitForSeconds(0.1f);
						SkorKaydet();
						BasariliUcus();
						Ucak.OyunOyna = true;
					} else {
						yield return new WaitForSeconds(0.1f);
						Ucak.OyunOyna = true;
						Application.LoadLevel (0);
					}
				}
				if (GameOverDialog == true) {
					if (AnaMenu.GameCentereBaglan == "Evet") {
						this.enabled = false;
						BasarisizUcus();
						// Ends the coroutine here, so the break below is reached only when neither
						// dialog branch ends it.
						yield break;
					} else {
						yield return new WaitForSeconds(0.1f);
						Ucak.OyunOyna = true;
						Application.LoadLevel (0);
						yield break;
					}
				}
				break;
			}
		}
	}
	
	/// <summary>
	/// Writes "Evet" under exactly one key per scene number. Keys in the same group are not always
	/// consecutive numbers: for example, 13 and 18 write the first and second key of one group.
	/// This is why KilitleriAc pairs those two numbers.
	/// </summary>
	public void BolumBitirmeKaydiYap() {
		if (SahneNumarasi == 1) {
			PlayerPrefs.SetString("CM_787_1", "Evet");
		}
		else if (SahneNumarasi == 2) {
			PlayerPrefs.SetString("CM_787_2", "Evet");
		}
		else if (SahneNumarasi == 3) {
			PlayerPrefs.SetString("CM_787_3", "Evet");
		}
		else if (SahneNumarasi == 4) {
			PlayerPrefs.SetString("CM_787_4", "Evet");
		}
		else if (SahneNumarasi == 5) {
			PlayerPrefs.SetString("CM_787_5", "Evet");
		}
		else if (SahneNumarasi == 6) {
			PlayerPrefs.SetString("CM_MD11_1", "Evet");
		}
		else if (SahneNumarasi == 7) {
			PlayerPrefs.SetString("CM_MD11_2", "Evet");
		}
		else if (SahneNumarasi == 8) {
			PlayerPrefs.SetString("CM_737_1", "Evet");
		}
		else if (SahneNumarasi == 9) {
			PlayerPrefs.SetString("CM_737_2", "Evet");
		}
		else if (SahneNumarasi == 10) {
			PlayerPrefs.SetString("CM_737_3", "Evet");
		}
		else if (SahneNumarasi == 11) {
			PlayerPrefs.SetString("CM_737_4", "Evet");
		}
		else if (SahneNumarasi == 12) {
			PlayerPrefs.SetString("CM_737_5", "Evet");
		}
		else if (SahneNumarasi == 13) {
			PlayerPrefs.SetString("CM_A400M_1", "Evet");
		}
		else if (SahneNumarasi == 14) {
			PlayerPrefs.SetString("CM_747_1", "Evet");
		}
		else if (SahneNumarasi == 15) {
			PlayerPrefs.SetString("CM_380_1", "Evet");
		}
		else if (SahneNumarasi == 16) {
			PlayerPrefs.SetString("CM_F16_1", "Evet");
		}
		else if (SahneNumarasi == 17) {
			PlayerPrefs.SetString("CM_F16_2", "Evet");
		}
		else if (SahneNumarasi == 18) {
			PlayerPrefs.SetString("CM_A400M_2", "Evet");
		}
		else if (SahneNumarasi == 19) {
			PlayerPrefs.SetString("CM_747_2", "Evet");
		}
		else if (SahneNumarasi == 20) {
			PlayerPrefs.SetString("CM_380_2", "Evet");
		}
		else if (SahneNumarasi == 21) {
			PlayerPrefs.SetString("CM_747_3", "Evet");
		}
		else if (SahneNumarasi == 22) {
			PlayerPrefs.SetString("CM_380_3", "Evet");
		}
		else if (SahneNumarasi == 23) {
			PlayerPrefs.SetString("CM_CRJ_1", "Evet");
		}
		else if (SahneNumarasi == 24) {
			PlayerPrefs.SetString("CM_CRJ_2", "Evet");
		}
		else if (SahneNumarasi == 99) {
			PlayerPrefs.SetString("CM_Helikopter_1", "Evet");
		}
	}

	/// <summary>
	/// Adds Ucak.FlightPoint to the stored total and then sends "ToplamUcusPuani". For example, a
	/// stored 1200 plus 300 points saves 1500. A missing key counts as 0.
	/// </summary>
	public void SkorKaydet() {
		if (AnaMenu.GameCentereBaglan == "Evet") {
			int IcindekiPuanlar = PlayerPrefs.GetInt("F787_UcusPuani", 0);
			IcindekiPuanlar += Ucak.FlightPoint;
			PlayerPrefs.SetInt("F787_UcusPuani", IcindekiPuanlar);
			SendMessage("ToplamUcusPuani");
		}
	}

	/// <summary>
	/// Raises the stored count of successful flights by one (for example, 4 becomes 5) and then
	/// sends "ToplamBasariliUcus".
	/// </summary>
	public void BasariliUcus() {
		if (AnaMenu.GameCentereBaglan == "Evet") {
			int IcindekiBasarili = PlayerPrefs.GetInt("F787_BasariliUcus", 0);
			IcindekiBasarili = IcindekiBasarili + 1;
			PlayerPrefs.SetInt("F787_BasariliUcus", IcindekiBasarili);
			SendMessage("ToplamBasariliUcus");
		}
	}

	/// <summary>
	/// Raises the stored count of unsuccessful flights by one and then sends "ToplamBasarisizUcus".
	/// Only the GameOverDialog path calls it.
	/// </summary>
	public void BasarisizUcus() {
		if (AnaMenu.GameCentereBaglan == "Evet") {
			int IcindekiBasarisiz = PlayerPrefs.GetInt("F787_BasarisizUcus", 0);
			IcindekiBasarisiz = IcindekiBasarisiz + 1;
			PlayerPrefs.SetInt("F787_BasarisizUcus", IcindekiBasarisiz);
			SendMessage("ToplamBasarisizUcus");
		}
	}

	/// <summary>
	/// Finds the group that holds SahneNumarasi and reads every completion flag in it, taking
	/// "Hayir" for a missing key. It sends the group's unlock message only when all of them are
	/// "Evet". The message is sent again each time any scene of a full group is finished.
	/// </summary>
	public void KilitleriAc() {
		if (AnaMenu.GameCentereBaglan == "Evet") {
			/*Level1,2,3,4,5*/
			if (SahneNumarasi == 1 || SahneNumarasi == 2 || SahneNumarasi == 3 || SahneNumarasi == 4 || SahneNumarasi == 5) {
				string Bolum1Bitti = PlayerPrefs.GetString("CM_787_1","Hayir");
				string Bolum2Bitti = PlayerPrefs.GetString("CM_787_2","Hayir");
				string Bolum3Bitti = PlayerPrefs.GetString("CM_787_3","Hayir");
				string Bolum4Bitti = PlayerPrefs.GetString("CM_787_4","Hayir");
				string Bolum5Bitti = PlayerPrefs.GetString("CM_787_5","Hayir");
				// For example, finishing scene 3 when scene 5 has never been finished reads
				// "Hayir" for scene 5, so no message is sent.
				if (Bolum1Bitti == "Evet" && Bolum2Bitti == "Evet" && Bolum3Bitti == "Evet" && Bolum4Bitti == "Evet" && Bolum5Bitti == "Evet") {
					SendMessage("B787_KilidiAc");
				}
			}
			
			/*Level6,7*/
			if (SahneNumarasi == 6 || SahneNumarasi == 7) {
				string Bolum1Bitti = PlayerPrefs.GetString("CM_MD11_1","Hayir");
				string Bolum2Bitti = PlayerPrefs.GetString("CM_MD11_2","Hayir");
				if (Bolum1Bitti == "Evet" && Bolum2Bitti == "Evet") {
					SendMessage("MD11_KilidiAc");
				}
			}
			
			/*Level8,9,10,11,12*/
			if (SahneNumarasi == 8 || SahneNumarasi == 9 || SahneNumarasi == 10 || SahneNumarasi == 11 || SahneNumarasi == 12) {
				string Bolum1Bitti = PlayerPrefs.GetString("CM_737_1","Hayir");
				string Bolum2Bitti = PlayerPrefs.GetString("CM_737_2","Hayir");
				string Bolum3Bitti = PlayerPrefs.GetString("CM_737_3","Hayir");
				string Bolum4Bitti = PlayerPrefs.GetString("CM_737_4","Hayir");
				string Bolum5Bitti = PlayerPrefs.GetString("CM_737_5","Hayir");
				if (Bolum1Bitti == "Evet" && Bolum2Bitti == "Evet" && Bolum3Bitti == "Evet" && Bolum4Bitti == "Evet" && Bolum5Bitti == "Evet") {
					SendMessage("B737_KilidiAc");
				}
			}
			
			/*Level13,18*/
			if (SahneNumarasi == 13 || SahneNumarasi == 18) {
				// This group holds scenes 13 and 18, which are not next to each other, as
				// BolumBitirmeKaydiYap assigns them.
				string Bolum1Bitti = PlayerPrefs.GetString("CM_A400M_1","Hayir");
				string Bolum2Bitti = PlayerPrefs.GetString("CM_A400M_2","Hayir");
				if (Bolum1Bitti == "Evet" && Bolum2Bitti == "Evet") {
					SendMessage("A400M_KilidiAc");
				}
			}
			
			/*Level15,20,22*/
			if (SahneNumarasi == 15 || SahneNumarasi == 20 || SahneNumarasi == 22) {
				// Scenes 15, 20 and 22 map to these three keys in that order.
				string Bolum1Bitti = PlayerPrefs.GetString("CM_380_1","Hayir");
				string Bolum2Bitti = PlayerPrefs.GetString("CM_380_2","Hayir");
				string Bolum3Bitti = PlayerPrefs.GetString("CM_380_3","Hayir");
				if (Bolum1Bitti == "Evet" && Bolum2Bitti == "Evet" && Bolum3Bitti == "Evet") {
					SendMessage("A380_KilidiAc");
				}
			}
				
			/*Level14,19,21*/
			if (SahneNumarasi == 14 || SahneNumarasi == 19 || SahneNumarasi == 21) {
				// Scenes 14, 19 and 21 map to these three keys in that order.
				string Bolum1Bitti = PlayerPrefs.GetString("CM_747_1","Hayir");
				string Bolum2Bitti = PlayerPrefs.GetString("CM_747_2","Hayir");
				string Bolum3Bitti = PlayerPrefs.GetString("CM_747_3","Hayir");
				if (Bolum1Bitti == "Evet" && Bolum2Bitti == "Evet" && Bolum3Bitti == "Evet") {
					SendMessage("B747_KilidiAc");
				}
			}
			
			/*Level16,17*/
			if (SahneNumarasi == 16 || SahneNumarasi == 17) {
				string Bolum1Bitti = PlayerPrefs.GetString("CM_F16_1","Hayir");
				string Bolum2Bitti = PlayerPrefs.GetString("CM_F16_2","Hayir");
				if (Bolum1Bitti == "Evet" && Bolum2Bitti == "Evet") {
					SendMessage("F16_KilidiAc");
				}
			}
			
			/*Level23,24*/
			if (SahneNumarasi == 23 || SahneNumarasi == 24) {
				string Bolum1Bitti = PlayerPrefs.GetString("CM_CRJ_1","Hayir");
				string Bolum2Bitti = PlayerPrefs.GetString("CM_CRJ_2","Hayir");
				if (Bolum1Bitti == "Evet" && Bolum2Bitti == "Evet") {
					SendMessage("CRJ_KilidiAc");
				}
			}
			
			/*Level99*/
			if (SahneNumarasi == 99) {
				// Scene 99 is a group of one, so finishing it is enough to send the message.
				string Bolum1Bitti = PlayerPrefs.GetString("CM_Helikopter_1","Hayir");
				if (Bolum1Bitti == "Evet") {
					SendMessage("Helikopter_KilidiAc");
				}
			}
		}
	}

}
