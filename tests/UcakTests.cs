/*
 * Checks the Ucak script on the aircraft object: start-up, instruments, controls, fuel, faults and
 * message sounds. Most tests reach a 737 flight with Ucus, force a state with Havada, then step
 * Host frames or waits. YalnizUcak instead builds only the aircraft with a chosen type and
 * weather, so Start runs without a level. Results are read back from Ucak's static fields, the
 * Rigidbody and named TextMesh, GUIText and GUITexture objects.
 */
using UnityEngine;
using Xunit;

public class UcakTests : Oyun
{
	static Ucak UcakBetigi() { return Bul<Ucak>("UcakModel"); }

	// The aircraft alone, as a level of another type or weather would hold it.
	static Ucak YalnizUcak(string tip, string hava = "Acik")
	{
		// The Dc10Motor renderer starts hidden, so a test can tell whether Start turned it on.
		Host.Make("Dc10Motor").renderer.enabled = false;
		Host.Add<Rigidbody>("UcakModel");
		// Type and weather are set in the add callback, before Begin runs the scripts.
		var ucak = Host.Add<Ucak>("UcakModel", u => { u.UcakModeliAdi = tip; u.HavaDurumu = hava; });
		Host.Begin();
		return ucak;
	}

	[Fact]
	public void StartPaintsTheLiveryResetsTheFlightAndFuelsTheTanks()
	{
		// This callback runs on the main menu before the flight starts, so the assertions show
		// what Start resets.
		Ucus(false, () => { Ucak.MotorHizi = "FLY"; Ucak.AcikDialog = true; Ucak.InisTakimlari = "Up"; });
		Assert.Equal("737_Alaska", UcakBetigi().UcakMateryali.GetTexture("_MainTex").name);
		Assert.True(Ucak.OyunOyna);
		Assert.False(Ucak.AcikDialog);
		Assert.Equal(("IDLE", "Down"), (Ucak.MotorHizi, Ucak.InisTakimlari));
		// Each tank's fuel is random, so it is only checked to lie within 1000 to 1499.
		Assert.InRange(Ucak.SolBenzin, 1000, 1499);
		Assert.InRange(Ucak.SagBenzin, 1000, 1499);
		Assert.InRange(Ucak.SolHidrolikYagSeviyesi, 80, 100);
		Assert.Equal(Ucak.SagHidrolikYagSeviyesi + "%", Bul<TextMesh>("SagYag3dText").text);
		Assert.Null(Host.Find("Yagmur"));
		Assert.Null(Host.Find("Kar"));
		Assert.NotNull(Host.Find("BinaDetaylari"));
		Assert.Equal(0, Ucak.SorunNumarasi);
		Assert.False(Bul<Renderer>("Dc10Motor").enabled);
	}

	[Theory]
	[InlineData(1, -810.8f, -218f, 5f)]
	[InlineData(2, 0f, -200f, 0f)]
	public void StartingAtTheTaxiOrLandingPositionFillsTheTanksAndClearsTheRadio(int yer, float x, float z, float yon)
	{
		// A saved start position of 1 or 2 places the aircraft at the row's taxi or landing point
		// and fills both tanks to 15000.
		PlayerPrefs.SetInt("F787_StartPosition", yer);
		Ucus();
		Assert.Equal((15000, 15000), (Ucak.SolBenzin, Ucak.SagBenzin));
		var govde = Bul<Transform>("UcakModel");
		Assert.Equal((x, z), (govde.position.x, govde.position.z));
		Assert.Equal(yon, govde.localEulerAngles.y, 3);
		Bul<GUIText>("Dlg_Telsiz3").text = "Tower";
		// Within one second of flight, the radio text set here must be cleared.
		Host.Wait(1);
		Assert.Equal("", Bul<GUIText>("Dlg_Telsiz3").text);
	}

	[Theory]
	[InlineData("Yagmurlu", 1, "Yagmur")]
	[InlineData("Karli", 1, "Kar")]
	[InlineData("Karli", 0, "")]
	public void TheWeatherObjectsAreKeptByTheLevelsWeatherAndTheParticleSetting(string hava, int parcacik, string kalan)
	{
		// The particle setting decides both things at once: whether the level's weather object
		// survives, and whether BinaDetaylari stays. With 0, not even Kar is kept in snow.
		AnaMenu.ParcacikSistemiOlsunmu = parcacik;
		YalnizUcak("Ucak737", hava);
		Assert.Equal(kalan == "Yagmur", Host.Find("Yagmur") != null);
		Assert.Equal(kalan == "Kar", Host.Find("Kar") != null);
		Assert.Equal(parcacik == 1, Host.Find("BinaDetaylari") != null);
	}

