/*
 * Drives one player aircraft in a Unity scene. Start runs once as a coroutine: it resets the
 * shared static flight state, loads the livery and fuel for the type chosen in AnaMenu, places the
 * aircraft at the taxi or landing spot and picks a random fault number. FixedUpdate then runs
 * every physics step while Time.timeScale is 1 and OyunOyna is set. It reads altitude and speed
 * from the transform and Rigidbody, refreshes the cockpit readouts, and calls the pitch, roll,
 * statistics, speed-limit and fuel routines in that order. Those routines steer from
 * Input.acceleration tilt by nudging rotation quaternion components and overwriting Rigidbody
 * velocity. The public static fields are the state other scripts share, and the many short public
 * methods play an English or Turkish clip through the one AudioSource.
 */
using System.Collections;
using UnityEngine;

public class Ucak : MonoBehaviour
{
	/// <summary>
	/// Gate for the per-step flight logic: FixedUpdate, DumenKontrolSistemi and RotaKontrolSistemi
	/// do nothing unless this is true and Time.timeScale is exactly 1. Start sets it true.
	/// </summary>
	public static bool OyunOyna = false;
	public static bool AcikDialog = false;
	/// <summary>
	/// Fault mode. Start sets it from AnaMenu.Sorun == 1. Start draws a random fault number only in
	/// this mode, and BenzinSistemi can latch a fuel leak only while it is true.
	/// </summary>
	public static bool SorunOlsunmu = false;

	/// <summary>
	/// Fault number as set by Start: 0 to 19 in fault mode, 0 otherwise. This file reacts to 7
	/// (fuel drips and faster right-tank burn), 9 (nose wheel not recentred) and 14 (heavy
	/// right-tank burn with roll).
	/// </summary>
	public static int SorunNumarasi = 0;

	public static bool PowerStatus = false;
	public static bool PowerIlkAcildi = false;
	public static float Fuel = 0;
	public static bool SolMotor = false;
	public static bool SagMotor = false;
	/// <summary>
	/// Tank contents in whole units. BenzinSistemi burns them once per tick according to MotorHizi
	/// and moves fuel between tanks when one runs dry. It switches an engine off once its tank
	/// drops below 1.
	/// </summary>
	public static int SolBenzin = 0;
	public static int SagBenzin = 0;

	/// <summary>
	/// When true, an open rudder or elevator valve drains both hydraulic levels (percent, seeded 80
	/// to 100 in Start) by 0.01 per physics step and shows the oil-drop emitter. The pitch and bank
	/// inputs stop responding once both levels reach 0.
	/// </summary>
	public static bool HidrolikYagDamlasin = false;
	//HidrolikYagSistemleri
	public static float SolHidrolikYagSeviyesi = 0;
	public static float SagHidrolikYagSeviyesi = 0;
	//HidrolikYagSistemleri

	public static int Irtifa = 0;
	/// <summary>
	/// Forward speed readout: the rounded magnitude of Rigidbody velocity.z, so moving backwards
	/// also gives a positive value.
	/// </summary>
	public static int KnotHizi = 0;
	public static bool Frenler = false;
	public static int FlightPoint = 0;
	public static int WayPointNo = 0;
	public static bool OtoPistStb = false;
	public static bool FlapsDurumu = false;
	public static bool IsikLanding = false;
	public static bool IsikTail = false;
	public static bool IsikWings = false;
	public static bool IsikCockpit = false;
	public static bool IsikCabin = false;
	public static bool IsikBeacon = false;
	/// <summary>
	/// Latches true the first time the rounded altitude exceeds 100, which enables the altitude
	/// callouts; within this file only Start clears it.
	/// </summary>
	public static bool YukseklikSaymaIzni = false;
	//Taksi
	public static float TaksiPosX = 0;
	public static float TaksiPosZ = 0;
	public static float TaksiRotY = 0;
	//Taksi
	//Sabit_Ini
	public static float LandPosX = 0;
	public static float LandPosZ = 0;
	public static float LandRotY = 0;
	//Sabit_Ini
	public static bool DogruPistmi = false;
	public static float Mesafem = 0;
	public static bool OtomatikPilot = false;

	public string UcakModeliAdi = "";
	public string HavaDurumu = "Acik";
	public GameObject Yagmur;
	public GameObject Kar;
	public GameObject BinaDetaylari;

	public ParticleSystem SolMotorBuhar;
	public ParticleSystem SagMotorBuhar;
	public ParticleEmitter SagMotorAlevi;
	public ParticleEmitter HidrolikYagDamlasi;

	/// <summary>
	/// Throttle setting: one of "IDLE", "WALK", "RUN" or "FLY". HizDengeleyci uses it for speed
	/// limits and BenzinSistemi for burn rate, and BenzinSistemi forces "IDLE" when no engine can
	/// run. Any other string matches no case, so neither limiting nor burning happens.
	/// </summary>
	public static string MotorHizi = "IDLE";
	public static bool ElFreni = true;
	public static string InisTakimlari = "Down";
	public static bool InisTakimiN = true;
	public static bool InisTakimiR = true;
	public static bool InisTakimiL = true;
	public static int ItisHizi = 0;
	/// <summary>
	/// Upward force applied each step in FixedUpdate along the aircraft's local y, together with
	/// ItisHizi along local z. DumenKontrolSistemi sets it to 50000 when pulling up on the ground
	/// above speed 150; within this file only Start sets it back to 0.
	/// </summary>
	public static int KaldirmaKuvveti = 0;
	public bool International = false;
	public static bool KabinBasinci = true;
	public static string SpoilerDurumu = "fly";
	public static string KokpitModu = "2D";
	/// <summary>
	/// Elevator state: "Yuksel" while pulling up, "Alcal" while pushing down, "Sabit" in the
	/// neutral tilt band.
	/// </summary>
	public static string Dumen = "Sabit";
	/// <summary>
	/// Lets the neutral tilt band ease pitch back to level. It is cleared when pitch x is exactly 0
	/// and set again by any push or pull input.
	/// </summary>
	public bool IrtifaDuzlemIzni = true;

	public AudioClip SeferDua;
	public AudioClip SayfaSesi;

	public AudioClip MotorArizaAlarmSesi;
	public AudioClip MotorArizaAlarmSesi_Tr;

	public AudioClip MotorInfilakSesi;
	public AudioClip CheckPointSesi;
	public AudioClip ResimCekmeSesi;
	public AudioClip Biiip;
	public AudioClip FrenSesi;
	public AudioClip ElFreniSesi;

	public AudioClip DugmeSesiNormal;
	public AudioClip DugmeSesiMerdane;
	public AudioClip DugmeSesiSwitch;

	public AudioClip RuzgarSesi;
	public AudioClip PatlamaSesi;
	public AudioClip NefesSesi;
	public AudioClip Mekanik;
	public AudioClip PullUp;
	public AudioClip YanginAlarmiSesi;

	public AudioClip Alt10;
	public AudioClip Alt20;
	public AudioClip Alt30;
	public AudioClip Alt40;
	public AudioClip Alt50;
	public AudioClip Alt100;

	public AudioClip YakitYukleyin;
	public AudioClip YakitYukleyin_Tr;
	public AudioClip AnlasildiKaptan;
	public AudioClip AnlasildiKaptan_Tr;
	public AudioClip KalkisIzniIstiyorum;
	public AudioClip KalkisIzniIstiyorum_Tr;
	public AudioClip VerdimGitti;
	public AudioClip VerdimGitti_Tr;
	public AudioClip BeniItele;
	public AudioClip BeniItele_Tr;
	public AudioClip UcuyorzPersonel;
	public AudioClip UcuyorzPersonel_Tr;
	public AudioClip InmekIstiyorum;
	public AudioClip InmekIstiyorum_Tr;
	public AudioClip InMk;
	public AudioClip InMk_Tr;
	public AudioClip IniyoruzPersonel;
	public AudioClip IniyoruzPersonel_Tr;
	public AudioClip IrtifaHatasi;
	public AudioClip IrtifaHatasi_Tr;
	public AudioClip HataliPist;
	public AudioClip HataliPist_Tr;
	public AudioClip Komik1;
	public AudioClip Komik1_Tr;
	public AudioClip Komik2;
	public AudioClip Komik2_Tr;
	public AudioClip Komik3;
	public AudioClip Komik3_Tr;
	public AudioClip KamyonMotorSesi;
	public AudioClip SpoilerAcikSesi;
	public AudioClip SpoilerAcikSesi_Tr;
	public AudioClip SpoilerKapaliSesi;
	public AudioClip SpoilerKapaliSesi_Tr;
	public AudioClip FlaplerAcikSesi;
	public AudioClip FlaplerAcikSesi_Tr;
	public AudioClip FlaplerKapaliSesi;
	public AudioClip FlaplerKapaliSesi_Tr;
	public AudioClip TaxiIstegiSesi;
	public AudioClip TaxiIstegiSesi_Tr;
	public AudioClip TaxiIstegiIzniSesi;
	public AudioClip TaxiIstegiIzniSesi_Tr;
	public AudioClip ApuAcikSesi;
	public AudioClip ApuAcikSesi_Tr;
	public AudioClip ApuKapaliSesi;
	public AudioClip ApuKapaliSesi_Tr;
	public AudioClip OtopilotSesi;
	public AudioClip OtopilotSesi_Tr;
	public AudioClip LandingGearSesi;
	public AudioClip LandingGearSesi_Tr;
	public AudioClip LeftEngineStarted;
	public AudioClip LeftEngineStarted_Tr;
	public AudioClip RightEngineStarted;
	public AudioClip RightEngineStarted_Tr;

	public AudioClip RotaHidrolik;
	public AudioClip RotaHidrolik_Tr;
	public AudioClip IrtifaHidrolik;
	public AudioClip IrtifaHidrolik_Tr;

	public AudioClip ParkFrenLocked;
	public AudioClip ParkFrenLocked_Tr;
	public AudioClip ParkFrenUnLocked;
	public AudioClip ParkFrenUnLocked_Tr;

	public AudioClip InisIkazi;
	public AudioClip InisIkazi_Tr;

	public AudioClip SolaDon1;
	public AudioClip SolaDon1_Tr;
	public AudioClip SolaDon2;
	public AudioClip SolaDon2_Tr;
	public AudioClip SolaDon3;
	public AudioClip SolaDon3_Tr;
	public AudioClip SogaDon1;
	public AudioClip SogaDon1_Tr;
	public AudioClip SogaDon2;
	public AudioClip SogaDon2_Tr;
	public AudioClip SogaDon3;
	public AudioClip SogaDon3_Tr;

