using UnityEngine;
using Xunit;

// The scripts share static state, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test starts a new run, with the logo already seen, and ends with no script error logged.
public abstract class Oyun : IDisposable
{
	/// <summary>
	/// These statics outlive a run, so each one is put back to the value a new run starts with.
	/// </summary>
	protected Oyun()
	{
		Host.Reset();
		AnaMenu.LogoGosterimi = true;
		Isiklar.RudderValve = false;
		Isiklar.ElevatorValve = false;
		KameraKontrol.DokunmaKilidi = false;
		Ucak.IsikCabin = false;
		Ucak.HidrolikYagDamlasin = false;
		Ucak.Frenler = false;
	}

	/// <summary>
	/// Any script error logged during the test makes it fail here.
	/// </summary>
	public void Dispose() { Assert.Empty(Host.Log); }

	protected static T Bul<T>(string ad) where T : Component { return Host.Find(ad).GetComponent<T>(); }

	/// <summary>
	/// A GUITexture decides first, then a GUIText. A name whose object has neither, or that no
	/// object has, ends in an exception.
	/// </summary>
	protected static bool Gorunur(string ad) { return Bul<GUITexture>(ad) is GUITexture g ? g.enabled : Bul<GUIText>(ad).enabled; }

	// From the main menu to the 737's flight (level 6), or the 747's (level 7), as a player goes.
	protected static Ucak Ucus(bool b747 = false, Action ayar = null)
	{
		Sahneler.Ac(0);
		// The setting is applied after the menu has started, before Flight is tapped.
		ayar?.Invoke();
		Host.Tap("Flight");
		// Page 2 holds the 747, reached through its Seviye5; page 1's Seviye8 is the 737.
		if (b747) Host.Tap("Kulak2");
		Host.Tap(b747 ? "Seviye5" : "Seviye8");
		// The flight level loads 1 s after the level is tapped.
		Host.Wait(1);
		return Bul<Ucak>("UcakModel");
	}

	// The aircraft in the air, with its engines running, fuel in its tanks and the throttle set.
	protected static Rigidbody Havada(float yukseklik, float hiz, string mod = "FLY")
	{
		var govde = Bul<Rigidbody>("UcakModel");
		govde.transform.position = new Vector3(0, yukseklik, 0);
		// Speed along z is forward speed, which the instruments read as knots.
		govde.velocity = new Vector3(0, 0, hiz);
		Ucak.SolMotor = Ucak.SagMotor = true;
		Ucak.SolBenzin = Ucak.SagBenzin = 1000;
		Ucak.MotorHizi = mod;
		return govde;
	}
}