	[Fact]
	public void TheF16HasItsOwnFuelAndTheDc10EngineShowsOnlyForItsLivery()
	{
		// Both logo fields name the Dc10 livery. The F16 still leaves the engine hidden, while the
		// 787 shows it and uses that texture.
		AnaMenu.Logo = AnaMenu.Logo5 = "ThyDc10";
		YalnizUcak("UcakF16");
		Assert.Equal((3500, 3500), (Ucak.SolBenzin, Ucak.SagBenzin));
		Assert.False(Bul<Renderer>("Dc10Motor").enabled);
		// Reset clears the first aircraft, so the second YalnizUcak builds fresh objects.
		Host.Reset();
		var ucak = YalnizUcak("Ucak787");
		Assert.True(Bul<Renderer>("Dc10Motor").enabled);
		Assert.Equal("ThyDc10", ucak.UcakMateryali.GetTexture("_MainTex").name);
	}

	[Fact]
	public void AFaultIsDrawnWhenFaultsAreOn()
	{
		PlayerPrefs.SetInt("F787_SorunModu", 1);
		Ucus();
		var sorunlar = new HashSet<int>();
		// Ten reloads of level 6 draw ten fault numbers. All must lie within 0 to 19, and at least
		// two must differ.
		for (int i = 0; i < 10; i++)
		{
			Application.LoadLevel(6);
			Host.Frame();
			sorunlar.Add(Ucak.SorunNumarasi);
		}
		Assert.True(Ucak.SorunOlsunmu);
		Assert.All(sorunlar, n => Assert.InRange(n, 0, 19));
		Assert.True(sorunlar.Count > 1);
	}

	[Fact]
	public void TheInstrumentsShowAltitudeSpeedDistanceFuelAndEngines()
	{
		Ucus();
		Havada(500, 100);
		Ucak.SagMotor = false;
		Host.Frame();
		Assert.Equal((500, 100), (Ucak.Irtifa, Ucak.KnotHizi));
		string Yazi(string ad) => Bul<TextMesh>(ad).text;
		// Each gauge shows its value on the main label, plus 3 on the first side label and minus 3
		// on the seventh. For example, 500 gives 503 and 497.
		Assert.Equal(("500", "503", "497"), (Yazi("Irtifa3dT"), Yazi("Altitude1_M"), Yazi("Altitude7_M")));
		Assert.Equal(("100", "103", "97"), (Yazi("Speed3dT"), Yazi("Speed1_M"), Yazi("Speed7_M")));
		// At z 0 the distance reads 500 mt. Moving the body to z 2600 changes it to 3 km.
		Assert.Equal("500 mt", Yazi("RemainingDistance3dText"));
		Assert.Equal(("ON", "OFF"), (Yazi("SolMotorST3dText"), Yazi("SagMotorST3dText")));
		Assert.Equal((Ucak.SolBenzin + Ucak.SagBenzin).ToString(), Yazi("ToplamBenzin3dText"));
		Assert.Equal(Ucak.SagBenzin.ToString(), Yazi("SagBenzin3dText"));
		Assert.Equal("Waypoint\n0", Yazi("WayPoint3dText"));
		Assert.Equal("Flight\nPoint\n0", Yazi("FlightPoint3dText"));
		Assert.Equal("0.000", Yazi("Pitch3dText"));
		Bul<Transform>("UcakModel").position = new Vector3(0, 500, 2600);
		Host.Frame();
		Assert.Equal("3 km", Yazi("RemainingDistance3dText"));
	}

