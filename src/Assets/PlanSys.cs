/*
 * Shows a notes panel when the "NotlarIcon" object is clicked, or in 3D cockpit mode when a camera
 * raycast hits a collider named "UcusNotlari3d". The "NotlarKapat" object hides it again. NotTR is
 * used when AnaMenu.WLanguage is "Turkce" and NotEN otherwise. Ucak.AcikDialog stays true while
 * the panel is open.
 */
using UnityEngine;

[System.Serializable]
public class PlanSys : MonoBehaviour {
	
	public string NesneKimligi;
	public GUITexture NotTR;
	public GUITexture NotEN;
	public GUITexture NotExit;
	public GameObject UcakModel;
	public Camera Kamera;
	public RaycastHit hit;
	public bool is3d;

	public PlanSys() {
		NesneKimligi = "YOK";
	}
	
	public virtual void OnMouseDown () {
		switch (NesneKimligi) {
			case "NotlarIcon": {
				// Opens only when no dialog is open, play is active and time is not paused.
				if (Ucak.AcikDialog == false && Ucak.OyunOyna == true && Time.timeScale == 1) {
					if (AnaMenu.WLanguage == "Turkce") {
						NotTR.enabled = true;
						NotExit.enabled = true;
					} else {
						NotEN.enabled = true;
						NotExit.enabled = true;
					}
					UcakModel.SendMessage("SayfaSesiCal");
					Ucak.AcikDialog = true;
				}
				break;
			}
			case "NotlarKapat": {
				NotTR.enabled = false;
				NotEN.enabled = false;
				NotExit.enabled = false;
				Ucak.AcikDialog = false;
				break;
			}
		}
	}

	public virtual void Update () {
		// Unlike the icon path, this path does not check AcikDialog or timeScale, so it can open
		// the panel over another dialog.
		if (is3d == true && KameraKontrol.DokunmaKilidi == false) {
			if (Ucak.KokpitModu == "3D") {
				Ray isin = Kamera.ScreenPointToRay(Input.mousePosition);
				// The raycast runs on every frame in 3D mode; the button check only decides
				// whether a hit acts.
				if (Physics.Raycast(isin, out hit)) {
					if (Input.GetMouseButtonDown(0)) {
						switch (hit.collider.name) {
							case "UcusNotlari3d": {
								if (AnaMenu.WLanguage == "Turkce") {
									NotTR.enabled = true;
									NotExit.enabled = true;
								} else {
									NotEN.enabled = true;
									NotExit.enabled = true;
								}
								UcakModel.SendMessage("SayfaSesiCal");
								Ucak.AcikDialog = true;
								break;
							}
						}
					}
				}
			}
		}
	}
}
