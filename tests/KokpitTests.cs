/*
 * Drives a 737 flight through Host taps, waits and frames, then checks what the cockpit shows and
 * plays. Each test calls Ucus first. That way it starts from the state that the Oyun base resets,
 * and it reads the effects from Host.Sounds, the static fields and Gorunur.
 */
using UnityEngine;
using Xunit;

// The cockpit's switches (Isiklar), the touch lock (KameraKontrol), the flight notes (PlanSys) and the first-aid hint (IlkYardim).
public class KokpitTests : Oyun
{
	[Fact]
	public void AValveOpensWithItsAnnouncementAndClosesSilently()
	{
		Ucus();
		Host.Tap("RudderValve");
		Assert.True(Isiklar.RudderValve);
		// The announcement does not play on the tap itself. It appears in Host.Sounds only after
		// the half-second wait below.
		Assert.Empty(Host.Sounds);
		Host.Wait(0.5f);
		Assert.Equal(new[] { "RotaHidrolik" }, Host.Sounds);
		Host.Tap("RudderValve");
		Host.Wait(0.5f);
		Assert.False(Isiklar.RudderValve);
		// Closing the valve adds no clip, so the list still holds only the one from opening it.
		Assert.Single(Host.Sounds);

		// Once WLanguage is Turkce, the clip for the next valve carries the _Tr suffix.
		AnaMenu.WLanguage = "Turkce";
		Host.Tap("ElevatorValve");
		Host.Wait(0.5f);
		Assert.True(Isiklar.ElevatorValve);
		Assert.Equal("IrtifaHidrolik_Tr", Host.Sounds.Last());
	}

	[Fact]
	public void TheCabinSwitchTurnsTheCabinLightsOn()
	{
		Ucus();
		Host.Tap("Cabin");
		// The Cabin switch is followed by Kamera3 before the light is read. The first light must
		// be on, and after the second toggle the fourth light must be off.
		Host.Tap("Kamera3");
		Assert.True(Bul<Light>("CabinIsik1").enabled);
		Host.Tap("Cabin");
		Host.Tap("Kamera3");
		Assert.False(Bul<Light>("CabinIsik4").enabled);
	}

	[Fact]
	public void TheTouchLockLetsGoOnceTheFingerIsLifted()
	{
		Ucus();
		// This is the middle of the screen, where a plain tap opens the 3D notes.
		float x = Screen.width / 2f, y = Screen.height / 2f;
		Host.Tap(x, y);
		Assert.True(Gorunur("NotEN"));
		Host.Tap("NotlarKapat");

		// The tap that chooses camera 7 is over the 3D notes, but is not taken for them.
		Host.Find("Kamera7").transform.position = new Vector3(0.5f, 0.5f, 0);
		Host.Tap("Kamera7");
		Assert.False(Gorunur("NotEN"));
		// One frame with no touch must clear DokunmaKilidi. Only then does a tap at the same point
		// open the notes again.
		Host.Frame();
		Assert.False(KameraKontrol.DokunmaKilidi);
		Host.Tap(x, y);
		Assert.True(Gorunur("NotEN"));
	}

	[Fact]
	public void TheNotesIconOpensTheNotesInTheChosenLanguage()
	{
		Ucus();
		Host.Tap("NotlarIcon");
		Assert.True(Gorunur("NotEN") && Gorunur("NotExit"));
		Assert.True(Ucak.AcikDialog);
		Assert.Equal(new[] { "SayfaSesi" }, Host.Sounds);
		Host.Tap("NotlarKapat");
		Assert.False(Gorunur("NotEN") || Gorunur("NotExit") || Ucak.AcikDialog);

		AnaMenu.WLanguage = "Turkce";
		Host.Tap("NotlarIcon");
		Assert.True(Gorunur("NotTR"));
	}

	[Fact]
	public void TheNotesStayClosedWhileADialogIsOpenOrTheGameIsPaused()
	{
		Ucus();
		// Each blocking condition is tried alone, first an open dialog and then a timeScale of 0.
		// Neither tap may show the notes or play a sound.
		Ucak.AcikDialog = true;
		Host.Tap("NotlarIcon");
		Ucak.AcikDialog = false;
		Time.timeScale = 0;
		Host.Tap("NotlarIcon");
		Assert.False(Gorunur("NotEN"));
		Assert.Empty(Host.Sounds);
	}

	[Fact]
	public void TheFirstAidHintIsShownUntilDismissedMoreThanFiftyTimes()
	{
		// The count starts at 50, so the hint still shows. The tap raises the count to 51, but the
		// object is gone only after half a second.
		PlayerPrefs.SetInt("F787_FirstAidX", 50);
		Ucus();
		Assert.True(Gorunur("Uyari"));
		Host.Tap("Uyari");
		Assert.Equal(51, PlayerPrefs.GetInt("F787_FirstAidX"));
		Assert.NotNull(Host.Find("Uyari"));
		Host.Wait(0.5f);
		Assert.Null(Host.Find("Uyari"));

		// With the count above fifty, reloading level 6 must not bring the hint back.
		Application.LoadLevel(6);
		Host.Frame();
		Assert.Null(Host.Find("Uyari"));
	}
}
