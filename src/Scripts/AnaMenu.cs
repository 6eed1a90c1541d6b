/*
 * The main menu is run by one component class that sits on many scene objects, and each instance's
 * NesneKimligi string picks its role. Only the instance whose value is "YOK" runs startup: on the
 * first load it plays a logo fade, then caches the native screen size, reads saved settings from
 * PlayerPrefs into static fields, and applies resolution, quality level and livery textures. Every
 * other instance reacts to clicks by showing or hiding GUITexture overlays, loading scenes by
 * index, opening external pages or quitting. The statics outlive scene loads, so the guard flags
 * make some work happen once per process and let other scenes read the settings.
 */
using System;
using System.Collections;

[Serializable]
public class AnaMenu : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// Role selector compared by exact string in Start, Update and OnMouseDown. The default "YOK"
	/// marks the controller instance, and a value matching no branch makes OnMouseDown do nothing.
	/// </summary>
	public string NesneKimligi = "YOK";
	public UnityEngine.GUITexture Bn_FLY;
	public UnityEngine.GUITexture KopyaUyari;
	public UnityEngine.GUITexture Bn_THEME;
	public UnityEngine.GUITexture Bn_OPTIONS;
	public UnityEngine.GUITexture Bn_EXIT;
	public UnityEngine.GUITexture DLG_Exit;
	public UnityEngine.GUITexture DLG_Exit_YES;
	public UnityEngine.GUITexture DLG_Exit_NO;
	public UnityEngine.GUITexture AboutDlg;
	public UnityEngine.GUITexture Everi;
	public UnityEngine.GUITexture TemaMenuGUI;
	public UnityEngine.GUITexture Menu2_787;
	public UnityEngine.GUITexture Menu2_737;
	public UnityEngine.GUITexture Menu2_MD11;
	public UnityEngine.GUITexture Menu2_A400M;
	public UnityEngine.GUITexture Menu2_F16;
	public UnityEngine.GUITexture Menu2_747;
	public UnityEngine.GUITexture Menu2_A380;
	public UnityEngine.GUITexture Menu2_Crj1000;
	public UnityEngine.GUITexture PleaseWait;
	public UnityEngine.Shader StandartShader;
	public UnityEngine.Shader MobileShader;

	[NonSerialized]
	public static bool HicResimCekilmismi;

	/// <summary>
	/// Resource names of livery textures, paired by position: Logo goes to UcakMateryali, Logo2 to
	/// UcakMateryali2, and so on up to Logo8 and UcakMateryali8.
	/// </summary>
	[NonSerialized]
	public static string Logo;

	[NonSerialized]
	public static string Logo2;

	[NonSerialized]
	public static string Logo3;

	[NonSerialized]
	public static string Logo4;

	[NonSerialized]
	public static string Logo5;

	[NonSerialized]
	public static string Logo6;

	[NonSerialized]
	public static string Logo7;

	[NonSerialized]
	public static string Logo8;

	/// <summary>
	/// BnHelp compares this against "Turkce" exactly to choose the help page language; any other
	/// value selects the other page.
	/// </summary>
	[NonSerialized]
	public static string WLanguage;

	/// <summary>
	/// Start recognises "SD", "LD" and "HD"; any other stored value leaves the current resolution
	/// unchanged.
	/// </summary>
	[NonSerialized]
	public static string ScreenResolution;

	[NonSerialized]
	public static int StartPosition;

	/// <summary>
	/// Zero maps to Ucak.SorunOlsunmu false, and any nonzero value maps to true.
	/// </summary>
	[NonSerialized]
	public static int Sorun;

	/// <summary>
	/// Captured once, before any SetResolution call, so "HD" still restores the native size after
	/// an earlier "SD" or "LD" choice has changed Screen.width.
	/// </summary>
	[NonSerialized]
	public static int SGenislik;

	[NonSerialized]
	public static int SYukseklik;

	[NonSerialized]
	public static bool CozunurlukOgren;

	[NonSerialized]
	public static int SesVarmi = 1;

	/// <summary>
	/// Initializers on these statics only hold until the controller's Start runs, because Start
	/// overwrites them. Some PlayerPrefs defaults differ from the initializers: GameCentereBaglan
	/// starts as "Hayir" but defaults to "Evet", and SertRuzgar the other way round.
	/// </summary>
	[NonSerialized]
	public static string GameMode = "STD";

	[NonSerialized]
	public static string ShowCamera = "Evet";

	[NonSerialized]
	public static int ParcacikSistemiOlsunmu = 1;

	[NonSerialized]
	public static string ShowWaypoints = "Evet";

	[NonSerialized]
	public static int HavaTrafigi = 1;

	[NonSerialized]
	public static string VideoKaydet = "Evet";

	[NonSerialized]
	public static string SertRuzgar = "Evet";

	[NonSerialized]
	public static string GameCentereBaglan = "Hayir";

	[NonSerialized]
	public static string KaliteliTexture = "Evet";

	[NonSerialized]
	public static string DaglariGoster = "Hayir";

	[NonSerialized]
	public static string AirportPlanes = "Evet";

	[NonSerialized]
	public static string QuickSetting = "Mid";

	[NonSerialized]
	public static string CockpitModeSetting;

	[NonSerialized]
	public static string UcakTipi;

	[NonSerialized]
	public static string PilotPozisyonu;

	public UnityEngine.Material UcakMateryali;
	public UnityEngine.Material UcakMateryali2;
	public UnityEngine.Material UcakMateryali3;
	public UnityEngine.Material UcakMateryali4;
	public UnityEngine.Material UcakMateryali5;
	public UnityEngine.Material UcakMateryali6;
	public UnityEngine.Material UcakMateryali7;
	public UnityEngine.Material UcakMateryali8;

	/// <summary>
	/// Static, so the logo splash plays only the first time the menu scene starts in a process;
	/// returning to the menu later skips straight to loading settings.
	/// </summary>
	[NonSerialized]
	public static bool LogoGosterimi;
	public UnityEngine.GUITexture dravevelLogo;

	/// <summary>
	/// Unity runs an IEnumerator Start as a coroutine, so the settings below are applied only after
	/// the fade. On the first load that is 5 s plus ten 0.1 s steps plus 0.25 s, which is 6.25 s.
	/// </summary>
	public virtual IEnumerator Start()
	{
		if (NesneKimligi == "YOK")
		{
			// WaitForSeconds counts scaled time, so with a timeScale of 0 the fade below would
			// never advance.
			UnityEngine.Time.timeScale = 1f;
			if (!LogoGosterimi)
			{
				dravevelLogo.enabled = true;
				yield return new UnityEngine.WaitForSeconds(5f);
				// Darkens from the default 0.5 grey tint to black in steps of 0.05, one every 0.1
				// s, giving eleven colour changes before the logo is hidden.
				dravevelLogo.color = new UnityEngine.Color(0.5f, 0.5f, 0.5f);
				yield return new UnityEngine.WaitForSeconds(0.1f);
				dravevelLogo.color = new UnityEngine.Color(0.45f, 0.45f, 0.45f);
				yield return new UnityEngine.WaitForSeconds(0.1f);
				dravevelLogo.color = new UnityEngine.Color(0.4f, 0.4f, 0.4f);
				yield return new UnityEngine.WaitForSeconds(0.1f);
				dravevelLogo.color = new UnityEngine.Color(0.35f, 0.35f, 0.35f);
				yield return new UnityEngine.WaitForSeconds(0.1f);
				dravevelLogo.color = new UnityEngine.Color(0.3f, 0.3f, 0.3f);
				yield return new UnityEngine.WaitForSeconds(0.1f);
				dravevelLogo.color = new UnityEngine.Color(0.25f, 0.25f, 0.25f);
				yield return new UnityEngine.WaitForSeconds(0.1f);
				dravevelLogo.color = new UnityEngine.Color(0.2f, 0.2f, 0.2f);
				yield return new UnityEngine.WaitForSeconds(0.1f);
				dravevelLogo.color = new UnityEngine.Color(0.15f, 0.15f, 0.15f);
				yield return new UnityEngine.WaitForSeconds(0.1f);
				dravevelLogo.color = new UnityEngine.Color(0.1f, 0.1f, 0.1f);
				yield return new UnityEngine.WaitForSeconds(0.1f);
				dravevelLogo.color = new UnityEngine.Color(0.05f, 0.05f, 0.05f);
				yield return new UnityEngine.WaitForSeconds(0.1f);
				dravevelLogo.color = new UnityEngine.Color(0f, 0f, 0f);
				yield return new UnityEngine.WaitForSeconds(0.25f);
				dravevelLogo.enabled = false;
				LogoGosterimi = true;
			}
			// Stops the device from dimming or locking the screen while the game runs.
			UnityEngine.Screen.sleepTimeout = UnityEngine.SleepTimeout.NeverSleep;
			// A guard, so the native size is read only once, before this code ever changes the
			// resolution.
			if (!CozunurlukOgren)
			{
				SGenislik = UnityEngine.Screen.width;
				SYukseklik = UnityEngine.Screen.height;
				CozunurlukOgren = true;
			}
			PilotPozisyonu = UnityEngine.PlayerPrefs.GetString("F787_PilotYeri", "Left");
			// CockpitModeSetting and GameMode are fixed here on every start instead of being read
			// from PlayerPrefs.
			CockpitModeSetting = "3d";
			Logo = UnityEngine.PlayerPrefs.GetString("F787Logo", "Unpainted");
			Logo2 = UnityEngine.PlayerPrefs.GetString("F787Logo2", "737_Alaska");
			Logo3 = UnityEngine.PlayerPrefs.GetString("F787Logo3", "MD11_Thy");
			Logo4 = UnityEngine.PlayerPrefs.GetString("F787Logo4", "A400M_STD");
			Logo5 = UnityEngine.PlayerPrefs.GetString("F787Logo5", "F16_Standart");
			Logo6 = UnityEngine.PlayerPrefs.GetString("F787Logo6", "747_Genetic");
			Logo7 = UnityEngine.PlayerPrefs.GetString("F787Logo7", "A380_Qatar");
			Logo8 = UnityEngine.PlayerPrefs.GetString("F787Logo8", "Crj_Orjinal");
			WLanguage = UnityEngine.PlayerPrefs.GetString("F787_Language", "English");
			ScreenResolution = UnityEngine.PlayerPrefs.GetString("F787_Res", "SD");
			GameMode = "STD";
			ShowCamera = UnityEngine.PlayerPrefs.GetString("F787_ShowCamera", "Evet");
			StartPosition = UnityEngine.PlayerPrefs.GetInt("F787_StartPosition", 0);
			Sorun = UnityEngine.PlayerPrefs.GetInt("F787_SorunModu", 0);
			ParcacikSistemiOlsunmu = UnityEngine.PlayerPrefs.GetInt("F787_Parcacik", 1);
			HavaTrafigi = UnityEngine.PlayerPrefs.GetInt("F787_HavaTrafik", 1);
			VideoKaydet = UnityEngine.PlayerPrefs.GetString("F787_VideoKaydet", "Evet");
			SertRuzgar = UnityEngine.PlayerPrefs.GetString("F787_SertRuzgar", "Hayir");
			ShowWaypoints = UnityEngine.PlayerPrefs.GetString("F787_ShowWaypoints", "Evet");
			GameCentereBaglan = UnityEngine.PlayerPrefs.GetString("F787_GameCenter", "Evet");
			KaliteliTexture = UnityEngine.PlayerPrefs.GetString("F787_TextureQuality", "Evet");
			DaglariGoster = UnityEngine.PlayerPrefs.GetString("F787_Daglar", "Hayir");
			AirportPlanes = UnityEngine.PlayerPrefs.GetString("F787_AirportPlanes", "Evet");
			QuickSetting = UnityEngine.PlayerPrefs.GetString("F787_QuickSet", "Mid");
			// SD gives 1280x800, LD gives 800x480 and HD gives the cached native size, all full
			// screen.
			if (ScreenResolution == "SD")
				UnityEngine.Screen.SetResolution(1280, 800, true);
			else if (ScreenResolution == "LD")
				UnityEngine.Screen.SetResolution(800, 480, true);
			else if (ScreenResolution == "HD")
				UnityEngine.Screen.SetResolution(SGenislik, SYukseklik, true);
			// Hands the loaded problem-mode setting to the Ucak class through its static flag.
			if (Sorun == 0)
				Ucak.SorunOlsunmu = false;
			else
				Ucak.SorunOlsunmu = true;
			// Each material receives the texture whose resource name was saved under its own key.
			// With no saved value, for example, UcakMateryali2 gets the resource named
			// "737_Alaska".
			UcakMateryali.SetTexture("_MainTex", (UnityEngine.Texture)UnityEngine.Resources.Load(Logo, typeof(UnityEngine.Texture)));
			UcakMateryali2.SetTexture("_MainTex", (UnityEngine.Texture)UnityEngine.Resources.Load(Logo2, typeof(UnityEngine.Texture)));
			UcakMateryali3.SetTexture("_MainTex", (UnityEngine.Texture)UnityEngine.Resources.Load(Logo3, typeof(UnityEngine.Texture)));
			UcakMateryali4.SetTexture("_MainTex", (UnityEngine.Texture)UnityEngine.Resources.Load(Logo4, typeof(UnityEngine.Texture)));
			UcakMateryali5.SetTexture("_MainTex", (UnityEngine.Texture)UnityEngine.Resources.Load(Logo5, typeof(UnityEngine.Texture)));
			UcakMateryali6.SetTexture("_MainTex", (UnityEngine.Texture)UnityEngine.Resources.Load(Logo6, typeof(UnityEngine.Texture)));
			UcakMateryali7.SetTexture("_MainTex", (UnityEngine.Texture)UnityEngine.Resources.Load(Logo7, typeof(UnityEngine.Texture)));
			UcakMateryali8.SetTexture("_MainTex", (UnityEngine.Texture)UnityEngine.Resources.Load(Logo8, typeof(UnityEngine.Texture)));
			// The indexes refer to the project's quality level list: 2 when KaliteliTexture is
			// "Evet", otherwise 0.
			if (KaliteliTexture == "Evet")
				UnityEngine.QualitySettings.SetQualityLevel(2, true);
			else
				UnityEngine.QualitySettings.SetQualityLevel(0, true);
		}
	}

	/// <summary>
	/// Only the controller instance listens for Escape. It uses DLG_Exit.enabled as the dialog
	/// state, so each press switches between the four main buttons and the three exit dialog parts.
	/// The theme submenu is not touched.
	/// </summary>
	public virtual void Update()
	{
		if (NesneKimligi == "YOK")
		{
			if (UnityEngine.Input.GetKeyDown(UnityEngine.KeyCode.Escape))
			{
				if (!DLG_Exit.enabled)
				{
					Bn_FLY.enabled = false;
					Bn_THEME.enabled = false;
					Bn_OPTIONS.enabled = false;
					Bn_EXIT.enabled = false;
					DLG_Exit.enabled = true;
					DLG_Exit_YES.enabled = true;
					DLG_Exit_NO.enabled = true;
				}
				else
				{
					Bn_FLY.enabled = true;
					Bn_THEME.enabled = true;
					Bn_OPTIONS.enabled = true;
					Bn_EXIT.enabled = true;
					DLG_Exit.enabled = false;
					DLG_Exit_YES.enabled = false;
					DLG_Exit_NO.enabled = false;
				}
			}
		}
	}

	/// <summary>
	/// Unity calls this on a click over the object's GUIElement or collider; returning IEnumerator
	/// lets it run as a coroutine. The branch is picked by the clicked instance's NesneKimligi.
	/// </summary>
	public virtual IEnumerator OnMouseDown()
	{
		if (NesneKimligi == "YOK")
		{
			// Clicks on the controller's own object hide the theme submenu and all eight aircraft
			// entries.
			TemaMenuGUI.enabled = false;
			Menu2_787.enabled = false;
			Menu2_737.enabled = false;
			Menu2_MD11.enabled = false;
			Menu2_A400M.enabled = false;
			Menu2_F16.enabled = false;
			Menu2_747.enabled = false;
			Menu2_A380.enabled = false;
			Menu2_Crj1000.enabled = false;
		}
		else if (NesneKimligi == "Flight")
			UnityEngine.Application.LoadLevel(2);
		else if (NesneKimligi == "Theme2")
		{
			// Scene numbers are build-settings indexes: Options 1, Flight 2, Theme2 4, Theme6 5,
			// HelikopterOyunu 8, LoaderOyunu 9.
			UnityEngine.Application.LoadLevel(4);
			yield return new UnityEngine.WaitForSeconds(2f);
			KopyaUyari.enabled = true;
		}
		else if (NesneKimligi == "Theme6")
		{
			UnityEngine.Application.LoadLevel(5);
			yield return new UnityEngine.WaitForSeconds(2f);
			KopyaUyari.enabled = true;
		}
		else if (NesneKimligi == "Options")
		{
			UnityEngine.Application.LoadLevel(1);
			yield return new UnityEngine.WaitForSeconds(2f);
			KopyaUyari.enabled = true;
		}
		else if (NesneKimligi == "AboutDlg")
		{
			// Clicking the About dialog itself closes it.
			AboutDlg.enabled = false;
		}
		else if (NesneKimligi == "AnaMenuThemeBn")
		{
			// Shows the theme submenu. The other buttons hide it first, so only one overlay is
			// open at a time.
			TemaMenuGUI.enabled = true;
			Menu2_787.enabled = true;
			Menu2_737.enabled = true;
			Menu2_MD11.enabled = true;
			Menu2_A400M.enabled = true;
			Menu2_F16.enabled = true;
			Menu2_747.enabled = true;
			Menu2_A380.enabled = true;
			Menu2_Crj1000.enabled = true;
		}
		else if (NesneKimligi == "BnAbout")
		{
			// Hides the theme submenu before toggling About, so the two never overlap.
			TemaMenuGUI.enabled = false;
			Menu2_787.enabled = false;
			Menu2_737.enabled = false;
			Menu2_MD11.enabled = false;
			Menu2_A400M.enabled = false;
			Menu2_F16.enabled = false;
			Menu2_747.enabled = false;
			Menu2_A380.enabled = false;
			Menu2_Crj1000.enabled = false;
			if (AboutDlg.enabled == true)
				AboutDlg.enabled = false;
			else
				AboutDlg.enabled = true;
		}
		else if (NesneKimligi == "BnHelp")
		{
			// Chooses the help page by WLanguage; OpenURL hands the address to the system's
			// default handler.
			if (WLanguage == "Turkce")
				UnityEngine.Application.OpenURL("http://www.flightsim.example/tr/flight-787-advanced/");
			else
				UnityEngine.Application.OpenURL("http://www.flightsim.example/en/flight-787-advanced/");
		}
		else if (NesneKimligi == "BnYouTube")
		{
			// Each external-link button closes the theme submenu before handing its address to
			// OpenURL.
			TemaMenuGUI.enabled = false;
			Menu2_787.enabled = false;
			Menu2_737.enabled = false;
			Menu2_MD11.enabled = false;
			Menu2_A400M.enabled = false;
			Menu2_F16.enabled = false;
			Menu2_747.enabled = false;
			Menu2_A380.enabled = false;
			Menu2_Crj1000.enabled = false;
			UnityEngine.Application.OpenURL("https://www.youtube.com/channel/EXAMPLE_CHANNEL_ID");
		}
		else if (NesneKimligi == "BnBus")
		{
			TemaMenuGUI.enabled = false;
			Menu2_787.enabled = false;
			Menu2_737.enabled = false;
			Menu2_MD11.enabled = false;
			Menu2_A400M.enabled = false;
			Menu2_F16.enabled = false;
			Menu2_747.enabled = false;
			Menu2_A380.enabled = false;
			Menu2_Crj1000.enabled = false;
			UnityEngine.Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.bussimulatorlite");
		}
		else if (NesneKimligi == "BnFB")
		{
			TemaMenuGUI.enabled = false;
			Menu2_787.enabled = false;
			Menu2_737.enabled = false;
			Menu2_MD11.enabled = false;
			Menu2_A400M.enabled = false;
			Menu2_F16.enabled = false;
			Menu2_747.enabled = false;
			Menu2_A380.enabled = false;
			Menu2_Crj1000.enabled = false;
			UnityEngine.Application.OpenURL("https://www.facebook.com/exampleflightpage");
		}
		else if (NesneKimligi == "BnMore")
		{
			TemaMenuGUI.enabled = false;
			Menu2_787.enabled = false;
			Menu2_737.enabled = false;
			Menu2_MD11.enabled = false;
			Menu2_A400M.enabled = false;
			Menu2_F16.enabled = false;
			Menu2_747.enabled = false;
			Menu2_A380.enabled = false;
			Menu2_Crj1000.enabled = false;
			UnityEngine.Application.OpenURL("https://play.google.com/store/apps/dev?id=EXAMPLE_DEVELOPER_ID");
		}
		else if (NesneKimligi == "BnEvery")
		{
			TemaMenuGUI.enabled = false;
			Menu2_787.enabled = false;
			Menu2_737.enabled = false;
			Menu2_MD11.enabled = false;
			Menu2_A400M.enabled = false;
			Menu2_F16.enabled = false;
			Menu2_747.enabled = false;
			Menu2_A380.enabled = false;
			Menu2_Crj1000.enabled = false;
			UnityEngine.Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.itslite");
		}
		else if (NesneKimligi == "LoaderOyunu")
		{
			UnityEngine.Application.LoadLevel(9);
		}
		else if (NesneKimligi == "HelikopterOyunu")
		{
			UnityEngine.Application.LoadLevel(8);
		}
		else if (NesneKimligi == "Exit")
		{
			// Does what Escape does when opening the exit dialog, and also closes the theme
			// submenu.
			Bn_FLY.enabled = false;
			Bn_THEME.enabled = false;
			Bn_OPTIONS.enabled = false;
			Bn_EXIT.enabled = false;
			DLG_Exit.enabled = true;
			DLG_Exit_YES.enabled = true;
			DLG_Exit_NO.enabled = true;
			TemaMenuGUI.enabled = false;
			Menu2_787.enabled = false;
			Menu2_737.enabled = false;
			Menu2_MD11.enabled = false;
			Menu2_A400M.enabled = false;
			Menu2_F16.enabled = false;
			Menu2_747.enabled = false;
			Menu2_A380.enabled = false;
			Menu2_Crj1000.enabled = false;
		}
		else if (NesneKimligi == "ExitYes")
		{
			// Application.Quit is the confirm action; Unity ignores it inside the editor.
			UnityEngine.Application.Quit();
		}
		else if (NesneKimligi == "ExitNo")
		{
			// Puts back the main buttons that Exit or Escape hid and removes the dialog parts.
			Bn_FLY.enabled = true;
			Bn_THEME.enabled = true;
			Bn_OPTIONS.enabled = true;
			Bn_EXIT.enabled = true;
			DLG_Exit.enabled = false;
			DLG_Exit_YES.enabled = false;
			DLG_Exit_NO.enabled = false;
			Menu2_F16.enabled = false;
			Menu2_747.enabled = false;
			Menu2_A380.enabled = false;
			Menu2_Crj1000.enabled = false;
		}
	}
}