	public AudioClip InisHiziFazla;
	public AudioClip InisHiziFazla_Tr;
	public AudioClip WindShear;

	public AudioClip R_Telsiz01;
	public AudioClip R_Telsiz02;
	public AudioClip R_Telsiz03;
	public AudioClip R_Telsiz04;
	public AudioClip R_Telsiz05;
	public AudioClip R_Telsiz06;

	//Altitude Info
	public TextMesh BilgiYazisi;
	public GUIText IrtifaYaziGostergesi;
	public TextMesh Irtifa3dT;
	//Altitude Info
	//Knot Info
	public GUIText KnotYaziGostergesi;
	public TextMesh Speed3dT;
	//Knot Info
	public GUIText T_UcusPuani;
	public GUIText T_Pitch;
	public GUIText T_Roll;
	public GUIText GunYazi;

	//Parts including suspensions
	public GameObject OnTeker;
	public GameObject SolOnTeker;
	public GameObject OnTekerKilidi;
	public GameObject SolArkaTeker;
	public GameObject SagOnTeker;
	public GameObject SagArkaTeker;
	public GameObject OrtaTeker;
	//Parts including suspensions

	//Parcacik Sistemi
	public ParticleSystem OnParcacik; //Sparke
	public ParticleSystem SagParcacik; //Sparke
	public ParticleSystem SolParcacik; //Sparke
	//Parcacik Sistemi

	//Flight Sub Parts------------------
	public GameObject GY_Metre;
	public GameObject GY_PistSabitleyici;
	public ParticleEmitter BenzinDamlalari;
	public bool BenzinKacagi = false;
	public GameObject RudderControl;
	public GameObject L_ElevatorControl;
	public GameObject R_ElevatorControl;
	public GameObject IrtifaDumeni;
	public GameObject SolDireksiyon;
	public GameObject SagDireksiyon;
	public GameObject GY_Ucak3d;
	//Flight Sub Parts------------------

	public GUITexture FLY;
	public GUITexture RUN;
	public GUITexture WALK;
	public GUITexture IDLE;
	public Texture2D BOS_PNG;
	public Texture2D idle_t;
	public GameObject Dc10Motor;

	//Statistics
	public Transform HedefInisObjesi;
	public GUIText G_KalanMesafe;
	public GUIText Dlg_Telsiz1;
	public GUIText Dlg_Telsiz2;
	public GUIText Dlg_Telsiz3;
	public GUIText Dlg_Telsiz4;
	public GUIText Dlg_Telsiz5;
	public GUIText Dlg_Telsiz6;
	public GUIText G_SagBenzin;
	public GUIText G_SolBenzin;
	public GUIText G_ToplamBenzin;
	public GUIText G_SagYag;
	public GUIText G_SolYag;
	public TextMesh SolBenzin3dText;
	public TextMesh SagBenzin3dText;
	public TextMesh ToplamBenzin3dText;
	public TextMesh SolMotorST3dText;
	public TextMesh SagMotorST3dText;
	public TextMesh SolYag3dText;
	public TextMesh SagYag3dText;
	public TextMesh WayPoint3dText;
	public TextMesh FlightPoint3dText;
	public TextMesh RemainingDistance3dText;
	public TextMesh Pitch3dText;
	public TextMesh Roll3dText;
	//Statistics

	//Altitude and Speed Meter
	public TextMesh Altitude1_M;
	public TextMesh Altitude2_M;
	public TextMesh Altitude3_M;
	public TextMesh Altitude4_M;
	public TextMesh Altitude5_M;
	public TextMesh Altitude6_M;
	public TextMesh Altitude7_M;
	public TextMesh Speed1_M;
	public TextMesh Speed2_M;
	public TextMesh Speed3_M;
	public TextMesh Speed4_M;
	public TextMesh Speed5_M;
	public TextMesh Speed6_M;
	public TextMesh Speed7_M;
	//Altitude and Speed Meter

	public float Saniye;
	/// <summary>
	/// Shared aircraft material; Start swaps its main texture for the livery that matches
	/// AnaMenu.UcakTipi.
	/// </summary>
	public Material UcakMateryali;

	/// <summary>
	/// Runs as a coroutine because it waits one second after positioning before clearing the radio
	/// lines. Time.timeScale is forced to 1 first, because FixedUpdate and the control routines do
	/// nothing at any other value and WaitForSeconds counts scaled time.
	/// </summary>
	public IEnumerator Start(){
		Time.timeScale = 1;
		AnaMenu.UcakTipi = UcakModeliAdi;
		// Each type string loads a different AnaMenu logo name from Resources. A type not listed
		// keeps the material's current texture.
		if(AnaMenu.UcakTipi == "Ucak787"){
			UcakMateryali.SetTexture("_MainTex",(Texture)Resources.Load(AnaMenu.Logo,typeof(Texture)));
		}
		if(AnaMenu.UcakTipi == "Ucak737"){
			UcakMateryali.SetTexture("_MainTex",(Texture)Resources.Load(AnaMenu.Logo2,typeof(Texture)));
		}
		if(AnaMenu.UcakTipi == "UcakMD11"){
			UcakMateryali.SetTexture("_MainTex",(Texture)Resources.Load(AnaMenu.Logo3,typeof(Texture)));
		}
		if(AnaMenu.UcakTipi == "UcakA400M"){
			UcakMateryali.SetTexture("_MainTex",(Texture)Resources.Load(AnaMenu.Logo4,typeof(Texture)));
		}
		if(AnaMenu.UcakTipi == "Ucak747"){
			UcakMateryali.SetTexture("_MainTex",(Texture)Resources.Load(AnaMenu.Logo6,typeof(Texture)));
		}
		if(AnaMenu.UcakTipi == "UcakA380"){
			UcakMateryali.SetTexture("_MainTex",(Texture)Resources.Load(AnaMenu.Logo7,typeof(Texture)));
		}
		if(AnaMenu.UcakTipi == "UcakF16"){
			UcakMateryali.SetTexture("_MainTex",(Texture)Resources.Load(AnaMenu.Logo5,typeof(Texture)));
		}
		if(AnaMenu.UcakTipi == "UcakCrj1000"){
			UcakMateryali.SetTexture("_MainTex",(Texture)Resources.Load(AnaMenu.Logo8,typeof(Texture)));
		}
		DogruPistmi = false;
		OyunOyna = true;
		OtomatikPilot = false;
		ElFreni = true;
		Irtifa = 0;
		//Turn off SorunOlsunmu for nonfaulted flight
		if(AnaMenu.Sorun == 1){
			SorunOlsunmu = true;
		}else{
			SorunOlsunmu = false;
		}
		AcikDialog = false;
		PowerStatus = false;
		PowerIlkAcildi = false;
		// The F16 gets a fixed 3500 per tank. Other types start with 1000 to 1499 per tank,
		// because the upper bound of the int Random.Range is exclusive. UcaklaraBenzinYukle
		// replaces these values for the taxi and landing starts.
		if(AnaMenu.UcakTipi == "UcakF16"){
			SolBenzin = 3500;
			SagBenzin = 3500;
		}else{
			SolBenzin = Random.Range(1000,1500);
			SagBenzin = Random.Range(1000,1500);
		}
		WayPointNo = 0;
		FlightPoint = 0;
		WayPoint3dText.text = "Waypoint\n" + WayPointNo;
		SolMotor = false;
		SagMotor = false;
		MotorHizi = "IDLE";
		InisTakimlari = "Down";
		InisTakimiN = true;
		InisTakimiR = true;
		InisTakimiL = true;
		KabinBasinci = true;
		OtoPistStb = false;
		FlapsDurumu = false;
		SpoilerDurumu = "fly";
		YukseklikSaymaIzni = false;
		IsikLanding = false;
		IsikTail = false;
		IsikWings = false;
		KnotHizi = 0;
		ItisHizi = 0;
		KaldirmaKuvveti = 0;
		Dumen = "Sabit";

		// Integer draw from 80 to 100 stored as a float, so the first readout is a whole percent
		// such as "93%".
		SolHidrolikYagSeviyesi = Random.Range(80,101);
		SagHidrolikYagSeviyesi = Random.Range(80,101);
		SagYag3dText.text = SagHidrolikYagSeviyesi + "%";
		SolYag3dText.text = SolHidrolikYagSeviyesi + "%";

		// Clears only forward velocity; x and y are kept.
		Vector3 startVelo = GetComponent<Rigidbody>().velocity;
		startVelo.z = 0;
		GetComponent<Rigidbody>().velocity = startVelo;
		//Part for Disasters
		if(AnaMenu.ParcacikSistemiOlsunmu == 1){
			switch (HavaDurumu){
				case "Acik":
					Destroy(Yagmur);
					Destroy(Kar);
					break;

				case "Yagmurlu":
					Destroy(Kar);
					break;

				case "Karli":
					Destroy(Yagmur);
					break;
			}
		}else{
			Destroy(BinaDetaylari);
			Destroy(Yagmur);
			Destroy(Kar);
		}
		//Part for Disasters

		if(SorunOlsunmu == true){
			SorunNumarasi = Random.Range(0,20);
		}else{
			SorunNumarasi = 0;
		}

		// StartPosition 1, or an International aircraft, puts it at the taxi spot; 2 puts it at
		// the landing spot. Any other value leaves the scene position and the random fuel. The
		// spot coordinates are static and this file never assigns them, so they hold whatever was
		// set elsewhere, or 0.
		if(AnaMenu.StartPosition == 1 || International == true){
			UcaklaraBenzinYukle();
			Vector3 pos1 = transform.position;
			pos1.x = TaksiPosX;
			transform.position = pos1;
			pos1 = transform.position;
			pos1.z = TaksiPosZ;
			transform.position = pos1;
			Vector3 euler1 = transform.localEulerAngles;
			euler1.y = TaksiRotY;
			transform.localEulerAngles = euler1;
			// Waits one second of scaled time before blanking the radio lines; FixedUpdate is
			// already running during that second.
			yield return new WaitForSeconds(1);
			Dlg_Telsiz1.text = "";
			Dlg_Telsiz2.text = "";
			Dlg_Telsiz3.text = "";
		}else if(AnaMenu.StartPosition == 2){
			UcaklaraBenzinYukle();
			Vector3 pos2 = transform.position;
			pos2.x = LandPosX;
			transform.position = pos2;
			pos2 = transform.position;
			pos2.z = LandPosZ;
			transform.position = pos2;
			Vector3 euler2 = transform.localEulerAngles;
			euler2.y = LandRotY;
			transform.localEulerAngles = euler2;
			yield return new WaitForSeconds(1);
			Dlg_Telsiz1.text = "";
			Dlg_Telsiz2.text = "";
			Dlg_Telsiz3.text = "";
			Dlg_Telsiz4.text = "";
		}
		// Shows the extra engine model only for one specific logo value on the Ucak787 type.
		if(AnaMenu.Logo == "ThyDc10" && AnaMenu.UcakTipi == "Ucak787") Dc10Motor.GetComponent<Renderer>().enabled = true;
	}