	[Fact]
	public void AltitudeCallOutsComeOnlyAfterPassing100InTheChosenLanguage()
	{
		Ucus();
		// Climbing from 50 to 150 plays nothing. The first call-out comes only on coming back down
		// to 100.
		Havada(50, 0);
		Host.Frame();
		Havada(150, 0);
		Host.Frame();
		Assert.Empty(Host.Sounds);
		Havada(100, 0);
		Host.Frame();
		Assert.Equal("Altitude 100", Bul<TextMesh>("BilgiYazisi").text);
		AnaMenu.WLanguage = "Turkce";
		foreach (int yukseklik in new[] { 50, 40, 30, 20, 10 })
		{
			Havada(yukseklik, 0);
			Host.Frame();
			Assert.Equal("Yukseklik " + yukseklik, Bul<TextMesh>("BilgiYazisi").text);
		}
		// The Alt clips have no _Tr suffix even in Turkce; only the text changes language.
		Assert.Equal(new[] { "Alt100", "Alt50", "Alt40", "Alt30", "Alt20", "Alt10" }, Host.Sounds);
	}

	[Fact]
	public void TiltingForwardOrBackPitchesTheAircraftThroughTheElevatorValve()
	{
		Ucus();
		Host.Tap("ElevatorValve");
		var govde = Havada(500, 100);
		// A forward tilt of -0.3 gives Alcal, -0.6 gives Sabit and -0.8 gives Yuksel. After each
		// frame, the quaternion x is 0.001, 0.0005 and -0.0005, and Yuksel also sets an upward
		// velocity of 20.
		Host.Tilt(0, -0.3f);
		Host.Frame();
		Assert.Equal("Alcal", Ucak.Dumen);
		Assert.Equal(0.001f, govde.transform.rotation.x, 5);
		Host.Tilt(0, -0.6f);
		Host.Frame();
		Assert.Equal("Sabit", Ucak.Dumen);
		Assert.Equal(0.0005f, govde.transform.rotation.x, 5);
		Host.Tilt(0, -0.8f);
		Host.Frame();
		Assert.Equal("Yuksel", Ucak.Dumen);
		Assert.Equal(-0.0005f, govde.transform.rotation.x, 5);
		Assert.Equal(20f, govde.velocity.y);
	}

	[Fact]
	public void PitchNeedsTheValveOpenAndOilAndLiftNeedsMoreThan150Knots()
	{
		Ucus();
		var govde = Havada(500, 100);
		// With the valve closed, the tilt pitches nothing. After both oil levels are drained,
		// opening the valve still leaves Dumen at Sabit and rotation x at 0.
		Host.Tilt(0, -0.8f);
		Host.Frame();
		Ucak.SolHidrolikYagSeviyesi = Ucak.SagHidrolikYagSeviyesi = 0;
		Host.Tap("ElevatorValve");
		Assert.Equal(("Sabit", 0f), (Ucak.Dumen, govde.transform.rotation.x));

		Ucak.SolHidrolikYagSeviyesi = 50;
		// At 140 knots, lift stays 0 and the body stays at height 0. At 160 knots, lift is 50000
		// and the body climbs above 1 within 0.1 s.
		Havada(0, 140);
		Host.Wait(0.1f);
		Assert.Equal((0, 0f), (Ucak.KaldirmaKuvveti, govde.transform.position.y));
		Havada(0, 160);
		Host.Wait(0.1f);
		Assert.Equal(50000, Ucak.KaldirmaKuvveti);
		Assert.True(govde.transform.position.y > 1);
	}

	[Fact]
	public void TiltingSidewaysBanksThroughTheRudderValveSteersOnTheGroundAndLevelsInTheDeadZone()
	{
		Ucus();
		var govde = Havada(500, 100);
		// A sideways tilt banks nothing until RudderValve opens. The valve tap alone then rolls
		// the body to 0.002 and sets a sideways velocity of -1.
		Host.Tilt(-0.5f, 0);
		Host.Frame();
		Assert.Equal(0f, govde.transform.rotation.z);
		Host.Tap("RudderValve");
		Assert.Equal(0.002f, govde.transform.rotation.z, 5);
		Assert.Equal(-1f, govde.velocity.x);
		Host.Tilt(0.5f, 0);
		Host.Wait(0.04f);
		Assert.Equal(-0.002f, govde.transform.rotation.z, 5);
		Host.Tilt(0, 0);
		// A centred tilt falls in the dead zone and brings the roll back to 0 in one frame.
		Host.Frame();
		Assert.Equal(0f, govde.transform.rotation.z, 5);
		Host.Tilt(-0.5f, 0);
		// Held for three seconds, the bank settles at 30 degrees, and tilting the other way starts
		// to reduce it.
		Host.Wait(3);
		Assert.Equal(30f, govde.transform.eulerAngles.z, 0);
		Host.Tilt(0.5f, 0);
		Host.Frame();
		Assert.True(govde.transform.eulerAngles.z < 30);

		// On the ground at speed 10, the tilt turns OnTekerKilidi instead: 0.5 gives 22.5 degrees
		// and -0.5 gives 337.5.
		Havada(0, 10);
		Host.Tilt(0.5f, 0);
		Host.Frame();
		Assert.Equal(22.5f, Bul<Transform>("OnTekerKilidi").localEulerAngles.y, 3);
		Host.Tilt(-0.5f, 0);
		Host.Frame();
		Assert.Equal(337.5f, Bul<Transform>("OnTekerKilidi").localEulerAngles.y, 3);
	}

