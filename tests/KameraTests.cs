/*
 * Tests the flight cameras and cockpit panels. After Ucus starts a flight, taps on the camera
 * buttons must leave exactly one of the eight cameras enabled. Each camera shows or hides its
 * panels, cabin models and passengers. Other tests check the 2D and 3D cockpit modes, the
 * terrain's altitude cut-off and pinch zoom. The arrays below list the objects that make up each
 * panel.
 */
using UnityEngine;
using Xunit;

public class KameraTests : Oyun
{
	static readonly string[] Kokpit = { "KokpitGenel", "Telsiz", "Kontak", "Notlar", "PowerKontrol", "MotorKontrol", "FLY", "IDLE", "SolMotor", "T_Pitch", "SiyahArkaplan" };
	static readonly string[] Harita = { "HaritaArkaplan", "TakeOffYazi", "LandingYazi", "TotalDistanceYazi", "RemainingYazi", "TargetAltitudeYazi" };
	static readonly string[] Yakit = { "YakitArkaplan", "RFuelYazi", "LFuelYazi", "ROilYazi", "LOilYazi", "TotalFuelYazi", "RStatYazi", "LStatYazi" };
	static readonly string[] Kameralar = { "Kamera_Kokpit", "Kamera_Genel", "Kamera_KanatUstu", "Kamera_KanatUstuMotor", "Kamera_InisTakimlari", "Kamera_InisTakimlari2", "Kamera_OnGorunum", "Kamera_Dip" };

	/// <summary>
	/// Assert.Single fails unless exactly one listed camera is enabled, and it returns that
	/// camera's name.
	/// </summary>
	static string AcikKamera() { return Assert.Single(Kameralar, k => Bul<Camera>(k).enabled); }

	[Fact]
	public void StartSetsThe3dCockpitAndPlacesItsCameraByTypeAndSeat()
	{
		Ucus();
		Assert.Equal("3D", Ucak.KokpitModu);
		Assert.Equal("Kamera_OnGorunum", AcikKamera());
		Assert.True(Bul<Renderer>("Cockpit3d").enabled);
		var kamera = Bul<Transform>("Kamera_OnGorunum");
		// The front camera sits at x -1.5 for the default seat; the right seat moves it to x
		// 0.0566.
		Assert.Equal(-1.5f, kamera.localPosition.x);
		Assert.Equal(3.1f, kamera.localPosition.y);
		Assert.Equal(20f, kamera.localEulerAngles.x, 3);

		// Reset clears prefs, so the seat setting is the only difference in the second flight.
		Host.Reset();
		PlayerPrefs.SetString("F787_PilotYeri", "Right");
		Ucus(true);
		Assert.Equal(0.0566f, Bul<Transform>("Kamera_OnGorunum").localPosition.x);
	}

	[Fact]
	public void StartSetsThe2dCockpitFromTheSetting()
	{
		// The lambda sets AnaMenu.CockpitModeSetting to "2d" for this flight, which gives the 2D
		// cockpit camera and hides the 3D cockpit renderer.
		Ucus(false, () => AnaMenu.CockpitModeSetting = "2d");
		Assert.Equal("2D", Ucak.KokpitModu);
		Assert.Equal("Kamera_Kokpit", AcikKamera());
		Assert.True(Gorunur("KokpitGenel") && Gorunur("SiyahArkaplan") && Gorunur("FrenPedallari"));
		Assert.False(Bul<Renderer>("Cockpit3d").enabled);
	}

	[Fact]
	public void TheCameraButtonShowsTheEightChoicesAndTheSnow()
	{
		Ucus();
		// With Kar set, opening the dialog turns the snow emitter on and leaves the rain off.
		Bul<KameraSistemi>("KameraButonu").Kar = true;
		Host.Tap("KameraButonu");
		Assert.True(Gorunur("KameraDLG"));
		for (int i = 1; i <= 8; i++) Assert.True(Gorunur("BnKamera" + i));
		Assert.True(Bul<ParticleSystem>("Karlar12").enableEmission);
		Assert.False(Bul<ParticleSystem>("Yagmurlar1").enableEmission);
		// Choosing any camera closes the dialog.
		Host.Tap("Kamera4");
		Assert.False(Gorunur("KameraDLG"));
	}