	/// <summary>
	/// Runs once per physics step. The flight block calls HizHesaplayici before the speed readout
	/// so that KnotHizi is current. It applies the force before DumenKontrolSistemi, so a lift
	/// value set there takes effect on the next step.
	/// </summary>
	public void FixedUpdate(){
		// Any of these keys loads scene build index 3, whether or not the flight block below runs.
		if(Input.GetKeyDown(KeyCode.Space) || Input.GetKeyDown(KeyCode.Return) || Input.GetKeyDown(KeyCode.UpArrow) || Input.GetKeyDown(KeyCode.DownArrow) || Input.GetKeyDown(KeyCode.LeftArrow) || Input.GetKeyDown(KeyCode.RightArrow) || Input.GetKeyDown(KeyCode.LeftShift) || Input.GetKeyDown(KeyCode.RightShift) || Input.GetKeyDown(KeyCode.W) || Input.GetKeyDown(KeyCode.S) || Input.GetKeyDown(KeyCode.A) || Input.GetKeyDown(KeyCode.D)){
			Application.LoadLevel(3);
		}
		if(Time.timeScale == 1 && OyunOyna == true){
			WayPoint3dText.text = "Waypoint\n" + WayPointNo;
			// Altitude is the rounded world y, e.g. y = 12.6 gives 13. Every altitude threshold in
			// this file compares this integer.
			Irtifa = (int)Mathf.Round(transform.position.y);
			//Altitude Info
			Irtifa3dT.text = Irtifa.ToString();
			//Altitude Info
			HizHesaplayici();
			Speed3dT.text = KnotHizi.ToString();
			// Force is given in local axes, so thrust follows the nose. Within this file ItisHizi
			// is only set, to 0, in Start.
			GetComponent<Rigidbody>().AddRelativeForce(0,KaldirmaKuvveti,ItisHizi);
			//Speed and Altitude Meter Numbers

			//Altitude
			Altitude1_M.text = (Irtifa+3).ToString();
			Altitude2_M.text = (Irtifa+2).ToString();
			Altitude3_M.text = (Irtifa+1).ToString();
			Altitude4_M.text = Irtifa.ToString();
			Altitude5_M.text = (Irtifa-1).ToString();
			Altitude6_M.text = (Irtifa-2).ToString();
			Altitude7_M.text = (Irtifa-3).ToString();

			//Knot
			Speed1_M.text = (KnotHizi+3).ToString();
			Speed2_M.text = (KnotHizi+2).ToString();
			Speed3_M.text = (KnotHizi+1).ToString();
			Speed4_M.text = KnotHizi.ToString();
			Speed5_M.text = (KnotHizi-1).ToString();
			Speed6_M.text = (KnotHizi-2).ToString();
			Speed7_M.text = (KnotHizi-3).ToString();
			//Speed and Altitude Meter Numbers
			DumenKontrolSistemi();
			RotaKontrolSistemi();
			IstatistikleriGoruntule();
			HizDengeleyci();
			BenzinSistemi();

			// Once airborne, the y component of the rotation quaternion is zeroed on every step.
			if(Irtifa > 1){
				Quaternion rotYaw = transform.rotation;
				rotYaw.y = 0;
				transform.rotation = rotYaw;
			}

			// Both levels drop 0.01 per step while a valve is open; at a 0.02 s fixed step that is
			// 0.5 percent per second. A level can dip slightly below 0 for one step before the
			// else branch sets it to 0. Readouts show the rounded value.
			if(HidrolikYagDamlasin == true){
				if(Isiklar.RudderValve == true || Isiklar.ElevatorValve == true){
					if(SolHidrolikYagSeviyesi > 0){
						SolHidrolikYagSeviyesi -= 0.01f;
					}else{
						SolHidrolikYagSeviyesi = 0;
					}
					if(SagHidrolikYagSeviyesi > 0){
						SagHidrolikYagSeviyesi -= 0.01f;
					}else{
						SagHidrolikYagSeviyesi = 0;
					}
					G_SagYag.text = Mathf.Round(SagHidrolikYagSeviyesi) + "%";
					SagYag3dText.text = G_SagYag.text;
					G_SolYag.text = Mathf.Round(SolHidrolikYagSeviyesi) + "%";
					SolYag3dText.text = G_SolYag.text;
				}
			}

			if(HidrolikYagDamlasin == false){
				if(HidrolikYagDamlasi.emit == true){
					HidrolikYagDamlasi.emit = false;
				}
			}
			// Drops show only when the leak flag is on, a valve is open and either side still has
			// oil.
			if(HidrolikYagDamlasin == true){
				if(Isiklar.RudderValve == true || Isiklar.ElevatorValve == true){
					if(SolHidrolikYagSeviyesi > 0 || SagHidrolikYagSeviyesi > 0){
						HidrolikYagDamlasi.emit = true;
					}else{
						HidrolikYagDamlasi.emit = false;
					}
				}else{
					HidrolikYagDamlasi.emit = false;
				}
			}else{
				HidrolikYagDamlasi.emit = false;
			}

			// On the ground with brakes off, every wheel turns by the forward speed in degrees per
			// step. Both branches rotate by the magnitude, so the wheels spin the same way when
			// rolling backwards. The middle wheel turns only on the MD11.
			if(Irtifa < 1 && Frenler == false){
				if(GetComponent<Rigidbody>().velocity.z < 0){
					OnTeker.transform.Rotate(-GetComponent<Rigidbody>().velocity.z,0,0);
					SolOnTeker.transform.Rotate(-GetComponent<Rigidbody>().velocity.z,0,0);
					SolArkaTeker.transform.Rotate(-GetComponent<Rigidbody>().velocity.z,0,0);
					SagOnTeker.transform.Rotate(-GetComponent<Rigidbody>().velocity.z,0,0);
					SagArkaTeker.transform.Rotate(-GetComponent<Rigidbody>().velocity.z,0,0);
					if(AnaMenu.UcakTipi == "UcakMD11"){
						OrtaTeker.transform.Rotate(-GetComponent<Rigidbody>().velocity.z,0,0);
					}
				}else{
					OnTeker.transform.Rotate(GetComponent<Rigidbody>().velocity.z,0,0);
					SolOnTeker.transform.Rotate(GetComponent<Rigidbody>().velocity.z,0,0);
					SolArkaTeker.transform.Rotate(GetComponent<Rigidbody>().velocity.z,0,0);
					SagOnTeker.transform.Rotate(GetComponent<Rigidbody>().velocity.z,0,0);
					SagArkaTeker.transform.Rotate(GetComponent<Rigidbody>().velocity.z,0,0);
					if(AnaMenu.UcakTipi == "UcakMD11"){
						OrtaTeker.transform.Rotate(GetComponent<Rigidbody>().velocity.z,0,0);
					}
				}
			}

			// Brake sparks need brakes on, forward speed above 2 and ground contact; otherwise
			// emission is switched off each step.
			if(Frenler == true && GetComponent<Rigidbody>().velocity.z > 2 && Irtifa < 1){
				OnParcacik.enableEmission = true;
				SolParcacik.enableEmission = true;
				SagParcacik.enableEmission = true;
			}else{
				OnParcacik.enableEmission = false;
				SolParcacik.enableEmission = false;
				SagParcacik.enableEmission = false;
			}
		}
	}

	/// <summary>
	/// Derives KnotHizi from the Rigidbody and plays altitude callouts. The callouts start only
	/// after the first climb above 100. They fire on every step in which the rounded altitude
	/// equals 10, 20, 30, 40, 50 or 100; any other value plays nothing.
	/// </summary>
	public void HizHesaplayici(){
		if(GetComponent<Rigidbody>().velocity.z >= 0){
			KnotHizi = (int)Mathf.Round(GetComponent<Rigidbody>().velocity.z);
		}else{
			// e.g. velocity.z of -12.4 gives 12.
			KnotHizi = (int)Mathf.Round(Mathf.Abs(GetComponent<Rigidbody>().velocity.z));
		}

		if(Irtifa > 100) YukseklikSaymaIzni = true;
		if(YukseklikSaymaIzni == true){
			switch(Irtifa){
				case 10:
					GetComponent<AudioSource>().PlayOneShot(Alt10);
					// Only the exact value "Turkce" selects Turkish text here, whereas the voice
					// methods below pick English only for "English".
					if(AnaMenu.WLanguage == "Turkce"){
						BilgiYazisi.text = "Yukseklik 10";
					}else{
						BilgiYazisi.text = "Altitude 10";
					}
					break;

				case 20:
					GetComponent<AudioSource>().PlayOneShot(Alt20);
					if(AnaMenu.WLanguage == "Turkce"){
						BilgiYazisi.text = "Yukseklik 20";
					}else{
						BilgiYazisi.text = "Altitude 20";
					}
					break;

				case 30:
					GetComponent<AudioSource>().PlayOneShot(Alt30);
					if(AnaMenu.WLanguage == "Turkce"){
						BilgiYazisi.text = "Yukseklik 30";
					}else{
						BilgiYazisi.text = "Altitude 30";
					}
					break;

				case 40:
					GetComponent<AudioSource>().PlayOneShot(Alt40);
					if(AnaMenu.WLanguage == "Turkce"){
						BilgiYazisi.text = "Yukseklik 40";
					}else{
						BilgiYazisi.text = "Altitude 40";
					}
					break;

				case 50:
					GetComponent<AudioSource>().PlayOneShot(Alt50);
					if(AnaMenu.WLanguage == "Turkce"){
						BilgiYazisi.text = "Yukseklik 50";
					}else{
						BilgiYazisi.text = "Altitude 50";
					}
					break;

				case 100:
					GetComponent<AudioSource>().PlayOneShot(Alt100);
					if(AnaMenu.WLanguage == "Turkce"){
						BilgiYazisi.text = "Yukseklik 100";
					}else{
						BilgiYazisi.text = "Altitude 100";
					}
					break;
			}
		}
	}

