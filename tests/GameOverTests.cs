/*
 * Tests the end of a flight. Each test flies with Ucus and then ends through the game-over
 * buttons, and the checks cover saved prefs, Social reports, the loaded level and the recorder
 * component.
 */
using UnityEngine;
using Xunit;

public class GameOverTests : Oyun
{
	[Fact]
	public void FinishingThe737sLastLevelRecordsUnlocksReportsAndEndsAtTheMenu()
	{
		// The 737's levels 2 to 5 are saved as done, so finishing level 1 completes the aircraft
		// and reports B737_Kilidi.
		foreach (int n in new[] { 2, 3, 4, 5 }) PlayerPrefs.SetString("CM_737_" + n, "Evet");
		PlayerPrefs.SetInt("F787_UcusPuani", 100);
		Ucus();
		// The 25 points added to the saved 100 give the 125 asserted below.
		Ucak.FlightPoint = 25;
		Host.Tap("GameOverExit");
		Assert.Equal("Evet", PlayerPrefs.GetString("CM_737_1", "Hayir"));
		// This wait is 10 frames, after which the menu level is expected to be loaded.
		Host.Wait(0.2f);
		Assert.Equal(0, Host.Level);
		Assert.Equal(125, PlayerPrefs.GetInt("F787_UcusPuani"));
		Assert.Equal(1, PlayerPrefs.GetInt("F787_BasariliUcus"));
		Assert.Equal(new[] { "B737_Kilidi 100", "F787_UcusPuani 125", "F787_BasariliUcus 1" }, Host.Reported);
		Assert.True(Ucak.OyunOyna);
	}

	[Fact]
	public void AnAircraftIsUnlockedOnlyOnceAllItsLevelsAreDone()
	{
		// No other CM_747 level is saved, so level 1 is marked done without an unlock report.
		Ucus(true);
		Host.Tap("GameOverExit");
		Host.Wait(0.2f);
		Assert.Equal("Evet", PlayerPrefs.GetString("CM_747_1", "Hayir"));
		Assert.DoesNotContain("B747_Kilidi 100", Host.Reported);
		Assert.Equal(0, Host.Level);
	}

	[Fact]
	public void TheGameOverDialogCountsAFailureAndEndsAtTheMenu()
	{
		Ucus();
		Host.Tap("GameOverDialogExit");
		Assert.Equal(0, Host.Level);
		Assert.Equal(1, PlayerPrefs.GetInt("F787_BasarisizUcus"));
		Assert.Equal(new[] { "F787_BasarisizUcus 1" }, Host.Reported);
		Assert.Null(PlayerPrefs.GetString("CM_737_1", null));
	}

	[Fact]
	public void WithoutGameCenterNothingIsReportedAndTheMenuComesBack()
	{
		// With Game Center off, the reports are missing and the success count is not saved either.
		PlayerPrefs.SetString("F787_GameCenter", "Hayir");
		Ucus();
		Host.Tap("GameOverExit");
		Host.Wait(0.2f);
		Assert.Equal(0, Host.Level);
		Assert.Empty(Host.Reported);
		Assert.Equal(0, PlayerPrefs.GetInt("F787_BasariliUcus"));
	}

	[Fact]
	public void TheRecorderIsStoppedAndSharedWhenRecording()
	{
		Ucus();
		Assert.NotNull(Host.Find("KayitGostergesi"));
		var kayit = Bul<KayitDurdurucu>("KayitDurdurucuNesne");
		Host.Tap("GameOverExit");
		Assert.False(kayit.Kayitta);
		Assert.True(kayit.Paylasimda);
	}

	[Fact]
	public void WithRecordingOffTheRedSignGoesAndTheRecorderIsLeftAlone()
	{
		PlayerPrefs.SetString("F787_VideoKaydet", "Hayir");
		Ucus();
		// With recording off, the red recording sign object is gone from the scene, and the
		// recorder's state is left untouched.
		Assert.Null(Host.Find("KayitGostergesi"));
		var kayit = Bul<KayitDurdurucu>("KayitDurdurucuNesne");
		Host.Tap("GameOverExit");
		Assert.True(kayit.Kayitta);
		Assert.False(kayit.Paylasimda);
	}
}