	/// <summary>
	/// Each row gives a throttle mode, a height, a starting speed and the z velocity after one
	/// frame. FLY drops 350 straight to 300, while the other rows lose 0.1 to 0.3.
	/// </summary>
	[Theory]
	[InlineData("FLY", 500, 350, 300)]
	[InlineData("RUN", 500, 250, 249.7f)]
	[InlineData("WALK", 500, 200, 199.9f)]
	[InlineData("WALK", 0, 40, 39.9f)]
	[InlineData("IDLE", 0, 10, 9.9f)]
	public void TheSpeedGovernorHoldsEachThrottleMode(string mod, float yukseklik, float hiz, float beklenen)
	{
		Ucus();
		var govde = Havada(yukseklik, hiz, mod);
		Host.Frame();
		Assert.Equal(beklenen, govde.velocity.z, 3);
	}

	[Fact]
	public void EnginesBurnFuelEachSecondByThrottleMode()
	{
		Ucus();
		foreach (var (mod, yakim) in new[] { ("FLY", 5), ("RUN", 3), ("WALK", 2), ("IDLE", 1) })
		{
			Havada(0, 0, mod);
			// Saniye at 0.99 makes this frame complete a second. The burn for that mode (5, 3, 2
			// or 1) then comes from the left tank only, since Havada refills both tanks to 1000
			// each time.
			UcakBetigi().Saniye = 0.99f;
			Host.Frame();
			Assert.Equal((1000 - yakim, 1000), (Ucak.SolBenzin, Ucak.SagBenzin));
		}
	}

	[Fact]
	public void AnEmptyTankIsFedFromTheOther()
	{
		Ucus();
		Havada(0, 0);
		// With the left tank at 0 and its engine off, the frame moves 5 over from the right tank
		// and restarts the left engine.
		Ucak.SolBenzin = 0;
		Ucak.SolMotor = false;
		UcakBetigi().Saniye = 0.99f;
		Host.Frame();
		Assert.Equal((5, 995, true), (Ucak.SolBenzin, Ucak.SagBenzin, Ucak.SolMotor));

		Havada(0, 0);
		Ucak.SagBenzin = 0;
		Ucak.SagMotor = false;
		// With the right tank empty and Saniye at 0.97, the frame leaves the left tank at 0 and
		// the right at 1000, and turns the right engine back on.
		UcakBetigi().Saniye = 0.97f;
		Host.Frame();
		Assert.Equal((0, 1000, true), (Ucak.SolBenzin, Ucak.SagBenzin, Ucak.SagMotor));
	}

	[Fact]
	public void TheFuelLeakAndEngineFireFaultsDrainTheRightTank()
	{
		Ucus();
		Havada(500, 150);
		// Fault 7 with BenzinDamlalari emitting takes 51 from the right tank and none from the
		// left in this frame, and sets BenzinKacagi.
		Ucak.SorunOlsunmu = true;
		Ucak.SorunNumarasi = 7;
		Bul<ParticleEmitter>("BenzinDamlalari").emit = true;
		UcakBetigi().Saniye = 0.97f;
		Host.Frame();
		Assert.True(UcakBetigi().BenzinKacagi);
		Assert.Equal((1000, 1000 - 1 - 50), (Ucak.SolBenzin, Ucak.SagBenzin));

		Host.Reset();
		Ucus();
		var govde = Havada(500, 150);
		// Fault 14 with the right engine flame emitting takes 113 from the right tank and rolls
		// the body to -0.002.
		Ucak.SorunNumarasi = 14;
		Bul<ParticleEmitter>("SagMotorAlevi").emit = true;
		UcakBetigi().Saniye = 0.97f;
		Host.Frame();
		Assert.Equal(1000 - 113, Ucak.SagBenzin);
		Assert.Equal(-0.002f, govde.transform.rotation.z, 5);
	}

