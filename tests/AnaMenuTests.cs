/*
 * Tests the main menu in level 0. Each test opens the level with Sahneler.Ac and taps objects by
 * name. Host.Tap runs their OnMouseDown and then one frame, and that frame also carries out any
 * level change the tap asked for. The name arrays group the objects that must show or hide
 * together.
 */
using UnityEngine;
using Xunit;

public class AnaMenuTests : Oyun
{
	static readonly string[] TemaMenusu = { "TemaMenuGUI", "Menu2_787", "Menu2_737", "Menu2_MD11", "Menu2_A400M", "Menu2_F16", "Menu2_747", "Menu2_A380", "Menu2_Crj1000" };
	static readonly string[] MenuDugmeleri = { "Bn_FLY", "Bn_THEME", "Bn_OPTIONS", "Bn_EXIT" };
	static readonly string[] CikisDialogu = { "DLG_Exit", "DLG_Exit_YES", "DLG_Exit_NO" };

	[Fact]
	public void StartUpShowsTheLogoOncePerRunAndAppliesTheSavedSettings()
	{
		// The static flag is cleared so the logo plays again. It is still shown at 4.9 s and gone
		// by 6.4 s, faded to a red value of 0.
		AnaMenu.LogoGosterimi = false;
		PlayerPrefs.SetInt("F787_SorunModu", 1);
		PlayerPrefs.SetString("F787Logo2", "ThyDc10");
		PlayerPrefs.SetString("F787_TextureQuality", "Hayir");
		Sahneler.Ac(0);
		Host.Wait(4.9f);
		Assert.True(Gorunur("dravevelLogo"));
		Host.Wait(1.5f);
		Assert.False(Gorunur("dravevelLogo"));
		Assert.Equal(0f, Bul<GUITexture>("dravevelLogo").color.r);
		Assert.True(Ucak.SorunOlsunmu);
		Assert.Equal(0, QualitySettings.GetQualityLevel());
		var menu = Bul<AnaMenu>("YOK");
		Assert.Equal("ThyDc10", menu.UcakMateryali2.GetTexture("_MainTex").name);
		Assert.Equal("Crj_Orjinal", menu.UcakMateryali8.GetTexture("_MainTex").name);

		// Flight moves to level 2 within its own tap's frame, so Kapat is tapped there. Back in
		// level 0, the logo must not come back.
		Host.Tap("Flight");
		Host.Tap("Kapat");
		Assert.Equal(0, Host.Level);
		Assert.False(Gorunur("dravevelLogo"));
	}

	[Theory]
	[InlineData("SD", 1280, 800)]
	[InlineData("LD", 800, 480)]
	[InlineData("HD", 1920, 1200)]
	public void TheResolutionSettingIsApplied(string ayar, int genislik, int yukseklik)
	{
		// Whatever the resolution, quality level 2 and SorunOlsunmu false are expected here,
		// unlike the saved settings in the test above.
		PlayerPrefs.SetString("F787_Res", ayar);
		Sahneler.Ac(0);
		Assert.Equal((genislik, yukseklik), (Screen.width, Screen.height));
		Assert.Equal(2, QualitySettings.GetQualityLevel());
		Assert.False(Ucak.SorunOlsunmu);
	}

	[Fact]
	public void EscapeAndTheExitButtonsToggleTheExitDialog()
	{
		Sahneler.Ac(0);
		Host.Key(KeyCode.Escape);
		Assert.All(CikisDialogu, n => Assert.True(Gorunur(n)));
		Assert.All(MenuDugmeleri, n => Assert.False(Gorunur(n)));
		Host.Key(KeyCode.Escape);
		Assert.All(CikisDialogu, n => Assert.False(Gorunur(n)));
		Assert.All(MenuDugmeleri, n => Assert.True(Gorunur(n)));
		Host.Tap("Exit");
		Assert.True(Gorunur("DLG_Exit"));
		Host.Tap("ExitNo");
		Assert.False(Gorunur("DLG_Exit"));
		Assert.True(Gorunur("Bn_FLY"));
		Assert.False(Host.QuitAsked);
		Host.Tap("ExitYes");
		Assert.True(Host.QuitAsked);
	}

	[Fact]
	public void EachMenuButtonLoadsItsLevel()
	{
		foreach (var (dugme, seviye) in new[] { ("Flight", 2), ("Options", 1), ("Theme2", 4), ("Theme6", 5), ("HelikopterOyunu", 8), ("LoaderOyunu", 9) })
		{
			// Each tap's frame clears the scene for the new level, so level 0 is rebuilt from a
			// fresh host before each button.
			Host.Reset();
			Sahneler.Ac(0);
			Host.Tap(dugme);
			Assert.Equal(seviye, Host.Level);
		}
	}

	[Fact]
	public void TheThemeButtonShowsTheAircraftThemesAndTheBackgroundHidesThem()
	{
		Sahneler.Ac(0);
		Host.Tap("AnaMenuThemeBn");
		Assert.All(TemaMenusu, n => Assert.True(Gorunur(n)));
		// YOK is the menu's background object, the same one the AnaMenu script sits on.
		Host.Tap("YOK");
		Assert.All(TemaMenusu, n => Assert.False(Gorunur(n)));
	}

	[Fact]
	public void AboutTogglesItsDialogAndHidesTheThemes()
	{
		Sahneler.Ac(0);
		Host.Tap("AnaMenuThemeBn");
		Host.Tap("BnAbout");
		Assert.True(Gorunur("AboutDlg"));
		Assert.All(TemaMenusu, n => Assert.False(Gorunur(n)));
		Host.Tap("AboutDlg");
		Assert.False(Gorunur("AboutDlg"));
		Host.Tap("BnAbout");
		// A second tap right after the first closes the dialog again, so BnAbout toggles.
		Host.Tap("BnAbout");
		Assert.False(Gorunur("AboutDlg"));
	}

	[Fact]
	public void LinksOpenTheirPagesAndHideTheThemes()
	{
		Sahneler.Ac(0);
		foreach (string dugme in new[] { "BnYouTube", "BnBus", "BnFB", "BnMore", "BnEvery" })
		{
			Host.Tap("AnaMenuThemeBn");
			Host.Tap(dugme);
			Assert.All(TemaMenusu, n => Assert.False(Gorunur(n)));
		}
		// Five distinct addresses show that each link opens its own page.
		Assert.Equal(5, Host.Urls.Distinct().Count());
		Host.Tap("BnHelp");
		Assert.Contains("/en/", Host.Urls.Last());
		// The help page follows AnaMenu.WLanguage as it stands at tap time: "/en/" by default,
		// "/tr/" for Turkce.
		AnaMenu.WLanguage = "Turkce";
		Host.Tap("BnHelp");
		Assert.Contains("/tr/", Host.Urls.Last());
	}
}
