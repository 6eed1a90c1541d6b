/*
 * A tappable cockpit switch whose NesneKimligi picks its action. The two valve flags are static,
 * so every instance shares them. The hydraulic message is sent only when a valve turns on, and
 * Cabin flips Ucak.IsikCabin.
 */
using UnityEngine;

[System.Serializable]
public class Isiklar : MonoBehaviour {
	
	public string NesneKimligi;
	public GameObject UcakModel;
	static public bool RudderValve = false;
	static public bool ElevatorValve = false;
	
	public Isiklar() {
		NesneKimligi = "YOK";
	}
	
	public virtual void OnMouseDown () {
		switch (NesneKimligi) {
			case "RudderValve": {
				RudderValve = !RudderValve;
				if (RudderValve == true) {
					UcakModel.SendMessage("RotaHidroligiC");
				}
				break;
			}
			case "ElevatorValve": {
				ElevatorValve = !ElevatorValve;
				if (ElevatorValve == true) {
					UcakModel.SendMessage("IrtifaHidroligiC");
				}
				break;
			}
			case "Cabin": {
				Ucak.IsikCabin = !Ucak.IsikCabin;
				break;
			}
		}
	}
}