	[Fact]
	public void EmptyTanksStopTheEnginesAndLowFlightWithTheGearUpCallsPullUp()
	{
		Ucus();
		Havada(500, 100);
		// Once both tanks are empty, both engines stop and the throttle falls to IDLE, with the
		// idle_t texture on its button.
		Ucak.SolBenzin = Ucak.SagBenzin = 0;
		Host.Frame();
		Assert.False(Ucak.SolMotor || Ucak.SagMotor);
		Assert.Equal("IDLE", Ucak.MotorHizi);
		Assert.Equal("idle_t", Bul<GUITexture>("IDLE").texture.name);

		// At height 60 with the gear Up and Saniye near a full second, the Turkish warning text
		// shows. The PullUp clip plays with no suffix.
		Havada(60, 100);
		Ucak.InisTakimlari = "Up";
		AnaMenu.WLanguage = "Turkce";
		UcakBetigi().Saniye = 0.99f;
		Host.Frame();
		Assert.Equal("Yuksel !", Bul<TextMesh>("BilgiYazisi").text);
		Assert.Equal(new[] { "PullUp" }, Host.Sounds);
	}

	[Fact]
	public void HydraulicOilLeaksWhileTheLeakIsOnAndAValveIsOpen()
	{
		Ucus();
		Havada(0, 0);
		// With the leak on but no valve open, the oil stays at 90. Opening ElevatorValve takes
		// 0.01 from the right level within the tap and starts the drip emitter.
		Ucak.SolHidrolikYagSeviyesi = Ucak.SagHidrolikYagSeviyesi = 90;
		Ucak.HidrolikYagDamlasin = true;
		Host.Frame();
		Assert.Equal(90f, Ucak.SolHidrolikYagSeviyesi);
		Host.Tap("ElevatorValve");
		Assert.Equal(89.99f, Ucak.SagHidrolikYagSeviyesi, 3);
		Assert.True(Bul<ParticleEmitter>("HidrolikYagDamlasi").emit);
		Assert.Equal("90%", Bul<GUIText>("G_SolYag").text);
		Ucak.HidrolikYagDamlasin = false;
		Host.Frame();
		Assert.False(Bul<ParticleEmitter>("HidrolikYagDamlasi").emit);
	}

	[Fact]
	public void WheelsTurnOnTheGroundBrakesSparkAndAKeyLoadsLevel3()
	{
		Ucus();
		// At speed 10 on the ground, the rear wheel reads 10 degrees after a frame. With the
		// brakes on, it still reads 10 and the OnParcacik sparks start.
		Havada(0, 10);
		Host.Frame();
		Assert.Equal(10f, Bul<Transform>("SagArkaTeker").localEulerAngles.x, 3);
		Assert.False(Bul<ParticleSystem>("OnParcacik").enableEmission);
		Ucak.Frenler = true;
		Host.Frame();
		Assert.Equal(10f, Bul<Transform>("SagArkaTeker").localEulerAngles.x, 3);
		Assert.True(Bul<ParticleSystem>("OnParcacik").enableEmission);
		// The W key loads level 3.
		Host.Key(KeyCode.W);
		Assert.Equal(3, Host.Level);
	}