	[Fact]
	public void EachCameraTurnsItselfOnAndTheOthersOffWithItsPanelsAndCabin()
	{
		Ucus();
		Host.Tap("Kamera1");
		Assert.Equal("Kamera_Kokpit", AcikKamera());
		Assert.All(Kokpit, n => Assert.True(Gorunur(n)));
		Assert.False(Bul<Renderer>("Cockpit3d").enabled);

		Host.Tap("Kamera2");
		Assert.Equal("Kamera_Genel", AcikKamera());
		// The general view hides every cockpit, map and fuel panel object, but keeps the landing
		// gear and brake pedals.
		Assert.All(Kokpit.Concat(Harita).Concat(Yakit), n => Assert.False(Gorunur(n)));
		Assert.True(Gorunur("InisTakimi") && Gorunur("FrenPedallari"));

		Host.Tap("Kamera3");
		Assert.Equal("Kamera_KanatUstu", AcikKamera());
		Assert.True(Bul<Renderer>("Cabin3d").enabled && Bul<Renderer>("YolcuAdam1").enabled);
		Assert.False(Gorunur("FrenPedallari") || Bul<Light>("CabinIsik1").enabled);

		Host.Tap("Kamera4");
		Assert.Equal("Kamera_KanatUstuMotor", AcikKamera());
		Assert.False(Bul<Renderer>("YolcuAdam1").enabled);
		Assert.True(Bul<Renderer>("YolcuKadin2").enabled);

		Host.Tap("Kamera5");
		Assert.Equal("Kamera_InisTakimlari", AcikKamera());
		Assert.Equal(-21f, Bul<Transform>("Kamera_InisTakimlari").localPosition.y);
		Assert.False(Bul<Renderer>("Cabin3d").enabled);

		Host.Tap("Kamera6");
		Assert.Equal("Kamera_InisTakimlari2", AcikKamera());

		// With power on, the front camera's 3D altitude text shows together with the 3D cockpit.
		Ucak.PowerStatus = true;
		Host.Tap("Kamera7");
		Assert.Equal("Kamera_OnGorunum", AcikKamera());
		Assert.Equal("3D", Ucak.KokpitModu);
		Assert.True(Bul<Renderer>("Altitude3dText").enabled && Bul<Renderer>("Cockpit3d").enabled);
		Assert.False(Gorunur("InisTakimi"));
	}

	[Fact]
	public void Camera8WorksOnlyWhenFlying()
	{
		Ucus();
		// On the ground, camera 8 leaves the front camera on and shows an info line in the current
		// language.
		Host.Tap("Kamera8");
		Assert.Equal("Kamera_OnGorunum", AcikKamera());
		Assert.Equal("Info:\nThis camera working only when flying", Bul<TextMesh>("InfoYazi").text);
		AnaMenu.WLanguage = "Turkce";
		Host.Tap("Kamera8");
		Assert.StartsWith("Bilgi:", Bul<TextMesh>("InfoYazi").text);

		// Once airborne, the roving camera is placed 300 ahead of and 50 above the aircraft
		// model's position from the last frame.
		Havada(500, 100);
		Host.Frame();
		Vector3 ucak = Bul<Transform>("UcakModel").position;
		Host.Tap("Kamera8");
		Assert.Equal("Kamera_Dip", AcikKamera());
		Vector3 gezici = Bul<Transform>("GeziciKamera").position;
		Assert.Equal(ucak.z + 300, gezici.z);
		Assert.Equal(ucak.y + 50, gezici.y);
	}

	[Fact]
	public void TheMapAndFuelPanelsShowOneAtATimeAndHideTogether()
	{
		Ucus();
		var kameraButonu = Host.Find("KameraButonu");
		// SendMessage calls the method of that name on each script of the camera button, so the
		// panels can be driven without taps.
		kameraButonu.SendMessage("HaritaGoster");
		Assert.All(Harita, n => Assert.True(Gorunur(n)));
		kameraButonu.SendMessage("YakitGoster");
		Assert.All(Yakit, n => Assert.True(Gorunur(n)));
		Assert.All(Harita, n => Assert.False(Gorunur(n)));
		kameraButonu.SendMessage("HaritaVEYakitiGizle");
		Assert.All(Harita.Concat(Yakit), n => Assert.False(Gorunur(n)));
	}

	[Fact]
	public void TheTerrainHidesAbove2000AndShowsAgainBelow()
	{
		Ucus();
		// Two frames are run on each side of 2000, and two terrain tiles serve as samples.
		Havada(2100, 100);
		Host.Frame();
		Host.Frame();
		Assert.False(Bul<Renderer>("Terrain01").enabled || Bul<Renderer>("Terrain07").enabled);
		Havada(1900, 100);
		Host.Frame();
		Host.Frame();
		Assert.True(Bul<Renderer>("Terrain01").enabled && Bul<Renderer>("Terrain07").enabled);
	}

	[Fact]
	public void PinchZoomsTheGeneralAndLandingGearCamerasWithinTheirLimits()
	{
		Ucus();
		Host.Tap("Kamera2");
		// Host.Pinch moves two touches apart by the given pixels in one frame. The second, larger
		// pinch stops at the general camera's limit of 20, and a negative pinch widens the landing
		// gear camera to 110.
		Host.Pinch(40);
		Assert.Equal(40f, Bul<Camera>("Kamera_Genel").fieldOfView);
		Host.Pinch(200);
		Assert.Equal(20f, Bul<Camera>("Kamera_Genel").fieldOfView);
		Host.Tap("Kamera5");
		Host.Pinch(-100);
		Assert.Equal(110f, Bul<Camera>("Kamera_InisTakimlari").fieldOfView);
		Host.Tap("Kamera7");
		// The front camera is not one of the two cameras this test zooms, yet its field of view is
		// expected to be 65 after the pinch.
		Host.Pinch(40);
		Assert.Equal(65f, Bul<Camera>("Kamera_OnGorunum").fieldOfView);
	}
}