	/// <summary>
	/// Pitch control from Input.acceleration.y, in three bands. Between 0 and -0.45 pushes the nose
	/// down, -0.45 to -0.75 is neutral and eases back to level, and -0.75 to -0.99 pulls up. Push
	/// and pull need autopilot off, the elevator valve open and oil on either side. Pitch changes
	/// by writing the x component of the rotation quaternion directly, and climb or sink rate by
	/// overwriting velocity.y.
	/// </summary>
	public void DumenKontrolSistemi(){
		if(Time.timeScale == 1 && OyunOyna == true){
			// Pitch readout is the quaternion x times 100 with three decimals, e.g. 0.0123 shows
			// 1.230.
			Pitch3dText.text = (transform.rotation.x * 100).ToString("F3");
			// Ground lift: above speed 150, with the elevator already at "Yuksel" from an earlier
			// step, the upward force becomes 50000.
			if(KnotHizi > 150 && Irtifa < 1){
				if(Dumen == "Yuksel"){
					KaldirmaKuvveti = 50000;
				}
			}
			if(Input.acceleration.y < 0 && Input.acceleration.y > -0.45f && OtomatikPilot == false && Isiklar.ElevatorValve == true && (SolHidrolikYagSeviyesi > 0 || SagHidrolikYagSeviyesi > 0)){
				// Nose-down limit: x grows by 0.001 per step until it reaches 0.1.
				if(transform.localRotation.x < 0.1f && Irtifa > 1){
					Quaternion q0 = transform.localRotation;
					q0.x = transform.localRotation.x + 0.001f;
					transform.localRotation = q0;
					IrtifaDuzlemIzni = true;
				}

				Dumen = "Alcal";

				// Elevator surfaces turn 1 degree per step until their quaternion x reaches -0.25;
				// the tail trim turns 0.5 degrees per step up to 0.2.
				if(L_ElevatorControl.transform.localRotation.x > -0.25f){
					L_ElevatorControl.transform.Rotate(-1,0,0);
					R_ElevatorControl.transform.Rotate(-1,0,0);
				}
				if(IrtifaDumeni.transform.localRotation.x < 0.2f){
					IrtifaDumeni.transform.Rotate(0.5f,0,0);
				}
				// A climbing aircraft is forced into a sink of 9 with flaps or 19 without; one
				// already descending keeps its rate.
				if(KnotHizi > 1 && Irtifa > 1){
					if(GetComponent<Rigidbody>().velocity.y > 0){
						Vector3 velo0 = GetComponent<Rigidbody>().velocity;
						if(FlapsDurumu == true){
							velo0.y = -9;
						}else{
							velo0.y = -19;
						}
						GetComponent<Rigidbody>().velocity = velo0;
					}
				}
				// GY_Metre moves in local y between about 0.129 (full pull) and 0.143 (full push),
				// and settles toward 0.1365 in the neutral band.
				if(GY_Metre.transform.localPosition.y < 0.143f && Irtifa > 1){
					Vector3 metre0 = GY_Metre.transform.localPosition;
					metre0.y = GY_Metre.transform.localPosition.y + 0.0001f;
					GY_Metre.transform.localPosition = metre0;
				}
			}else{
				// Neutral band, reached only when the push condition above fails.
				if(Input.acceleration.y < -0.45f){
					if(Input.acceleration.y > -0.75f){
						// Eases pitch toward zero by 0.0005 per step from either side. Exactly
						// zero clears IrtifaDuzlemIzni, so the easing stops until the next push or
						// pull sets it again.
						if(transform.rotation.x > 0){
							if(IrtifaDuzlemIzni == true && Irtifa > 1){
								Quaternion q1 = transform.rotation;
								q1.x = transform.rotation.x - 0.0005f;
								transform.rotation = q1;
								if(GY_Metre.transform.localPosition.y > 0.1365f && Irtifa > 1){
									Vector3 metre1 = GY_Metre.transform.localPosition;
									metre1.y = GY_Metre.transform.localPosition.y - 0.00005f;
									GY_Metre.transform.localPosition = metre1;
								}
							}
						}else if(transform.rotation.x < 0){
							if(IrtifaDuzlemIzni == true && Irtifa > 1){
								Quaternion q2 = transform.localRotation;
								q2.x = transform.localRotation.x + 0.0005f;
								transform.localRotation = q2;
								if(GY_Metre.transform.localPosition.y < 0.1365f && Irtifa > 1){
									Vector3 metre2 = GY_Metre.transform.localPosition;
									metre2.y = GY_Metre.transform.localPosition.y + 0.00005f;
									GY_Metre.transform.localPosition = metre2;
								}
							}
						}else if(transform.rotation.x == 0){
							if(Irtifa > 1){
								IrtifaDuzlemIzni = false;
							}
						}
						Dumen = "Sabit";
						// Surfaces step 1 degree (trim 0.5) back toward zero from whichever side
						// they are on.
						if(L_ElevatorControl.transform.localRotation.x > -0.4f){
							if(L_ElevatorControl.transform.localRotation.x < 0){
								L_ElevatorControl.transform.Rotate(1,0,0);
								R_ElevatorControl.transform.Rotate(1,0,0);
							}
						}
						if(L_ElevatorControl.transform.localRotation.x < 0.4f){
							if(L_ElevatorControl.transform.localRotation.x > 0){
								L_ElevatorControl.transform.Rotate(-1,0,0);
								R_ElevatorControl.transform.Rotate(-1,0,0);
							}
						}
						if(IrtifaDumeni.transform.localRotation.x > -0.25f){
							if(IrtifaDumeni.transform.localRotation.x < 0){
								IrtifaDumeni.transform.Rotate(0.5f,0,0);
							}
						}
						if(IrtifaDumeni.transform.localRotation.x < 0.25f){
							if(IrtifaDumeni.transform.localRotation.x > 0){
								IrtifaDumeni.transform.Rotate(-0.5f,0,0);
							}
						}
						// With power above idle: above altitude 51 and speed 50, vertical speed is
						// zeroed to hold altitude. Below altitude 50, a climb is replaced by a
						// sink of 10.
						if(MotorHizi != "IDLE"){
							if(Irtifa > 51 && KnotHizi > 50){
								Vector3 velo3 = GetComponent<Rigidbody>().velocity;
								velo3.y = 0;
								GetComponent<Rigidbody>().velocity = velo3;
							}
							if(Irtifa < 50){
								if(KnotHizi > 50){
									if(GetComponent<Rigidbody>().velocity.y > 0){
										Vector3 velo4 = GetComponent<Rigidbody>().velocity;
										velo4.y = -10;
										GetComponent<Rigidbody>().velocity = velo4;
									}
								}
							}
						}
					}
				}
			}

			// Pull-up band.
			if(Input.acceleration.y < -0.75f && Input.acceleration.y > -0.99f && OtomatikPilot == false && Isiklar.ElevatorValve == true){
				if(SolHidrolikYagSeviyesi > 0 || SagHidrolikYagSeviyesi > 0){
					// Nose-up limit: x falls by 0.001 per step down to -0.1.
					if(transform.localRotation.x > -0.1f && Irtifa > 1){
						Quaternion q3 = transform.localRotation;
						q3.x = transform.localRotation.x - 0.001f;
						transform.localRotation = q3;
						IrtifaDuzlemIzni = true;
					}

					Dumen = "Yuksel";

					if(L_ElevatorControl.transform.localRotation.x < 0.25f){
						L_ElevatorControl.transform.Rotate(1,0,0);
						R_ElevatorControl.transform.Rotate(1,0,0);
					}
					if(IrtifaDumeni.transform.localRotation.x > -0.2f){
						IrtifaDumeni.transform.Rotate(-0.5f,0,0);
					}
					// Climb rate is set to 40 with flaps or 20 without, above speed 50 and between
					// altitudes 50 and 10000. Above 10000, vertical speed is zeroed as a ceiling.
					if(KnotHizi > 50 && Irtifa > 50 && Irtifa < 10000){
						Vector3 velo5 = GetComponent<Rigidbody>().velocity;
						if(FlapsDurumu == true){
							velo5.y = 40;
						}else{
							velo5.y = 20;
						}
						GetComponent<Rigidbody>().velocity = velo5;
					}
					if(Irtifa > 10000){
						Vector3 velo7 = GetComponent<Rigidbody>().velocity;
						velo7.y = 0;
						GetComponent<Rigidbody>().velocity = velo7;
					}
					if(GY_Metre.transform.localPosition.y > 0.129f && Irtifa > 1){
						Vector3 metre3 = GY_Metre.transform.localPosition;
						metre3.y = GY_Metre.transform.localPosition.y - 0.0001f;
						GY_Metre.transform.localPosition = metre3;
					}
				}
			}
		}
	}