	/// <summary>
	/// Each entry is a message name and its clip. These clips gain _Tr when the language is not
	/// English.
	/// </summary>
	static readonly string[] Dilli = {
		"LeftEngineStartCal LeftEngineStarted", "RightEngineStartCal RightEngineStarted", "ApuONCal ApuAcikSesi", "ApuOFFCal ApuKapaliSesi",
		"AutoPilotCal OtopilotSesi", "LandingGearCal LandingGearSesi", "SpoilerAcikCal SpoilerAcikSesi", "SpoilerKapaliCal SpoilerKapaliSesi",
		"FlaplerAcikCal FlaplerAcikSesi", "FlaplerKapaliCal FlaplerKapaliSesi", "TaksiIzniIsteCal TaxiIstegiSesi", "TaksiIzniVerCal TaxiIstegiIzniSesi",
		"YakitYukleyinC YakitYukleyin", "AnlasildiKaptanC AnlasildiKaptan", "KalkisIzniIstiyorumC KalkisIzniIstiyorum", "VerdimGittiC VerdimGitti",
		"BeniIteleC BeniItele", "UcuyorzPersonelC UcuyorzPersonel", "InmekIstiyorumC InmekIstiyorum", "InMkC InMk", "IniyoruzPersonelC IniyoruzPersonel",
		"IrtifaHatasiC IrtifaHatasi", "HataliPistC HataliPist", "Komik1C Komik1", "Komik2C Komik2", "Komik3C Komik3", "InisHiziFazlaC InisHiziFazla",
		"InisIkaziC InisIkazi", "MotorArizaSesi MotorArizaAlarmSesi", "IrtifaHidroligiC IrtifaHidrolik", "RotaHidroligiC RotaHidrolik",
		"ParkFreniLockedC ParkFrenLocked", "ParkFreniUnLockedC ParkFrenUnLocked" };
	/// <summary>
	/// These messages play their clip unchanged in either language.
	/// </summary>
	static readonly string[] Dilsiz = {
		"SeferDuasi SeferDua", "SayfaSesiCal SayfaSesi", "SesBiiip Biiip", "SesRuzgar RuzgarSesi", "SesPatlama PatlamaSesi", "SesNefes NefesSesi",
		"SesFren FrenSesi", "SesDugmeSesiNormal DugmeSesiNormal", "SesDugmeSesiMerdane DugmeSesiMerdane", "SesDugmeSesiSwitch DugmeSesiSwitch",
		"FlapMekanik Mekanik", "KamyonMotorSesiC KamyonMotorSesi", "ResimCekmeSesiC ResimCekmeSesi", "CheckPoint CheckPointSesi",
		"ElFreniSesiCal ElFreniSesi", "MotorInfilak MotorInfilakSesi" };

	[Theory]
	[InlineData("English", "")]
	[InlineData("Turkce", "_Tr")]
	public void EveryMessagePlaysItsClipInTurkishUnlessTheLanguageIsEnglish(string dil, string ek)
	{
		Ucus();
		AnaMenu.WLanguage = dil;
		// Every message is sent to the aircraft object by name. After a second, the played clips
		// must match the expected ones in any order.
		foreach (string satir in Dilli.Concat(Dilsiz)) Host.Find("UcakModel").SendMessage(satir.Split(' ')[0]);
		Host.Wait(1);
		var beklenen = Dilli.Select(s => s.Split(' ')[1] + ek).Concat(Dilsiz.Select(s => s.Split(' ')[1]));
		Assert.Equal(beklenen.OrderBy(s => s), Host.Sounds.OrderBy(s => s));
	}

	[Fact]
	public void RandomRadioTalkAndTurnWarningsPlayOneOfTheirClips()
	{
		Ucus();
		AnaMenu.WLanguage = "Turkce";
		// Forty sends of each random message must play only clips from the two families in the
		// pattern below, and more than six distinct clips overall.
		for (int i = 0; i < 40; i++)
		{
			Host.Find("UcakModel").SendMessage("RastgeleTelsizKonusmasi");
			Host.Find("UcakModel").SendMessage("RotasyonUyarisiC");
		}
		Assert.All(Host.Sounds, s => Assert.Matches("^(R_Telsiz0[1-6]|So[lg]aDon[1-3]_Tr)$", s));
		Assert.True(Host.Sounds.Distinct().Count() > 6);
	}

	[Fact]
	public void TheFireAlarmLeadsBackToLevelSelectionAndTheWindShearTextClears()
	{
		Ucus();
		// The Wind Shear text is still there at 4.9 s and empty at 5 s.
		Host.Find("UcakModel").SendMessage("WindShearC");
		Assert.Equal("Wind Shear !", Bul<TextMesh>("BilgiYazisi").text);
		Host.Wait(4.9f);
		Assert.Equal("Wind Shear !", Bul<TextMesh>("BilgiYazisi").text);
		Host.Wait(0.1f);
		Assert.Equal("", Bul<TextMesh>("BilgiYazisi").text);

		// The fire alarm returns to level 2 seven seconds after the message: at 6.9 s the level is
		// still 6.
		Host.Find("UcakModel").SendMessage("YanginAlarmiSesiCal");
		Host.Wait(6.9f);
		Assert.Equal(6, Host.Level);
		Host.Wait(0.1f);
		Assert.Equal(2, Host.Level);
		Assert.Equal(new[] { "WindShear", "YanginAlarmiSesi" }, Host.Sounds);
	}
}
