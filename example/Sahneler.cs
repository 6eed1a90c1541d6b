/*
 * Builds the scene for each level that has scripts: level 0 is the main menu, level 2 the level
 * picker, and levels 6 and 7 are a flight with model "Ucak737" or "Ucak747". Ac adds named objects
 * and their scripts through Host, setting each script's identifying fields in the Add callback. It
 * then calls Host.Begin, which fills the scripts' empty object fields and runs Start. Because Ac
 * registers itself as Host.Loader, a level that a script asks for is built the same way after
 * Host.Frame clears the scene.
 */
using UnityEngine;

// The host's part for the levels this project has scripts for: the objects each scene holds, by name.
public static class Sahneler
{
	static readonly string[] MenuDugmeleri = { "Flight", "Options", "Theme2", "Theme6", "HelikopterOyunu", "LoaderOyunu", "AnaMenuThemeBn", "BnAbout", "AboutDlg", "BnHelp", "BnYouTube", "BnBus", "BnFB", "BnMore", "BnEvery", "Exit", "ExitYes", "ExitNo" };
	static readonly string[] SeviyeDugmeleri = { "Seviye5", "Seviye8", "Kulak1", "Kulak2", "Kapat" };
	static readonly string[] Anahtarlar = { "RudderValve", "ElevatorValve", "Cabin" };

	// Opens a level, and every level the scripts load after it.
	public static void Ac(int seviye)
	{
		// This is set on every call, so each later load comes back here.
		Host.Loader = Ac;
		if (seviye == 0)
		{
			Host.Add<AnaMenu>("YOK");
			// Each pass of the foreach has its own k, so every lambda sets its own object's name;
			// the object "Exit", for example, gets NesneKimligi "Exit".
			foreach (string k in MenuDugmeleri) Host.Add<AnaMenu>(k, m => m.NesneKimligi = k);
		}
		else if (seviye == 2)
			foreach (string k in SeviyeDugmeleri) Host.Add<SahneSecimi>(k, s => s.NesneKimligi = k);
		else if (seviye == 6 || seviye == 7)
			Ucus(seviye == 6 ? "Ucak737" : "Ucak747", seviye == 6 ? 8 : 14);
		else
		{
			// This returns before Host.Begin, so the scene that Frame cleared stays empty and no
			// Start runs.
			Console.WriteLine("Level " + seviye + " has no script here.");
			return;
		}
		// This must come after every Add, because scripts added later get neither their fields
		// filled nor Start run.
		Host.Begin();
		if (seviye == 0)
			foreach (string n in new[] { "Bn_FLY", "Bn_THEME", "Bn_OPTIONS", "Bn_EXIT" }) Host.Find(n).GetComponent<GUITexture>().enabled = true;
		if (seviye == 2) Host.Find("SayfaBck").GetComponent<GUITexture>().enabled = true;
	}

	static void Ucus(string tip, int sahne)
	{
		// The Rigidbody gives Host.Frame a body to move on each physics step.
		Host.Add<Rigidbody>("UcakModel");
		Host.Add<Ucak>("UcakModel", u => u.UcakModeliAdi = tip);
		// Make returns the existing object or a new one with a Renderer, so there is always a
		// renderer to hide.
		Host.Make("Dc10Motor").renderer.enabled = false;
		// Only KameraButonu's script gets TERRAIN_ADEDI; the eight Kamera objects below get
		// ZoomMin 20 and ZoomMax 100.
		Host.Add<KameraSistemi>("KameraButonu", k => { k.ButonKimligi = "KameraButonu"; k.TERRAIN_ADEDI = 7; });
		for (int i = 1; i <= 8; i++)
		{
			string k = "Kamera" + i;
			Host.Add<KameraSistemi>(k, s => { s.ButonKimligi = k; s.ZoomMin = 20; s.ZoomMax = 100; });
		}
		Host.Add<PlanSys>("NotlarIcon", p => p.NesneKimligi = "NotlarIcon");
		Host.Add<PlanSys>("NotlarKapat", p => p.NesneKimligi = "NotlarKapat");
		Host.Add<PlanSys>("Notlar3d", p => p.is3d = true);
		// With the default scale of 1, this is a unit box centred on (0, 0, 5) that
		// Physics.Raycast can hit.
		Host.Add<BoxCollider>("UcusNotlari3d").transform.position = new Vector3(0, 0, 5);
		Host.Add<IlkYardim>("Uyari");
		foreach (string k in Anahtarlar) Host.Add<Isiklar>(k, s => s.NesneKimligi = k);
		Host.Add<KameraKontrol>("KameraKontrol");
		Host.Add<GameOverSys>("GameOverExit", g => { g.NesneKimligi = "GameOverExit"; g.TebrikDialog = true; g.SahneNumarasi = sahne; });
		// It shares the object with GameOverSys, so a SendMessage to that object reaches both
		// scripts.
		Host.Add<GameCenterSys>("GameOverExit");
		Host.Add<GameOverSys>("GameOverDialogExit", g => { g.NesneKimligi = "GameOverExit"; g.GameOverDialog = true; g.SahneNumarasi = sahne; });
		Host.Add<GameCenterSys>("GameOverDialogExit");
		Host.Add<KayitDurdurucu>("KayitDurdurucuNesne");
		Host.Add<GameOverSys>("KayitGostergesi", g => g.EveryKayitGostergeKirmizi = true);
	}
}
