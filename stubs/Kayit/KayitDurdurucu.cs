// Stands in for the screen recorder (a device service that can't be had here): the component of the
// object KayitDurdurucuNesne, which GameOverSys tells to stop the recording and offer it for sharing.
using UnityEngine;

public class KayitDurdurucu : MonoBehaviour {
	public bool Kayitta = true;
	public bool Paylasimda;

	public void Durdur () {
		Kayitta = false;
	}

	public void Paylas () {
		Paylasimda = true;
	}
}