	/// <summary>
	/// Roll and steering from Input.acceleration.x. Within ±0.1 it recentres roll, rudder and nose
	/// wheel; below -0.1 it banks left, and above 0.1 it banks right. Banking writes the z
	/// component of the rotation quaternion in 0.002 steps, shifts velocity.x by 1 per step, and
	/// turns GY_PistSabitleyici and GY_Ucak3d by 0.2 degrees to match.
	/// </summary>
	public void RotaKontrolSistemi(){
		if(OyunOyna == true && Time.timeScale == 1){
			Roll3dText.text = (transform.rotation.z * 100).ToString("F3");
			// Both yokes show the tilt: the left yoke's quaternion z is minus half the tilt and
			// the right copies it, e.g. tilt 0.4 gives -0.2.
			Quaternion solDireksiyonRot = SolDireksiyon.transform.localRotation;
			solDireksiyonRot.z = -Input.acceleration.x / 2;
			SolDireksiyon.transform.localRotation = solDireksiyonRot;
			Quaternion sagDireksiyonRot = SagDireksiyon.transform.localRotation;
			sagDireksiyonRot.z = SolDireksiyon.transform.localRotation.z;
			SagDireksiyon.transform.localRotation = sagDireksiyonRot;
			if(Input.acceleration.x > -0.1f){
				if(Input.acceleration.x < 0.1f){

					if(Irtifa > 1){

						// Recentres a positive z by 0.002 per step, subtracting 1 from a positive
						// velocity.x and adding 1 otherwise. Both branches of the inner test lower
						// GY_PistSabitleyici z by 0.2 and zero its x and y.
						if(transform.rotation.z > 0){
							Quaternion q4 = transform.rotation;
							q4.z = transform.rotation.z - 0.002f;
							transform.rotation = q4;
							Vector3 velo = GetComponent<Rigidbody>().velocity;
							if(velo.x > 0){
								velo.x = GetComponent<Rigidbody>().velocity.x - 1;
							}else{
								velo.x = GetComponent<Rigidbody>().velocity.x + 1;
							}
							GetComponent<Rigidbody>().velocity = velo;
							Vector3 pist = GY_PistSabitleyici.transform.localEulerAngles;
							Vector3 ucak3d;
							if(GY_PistSabitleyici.transform.rotation.z > 0){
								pist.z = GY_PistSabitleyici.transform.localEulerAngles.z - 0.2f;
								GY_PistSabitleyici.transform.localEulerAngles = pist;
								pist = GY_PistSabitleyici.transform.localEulerAngles;
								pist.x = 0;
								GY_PistSabitleyici.transform.localEulerAngles = pist;
								pist = GY_PistSabitleyici.transform.localEulerAngles;
								pist.y = 0;
								GY_PistSabitleyici.transform.localEulerAngles = pist;
								ucak3d = GY_Ucak3d.transform.localEulerAngles;
								ucak3d.z -= 0.2f;
								GY_Ucak3d.transform.localEulerAngles = ucak3d;
							}else{
								pist.z -= 0.2f;
								GY_PistSabitleyici.transform.localEulerAngles = pist;
								pist = GY_PistSabitleyici.transform.localEulerAngles;
								pist.x = 0;
								GY_PistSabitleyici.transform.localEulerAngles = pist;
								pist = GY_PistSabitleyici.transform.localEulerAngles;
								pist.y = 0;
								GY_PistSabitleyici.transform.localEulerAngles = pist;
								ucak3d = GY_Ucak3d.transform.localEulerAngles;
								ucak3d.z -= 0.2f;
								GY_Ucak3d.transform.localEulerAngles = ucak3d;
							}
						}
						// Near level, within ±0.005, only the x and y angles of GY_PistSabitleyici
						// are zeroed; z is left alone.
						if(transform.rotation.z < 0.005f && transform.rotation.z > -0.005f){
							Vector3 pistSifir = GY_PistSabitleyici.transform.localEulerAngles;
							pistSifir.x = 0;
							GY_PistSabitleyici.transform.localEulerAngles = pistSifir;
							pistSifir = GY_PistSabitleyici.transform.localEulerAngles;
							pistSifir.y = 0;
							GY_PistSabitleyici.transform.localEulerAngles = pistSifir;
						}
						// Negative roll is recovered only while the right engine flame is not
						// emitting. Under fault 14, therefore, the per-tick roll from
						// BenzinSistemi is not undone here.
						if(transform.rotation.z < 0 && SagMotorAlevi.emit == false){
							Quaternion q5 = transform.rotation;
							q5.z = transform.rotation.z + 0.002f;
							transform.rotation = q5;
							Vector3 pist5 = GY_PistSabitleyici.transform.localEulerAngles;
							pist5.z += 0.2f;
							GY_PistSabitleyici.transform.localEulerAngles = pist5;
							Vector3 ucak3d5 = GY_Ucak3d.transform.localEulerAngles;
							ucak3d5.z += 0.2f;
							GY_Ucak3d.transform.localEulerAngles = ucak3d5;
						}
					}

					// Fault 9 leaves the nose wheel where it was; otherwise its yaw is zeroed on
					// every step in the dead zone.
					if(SorunNumarasi != 9){
						Vector3 onTeker = OnTekerKilidi.transform.localEulerAngles;
						onTeker.y = 0;
						OnTekerKilidi.transform.localEulerAngles = onTeker;
					}

					// The rudder returns 1 degree per step toward zero from either side, only with
					// the valve open and oil left.
					if(RudderControl.transform.localRotation.y > -0.4f){
						if(RudderControl.transform.localRotation.y < 0){
							if(Isiklar.RudderValve == true){
								if(SagHidrolikYagSeviyesi > 0 || SolHidrolikYagSeviyesi > 0){
									RudderControl.transform.Rotate(0,1,0);
								}
							}
						}
					}
					if(RudderControl.transform.localRotation.y < 0.4f){
						if(RudderControl.transform.localRotation.y > 0){
							if(Isiklar.RudderValve == true){
								if(SagHidrolikYagSeviyesi > 0 || SolHidrolikYagSeviyesi > 0){
									RudderControl.transform.Rotate(0,-1,0);
								}
							}
						}
					}
					// The nose wheel was already zeroed above unless the fault number is 9, so
					// these two branches only act under fault 9. On the ground with power above
					// idle, angles between 0 and 47 step down by 1 and angles above 310 step up by
					// 1 toward 360. Either snaps to 0 when tilt is within ±0.05.
					if(Irtifa < 1 && MotorHizi != "IDLE"){
						if(OnTekerKilidi.transform.localEulerAngles.y > 0){
							if(OnTekerKilidi.transform.localEulerAngles.y < 47){
								Vector3 yer = OnTekerKilidi.transform.localEulerAngles;
								if(Input.acceleration.x > -0.05f && Input.acceleration.x < 0.05f){
									yer.y = 0;
								}else{
									yer.y = OnTekerKilidi.transform.localEulerAngles.y - 1;
								}
								OnTekerKilidi.transform.localEulerAngles = yer;
							}
						}
					}
					if(Irtifa < 1 && MotorHizi != "IDLE"){
						if(OnTekerKilidi.transform.localEulerAngles.y > 310){
							Vector3 yerB = OnTekerKilidi.transform.localEulerAngles;
							if(Input.acceleration.x > -0.05f && Input.acceleration.x < 0.05f){
								yerB.y = 0;
							}else{
								yerB.y = OnTekerKilidi.transform.localEulerAngles.y + 1;
							}
							OnTekerKilidi.transform.localEulerAngles = yerB;
						}
					}
				}
			}
			// Left bank is allowed while the roll angle is below 30 or above 180 degrees, so the
			// bank stops at 30 degrees.
			if(Input.acceleration.x < -0.1f){
				if(OtomatikPilot == false){
					if(transform.eulerAngles.z < 30 || transform.eulerAngles.z > 180){
						if(Irtifa > 1){
							if(Isiklar.RudderValve == true){
								if(SagHidrolikYagSeviyesi > 0 || SolHidrolikYagSeviyesi > 0){
									Quaternion q6 = transform.rotation;
									q6.z = transform.rotation.z + 0.002f;
									transform.rotation = q6;
									Vector3 velo5 = GetComponent<Rigidbody>().velocity;
									velo5.x = GetComponent<Rigidbody>().velocity.x - 1;
									GetComponent<Rigidbody>().velocity = velo5;
									Vector3 pist6 = GY_PistSabitleyici.transform.localEulerAngles;
									pist6.z += 0.2f;
									GY_PistSabitleyici.transform.localEulerAngles = pist6;
									Vector3 ucak3d6 = GY_Ucak3d.transform.localEulerAngles;
									ucak3d6.z += 0.2f;
									GY_Ucak3d.transform.localEulerAngles = ucak3d6;
								}
							}
						}
					}
					// Nose wheel yaw follows tilt times 45, e.g. -0.5 gives -22.5 degrees. The
					// band test accepts angles near 0 from either side of the 0/360 wrap.
					if(OnTekerKilidi.transform.localEulerAngles.y > 315 || OnTekerKilidi.transform.localEulerAngles.y < 45){
						Vector3 teker = OnTekerKilidi.transform.localEulerAngles;
						teker.y = Input.acceleration.x * 45;
						OnTekerKilidi.transform.localEulerAngles = teker;
					}
					// The rudder deflects 1 degree per step up to a quaternion y of 0.3 while the
					// valve is open.
					if(RudderControl.transform.localRotation.y < 0.3f){
						if(Isiklar.RudderValve == true){
							RudderControl.transform.Rotate(0,1,0);
						}
					}
				}
			}

			// Right bank mirrors the left: it is allowed while the roll angle is below 180 or
			// above 330, so it stops at 30 degrees the other way.
			if(Input.acceleration.x > 0.1f){
				if(OtomatikPilot == false){
					if(transform.eulerAngles.z < 180 || transform.eulerAngles.z > 330){
						if(Irtifa > 1){
							if(Isiklar.RudderValve == true){
								if(SagHidrolikYagSeviyesi > 0 || SolHidrolikYagSeviyesi > 0){
									Quaternion q7 = transform.rotation;
									q7.z = transform.rotation.z - 0.002f;
									transform.rotation = q7;
									Vector3 velo6 = GetComponent<Rigidbody>().velocity;
									velo6.x = GetComponent<Rigidbody>().velocity.x + 1;
									GetComponent<Rigidbody>().velocity = velo6;
									Vector3 pist7 = GY_PistSabitleyici.transform.localEulerAngles;
									pist7.z -= 0.2f;
									GY_PistSabitleyici.transform.localEulerAngles = pist7;
									Vector3 ucak3d7 = GY_Ucak3d.transform.localEulerAngles;
									ucak3d7.z -= 0.2f;
									GY_Ucak3d.transform.localEulerAngles = ucak3d7;
								}
							}
						}
					}
					if(OnTekerKilidi.transform.localEulerAngles.y > 315 || OnTekerKilidi.transform.localEulerAngles.y < 45){
						Vector3 teker2 = OnTekerKilidi.transform.localEulerAngles;
						teker2.y = Input.acceleration.x * 45;
						OnTekerKilidi.transform.localEulerAngles = teker2;
					}
					if(RudderControl.transform.localRotation.y > -0.3f){
						if(Isiklar.RudderValve == true){
							RudderControl.transform.Rotate(0,-1,0);
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Updates the distance, fuel and engine readouts. Distance is straight-line to
	/// HedefInisObjesi: 850.4 shows "850 mt" and 1600 shows "2 km". A value of 999.6 shows "1000
	/// mt", because the switch point is tested before rounding.
	/// </summary>
	public void IstatistikleriGoruntule(){
		Mesafem = Vector3.Distance(HedefInisObjesi.transform.position,transform.position);
		if(Mesafem < 1000){
			RemainingDistance3dText.text = Mathf.Round(Mesafem) + " mt";
		}else{
			RemainingDistance3dText.text = Mathf.Round(Mesafem / 1000) + " km";
		}
		FlightPoint3dText.text = "Flight\nPoint\n" + FlightPoint.ToString();

		SolBenzin3dText.text = SolBenzin.ToString();
		SagBenzin3dText.text = SagBenzin.ToString();
		// Total is the sum of both tank integers.
		ToplamBenzin3dText.text = (SolBenzin + SagBenzin).ToString();

		if(SolMotor == true){
			SolMotorST3dText.text = "ON";
		}else{
			SolMotorST3dText.text = "OFF";
		}
		if(SagMotor == true){
			SagMotorST3dText.text = "ON";
		}else{
			SagMotorST3dText.text = "OFF";
		}
	}

	/// <summary>
	/// Limits forward speed by throttle setting and runs after the controls each step. FLY and IDLE
	/// cap velocity.z at 300, and only positive speed is capped. RUN bleeds 0.3 per step above 200.
	/// WALK bleeds 0.1 per step toward ±150 in the air and toward ±30 on the ground.
	/// </summary>
	public void HizDengeleyci(){
		Vector3 velo;
		switch (MotorHizi){
			case "FLY":
				if(GetComponent<Rigidbody>().velocity.z >= 300){
					velo = GetComponent<Rigidbody>().velocity;
					velo.z = 300;
					GetComponent<Rigidbody>().velocity = velo;
				}
				break;

			case "RUN":
				if(GetComponent<Rigidbody>().velocity.z > 200){
					velo = GetComponent<Rigidbody>().velocity;
					velo.z -= 0.3f;
					GetComponent<Rigidbody>().velocity = velo;
				}
				break;

			case "WALK":
				if(Irtifa > 1){
					if(GetComponent<Rigidbody>().velocity.z > 150){
						velo = GetComponent<Rigidbody>().velocity;
						velo.z -= 0.1f;
						GetComponent<Rigidbody>().velocity = velo;
					}else if(GetComponent<Rigidbody>().velocity.z < -150){
						velo = GetComponent<Rigidbody>().velocity;
						velo.z += 0.1f;
						GetComponent<Rigidbody>().velocity = velo;
					}
					// At low WALK speed (below 101 in the air), any climb loses 10 per step.
					if(GetComponent<Rigidbody>().velocity.y > 0){
						if(GetComponent<Rigidbody>().velocity.z < 101){
							velo = GetComponent<Rigidbody>().velocity;
							velo.y -= 10;
							GetComponent<Rigidbody>().velocity = velo;
						}
					}
				}else{
					if(GetComponent<Rigidbody>().velocity.z > 30){
						velo = GetComponent<Rigidbody>().velocity;
						velo.z -= 0.1f;
						GetComponent<Rigidbody>().velocity = velo;
					}else if(GetComponent<Rigidbody>().velocity.z < -30){
						velo = GetComponent<Rigidbody>().velocity;
						velo.z += 0.1f;
						GetComponent<Rigidbody>().velocity = velo;
					}
					// On the ground the same applies below speed 51.
					if(GetComponent<Rigidbody>().velocity.y > 0){
						if(GetComponent<Rigidbody>().velocity.z < 51){
							velo = GetComponent<Rigidbody>().velocity;
							velo.y -= 10;
							GetComponent<Rigidbody>().velocity = velo;
						}
					}
				}
				break;

			// IDLE: on the ground, speed drifts 0.1 per step toward zero from either direction.
			case "IDLE":
				if(GetComponent<Rigidbody>().velocity.z >= 300){
					velo = GetComponent<Rigidbody>().velocity;
					velo.z = 300;
					GetComponent<Rigidbody>().velocity = velo;
				}
				if(GetComponent<Rigidbody>().velocity.z > 0){
					if(Irtifa < 1){
						velo = GetComponent<Rigidbody>().velocity;
						velo.z -= 0.1f;
						GetComponent<Rigidbody>().velocity = velo;
					}
				}
				else if(GetComponent<Rigidbody>().velocity.z < 0){
					if(Irtifa < 1){
						velo = GetComponent<Rigidbody>().velocity;
						velo.z += 0.1f;
						GetComponent<Rigidbody>().velocity = velo;
					}
				}
				// In the air above speed 50, a climb loses 30 per step and any rate at or below 1
				// is set to 1. Between speeds 30 and 50, a climb loses 200 in one step, any other
				// rate becomes 0, and speed bleeds 0.1.
				if(GetComponent<Rigidbody>().velocity.z > 50){
					if(Irtifa > 1){
						if(GetComponent<Rigidbody>().velocity.y > 1){
							velo = GetComponent<Rigidbody>().velocity;
							velo.y = GetComponent<Rigidbody>().velocity.y - 30;
							GetComponent<Rigidbody>().velocity = velo;
						}else{
							velo = GetComponent<Rigidbody>().velocity;
							velo.y = 1;
							GetComponent<Rigidbody>().velocity = velo;
						}
					}
				}else{
					if(GetComponent<Rigidbody>().velocity.z > 30){
						if(Irtifa > 1){
							velo = GetComponent<Rigidbody>().velocity;
							if(velo.y > 1){
								velo.y -= 200;
							}else{
								velo.y = 0;
							}
							GetComponent<Rigidbody>().velocity = velo;
							velo = GetComponent<Rigidbody>().velocity;
							velo.z -= 0.1f;
							GetComponent<Rigidbody>().velocity = velo;
						}
					}
				}
				break;
		}
	}

	/// <summary>
	/// Burns fuel once per tick and moves it between tanks. The left block runs first: with fuel
	/// and the left engine on, it burns 5, 3, 2 or 1 for FLY, RUN, WALK or IDLE. With the left tank
	/// empty and the right engine on, it moves that amount from right to left and turns the left
	/// engine on. The right block then mirrors this with leak and fault rates, and the last block
	/// forces idle when nothing can run.
	/// </summary>
	public void BenzinSistemi(){
		if(SolBenzin > 0){
			if(SolMotor == true){
				SolMotorBuhar.enableEmission = true;
				// Saniye is one accumulator shared by the left and right blocks. When both blocks
				// count, it gains deltaTime twice per step, so a tick comes about every half
				// second. Whichever block pushes it to 1 burns its own tank and resets it.
				if(Saniye < 1) Saniye += Time.deltaTime;
				if(Saniye >= 1){
					switch (MotorHizi){
						case "FLY":
							SolBenzin -= 5;
							break;

						case "RUN":
							SolBenzin -= 3;
							break;

						case "WALK":
							SolBenzin -= 2;
							break;

						case "IDLE":
							SolBenzin -= 1;
							break;
					}
					// Pull-up warning below altitude 80 with the gear not "Down", only if the
					// AudioSource is silent, checked once per tick.
					if(Irtifa < 80){
						if(InisTakimlari != "Down"){
							if(GetComponent<AudioSource>().isPlaying == false){
								GetComponent<AudioSource>().PlayOneShot(PullUp);
								if(AnaMenu.WLanguage == "Turkce"){
									BilgiYazisi.text = "Yuksel !";
								}else{
									BilgiYazisi.text = "Pull Up !";
								}
							}
						}
					}
					Saniye = 0;
				}
			}else{
				SolMotorBuhar.enableEmission = false;
			}
		}else if(SagMotor == true){
			if(Saniye < 1) Saniye += Time.deltaTime;
			if(Saniye >= 1){
				switch(MotorHizi){
					case "FLY":
						SagBenzin -= 5;
						SolMotor = true;
						SolBenzin += 5;
						break;

					case "RUN":
						SagBenzin -= 3;
						SolMotor = true;
						SolBenzin += 3;
						break;

					case "WALK":
						SagBenzin -= 2;
						SolMotor = true;
						SolBenzin += 2;
						break;

					case "IDLE":
						SagBenzin -= 1;
						SolMotor = true;
						SolBenzin += 1;
						break;
				}
				if(SagBenzin < 0){
					SolBenzin += SagBenzin;
					SagBenzin = 0;
				}
				if(Irtifa < 80){
					if(InisTakimlari != "Down"){
						if(GetComponent<AudioSource>().isPlaying == false){
							GetComponent<AudioSource>().PlayOneShot(PullUp);
							if(AnaMenu.WLanguage == "Turkce"){
								BilgiYazisi.text = "Yuksel !";
							}else{
								BilgiYazisi.text = "Pull Up !";
							}
						}
					}
				}
				Saniye = 0;
			}
		}else{
			SolMotorBuhar.enableEmission = false;
		}

		// Leak latch. In fault mode, while the right flame or drip emitter shows and the right
		// engine runs with fuel above altitude 100 and speed 100, BenzinKacagi turns on; this file
		// never turns it off.
		if(SagMotorAlevi.emit == true || BenzinDamlalari.emit == true){
			if(SorunOlsunmu == true){
				if(SagBenzin > 0){
					if(SagMotor == true){
						if(Irtifa > 100){
							if(KnotHizi > 100){
								BenzinKacagi = true;
							}
						}
					}
				}
			}
		}
		// While leaking, the right tank loses 1 every physics step, not every tick. The drip
		// effect shows only for fault 7.
		if(BenzinKacagi == true && SagBenzin > 0 && SagMotor == true){
			if(SorunNumarasi == 7) BenzinDamlalari.emit = true;
			SagBenzin--;
		}else{
			BenzinDamlalari.emit = false;
		}

		// Any tank below 1 is clamped to 0 and its engine switched off before the right block
		// runs.
		if(SagBenzin < 1){
			SagBenzin = 0;
			SagMotor = false;
		}
		if(SolBenzin < 1){
			SolBenzin = 0;
			SolMotor = false;
		}

		if(SagBenzin > 0){
			if(SagMotor == true){
				SagMotorBuhar.enableEmission = true;
				if(Saniye < 1) Saniye += Time.deltaTime;
				if(Saniye >= 1){
					// Right-tank burn per tick. Fault 7 with drips showing burns 50, 40, 30 or 2.
					// Fault 14 with the flame showing burns 113, 71, 53 or 37 and, above altitude
					// 50, rolls z by -0.002 with a 0.2-degree turn of GY_PistSabitleyici.
					// Otherwise the normal 5, 3, 2 or 1 applies.
					if(SorunNumarasi == 7 && BenzinDamlalari.emit == true){
						switch (MotorHizi){
							case "FLY":
								SagBenzin -= 50;
								break;

							case "RUN":
								SagBenzin -= 40;
								break;

							case "WALK":
								SagBenzin -= 30;
								break;

							case "IDLE":
								SagBenzin -= 2;
								break;
						}
					}else if(SorunNumarasi == 14 && SagMotorAlevi.emit == true){
						switch (MotorHizi){
							case "FLY":
								SagBenzin -= 113;
								break;

							case "RUN":
								SagBenzin -= 71;
								break;

							case "WALK":
								SagBenzin -= 53;
								break;

							case "IDLE":
								SagBenzin -= 37;
								break;
						}
						if(Irtifa > 50){
							Quaternion q3 = transform.rotation;
							q3.z = transform.rotation.z - 0.002f;
							transform.rotation = q3;
							Vector3 pist4 = GY_PistSabitleyici.transform.localEulerAngles;
							pist4.z = GY_PistSabitleyici.transform.localEulerAngles.z - 0.2f;
							GY_PistSabitleyici.transform.localEulerAngles = pist4;
						}
					}else{
						switch (MotorHizi){
							case "FLY":
								SagBenzin -= 5;
								break;

							case "RUN":
								SagBenzin -= 3;
								break;

							case "WALK":
								SagBenzin -= 2;
								break;

							case "IDLE":
								SagBenzin -= 1;
								break;
						}
					}
					Saniye = 0;
				}
			}else{
				SagMotorBuhar.enableEmission = false;
			}
		}else if(SolMotor == true){
			if(Saniye < 1) Saniye += Time.deltaTime;
			if(Saniye >= 1){
				switch (MotorHizi){
					case "FLY":
						SolBenzin -= 1000;
						SagMotor = true;
						SagBenzin += 1000;
						break;

					case "RUN":
						SolBenzin -= 700;
						SagMotor = true;
						SagBenzin += 700;
						break;

					case "WALK":
						SolBenzin -= 400;
						SagMotor = true;
						SagBenzin += 400;
						break;

					case "IDLE":
						SolBenzin -= 100;
						SagMotor = true;
						SagBenzin += 100;
						break;
				}
				if(SolBenzin < 0){
					SagBenzin += SolBenzin;
					SolBenzin = 0;
				}

				if(Irtifa < 80){
					if(InisTakimlari != "Down"){
						if(GetComponent<AudioSource>().isPlaying == false){
							GetComponent<AudioSource>().PlayOneShot(PullUp);
							if(AnaMenu.WLanguage == "Turkce"){
								BilgiYazisi.text = "Yuksel !";
							}else{
								BilgiYazisi.text = "Pull Up !";
							}
						}
					}
				}

				Saniye = 0;
			}
		}else{
			SagMotorBuhar.enableEmission = false;
		}

		// && binds tighter than ||, so this runs when both tanks are below 1 or both engines are
		// off. It forces IDLE and lights only the IDLE indicator. It also bleeds forward speed by
		// 0.1 per step above 30 and removes 25 from any climb each step.
		if(SagBenzin < 1 && SolBenzin < 1 || SagMotor == false && SolMotor == false){
			MotorHizi = "IDLE";
			IDLE.texture = idle_t;
			WALK.texture = BOS_PNG;
			RUN.texture = BOS_PNG;
			FLY.texture = BOS_PNG;
			Vector3 velo;
			if(GetComponent<Rigidbody>().velocity.z > 30){
				velo = GetComponent<Rigidbody>().velocity;
				velo.z -= 0.1f;
				GetComponent<Rigidbody>().velocity = velo;
			}
			if(GetComponent<Rigidbody>().velocity.y > 0){
				velo = GetComponent<Rigidbody>().velocity;
				velo.y -= 25;
				GetComponent<Rigidbody>().velocity = velo;
			}
		}
	}

	/// <summary>
	/// Random.Range(0,7) gives 0 to 6, and 0 plays nothing, so one draw in seven is silent. Nothing
	/// plays while the AudioSource is busy.
	/// </summary>
	public void RastgeleTelsizKonusmasi(){
		int randomKonusma = Random.Range(0,7);
		if(GetComponent<AudioSource>().isPlaying == false){
			switch (randomKonusma){
				case 1:
					GetComponent<AudioSource>().PlayOneShot(R_Telsiz01);
					break;

				case 2:
					GetComponent<AudioSource>().PlayOneShot(R_Telsiz02);
					break;

				case 3:
					GetComponent<AudioSource>().PlayOneShot(R_Telsiz03);
					break;

				case 4:
					GetComponent<AudioSource>().PlayOneShot(R_Telsiz04);
					break;

				case 5:
					GetComponent<AudioSource>().PlayOneShot(R_Telsiz05);
					break;

				case 6:
					GetComponent<AudioSource>().PlayOneShot(R_Telsiz06);
					break;
			}
		}
	}

	/// <summary>
	/// Coroutine: if the AudioSource is silent, it plays the fire alarm, waits 7 seconds of scaled
	/// time and loads scene build index 2. If audio is already playing, it ends without loading
	/// anything.
	/// </summary>
	public IEnumerator YanginAlarmiSesiCal(){
		if(GetComponent<AudioSource>().isPlaying == false){
			GetComponent<AudioSource>().PlayOneShot(YanginAlarmiSesi);
			yield return new WaitForSeconds(7);
			Application.LoadLevel(2);
		}
	}

	/// <summary>
	/// Sets both tanks to the full load for the selected type. A type not listed leaves the tanks
	/// as they were, e.g. Start's random 1000 to 1499.
	/// </summary>
	public void UcaklaraBenzinYukle(){
		//Ucak787
		if(AnaMenu.UcakTipi == "Ucak787"){
			SolBenzin = 20000;
			SagBenzin = 20000;
		}
		//Ucak787
		//Ucak737
		if(AnaMenu.UcakTipi == "Ucak737"){
			SolBenzin = 15000;
			SagBenzin = 15000;
		}
		if(AnaMenu.UcakTipi == "UcakCrj1000"){
			SolBenzin = 12000;
			SagBenzin = 12000;
		}
		if(AnaMenu.UcakTipi == "UcakMD11"){
			SolBenzin = 22000;
			SagBenzin = 22000;
		}
		if(AnaMenu.UcakTipi == "UcakA400M"){
			SolBenzin = 18000;
			SagBenzin = 18000;
		}
		if(AnaMenu.UcakTipi == "Ucak747"){
			SolBenzin = 30000;
			SagBenzin = 30000;
		}
		if(AnaMenu.UcakTipi == "UcakA380"){
			SolBenzin = 35000;
			SagBenzin = 35000;
		}
		if(AnaMenu.UcakTipi == "UcakF16"){
			SolBenzin = 3500;
			SagBenzin = 3500;
		}
	}

	/// <summary>
	/// Like the other paired voice methods below, only the exact value "English" picks the English
	/// clip; any other language value plays the _Tr variant. PlayOneShot overlaps whatever the
	/// AudioSource is already playing.
	/// </summary>
	public void LeftEngineStartCal(){
		if(AnaMenu.WLanguage == "English"){
			GetComponent<AudioSource>().PlayOneShot(LeftEngineStarted);
		}else{
			GetComponent<AudioSource>().PlayOneShot(LeftEngineStarted_Tr);
		}
	}

	public void RightEngineStartCal(){
		if(AnaMenu.WLanguage == "English"){
			GetComponent<AudioSource>().PlayOneShot(RightEngineStarted);
		}else{
			GetComponent<AudioSource>().PlayOneShot(RightEngineStarted_Tr);
		}
	}

	public void ApuONCal(){
		if(AnaMenu.WLanguage == "English"){
			GetComponent<AudioSource>().PlayOneShot(ApuAcikSesi);
		}else{
			GetComponent<AudioSource>().PlayOneShot(ApuAcikSesi_Tr);
		}
	}

	public void ApuOFFCal(){
		if(AnaMenu.WLanguage == "English"){
			GetComponent<AudioSource>().PlayOneShot(ApuKapaliSesi);
		}else{
			GetComponent<AudioSource>().PlayOneShot(ApuKapaliSesi_Tr);
		}
	}

	public void AutoPilotCal(){
		if(AnaMenu.WLanguage == "English"){
			GetComponent<AudioSource>().PlayOneShot(OtopilotSesi);
		}else{
			GetComponent<AudioSource>().PlayOneShot(OtopilotSesi_Tr);
		}
	}

	public void LandingGearCal(){
		if(AnaMenu.WLanguage == "English"){
			GetComponent<AudioSource>().PlayOneShot(LandingGearSesi);
		}else{
			GetComponent<AudioSource>().PlayOneShot(LandingGearSesi_Tr);
		}
	}

	public void SpoilerAcikCal(){
		if(AnaMenu.WLanguage == "English"){
			GetComponent<AudioSource>().PlayOneShot(SpoilerAcikSesi);
		}else{
			GetComponent<AudioSource>().PlayOneShot(SpoilerAcikSesi_Tr);
		}
	}
	public void SpoilerKapaliCal(){
		if(AnaMenu.WLanguage == "English"){
			GetComponent<AudioSource>().PlayOneShot(SpoilerKapaliSesi);
		}else{
			GetComponent<AudioSource>().PlayOneShot(SpoilerKapaliSesi_Tr);
		}
	}
	public void FlaplerAcikCal(){
		if(AnaMenu.WLanguage == "English"){
			GetComponent<AudioSource>().PlayOneShot(FlaplerAcikSesi);
		}else{
			GetComponent<AudioSource>().PlayOneShot(FlaplerAcikSesi_Tr);
		}
	}
	public void FlaplerKapaliCal(){
		if(AnaMenu.WLanguage == "English"){
			GetComponent<AudioSource>().PlayOneShot(FlaplerKapaliSesi);
		}else{
			GetComponent<AudioSource>().PlayOneShot(FlaplerKapaliSesi_Tr);
		}
	}

	public void TaksiIzniIsteCal(){
		if(AnaMenu.WLanguage == "English"){
			GetComponent<AudioSource>().PlayOneShot(TaxiIstegiSesi);
		}else{
			GetComponent<AudioSource>().PlayOneShot(TaxiIstegiSesi_Tr);
		}
	}
	public void TaksiIzniVerCal(){
		if(AnaMenu.WLanguage == "English"){
			GetComponent<AudioSource>().PlayOneShot(TaxiIstegiIzniSesi);
		}else{
			GetComponent<AudioSource>().PlayOneShot(TaxiIstegiIzniSesi_Tr);
		}
	}

	/// <summary>
	/// The single-clip sound methods from here on play their clip with no language choice.
	/// </summary>
	public void SeferDuasi(){
		GetComponent<AudioSource>().PlayOneShot(SeferDua);
	}

	public void SayfaSesiCal(){
		GetComponent<AudioSource>().PlayOneShot(SayfaSesi);
	}

	public void SesBiiip(){
		GetComponent<AudioSource>().PlayOneShot(Biiip);
	}

	public void SesRuzgar(){
		GetComponent<AudioSource>().PlayOneShot(RuzgarSesi);
	}

	public void SesPatlama(){
		GetComponent<AudioSource>().PlayOneShot(PatlamaSesi);
	}

	public void SesNefes(){
		GetComponent<AudioSource>().PlayOneShot(NefesSesi);
	}

	public void SesFren(){
		GetComponent<AudioSource>().PlayOneShot(FrenSesi);
	}

	public void SesDugmeSesiNormal(){
		GetComponent<AudioSource>().PlayOneShot(DugmeSesiNormal);
	}

	public void SesDugmeSesiMerdane(){
		GetComponent<AudioSource>().PlayOneShot(DugmeSesiMerdane);
	}

	public void SesDugmeSesiSwitch(){
		GetComponent<AudioSource>().PlayOneShot(DugmeSesiSwitch);
	}

	public void FlapMekanik(){
		GetComponent<AudioSource>().PlayOneShot(Mekanik);
	}

	/***********Uyumlu Uçuş Lisani*************/
	public void YakitYukleyinC(){
		if(AnaMenu.WLanguage == "English"){
			GetComponent<AudioSource>().PlayOneShot(YakitYukleyin);
		}else{
			GetComponent<AudioSource>().PlayOneShot(YakitYukleyin_Tr);
		}
	}

	public void AnlasildiKaptanC(){
		if(AnaMenu.WLanguage == "English"){
			GetComponent<AudioSource>().PlayOneShot(AnlasildiKaptan);
		}else{
			GetComponent<AudioSource>().PlayOneShot(AnlasildiKaptan_Tr);
		}
	}

	public void KalkisIzniIstiyorumC(){
		if(AnaMenu.WLanguage == "English"){
			GetComponent<AudioSource>().PlayOneShot(KalkisIzniIstiyorum);
		}else{
			GetComponent<AudioSource>().PlayOneShot(KalkisIzniIstiyorum_Tr);
		}
	}

	public void VerdimGittiC(){
		if(AnaMenu.WLanguage == "English"){
			GetComponent<AudioSource>().PlayOneShot(VerdimGitti);
		}else{
			GetComponent<AudioSource>().PlayOneShot(VerdimGitti_Tr);
		}
	}

	public void BeniIteleC(){
		if(AnaMenu.WLanguage == "English"){
			GetComponent<AudioSource>().PlayOneShot(BeniItele);
		}else{
			GetComponent<AudioSource>().PlayOneShot(BeniItele_Tr);
		}
	}

	public void UcuyorzPersonelC(){
		if(AnaMenu.WLanguage == "English"){
			GetComponent<AudioSource>().PlayOneShot(UcuyorzPersonel);
		}else{
			GetComponent<AudioSource>().PlayOneShot(UcuyorzPersonel_Tr);
		}
	}

	public void InmekIstiyorumC(){
		if(AnaMenu.WLanguage == "English"){
			GetComponent<AudioSource>().PlayOneShot(InmekIstiyorum);
		}else{
			GetComponent<AudioSource>().PlayOneShot(InmekIstiyorum_Tr);
		}
	}

	public void InMkC(){
		if(AnaMenu.WLanguage == "English"){
			GetComponent<AudioSource>().PlayOneShot(InMk);
		}else{
			GetComponent<AudioSource>().PlayOneShot(InMk_Tr);
		}
	}

	public void IniyoruzPersonelC(){
		if(AnaMenu.WLanguage == "English"){
			GetComponent<AudioSource>().PlayOneShot(IniyoruzPersonel);
		}else{
			GetComponent<AudioSource>().PlayOneShot(IniyoruzPersonel_Tr);
		}
	}

	public void IrtifaHatasiC(){
		if(AnaMenu.WLanguage == "English"){
			GetComponent<AudioSource>().PlayOneShot(IrtifaHatasi);
		}else{
			GetComponent<AudioSource>().PlayOneShot(IrtifaHatasi_Tr);
		}
	}

	public void HataliPistC(){
		if(AnaMenu.WLanguage == "English"){
			GetComponent<AudioSource>().PlayOneShot(HataliPist);
		}else{
			GetComponent<AudioSource>().PlayOneShot(HataliPist_Tr);
		}
	}

	/***********Uyumlu Uçuş Lisani*************/
	public void Komik1C(){
		if(AnaMenu.WLanguage == "English"){
			GetComponent<AudioSource>().PlayOneShot(Komik1);
		}else{
			GetComponent<AudioSource>().PlayOneShot(Komik1_Tr);
		}
	}

	public void Komik2C(){
		if(AnaMenu.WLanguage == "English"){
			GetComponent<AudioSource>().PlayOneShot(Komik2);
		}else{
			GetComponent<AudioSource>().PlayOneShot(Komik2_Tr);
		}
	}

	public void Komik3C(){
		if(AnaMenu.WLanguage == "English"){
			GetComponent<AudioSource>().PlayOneShot(Komik3);
		}else{
			GetComponent<AudioSource>().PlayOneShot(Komik3_Tr);
		}
	}

	/// <summary>
	/// Picks one of six left or right turn prompts at random. Random.Range(0,6) gives 0 to 5, so
	/// every case is reachable and none is silent.
	/// </summary>
	public void RotasyonUyarisiC(){
		if(AnaMenu.WLanguage == "English"){
			switch(Random.Range(0,6)){
				case 0:
					GetComponent<AudioSource>().PlayOneShot(SolaDon1);
					break;

				case 1:
					GetComponent<AudioSource>().PlayOneShot(SolaDon2);
					break;

				case 2:
					GetComponent<AudioSource>().PlayOneShot(SolaDon3);
					break;

				case 3:
					GetComponent<AudioSource>().PlayOneShot(SogaDon1);
					break;

				case 4:
					GetComponent<AudioSource>().PlayOneShot(SogaDon2);
					break;

				case 5:
					GetComponent<AudioSource>().PlayOneShot(SogaDon3);
					break;
			}
		}else{
			switch(Random.Range(0,6)){
				case 0:
					GetComponent<AudioSource>().PlayOneShot(SolaDon1_Tr);
					break;

				case 1:
					GetComponent<AudioSource>().PlayOneShot(SolaDon2_Tr);
					break;

				case 2:
					GetComponent<AudioSource>().PlayOneShot(SolaDon3_Tr);
					break;

				case 3:
					GetComponent<AudioSource>().PlayOneShot(SogaDon1_Tr);
					break;

				case 4:
					GetComponent<AudioSource>().PlayOneShot(SogaDon2_Tr);
					break;

				case 5:
					GetComponent<AudioSource>().PlayOneShot(SogaDon3_Tr);
					break;
			}
		}
	}

	public void InisHiziFazlaC(){
		if(AnaMenu.WLanguage == "English"){
			GetComponent<AudioSource>().PlayOneShot(InisHiziFazla);
		}else{
			GetComponent<AudioSource>().PlayOneShot(InisHiziFazla_Tr);
		}
	}

	public void InisIkaziC(){
		if(AnaMenu.WLanguage == "English"){
			GetComponent<AudioSource>().PlayOneShot(InisIkazi);
		}else{
			GetComponent<AudioSource>().PlayOneShot(InisIkazi_Tr);
		}
	}

	/// <summary>
	/// Delays the clip by half a second of scaled time; with timeScale at 0 the wait does not
	/// finish.
	/// </summary>
	public IEnumerator IrtifaHidroligiC(){
		yield return new WaitForSeconds(0.5f);
		if(AnaMenu.WLanguage == "English"){
			GetComponent<AudioSource>().PlayOneShot(IrtifaHidrolik);
		}else{
			GetComponent<AudioSource>().PlayOneShot(IrtifaHidrolik_Tr);
		}
	}

	public IEnumerator RotaHidroligiC(){
		yield return new WaitForSeconds(0.5f);
		if(AnaMenu.WLanguage == "English"){
			GetComponent<AudioSource>().PlayOneShot(RotaHidrolik);
		}else{
			GetComponent<AudioSource>().PlayOneShot(RotaHidrolik_Tr);
		}
	}

	/// <summary>
	/// Same delay pattern, with one second before the clip.
	/// </summary>
	public IEnumerator ParkFreniLockedC(){
		yield return new WaitForSeconds(1);
		if(AnaMenu.WLanguage == "English"){
			GetComponent<AudioSource>().PlayOneShot(ParkFrenLocked);
		}else{
			GetComponent<AudioSource>().PlayOneShot(ParkFrenLocked_Tr);
		}
	}

	public IEnumerator ParkFreniUnLockedC(){
		yield return new WaitForSeconds(1);
		if(AnaMenu.WLanguage == "English"){
			GetComponent<AudioSource>().PlayOneShot(ParkFrenUnLocked);
		}else{
			GetComponent<AudioSource>().PlayOneShot(ParkFrenUnLocked_Tr);
		}
	}

	/// <summary>
	/// Shows the warning text, plays the clip and clears the text after 5 seconds. This also erases
	/// any other message written to BilgiYazisi during those 5 seconds.
	/// </summary>
	public IEnumerator WindShearC(){
		if(AnaMenu.WLanguage == "English"){
			BilgiYazisi.text = "Wind Shear !";
		}else{
			BilgiYazisi.text = "Sert Ruzgar";
		}
		GetComponent<AudioSource>().PlayOneShot(WindShear);
		yield return new WaitForSeconds(5);
		BilgiYazisi.text = "";
	}

	public void KamyonMotorSesiC(){
		GetComponent<AudioSource>().PlayOneShot(KamyonMotorSesi);
	}

	public void ResimCekmeSesiC(){
		GetComponent<AudioSource>().PlayOneShot(ResimCekmeSesi);
	}

	public void MotorArizaSesi(){
		if(AnaMenu.WLanguage == "English"){
			GetComponent<AudioSource>().PlayOneShot(MotorArizaAlarmSesi);
		}else{
			GetComponent<AudioSource>().PlayOneShot(MotorArizaAlarmSesi_Tr);
		}
	}

	public void CheckPoint(){
		GetComponent<AudioSource>().PlayOneShot(CheckPointSesi);
	}

	public void ElFreniSesiCal(){
		GetComponent<AudioSource>().PlayOneShot(ElFreniSesi);
	}

	public void MotorInfilak(){
		GetComponent<AudioSource>().PlayOneShot(MotorInfilakSesi);
	}
}
