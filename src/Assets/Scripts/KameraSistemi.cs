/*
 * Switches between the aircraft's eight cameras and shows or hides the matching 2D cockpit
 * overlays, 3D instrument texts, cabin models, cabin lights, passengers and snow/rain emission.
 * Each scene object carrying this component gets a ButonKimligi value, and every Unity callback
 * branches on that string, so the same script acts as the dialog opener ("KameraButonu") or as one
 * of the camera buttons ("Kamera1"–"Kamera8"). Start sets the opening view from
 * AnaMenu.CockpitModeSetting and places the front-view camera for the chosen seat and aircraft
 * type. OnMouseDown changes views, FixedUpdate hides terrain at high altitude, and Update runs
 * pinch zoom. The instances share state only through static members of Ucak, AnaMenu and
 * KameraKontrol, and through the scene objects they all reference. Every view change calls
 * TumKameralariDurdur before enabling its own camera, so that only one camera is left on.
 */
using UnityEngine;

[System.Serializable]
public class KameraSistemi : MonoBehaviour {
	
	/// <summary>
	/// The value is compared by exact, case-sensitive string in Start, Update, FixedUpdate and
	/// OnMouseDown. The default "YOK" matches none of those tests, so an instance left at "YOK"
	/// does nothing in any callback.
	/// </summary>
	public string ButonKimligi = "YOK"; // kamera seçim butonlarına bir kimlik türü verilerek hangi butona basılarsa aksiyonun gerçekleşeceği belirlenmiştir.
	/// <summary>
	/// Both flags are read only inside blocks guarded by AnaMenu.ParcacikSistemiOlsunmu == 1. When
	/// a flag is false, a click leaves that particle group's emission exactly as it was rather than
	/// turning it off.
	/// </summary>
	public bool Kar, Yagmur; // bu değişkenler işaret haricil olarak verilmediği müddetçe hiyarlanarak yağmur ve kar kontrolünü kontrol edeceklerdir.
	/// <summary>
	/// Checked only by the "Kamera1" click case; when false, clicking that button changes nothing,
	/// not even the dialog.
	/// </summary>
	public bool Gecerli = true; //hareketleri denetlemesi açısından kontrol edilecektir.
	
	// ******* kar ******* //
	public ParticleSystem Karlar1;
	/// <summary>
	/// Karlar1 through Karlar12 are handled as one block: every place that touches snow sets all
	/// twelve enableEmission values to the same value in the same branch.
	/// </summary>
	public ParticleSystem Karlar2;
	public ParticleSystem Karlar3;
	public ParticleSystem Karlar4;
	public ParticleSystem Karlar5;
	public ParticleSystem Karlar6;
	public ParticleSystem Karlar7;
	public ParticleSystem Karlar8;
	public ParticleSystem Karlar9;
	public ParticleSystem Karlar10;
	public ParticleSystem Karlar11;
	public ParticleSystem Karlar12;
	// ****************** //
	
	// ******* yağmur ******* //
	public ParticleSystem Yagmurlar1;
	/// <summary>
	/// Yagmurlar1 through Yagmurlar5 follow the same rule as the snow block: all five always
	/// receive the same enableEmission value together.
	/// </summary>
	public ParticleSystem Yagmurlar2;
	public ParticleSystem Yagmurlar3;
	public ParticleSystem Yagmurlar4;
	public ParticleSystem Yagmurlar5;
	// ************************ //
	
	public Camera
	Kamera_Kokpit,
	Kamera_Genel,
	Kamera_KanatUstu,
	Kamera_KanatUstuMotor,
	Kamera_InisTakimlari,
	Kamera_InisTakimlari2,
	Kamera_OnGorunum,
	Kamera_Dip;
	
	/// <summary>
	/// The AudioSource minDistance on this object is set to 100 by the two cabin-window views
	/// (Kamera3 and Kamera4) and to 0 by every other view. In Unity's distance rolloff, volume
	/// stays at full inside minDistance, so 100 keeps the sound at full level over a far wider
	/// radius than 0.
	/// </summary>
	public GameObject YolcuSesiFlap;
	
	/// <summary>
	/// UcakModel gives the reference position used when the "Kamera8" case moves GeziciKamera.
	/// Cockpit3d and Cabin3d are toggled through their renderers, so the objects stay active and
	/// only their drawing changes.
	/// </summary>
	public GameObject	UcakModel,
	GeziciKamera,
	Telsiz3d,
	Cockpit3d,
	Cabin3d;
	
	/// <summary>
	/// The four cabin lights are switched on only by the "Kamera3" and "Kamera4" cases, and only
	/// when Ucak.IsikCabin is true. Every other view that touches them switches all four off.
	/// </summary>
	public Light	CabinIsik1,
	CabinIsik2,
	CabinIsik3,
	CabinIsik4;
	
	/// <summary>
	/// "Kamera3" shows all six passenger models, "Kamera4" shows only YolcuKadin2 and YolcuKadin3,
	/// and the other views that touch them hide all six.
	/// </summary>
	public GameObject	YolcuAdam1,
	YolcuAdam2,
	YolcuAdam3,
	YolcuKadin1,
	YolcuKadin2,
	YolcuKadin3;
	
	
	// ************************************ KAMERA SEÇİM DİALOG GÖRÜNTÜLERİ ************************************ //
	public GUITexture	Ben,
	KameraDLG,
	BnKamera1,
	BnKamera2,
	BnKamera3,
	BnKamera4,
	BnKamera5,
	BnKamera6,
	BnKamera7,
	BnKamera8;
	
	/// <summary>
	/// These, together with the controls declared below, form the 2D cockpit overlay that
	/// KokpitGoster shows and KokpitGizle hides as a set.
	/// </summary>
	public GUITexture	KokpitGenel,
	Telsiz;
	/// <summary>
	/// A 3D text that receives a message only when the "Kamera8" button is refused. Nothing in this
	/// class clears that message.
	/// </summary>
	public TextMesh	InfoYazi;
	/// <summary>
	/// InisTakimi and its N, R and L parts belong to the cockpit overlay. Several camera cases also
	/// switch them directly, so the landing-gear indicators can appear in outside views without the
	/// rest of the overlay.
	/// </summary>
	public GUITexture	Kontak,
	InisTakimi,
	InisTakimiN,
	InisTakimiR,
	InisTakimiL,
	Notlar;
	/// <summary>
	/// UcusPuani, IrtifaYazisi, KnotYazisi and ToplamBenzin are the readouts that KokpitGoster
	/// enables only when Ucak.PowerStatus is true. KokpitGizle hides them regardless of power.
	/// </summary>
	public GUIText	UcusPuani;
	public GUITexture	KabinBasinci,
	OtoPist,
	FlapKontrol,
	SpoilerKontrol,
	PowerKontrol,
	Mode;
	public GUIText	IrtifaYazisi,
	KnotYazisi;
	public GUITexture	IsikLanding,
	IsikTail,
	IsikWings,
	SolMotor,
	SagMotor;
	public GUIText	ToplamBenzin;
	/// <summary>
	/// SiyahArkaplan is never shown by KokpitGoster. The callers that open the 2D cockpit enable it
	/// themselves when power is off, and KokpitGizle hides it.
	/// </summary>
	public GUITexture	MotorKontrol,
	FLY,
	RUN,
	WALK,
	IDLE,
	FrenPedallari,
	SiyahArkaplan;
	public GUIText	T_Pitch,
	T_Roll;
	
	/// <summary>
	/// Map panel. HaritaGoster shows it and hides the fuel panel, YakitGoster does the reverse, and
	/// HaritaVEYakitiGizle hides both.
	/// </summary>
	public GUITexture	HaritaArkaplan;
	public GUIText	TakeOffYazi,
	LandingYazi,
	TotalDistanceYazi,
	RemainingYazi,
	TargetAltitudeYazi;
	
	/// <summary>
	/// Fuel and oil panel; it is the counterpart of the map panel above in the same show/hide
	/// pairing.
	/// </summary>
	public GUITexture	YakitArkaplan;
	public GUIText	RFuelYazi,
	LFuelYazi,
	ROilYazi,
	LOilYazi,
	TotalFuelYazi,
	RStatYazi,
	LStatYazi;
	
	/// <summary>
	/// The camera cases "Kamera2", "Kamera5", "Kamera6" and "Kamera8" reset this object's rotation
	/// to 45 degrees pitch with zero yaw and roll on each click.
	/// </summary>
	public GameObject FokusKubu;
	
	
	
	// ************************************ 3d text ************************************ //
	public TextMesh	Altitude3dText,
	Speed3dText,
	NL3dText,
	RL3dText,
	LL3dText,
	SolBenzin3dText,
	SagBenzin3dText,
	ToplamBenzin3dText,
	SolMotorST3dText,
	SagMotorST3dText,
	SolYag3dText,
	SagYag3dText,
	WayPoint3dText,
	FlightPoint3dText,
	Takeoff3dText,
	Landing3dText,
	TotalDistance3dText,
	RemainingDistance3dText,
	TargetAltitude3dText,
	Pitch3dText,
	Roll3dText;
	// ****************** //
	
	
	public int TERRAIN_ADEDI;
	/// <summary>
	/// When true, FixedUpdate skips all terrain handling, and the terrain renderers keep whatever
	/// state they last had.
	/// </summary>
	public bool NO_Terrain;
	/// <summary>
	/// Only the first TERRAIN_ADEDI of these are touched, and only when TERRAIN_ADEDI is 5, 6 or 7.
	/// For any other count FixedUpdate leaves every terrain renderer alone.
	/// </summary>
	public GameObject Terrain01,Terrain02,Terrain03,Terrain04,Terrain05,Terrain06,Terrain07;
	
	
	// ************************************ Pinch zoom ************************************ //
	public float perspectiveZoomSpeed = 0.5f;       // Perspektif zoomu için hız
	public float orthoZoomSpeed = 0.5f;        // Ortografik zoom için hız
	/// <summary>
	/// ZoomMin and ZoomMax clamp pinch zoom for Kamera_Genel only; the two landing-gear cameras use
	/// fixed ranges written inside PinchZoom.
	/// </summary>
	public float ZoomMin;  
	public float ZoomMax;  
	
	
	
	// ************************************ ETKİNLİKLER ************************************ //
	public virtual void Start ()
	{
		// Transform positions and Euler angles come back as Vector3 value copies. Each axis change
		// below therefore reads the vector, edits one component, and writes the whole vector back.
		Vector3 konum;
		Vector3 aci;
		
		// Only the dialog-opener instance picks the opening view. The string "2d" selects the 2D
		// overlay cockpit, and any other setting falls through to the 3D front view.
		if(ButonKimligi == "KameraButonu")
		{
			if(AnaMenu.CockpitModeSetting == "2d")
			{
				// The chosen mode is recorded as the string "2D" or "3D" in Ucak.KokpitModu, and
				// every camera case in OnMouseDown rewrites it the same way.
				Ucak.KokpitModu = "2D";
				
				KameraDialogGizle();
				KokpitGoster();
				
				FrenPedallari.enabled = true;
				// Every camera is disabled first, so enabling Kamera_Kokpit on the next line
				// leaves exactly one camera rendering.
				TumKameralariDurdur();
				Kamera_Kokpit.enabled = true;
				YolcuSesiFlap.audio.minDistance = 0;
				
				// In 2D mode the 3D cockpit model is hidden, because the flat overlay from
				// KokpitGoster stands in for it.
				Cockpit3d.renderer.enabled = false;
				// With the aircraft unpowered, the black background is placed behind the overlay.
				// KokpitGoster does not set it, so this line is the only thing that shows it at
				// start.
				if(Ucak.PowerStatus == false) SiyahArkaplan.enabled = true;
			}
			else
			{
				Ucak.KokpitModu = "3D";
				
				KameraDialogGizle();
				KokpitGizle();
				TumKameralariDurdur();
				
				// ********* Açılacak Kamera ********* //
				aci = Kamera_OnGorunum.transform.localEulerAngles; aci.x = 10; Kamera_OnGorunum.transform.localEulerAngles = aci;
				aci = Kamera_OnGorunum.transform.localEulerAngles; aci.y = 0; Kamera_OnGorunum.transform.localEulerAngles = aci;
				aci = Kamera_OnGorunum.transform.localEulerAngles; aci.z = 0; Kamera_OnGorunum.transform.localEulerAngles = aci;
				
				// This 65-degree field of view matches the one the "Kamera7" click applies, so
				// both routes into the 3D cockpit start with the same framing.
				Kamera_OnGorunum.fieldOfView = 65;
				Kamera_OnGorunum.enabled = true;
				// ************************************ //
				
				HaritaVEYakitiGizle();
				// This call must come after KokpitGizle, which hides the brake pedals; here they
				// come back only if the aircraft is at or below altitude 1.
				PedalleriAyarla();
				YolcuSesiFlap.audio.minDistance = 0;
				// The landing-gear indicators are hidden in the 3D cockpit, whereas KokpitGoster
				// would have shown them in 2D mode.
				InisTakimi.enabled = false;
				InisTakimiN.enabled = false;
				InisTakimiR.enabled = false;
				InisTakimiL.enabled = false;
				
				Cockpit3d.renderer.enabled = true;
			}
			
		}
		
		
		//************************ Kokpit 1 -> Start ************************
		if(ButonKimligi == "Kamera7")
		{
			
			// The "Kamera7" instance places Kamera_OnGorunum at load time using the same seat/type
			// table as its click case. PilotPozisyonu picks the Left, Right or Center table. Each
			// type test is a separate if, but UcakTipi can equal only one string, so at most one
			// block runs. An unknown seat or type leaves the camera transform unchanged.
			if(AnaMenu.PilotPozisyonu == "Left")
			{
				// The A400M entry sets only a position; the pitch stays at whatever the camera
				// already had.
				if(AnaMenu.UcakTipi == "UcakA400M")
				{
					konum = Kamera_OnGorunum.transform.localPosition; konum.x = -0.0399f; Kamera_OnGorunum.transform.localPosition = konum;
					konum = Kamera_OnGorunum.transform.localPosition; konum.y = 0.0768f; Kamera_OnGorunum.transform.localPosition = konum;
					konum = Kamera_OnGorunum.transform.localPosition; konum.z = -0.025f; Kamera_OnGorunum.transform.localPosition = konum;
				}
				// Example: seated Left in the 787, the camera goes to local (-1.755, 3.15, -0.044)
				// with a pitch of 20; the Right table puts it at x = 1.67 rather than an exact
				// mirror of the left seat.
				if(AnaMenu.UcakTipi == "Ucak787")
				{
					konum = Kamera_OnGorunum.transform.localPosition; konum.x = -1.755f; Kamera_OnGorunum.transform.localPosition = konum;
					konum = Kamera_OnGorunum.transform.localPosition; konum.y = 3.15f; Kamera_OnGorunum.transform.localPosition = konum;
					konum = Kamera_OnGorunum.transform.localPosition; konum.z = -0.044f; Kamera_OnGorunum.transform.localPosition = konum;
					aci = Kamera_OnGorunum.transform.localEulerAngles; aci.x = 20; Kamera_OnGorunum.transform.localEulerAngles = aci;
				}
				if(AnaMenu.UcakTipi == "Ucak737")
				{
					konum = Kamera_OnGorunum.transform.localPosition; konum.x = -1.5f; Kamera_OnGorunum.transform.localPosition = konum;
					konum = Kamera_OnGorunum.transform.localPosition; konum.y = 3.1f; Kamera_OnGorunum.transform.localPosition = konum;
					konum = Kamera_OnGorunum.transform.localPosition; konum.z = -0.533f; Kamera_OnGorunum.transform.localPosition = konum;
					aci = Kamera_OnGorunum.transform.localEulerAngles; aci.x = 20; Kamera_OnGorunum.transform.localEulerAngles = aci;
				}
				// The 747, A380, A400M and CRJ1000 entries use much smaller local offsets than the
				// 787, 737 and MD11, so their scale only makes sense against each model's own
				// parent transform.
				if(AnaMenu.UcakTipi == "Ucak747")
				{
					konum = Kamera_OnGorunum.transform.localPosition; konum.x = -0.0566f; Kamera_OnGorunum.transform.localPosition = konum;
					konum = Kamera_OnGorunum.transform.localPosition; konum.y = 0.1149f; Kamera_OnGorunum.transform.localPosition = konum;
					konum = Kamera_OnGorunum.transform.localPosition; konum.z = 0.0037f; Kamera_OnGorunum.transform.localPosition = konum;
					aci = Kamera_OnGorunum.transform.localEulerAngles; aci.x = 10; Kamera_OnGorunum.transform.localEulerAngles = aci;
				}
				if(AnaMenu.UcakTipi == "UcakA380")
				{
					konum = Kamera_OnGorunum.transform.localPosition; konum.x = -0.0373f; Kamera_OnGorunum.transform.localPosition = konum;
					konum = Kamera_OnGorunum.transform.localPosition; konum.y = 0.068f; Kamera_OnGorunum.transform.localPosition = konum;
					konum = Kamera_OnGorunum.transform.localPosition; konum.z = 0.01424f; Kamera_OnGorunum.transform.localPosition = konum;
					aci = Kamera_OnGorunum.transform.localEulerAngles; aci.x = 10; Kamera_OnGorunum.transform.localEulerAngles = aci;
				}
				
				// The F16 entry changes rotation only, giving (25, 0, 0), and keeps the camera's
				// existing position in all three seat tables.
				if(AnaMenu.UcakTipi == "UcakF16")
				{
					aci = Kamera_OnGorunum.transform.localEulerAngles; aci.x = 25; Kamera_OnGorunum.transform.localEulerAngles = aci;
					aci = Kamera_OnGorunum.transform.localEulerAngles; aci.y = 0; Kamera_OnGorunum.transform.localEulerAngles = aci;
					aci = Kamera_OnGorunum.transform.localEulerAngles; aci.z = 0; Kamera_OnGorunum.transform.localEulerAngles = aci;
				}
				
				if(AnaMenu.UcakTipi == "UcakMD11")
				{
					konum = Kamera_OnGorunum.transform.localPosition; konum.x = -1.48f; Kamera_OnGorunum.transform.localPosition = konum;
					konum = Kamera_OnGorunum.transform.localPosition; konum.y = 2.5f; Kamera_OnGorunum.transform.localPosition = konum;
					konum = Kamera_OnGorunum.transform.localPosition; konum.z = 0.02f; Kamera_OnGorunum.transform.localPosition = konum;
					aci = Kamera_OnGorunum.transform.localEulerAngles; aci.x = 19; Kamera_OnGorunum.transform.localEulerAngles = aci;
				}
				
				if(AnaMenu.UcakTipi == "UcakCrj1000")
				{
					konum = Kamera_OnGorunum.transform.localPosition; konum.x = -0.04f; Kamera_OnGorunum.transform.localPosition = konum;
					konum = Kamera_OnGorunum.transform.localPosition; konum.y = 0.105f; Kamera_OnGorunum.transform.localPosition = konum;
					konum = Kamera_OnGorunum.transform.localPosition; konum.z = 0.0634f; Kamera_OnGorunum.transform.localPosition = konum;
					aci = Kamera_OnGorunum.transform.localEulerAngles; aci.x = 20; Kamera_OnGorunum.transform.localEulerAngles = aci;
				}
				
				
			}
			else if(AnaMenu.PilotPozisyonu == "Right")
			{
				if(AnaMenu.UcakTipi == "UcakA400M")
				{
					konum = Kamera_OnGorunum.transform.localPosition; konum.x = 0.0399f; Kamera_OnGorunum.transform.localPosition = konum;
					konum = Kamera_OnGorunum.transform.localPosition; konum.y = 0.0768f; Kamera_OnGorunum.transform.localPosition = konum;
					konum = Kamera_OnGorunum.transform.localPosition; konum.z = -0.025f; Kamera_OnGorunum.transform.localPosition = konum;
				}
				if(AnaMenu.UcakTipi == "Ucak787")
				{
					konum = Kamera_OnGorunum.transform.localPosition; konum.x = 1.67f; Kamera_OnGorunum.transform.localPosition = konum;
					konum = Kamera_OnGorunum.transform.localPosition; konum.y = 3.15f; Kamera_OnGorunum.transform.localPosition = konum;
					konum = Kamera_OnGorunum.transform.localPosition; konum.z = -0.044f; Kamera_OnGorunum.transform.localPosition = konum;
					aci = Kamera_OnGorunum.transform.localEulerAngles; aci.x = 20; Kamera_OnGorunum.transform.localEulerAngles = aci;
				}
				if(AnaMenu.UcakTipi == "Ucak737")
				{
					konum = Kamera_OnGorunum.transform.localPosition; konum.x = 1.5f; Kamera_OnGorunum.transform.localPosition = konum;
					konum = Kamera_OnGorunum.transform.localPosition; konum.y = 3.1f; Kamera_OnGorunum.transform.localPosition = konum;
					konum = Kamera_OnGorunum.transform.localPosition; konum.z = -0.533f; Kamera_OnGorunum.transform.localPosition = konum;
					aci = Kamera_OnGorunum.transform.localEulerAngles; aci.x = 20; Kamera_OnGorunum.transform.localEulerAngles = aci;
				}
				if(AnaMenu.UcakTipi == "Ucak747")
				{
					konum = Kamera_OnGorunum.transform.localPosition; konum.x = 0.0566f; Kamera_OnGorunum.transform.localPosition = konum;
					konum = Kamera_OnGorunum.transform.localPosition; konum.y = 0.1149f; Kamera_OnGorunum.transform.localPosition = konum;
					konum = Kamera_OnGorunum.transform.localPosition; konum.z = 0.0037f; Kamera_OnGorunum.transform.localPosition = konum;
					aci = Kamera_OnGorunum.transform.localEulerAngles; aci.x = 10; Kamera_OnGorunum.transform.localEulerAngles = aci;
				}
				if(AnaMenu.UcakTipi == "UcakA380")
				{
					konum = Kamera_OnGorunum.transform.localPosition; konum.x = 0.0373f; Kamera_OnGorunum.transform.localPosition = konum;
					konum = Kamera_OnGorunum.transform.localPosition; konum.y = 0.068f; Kamera_OnGorunum.transform.localPosition = konum;
					konum = Kamera_OnGorunum.transform.localPosition; konum.z = 0.01424f; Kamera_OnGorunum.transform.localPosition = konum;
					aci = Kamera_OnGorunum.transform.localEulerAngles; aci.x = 10; Kamera_OnGorunum.transform.localEulerAngles = aci;
				}
				
				if(AnaMenu.UcakTipi == "UcakF16")
				{
					aci = Kamera_OnGorunum.transform.localEulerAngles; aci.x = 25; Kamera_OnGorunum.transform.localEulerAngles = aci;
					aci = Kamera_OnGorunum.transform.localEulerAngles; aci.y = 0; Kamera_OnGorunum.transform.localEulerAngles = aci;
					aci = Kamera_OnGorunum.transform.localEulerAngles; aci.z = 0; Kamera_OnGorunum.transform.localEulerAngles = aci;
				}
				
				if(AnaMenu.UcakTipi == "UcakMD11")
				{
					konum = Kamera_OnGorunum.transform.localPosition; konum.x = 1.48f; Kamera_OnGorunum.transform.localPosition = konum;
					konum = Kamera_OnGorunum.transform.localPosition; konum.y = 2.5f; Kamera_OnGorunum.transform.localPosition = konum;
					konum = Kamera_OnGorunum.transform.localPosition; konum.z = 0.02f; Kamera_OnGorunum.transform.localPosition = konum;
					aci = Kamera_OnGorunum.transform.localEulerAngles; aci.x = 19; Kamera_OnGorunum.transform.localEulerAngles = aci;
				}
				
				if(AnaMenu.UcakTipi == "UcakCrj1000")
				{
					konum = Kamera_OnGorunum.transform.localPosition; konum.x = 0.04f; Kamera_OnGorunum.transform.localPosition = konum;
					konum = Kamera_OnGorunum.transform.localPosition; konum.y = 0.105f; Kamera_OnGorunum.transform.localPosition = konum;
					konum = Kamera_OnGorunum.transform.localPosition; konum.z = 0.0634f; Kamera_OnGorunum.transform.localPosition = konum;
					aci = Kamera_OnGorunum.transform.localEulerAngles; aci.x = 20; Kamera_OnGorunum.transform.localEulerAngles = aci;
				}
				
			}
			else if(AnaMenu.PilotPozisyonu == "Center")
			{
				if(AnaMenu.UcakTipi == "UcakA400M")
				{
					konum = Kamera_OnGorunum.transform.localPosition; konum.x = 0; Kamera_OnGorunum.transform.localPosition = konum;
					konum = Kamera_OnGorunum.transform.localPosition; konum.y = 0.0768f; Kamera_OnGorunum.transform.localPosition = konum;
					konum = Kamera_OnGorunum.transform.localPosition; konum.z = -0.05f; Kamera_OnGorunum.transform.localPosition = konum;
				}
				// In the center seat the 787 entry sets no pitch, so the camera keeps its previous
				// angle.
				if(AnaMenu.UcakTipi == "Ucak787")
				{
					konum = Kamera_OnGorunum.transform.localPosition; konum.x = 0; Kamera_OnGorunum.transform.localPosition = konum;
					konum = Kamera_OnGorunum.transform.localPosition; konum.y = 2.9f; Kamera_OnGorunum.transform.localPosition = konum;
					konum = Kamera_OnGorunum.transform.localPosition; konum.z = -0.736f; Kamera_OnGorunum.transform.localPosition = konum;
				}
				// Example: a 737 in the center seat ends at local (0, 3.1, -1.35) with a pitch of
				// 17.35 degrees.
				if(AnaMenu.UcakTipi == "Ucak737")
				{
					konum = Kamera_OnGorunum.transform.localPosition; konum.x = 0; Kamera_OnGorunum.transform.localPosition = konum;
					konum = Kamera_OnGorunum.transform.localPosition; konum.y = 3.1f; Kamera_OnGorunum.transform.localPosition = konum;
					konum = Kamera_OnGorunum.transform.localPosition; konum.z = -1.35f; Kamera_OnGorunum.transform.localPosition = konum;
					aci = Kamera_OnGorunum.transform.localEulerAngles; aci.x = 17.35f; Kamera_OnGorunum.transform.localEulerAngles = aci;
				}
				if(AnaMenu.UcakTipi == "Ucak747")
				{
					konum = Kamera_OnGorunum.transform.localPosition; konum.x = 0.0000f; Kamera_OnGorunum.transform.localPosition = konum;
					konum = Kamera_OnGorunum.transform.localPosition; konum.y = 0.1414f; Kamera_OnGorunum.transform.localPosition = konum;
					konum = Kamera_OnGorunum.transform.localPosition; konum.z = -0.0585f; Kamera_OnGorunum.transform.localPosition = konum;
					aci = Kamera_OnGorunum.transform.localEulerAngles; aci.x = 10; Kamera_OnGorunum.transform.localEulerAngles = aci; 
				}
				if(AnaMenu.UcakTipi == "UcakA380")
				{
					konum = Kamera_OnGorunum.transform.localPosition; konum.x = 0; Kamera_OnGorunum.transform.localPosition = konum; 
					konum = Kamera_OnGorunum.transform.localPosition; konum.y = 0.075f; Kamera_OnGorunum.transform.localPosition = konum; 
					konum = Kamera_OnGorunum.transform.localPosition; konum.z = -0.01151f; Kamera_OnGorunum.transform.localPosition = konum; 
					aci = Kamera_OnGorunum.transform.localEulerAngles; aci.x = 10; Kamera_OnGorunum.transform.localEulerAngles = aci; 
				}
				
				if(AnaMenu.UcakTipi == "UcakF16")
				{
					aci = Kamera_OnGorunum.transform.localEulerAngles; aci.x = 25; Kamera_OnGorunum.transform.localEulerAngles = aci;
					aci = Kamera_OnGorunum.transform.localEulerAngles; aci.y = 0; Kamera_OnGorunum.transform.localEulerAngles = aci;
					aci = Kamera_OnGorunum.transform.localEulerAngles; aci.z = 0; Kamera_OnGorunum.transform.localEulerAngles = aci;
				}
				
				if(AnaMenu.UcakTipi == "UcakMD11")
				{
					konum = Kamera_OnGorunum.transform.localPosition; konum.x = 0; Kamera_OnGorunum.transform.localPosition = konum;
					konum = Kamera_OnGorunum.transform.localPosition; konum.y = 2.774f; Kamera_OnGorunum.transform.localPosition = konum;
					konum = Kamera_OnGorunum.transform.localPosition; konum.z = -1.503f; Kamera_OnGorunum.transform.localPosition = konum;
					aci = Kamera_OnGorunum.transform.localEulerAngles; aci.x = 18; Kamera_OnGorunum.transform.localEulerAngles = aci;
				}
				
				if(AnaMenu.UcakTipi == "UcakCrj1000")
				{
					konum = Kamera_OnGorunum.transform.localPosition; konum.x = 0; Kamera_OnGorunum.transform.localPosition = konum;
					konum = Kamera_OnGorunum.transform.localPosition; konum.y = 0.105f; Kamera_OnGorunum.transform.localPosition = konum;
					konum = Kamera_OnGorunum.transform.localPosition; konum.z = 0.0634f; Kamera_OnGorunum.transform.localPosition = konum;
					aci = Kamera_OnGorunum.transform.localEulerAngles; aci.x = 20; Kamera_OnGorunum.transform.localEulerAngles = aci;
				}
				
			}
			
		}
		//************************ Kokpit 1 -> End ************************
		
		
	}
	
	/// <summary>
	/// Only the instance tagged "Kamera2" runs pinch zoom, once per frame. PinchZoom checks itself
	/// which camera is enabled, so zoom also works in views 5 and 6 while driven from this object.
	/// </summary>
	public virtual void Update () 
	{
		if(ButonKimligi == "Kamera2") PinchZoom();
	}
	
	
	/// <summary>
	/// The terrain renderers are hidden above altitude 2000 and shown again at or below it. This
	/// runs on every physics step and re-assigns the renderers each time, not only when the
	/// threshold is crossed.
	/// </summary>
	public virtual void FixedUpdate()
	{
		// Because there are no braces, the else below belongs to the inner altitude test. When
		// NO_Terrain is true, neither branch runs.
		if(NO_Terrain == false)
		if(Ucak.Irtifa > 2000)
		{
			// Only the dialog-opener instance switches terrain, so adding more instances does not
			// repeat the work.
			if(ButonKimligi == "KameraButonu")
			{
				// Example: at altitude 2500 with TERRAIN_ADEDI = 6, Terrain01 to Terrain06 are
				// hidden and Terrain07 is left as it was; at a count of 4 nothing changes.
				switch(TERRAIN_ADEDI)
				{
				case 5:
					Terrain01.renderer.enabled = false;
					Terrain02.renderer.enabled = false;
					Terrain03.renderer.enabled = false;
					Terrain04.renderer.enabled = false;
					Terrain05.renderer.enabled = false;
					break;
				case 6:
					Terrain01.renderer.enabled = false;
					Terrain02.renderer.enabled = false;
					Terrain03.renderer.enabled = false;
					Terrain04.renderer.enabled = false;
					Terrain05.renderer.enabled = false;
					Terrain06.renderer.enabled = false;
					break;
				case 7:
					Terrain01.renderer.enabled = false;
					Terrain02.renderer.enabled = false;
					Terrain03.renderer.enabled = false;
					Terrain04.renderer.enabled = false;
					Terrain05.renderer.enabled = false;
					Terrain06.renderer.enabled = false;
					Terrain07.renderer.enabled = false;
					break;
				}
			}
		}
		else
		{
			// Mirrors the branch above: at or below altitude 2000, the same first 5, 6 or 7
			// terrain renderers are re-enabled.
			if(ButonKimligi == "KameraButonu")
			{
				switch(TERRAIN_ADEDI)
				{
				case 5:
					Terrain01.renderer.enabled = true;
					Terrain02.renderer.enabled = true;
					Terrain03.renderer.enabled = true;
					Terrain04.renderer.enabled = true;
					Terrain05.renderer.enabled = true;
					break;
				case 6:
					Terrain01.renderer.enabled = true;
					Terrain02.renderer.enabled = true;
					Terrain03.renderer.enabled = true;
					Terrain04.renderer.enabled = true;
					Terrain05.renderer.enabled = true;
					Terrain06.renderer.enabled = true;
					break;
				case 7:
					Terrain01.renderer.enabled = true;
					Terrain02.renderer.enabled = true;
					Terrain03.renderer.enabled = true;
					Terrain04.renderer.enabled = true;
					Terrain05.renderer.enabled = true;
					Terrain06.renderer.enabled = true;
					Terrain07.renderer.enabled = true;
					break;
				}
			}
		}
	}
	
	/// <summary>
	/// Unity calls this when the user clicks this object's GUI element or collider. Clicks are
	/// ignored unless Ucak.OyunOyna is true; otherwise the ButonKimligi string selects the action,
	/// and an unknown value falls through the switch without effect.
	/// </summary>
	public virtual void OnMouseDown()
	{
		Vector3 konum;
		Vector3 aci;
		
		if(Ucak.OyunOyna == true)
		{
			switch(ButonKimligi)
			{
			// Opening the dialog does not change the active camera. It only shows the eight
			// buttons and turns enabled weather back on, undoing any emission that the cabin and
			// belly views switched off.
			case "KameraButonu":
				KameraDialogGoster();
				if(AnaMenu.ParcacikSistemiOlsunmu == 1)
				{
					if(Kar == true)
					{
						Karlar1.enableEmission = true;
						Karlar2.enableEmission = true;
						Karlar3.enableEmission = true;
						Karlar4.enableEmission = true;
						Karlar5.enableEmission = true;
						Karlar6.enableEmission = true;
						Karlar7.enableEmission = true;
						Karlar8.enableEmission = true;
						Karlar9.enableEmission = true;
						Karlar10.enableEmission = true;
						Karlar11.enableEmission = true;
						Karlar12.enableEmission = true;
					}
					
					if(Yagmur == true)
					{
						Yagmurlar1.enableEmission = true;
						Yagmurlar2.enableEmission = true;
						Yagmurlar3.enableEmission = true;
						Yagmurlar4.enableEmission = true;
						Yagmurlar5.enableEmission = true;
					}
				}
				break;
				
				
			case "Kamera1":
				
				// View 1 is the only case guarded by Gecerli; the other seven buttons respond
				// regardless of that flag.
				if(Gecerli == true)
				{
					
					//************************ Kokpit 1 -> Start ************************
					
					Ucak.KokpitModu = "2D";
					
					KameraDialogGizle();
					// KokpitGoster enables the whole 2D overlay, including the brake pedals and
					// landing-gear indicators. The weather is re-enabled below because the cockpit
					// view looks outside.
					KokpitGoster();
					
					FrenPedallari.enabled = true;
					TumKameralariDurdur();
					Kamera_Kokpit.enabled = true;
					YolcuSesiFlap.audio.minDistance = 0;
					if(Ucak.PowerStatus == false) SiyahArkaplan.enabled = true;
					
					// *** Bu alanda 3D modeller ketleniyor. *** //
					Cockpit3d.renderer.enabled = false;
					// The cabin model, cabin lights and all six passengers are hidden, so
					// switching here from the cabin views (3 and 4) leaves no cabin geometry
					// rendering behind the cockpit camera.
					Cabin3d.renderer.enabled = false;
					CabinIsik1.enabled = false;
					CabinIsik2.enabled = false;
					CabinIsik3.enabled = false;
					CabinIsik4.enabled = false;
					
					YolcuAdam1.renderer.enabled = false;
					YolcuAdam2.renderer.enabled = false;
					YolcuAdam3.renderer.enabled = false;
					YolcuKadin1.renderer.enabled = false;
					YolcuKadin2.renderer.enabled = false;
					YolcuKadin3.renderer.enabled = false;
					// *** ********************************** *** //
					
					
					if(AnaMenu.ParcacikSistemiOlsunmu == 1)
					{
						if(Kar == true)
						{
							Karlar1.enableEmission = true;
							Karlar2.enableEmission = true;
							Karlar3.enableEmission = true;
							Karlar4.enableEmission = true;
							Karlar5.enableEmission = true;
							Karlar6.enableEmission = true;
							Karlar7.enableEmission = true;
							Karlar8.enableEmission = true;
							Karlar9.enableEmission = true;
							Karlar10.enableEmission = true;
							Karlar11.enableEmission = true;
							Karlar12.enableEmission = true;
						}
						
						if(Yagmur == true)
						{
							Yagmurlar1.enableEmission = true;
							Yagmurlar2.enableEmission = true;
							Yagmurlar3.enableEmission = true;
							Yagmurlar4.enableEmission = true;
							Yagmurlar5.enableEmission = true;
						}
					}
					
					//************************ Kokpit 1 -> End ************************
					
				}
				break;
				
			// The outside general view hides the cockpit overlay but keeps the four landing-gear
			// indicators visible. It also resets FokusKubu and keeps the weather on.
			case "Kamera2":
				
				//************************ Kokpit 2 -> Start ************************
				
				Ucak.KokpitModu = "2D";
				
				KameraDialogGizle();
				KokpitGizle();
				TumKameralariDurdur();
				// Kamera_Genel is the one camera whose pinch zoom is clamped by the inspector
				// values ZoomMin and ZoomMax.
				Kamera_Genel.enabled = true;
				HaritaVEYakitiGizle();
				// This call comes after KokpitGizle, which has just hidden the pedals, so they
				// reappear only at or below altitude 1.
				PedalleriAyarla();
				InisTakimi.enabled = true;
				InisTakimiN.enabled = true;
				InisTakimiR.enabled = true;
				InisTakimiL.enabled = true;
				YolcuSesiFlap.audio.minDistance = 0;
				
				// The rotation is written in world space (eulerAngles, not localEulerAngles), so
				// FokusKubu ends at world pitch 45 whatever its parent's orientation.
				aci = FokusKubu.transform.eulerAngles; aci.x = 45; FokusKubu.transform.eulerAngles = aci;
				aci = FokusKubu.transform.eulerAngles; aci.y = 0; FokusKubu.transform.eulerAngles = aci;
				aci = FokusKubu.transform.eulerAngles; aci.z = 0; FokusKubu.transform.eulerAngles = aci;
				
				// *** Bu alanda 3D modeller ketleniyor. *** //
				Cabin3d.renderer.enabled = false;
				CabinIsik1.enabled = false;
				CabinIsik2.enabled = false;
				CabinIsik3.enabled = false;
				CabinIsik4.enabled = false;
				
				YolcuAdam1.renderer.enabled = false;
				YolcuAdam2.renderer.enabled = false;
				YolcuAdam3.renderer.enabled = false;
				YolcuKadin1.renderer.enabled = false;
				YolcuKadin2.renderer.enabled = false;
				YolcuKadin3.renderer.enabled = false;
				// *** ********************************** *** //
				
				if(AnaMenu.ParcacikSistemiOlsunmu == 1)
				{
					if(Kar == true)
					{
						Karlar1.enableEmission = true;
						Karlar2.enableEmission = true;
						Karlar3.enableEmission = true;
						Karlar4.enableEmission = true;
						Karlar5.enableEmission = true;
						Karlar6.enableEmission = true;
						Karlar7.enableEmission = true;
						Karlar8.enableEmission = true;
						Karlar9.enableEmission = true;
						Karlar10.enableEmission = true;
						Karlar11.enableEmission = true;
						Karlar12.enableEmission = true;
					}
					
					if(Yagmur == true)
					{
						Yagmurlar1.enableEmission = true;
						Yagmurlar2.enableEmission = true;
						Yagmurlar3.enableEmission = true;
						Yagmurlar4.enableEmission = true;
						Yagmurlar5.enableEmission = true;
					}
				}
				//************************ Kokpit 2 -> End *************************
				
				break;
				
			// The cabin view turns on the cabin model and all six passengers and raises the
			// flap-sound radius. It also stops snow and rain emission, because the camera sits
			// inside the fuselage.
			case "Kamera3":
				
				//************************ Kokpit 3 -> Start ************************
				Ucak.KokpitModu = "2D";
				
				KameraDialogGizle();
				KokpitGizle();
				TumKameralariDurdur();
				Kamera_KanatUstu.enabled = true;
				HaritaVEYakitiGizle();
				FrenPedallari.enabled = false;
				// A minDistance of 100 keeps the passenger/flap sound at full volume for a camera
				// that sits far from the source.
				YolcuSesiFlap.audio.minDistance = 100;
				InisTakimi.enabled = false;
				InisTakimiN.enabled = false;
				InisTakimiR.enabled = false;
				InisTakimiL.enabled = false;
				
				// *** Bu alanda 3D modeller ketleniyor. *** //
				Cabin3d.renderer.enabled = true;
				
				
				
				// The camera rotation is reset to local (0, 80, 0) only when the cabin lights are
				// on. With the lights off, the camera keeps whatever rotation it had from its last
				// use.
				if(Ucak.IsikCabin == false)
				{
					CabinIsik1.enabled = false;
					CabinIsik2.enabled = false;
					CabinIsik3.enabled = false;
					CabinIsik4.enabled = false;
				}
				else
				{
					CabinIsik1.enabled = true;
					CabinIsik2.enabled = true;
					CabinIsik3.enabled = true;
					CabinIsik4.enabled = true;
					
					aci = Kamera_KanatUstu.transform.localEulerAngles; aci.x = 0; Kamera_KanatUstu.transform.localEulerAngles = aci;
					aci = Kamera_KanatUstu.transform.localEulerAngles; aci.y = 80; Kamera_KanatUstu.transform.localEulerAngles = aci;
					aci = Kamera_KanatUstu.transform.localEulerAngles; aci.z = 0; Kamera_KanatUstu.transform.localEulerAngles = aci;
				}
				
				YolcuAdam1.renderer.enabled = true;
				YolcuAdam2.renderer.enabled = true;
				YolcuAdam3.renderer.enabled = true;
				YolcuKadin1.renderer.enabled = true;
				YolcuKadin2.renderer.enabled = true;
				YolcuKadin3.renderer.enabled = true;
				// *** ********************************** *** //
				
				if(AnaMenu.ParcacikSistemiOlsunmu == 1)
				{
					// Snow and rain are turned off only if their flag is set. The next camera that
					// re-enables them (views 1, 2, 5, 6, 7 or the dialog button) restores them.
					if(Kar == true)
					{
						Karlar1.enableEmission = false;
						Karlar2.enableEmission = false;
						Karlar3.enableEmission = false;
						Karlar4.enableEmission = false;
						Karlar5.enableEmission = false;
						Karlar6.enableEmission = false;
						Karlar7.enableEmission = false;
						Karlar8.enableEmission = false;
						Karlar9.enableEmission = false;
						Karlar10.enableEmission = false;
						Karlar11.enableEmission = false;
						Karlar12.enableEmission = false;
					}
					
					if(Yagmur == true)
					{
						Yagmurlar1.enableEmission = false;
						Yagmurlar2.enableEmission = false;
						Yagmurlar3.enableEmission = false;
						Yagmurlar4.enableEmission = false;
						Yagmurlar5.enableEmission = false;
					}
				}
					
				//************************ Kokpit 3 -> End *************************
				break;
				
			// The over-wing engine view works like view 3 but shows only two passengers. When the
			// cabin lights are on, it resets the camera to local rotation (4, 296, 0).
			case "Kamera4":
				
				//************************ Kokpit 4 -> Start ************************
				Ucak.KokpitModu = "2D";
				
				KameraDialogGizle();
				KokpitGizle();
				TumKameralariDurdur();
				Kamera_KanatUstuMotor.enabled = true;
				HaritaVEYakitiGizle();
				FrenPedallari.enabled = false;
				YolcuSesiFlap.audio.minDistance = 100;
				InisTakimi.enabled = false;
				InisTakimiN.enabled = false;
				InisTakimiR.enabled = false;
				InisTakimiL.enabled = false;
				
				// *** Bu alanda 3D modeller ketleniyor. *** //
				Cabin3d.renderer.enabled = true;
				
				if(Ucak.IsikCabin == false)
				{
					CabinIsik1.enabled = false;
					CabinIsik2.enabled = false;
					CabinIsik3.enabled = false;
					CabinIsik4.enabled = false;
				}
				else
				{
					CabinIsik1.enabled = true;
					CabinIsik2.enabled = true;
					CabinIsik3.enabled = true;
					CabinIsik4.enabled = true;
					
					aci = Kamera_KanatUstuMotor.transform.localEulerAngles; aci.x = 4; Kamera_KanatUstuMotor.transform.localEulerAngles = aci;
					aci = Kamera_KanatUstuMotor.transform.localEulerAngles; aci.y = 296; Kamera_KanatUstuMotor.transform.localEulerAngles = aci;
					aci = Kamera_KanatUstuMotor.transform.localEulerAngles; aci.z = 0; Kamera_KanatUstuMotor.transform.localEulerAngles = aci;
				}
				
				// Only YolcuKadin2 and YolcuKadin3 are drawn here, against all six in view 3.
				YolcuAdam1.renderer.enabled = false;
				YolcuAdam2.renderer.enabled = false;
				YolcuAdam3.renderer.enabled = false;
				YolcuKadin1.renderer.enabled = false;
				YolcuKadin2.renderer.enabled = true;
				YolcuKadin3.renderer.enabled = true;
				// *** ********************************** *** //
				
				if(AnaMenu.ParcacikSistemiOlsunmu == 1)
				{
					if(Kar == true)
					{
						Karlar1.enableEmission = false;
						Karlar2.enableEmission = false;
						Karlar3.enableEmission = false;
						Karlar4.enableEmission = false;
						Karlar5.enableEmission = false;
						Karlar6.enableEmission = false;
						Karlar7.enableEmission = false;
						Karlar8.enableEmission = false;
						Karlar9.enableEmission = false;
						Karlar10.enableEmission = false;
						Karlar11.enableEmission = false;
						Karlar12.enableEmission = false;
					}
					
					if(Yagmur == true)
					{
						Yagmurlar1.enableEmission = false;
						Yagmurlar2.enableEmission = false;
						Yagmurlar3.enableEmission = false;
						Yagmurlar4.enableEmission = false;
						Yagmurlar5.enableEmission = false;
					}
				}
				
				//************************ Kokpit 4 -> End 	 ************************
				
				break;
				
			// The first landing-gear view shows the gear indicators and keeps the weather on.
			// Depending on aircraft type and altitude, it also moves the gear camera vertically.
			case "Kamera5":
				
				//************************ Kokpit 5 -> Start ************************
				
				Ucak.KokpitModu = "2D";
				
				KameraDialogGizle();
				KokpitGizle();
				TumKameralariDurdur();
				Kamera_InisTakimlari.enabled = true;
				HaritaVEYakitiGizle();
				PedalleriAyarla();
				InisTakimi.enabled = true;
				InisTakimiN.enabled = true;
				InisTakimiR.enabled = true;
				InisTakimiL.enabled = true;
				YolcuSesiFlap.audio.minDistance = 0;
				
				aci = FokusKubu.transform.eulerAngles; aci.x = 45; FokusKubu.transform.eulerAngles = aci;
				// The y angle is written through localEulerAngles, while x and z go through world
				// eulerAngles; view 2 and view 8 use world angles for all three.
				aci = FokusKubu.transform.localEulerAngles; aci.y = 0; FokusKubu.transform.localEulerAngles = aci;
				aci = FokusKubu.transform.eulerAngles; aci.z = 0; FokusKubu.transform.eulerAngles = aci;
				
				
				// For the 787, 737, MD11 and A400M, the camera's local y is -21 below altitude 10
				// and -32 otherwise, with a pitch of 330 in both cases. Example: a 737 at altitude
				// 5 gets -21, and at exactly 10 it gets -32.
				if(AnaMenu.UcakTipi == "Ucak787" || AnaMenu.UcakTipi == "Ucak737" || AnaMenu.UcakTipi == "UcakMD11" || AnaMenu.UcakTipi == "UcakA400M")
				{
					if(Ucak.Irtifa < 10)
					{
						konum = Kamera_InisTakimlari.transform.localPosition; konum.y = -21; Kamera_InisTakimlari.transform.localPosition = konum; 
						// A world pitch of 330 degrees is the same orientation as -30, because
						// Euler angles wrap at 360.
						aci = Kamera_InisTakimlari.transform.eulerAngles; aci.x = 330; Kamera_InisTakimlari.transform.eulerAngles = aci;
					}
					else
					{
						konum = Kamera_InisTakimlari.transform.localPosition; konum.y = -32; Kamera_InisTakimlari.transform.localPosition = konum;
						aci = Kamera_InisTakimlari.transform.eulerAngles; aci.x = 330; Kamera_InisTakimlari.transform.eulerAngles = aci;
					}
				}
				else
				{
					// Other types are moved only when strictly above altitude 10. Example: an A380
					// at 5 or at exactly 10 keeps the camera's previous height and angle.
					if(Ucak.Irtifa > 10)
					{
						konum = Kamera_InisTakimlari.transform.localPosition; konum.y = -32; Kamera_InisTakimlari.transform.localPosition = konum;
						aci = Kamera_InisTakimlari.transform.eulerAngles; aci.x = 330; Kamera_InisTakimlari.transform.eulerAngles = aci;
					}
				}
				
				// *** Bu alanda 3D modeller ketleniyor. *** //
				Cabin3d.renderer.enabled = false;
				CabinIsik1.enabled = false;
				CabinIsik2.enabled = false;
				CabinIsik3.enabled = false;
				CabinIsik4.enabled = false;
				
				YolcuAdam1.renderer.enabled = false;
				YolcuAdam2.renderer.enabled = false;
				YolcuAdam3.renderer.enabled = false;
				YolcuKadin1.renderer.enabled = false;
				YolcuKadin2.renderer.enabled = false;
				YolcuKadin3.renderer.enabled = false;
				// *** ********************************** *** //
				
				
				if(AnaMenu.ParcacikSistemiOlsunmu == 1)
				{
					if(Kar == true)
					{
						Karlar1.enableEmission = true;
						Karlar2.enableEmission = true;
						Karlar3.enableEmission = true;
						Karlar4.enableEmission = true;
						Karlar5.enableEmission = true;
						Karlar6.enableEmission = true;
						Karlar7.enableEmission = true;
						Karlar8.enableEmission = true;
						Karlar9.enableEmission = true;
						Karlar10.enableEmission = true;
						Karlar11.enableEmission = true;
						Karlar12.enableEmission = true;
					}
					
					if(Yagmur == true)
					{
						Yagmurlar1.enableEmission = true;
						Yagmurlar2.enableEmission = true;
						Yagmurlar3.enableEmission = true;
						Yagmurlar4.enableEmission = true;
						Yagmurlar5.enableEmission = true;
					}
				}
				
				//************************ Kokpit 5 -> End *************************
				
				break;
				
			// The second landing-gear view behaves like view 5 but never moves its camera. Pinch
			// zoom on this camera is clamped to 40–100 degrees instead of 80–120.
			case "Kamera6":
				
				//************************ Kokpit 6 -> Start ************************
				
				Ucak.KokpitModu = "2D";
				
				KameraDialogGizle();
				KokpitGizle();
				TumKameralariDurdur();
				Kamera_InisTakimlari2.enabled = true;
				HaritaVEYakitiGizle();
				PedalleriAyarla();
				InisTakimi.enabled = true;
				InisTakimiN.enabled = true;
				InisTakimiR.enabled = true;
				InisTakimiL.enabled = true;
				YolcuSesiFlap.audio.minDistance = 0;
				
				aci = FokusKubu.transform.eulerAngles; aci.x = 45; FokusKubu.transform.eulerAngles = aci;
				aci = FokusKubu.transform.localEulerAngles; aci.y = 0; FokusKubu.transform.localEulerAngles = aci;
				aci = FokusKubu.transform.eulerAngles; aci.z = 0; FokusKubu.transform.eulerAngles = aci;
				
				// *** Bu alanda 3D modeller ketleniyor. *** //
				Cabin3d.renderer.enabled = false;
				CabinIsik1.enabled = false;
				CabinIsik2.enabled = false;
				CabinIsik3.enabled = false;
				CabinIsik4.enabled = false;
				
				YolcuAdam1.renderer.enabled = false;
				YolcuAdam2.renderer.enabled = false;
				YolcuAdam3.renderer.enabled = false;
				YolcuKadin1.renderer.enabled = false;
				YolcuKadin2.renderer.enabled = false;
				YolcuKadin3.renderer.enabled = false;
				// *** ********************************** *** //
				
				if(AnaMenu.ParcacikSistemiOlsunmu == 1)
				{
					if(Kar == true)
					{
						Karlar1.enableEmission = true;
						Karlar2.enableEmission = true;
						Karlar3.enableEmission = true;
						Karlar4.enableEmission = true;
						Karlar5.enableEmission = true;
						Karlar6.enableEmission = true;
						Karlar7.enableEmission = true;
						Karlar8.enableEmission = true;
						Karlar9.enableEmission = true;
						Karlar10.enableEmission = true;
						Karlar11.enableEmission = true;
						Karlar12.enableEmission = true;
					}
					
					if(Yagmur == true)
					{
						Yagmurlar1.enableEmission = true;
						Yagmurlar2.enableEmission = true;
						Yagmurlar3.enableEmission = true;
						Yagmurlar4.enableEmission = true;
						Yagmurlar5.enableEmission = true;
					}
				}
				
				//************************ Kokpit 6 -> End *************************
				
				break;
				
				
			// View 7 is the 3D cockpit. It applies the same seat/type position table as Start,
			// then the 65-degree field of view. It shows the 3D instrument texts when powered. It
			// is also the only case that sets the static KameraKontrol.DokunmaKilidi flag.
			case "Kamera7":
				
				//************************ Kokpit 7 -> Start ************************
				
				Ucak.KokpitModu = "3D";
				
				KameraDialogGizle();
				KameraKontrol.DokunmaKilidi = true;
				KokpitGizle();
				TumKameralariDurdur();
				
				// ********* Açılacak Kamera ********* //
				aci = Kamera_OnGorunum.transform.localEulerAngles; aci.x = 10; Kamera_OnGorunum.transform.localEulerAngles = aci;
				aci = Kamera_OnGorunum.transform.localEulerAngles; aci.y = 0; Kamera_OnGorunum.transform.localEulerAngles = aci;
				aci = Kamera_OnGorunum.transform.localEulerAngles; aci.z = 0; Kamera_OnGorunum.transform.localEulerAngles = aci;
				// ************************************ //
				
				
				if(AnaMenu.PilotPozisyonu == "Left")
				{
					// Same values as the Left table in Start. A change to any entry here needs the
					// same change there, or the view loaded at start and the view after clicking
					// will differ.
					if(AnaMenu.UcakTipi == "UcakA400M")
					{
						konum = Kamera_OnGorunum.transform.localPosition; konum.x = -0.0399f; Kamera_OnGorunum.transform.localPosition = konum;
						konum = Kamera_OnGorunum.transform.localPosition; konum.y = 0.0768f; Kamera_OnGorunum.transform.localPosition = konum;
						konum = Kamera_OnGorunum.transform.localPosition; konum.z = -0.025f; Kamera_OnGorunum.transform.localPosition = konum;
					}
					if(AnaMenu.UcakTipi == "Ucak787")
					{
						konum = Kamera_OnGorunum.transform.localPosition; konum.x = -1.755f; Kamera_OnGorunum.transform.localPosition = konum;
						konum = Kamera_OnGorunum.transform.localPosition; konum.y = 3.15f; Kamera_OnGorunum.transform.localPosition = konum;
						konum = Kamera_OnGorunum.transform.localPosition; konum.z = -0.044f; Kamera_OnGorunum.transform.localPosition = konum;
						aci = Kamera_OnGorunum.transform.localEulerAngles; aci.x = 20; Kamera_OnGorunum.transform.localEulerAngles = aci;
					}
					if(AnaMenu.UcakTipi == "Ucak737")
					{
						konum = Kamera_OnGorunum.transform.localPosition; konum.x = -1.5f; Kamera_OnGorunum.transform.localPosition = konum;
						konum = Kamera_OnGorunum.transform.localPosition; konum.y = 3.1f; Kamera_OnGorunum.transform.localPosition = konum;
						konum = Kamera_OnGorunum.transform.localPosition; konum.z = -0.533f; Kamera_OnGorunum.transform.localPosition = konum;
						aci = Kamera_OnGorunum.transform.localEulerAngles; aci.x = 20; Kamera_OnGorunum.transform.localEulerAngles = aci;
					}
					if(AnaMenu.UcakTipi == "Ucak747")
					{
						konum = Kamera_OnGorunum.transform.localPosition; konum.x = -0.0566f; Kamera_OnGorunum.transform.localPosition = konum;
						konum = Kamera_OnGorunum.transform.localPosition; konum.y = 0.1149f; Kamera_OnGorunum.transform.localPosition = konum;
						konum = Kamera_OnGorunum.transform.localPosition; konum.z = 0.0037f; Kamera_OnGorunum.transform.localPosition = konum;
						aci = Kamera_OnGorunum.transform.localEulerAngles; aci.x = 10; Kamera_OnGorunum.transform.localEulerAngles = aci;
					}
					if(AnaMenu.UcakTipi == "UcakA380")
					{
						konum = Kamera_OnGorunum.transform.localPosition; konum.x = -0.0373f; Kamera_OnGorunum.transform.localPosition = konum;
						konum = Kamera_OnGorunum.transform.localPosition; konum.y = 0.068f; Kamera_OnGorunum.transform.localPosition = konum;
						konum = Kamera_OnGorunum.transform.localPosition; konum.z = 0.01424f; Kamera_OnGorunum.transform.localPosition = konum;
						aci = Kamera_OnGorunum.transform.localEulerAngles; aci.x = 10; Kamera_OnGorunum.transform.localEulerAngles = aci;
					}
					
					if(AnaMenu.UcakTipi == "UcakF16")
					{
						aci = Kamera_OnGorunum.transform.localEulerAngles; aci.x = 25; Kamera_OnGorunum.transform.localEulerAngles = aci;
						aci = Kamera_OnGorunum.transform.localEulerAngles; aci.y = 0; Kamera_OnGorunum.transform.localEulerAngles = aci;
						aci = Kamera_OnGorunum.transform.localEulerAngles; aci.z = 0; Kamera_OnGorunum.transform.localEulerAngles = aci;
					}
					
					if(AnaMenu.UcakTipi == "UcakMD11")
					{
						konum = Kamera_OnGorunum.transform.localPosition; konum.x = -1.48f; Kamera_OnGorunum.transform.localPosition = konum;
						konum = Kamera_OnGorunum.transform.localPosition; konum.y = 2.5f; Kamera_OnGorunum.transform.localPosition = konum;
						konum = Kamera_OnGorunum.transform.localPosition; konum.z = 0.02f; Kamera_OnGorunum.transform.localPosition = konum;
						aci = Kamera_OnGorunum.transform.localEulerAngles; aci.x = 19; Kamera_OnGorunum.transform.localEulerAngles = aci;
					}
					
					if(AnaMenu.UcakTipi == "UcakCrj1000")
					{
						konum = Kamera_OnGorunum.transform.localPosition; konum.x = -0.04f; Kamera_OnGorunum.transform.localPosition = konum;
						konum = Kamera_OnGorunum.transform.localPosition; konum.y = 0.105f; Kamera_OnGorunum.transform.localPosition = konum;
						konum = Kamera_OnGorunum.transform.localPosition; konum.z = 0.0634f; Kamera_OnGorunum.transform.localPosition = konum;
						aci = Kamera_OnGorunum.transform.localEulerAngles; aci.x = 20; Kamera_OnGorunum.transform.localEulerAngles = aci;
					}
				}
				else if(AnaMenu.PilotPozisyonu == "Right")
				{
					if(AnaMenu.UcakTipi == "UcakA400M")
					{
						konum = Kamera_OnGorunum.transform.localPosition; konum.x = 0.0399f; Kamera_OnGorunum.transform.localPosition = konum;
						konum = Kamera_OnGorunum.transform.localPosition; konum.y = 0.0768f; Kamera_OnGorunum.transform.localPosition = konum;
						konum = Kamera_OnGorunum.transform.localPosition; konum.z = -0.025f; Kamera_OnGorunum.transform.localPosition = konum;
					}
					if(AnaMenu.UcakTipi == "Ucak787")
					{
						konum = Kamera_OnGorunum.transform.localPosition; konum.x = 1.67f; Kamera_OnGorunum.transform.localPosition = konum;
						konum = Kamera_OnGorunum.transform.localPosition; konum.y = 3.15f; Kamera_OnGorunum.transform.localPosition = konum;
						konum = Kamera_OnGorunum.transform.localPosition; konum.z = -0.044f; Kamera_OnGorunum.transform.localPosition = konum;
						aci = Kamera_OnGorunum.transform.localEulerAngles; aci.x = 20; Kamera_OnGorunum.transform.localEulerAngles = aci;
					}
					if(AnaMenu.UcakTipi == "Ucak737")
					{
						konum = Kamera_OnGorunum.transform.localPosition; konum.x = 1.5f; Kamera_OnGorunum.transform.localPosition = konum;
						konum = Kamera_OnGorunum.transform.localPosition; konum.y = 3.1f; Kamera_OnGorunum.transform.localPosition = konum;
						konum = Kamera_OnGorunum.transform.localPosition; konum.z = -0.533f; Kamera_OnGorunum.transform.localPosition = konum;
						aci = Kamera_OnGorunum.transform.localEulerAngles; aci.x = 20; Kamera_OnGorunum.transform.localEulerAngles = aci;
					}
					if(AnaMenu.UcakTipi == "Ucak747")
					{
						konum = Kamera_OnGorunum.transform.localPosition; konum.x = 0.0566f; Kamera_OnGorunum.transform.localPosition = konum;
						konum = Kamera_OnGorunum.transform.localPosition; konum.y = 0.1149f; Kamera_OnGorunum.transform.localPosition = konum;
						konum = Kamera_OnGorunum.transform.localPosition; konum.z = 0.0037f; Kamera_OnGorunum.transform.localPosition = konum;
						aci = Kamera_OnGorunum.transform.localEulerAngles; aci.x = 10; Kamera_OnGorunum.transform.localEulerAngles = aci;
					}
					if(AnaMenu.UcakTipi == "UcakA380")
					{
						konum = Kamera_OnGorunum.transform.localPosition; konum.x = 0.0373f; Kamera_OnGorunum.transform.localPosition = konum;
						konum = Kamera_OnGorunum.transform.localPosition; konum.y = 0.068f; Kamera_OnGorunum.transform.localPosition = konum;
						konum = Kamera_OnGorunum.transform.localPosition; konum.z = 0.01424f; Kamera_OnGorunum.transform.localPosition = konum;
						aci = Kamera_OnGorunum.transform.localEulerAngles; aci.x = 10; Kamera_OnGorunum.transform.localEulerAngles = aci;
					}
					
					if(AnaMenu.UcakTipi == "UcakF16")
					{
						aci = Kamera_OnGorunum.transform.localEulerAngles; aci.x = 25; Kamera_OnGorunum.transform.localEulerAngles = aci;
						aci = Kamera_OnGorunum.transform.localEulerAngles; aci.y = 0; Kamera_OnGorunum.transform.localEulerAngles = aci;
						aci = Kamera_OnGorunum.transform.localEulerAngles; aci.z = 0; Kamera_OnGorunum.transform.localEulerAngles = aci;
					}
					
					if(AnaMenu.UcakTipi == "UcakMD11")
					{
						konum = Kamera_OnGorunum.transform.localPosition; konum.x = 1.48f; Kamera_OnGorunum.transform.localPosition = konum;
						konum = Kamera_OnGorunum.transform.localPosition; konum.y = 2.5f; Kamera_OnGorunum.transform.localPosition = konum;
						konum = Kamera_OnGorunum.transform.localPosition; konum.z = 0.02f; Kamera_OnGorunum.transform.localPosition = konum;
						aci = Kamera_OnGorunum.transform.localEulerAngles; aci.x = 19; Kamera_OnGorunum.transform.localEulerAngles = aci;
					}
					
					if(AnaMenu.UcakTipi == "UcakCrj1000")
					{
						konum = Kamera_OnGorunum.transform.localPosition; konum.x = 0.04f; Kamera_OnGorunum.transform.localPosition = konum;
						konum = Kamera_OnGorunum.transform.localPosition; konum.y = 0.105f; Kamera_OnGorunum.transform.localPosition = konum;
						konum = Kamera_OnGorunum.transform.localPosition; konum.z = 0.0634f; Kamera_OnGorunum.transform.localPosition = konum;
						aci = Kamera_OnGorunum.transform.localEulerAngles; aci.x = 20; Kamera_OnGorunum.transform.localEulerAngles = aci;
					}
				}
				else if(AnaMenu.PilotPozisyonu == "Center")
				{
					// Example: a CRJ1000 in the center seat goes to local (0, 0.105, 0.0634) with
					// a pitch of 20, the Left position with x set to 0.
					if(AnaMenu.UcakTipi == "UcakA400M")
					{
						konum = Kamera_OnGorunum.transform.localPosition; konum.x = 0; Kamera_OnGorunum.transform.localPosition = konum;
						konum = Kamera_OnGorunum.transform.localPosition; konum.y = 0.0768f; Kamera_OnGorunum.transform.localPosition = konum;
						konum = Kamera_OnGorunum.transform.localPosition; konum.z = -0.05f; Kamera_OnGorunum.transform.localPosition = konum;
					}
					if(AnaMenu.UcakTipi == "Ucak787")
					{
						konum = Kamera_OnGorunum.transform.localPosition; konum.x = 0; Kamera_OnGorunum.transform.localPosition = konum;
						konum = Kamera_OnGorunum.transform.localPosition; konum.y = 2.9f; Kamera_OnGorunum.transform.localPosition = konum;
						konum = Kamera_OnGorunum.transform.localPosition; konum.z = -0.736f; Kamera_OnGorunum.transform.localPosition = konum;
					}
					if(AnaMenu.UcakTipi == "Ucak737")
					{
						konum = Kamera_OnGorunum.transform.localPosition; konum.x = 0; Kamera_OnGorunum.transform.localPosition = konum;
						konum = Kamera_OnGorunum.transform.localPosition; konum.y = 3.1f; Kamera_OnGorunum.transform.localPosition = konum;
						konum = Kamera_OnGorunum.transform.localPosition; konum.z = -1.35f; Kamera_OnGorunum.transform.localPosition = konum;
						aci = Kamera_OnGorunum.transform.localEulerAngles; aci.x = 17.35f; Kamera_OnGorunum.transform.localEulerAngles = aci;
					}
					if(AnaMenu.UcakTipi == "Ucak747")
					{
						konum = Kamera_OnGorunum.transform.localPosition; konum.x = 0.0000f; Kamera_OnGorunum.transform.localPosition = konum;
						konum = Kamera_OnGorunum.transform.localPosition; konum.y = 0.1414f; Kamera_OnGorunum.transform.localPosition = konum;
						konum = Kamera_OnGorunum.transform.localPosition; konum.z = -0.0585f; Kamera_OnGorunum.transform.localPosition = konum;
						aci = Kamera_OnGorunum.transform.localEulerAngles; aci.x = 10; Kamera_OnGorunum.transform.localEulerAngles = aci; 
					}
					if(AnaMenu.UcakTipi == "UcakA380")
					{
						konum = Kamera_OnGorunum.transform.localPosition; konum.x = 0; Kamera_OnGorunum.transform.localPosition = konum; 
						konum = Kamera_OnGorunum.transform.localPosition; konum.y = 0.075f; Kamera_OnGorunum.transform.localPosition = konum; 
						konum = Kamera_OnGorunum.transform.localPosition; konum.z = -0.01151f; Kamera_OnGorunum.transform.localPosition = konum; 
						aci = Kamera_OnGorunum.transform.localEulerAngles; aci.x = 10; Kamera_OnGorunum.transform.localEulerAngles = aci; 
					}
					
					if(AnaMenu.UcakTipi == "UcakF16")
					{
						aci = Kamera_OnGorunum.transform.localEulerAngles; aci.x = 25; Kamera_OnGorunum.transform.localEulerAngles = aci;
						aci = Kamera_OnGorunum.transform.localEulerAngles; aci.y = 0; Kamera_OnGorunum.transform.localEulerAngles = aci;
						aci = Kamera_OnGorunum.transform.localEulerAngles; aci.z = 0; Kamera_OnGorunum.transform.localEulerAngles = aci;
					}
					
					if(AnaMenu.UcakTipi == "UcakMD11")
					{
						konum = Kamera_OnGorunum.transform.localPosition; konum.x = 0; Kamera_OnGorunum.transform.localPosition = konum;
						konum = Kamera_OnGorunum.transform.localPosition; konum.y = 2.774f; Kamera_OnGorunum.transform.localPosition = konum;
						konum = Kamera_OnGorunum.transform.localPosition; konum.z = -1.503f; Kamera_OnGorunum.transform.localPosition = konum;
						aci = Kamera_OnGorunum.transform.localEulerAngles; aci.x = 18; Kamera_OnGorunum.transform.localEulerAngles = aci;
					}
					
					if(AnaMenu.UcakTipi == "UcakCrj1000")
					{
						konum = Kamera_OnGorunum.transform.localPosition; konum.x = 0; Kamera_OnGorunum.transform.localPosition = konum;
						konum = Kamera_OnGorunum.transform.localPosition; konum.y = 0.105f; Kamera_OnGorunum.transform.localPosition = konum;
						konum = Kamera_OnGorunum.transform.localPosition; konum.z = 0.0634f; Kamera_OnGorunum.transform.localPosition = konum;
						aci = Kamera_OnGorunum.transform.localEulerAngles; aci.x = 20; Kamera_OnGorunum.transform.localEulerAngles = aci;
					}
				}
				
				// ********* ********* ********* //
				
				Kamera_OnGorunum.fieldOfView = 65;
				// The camera is enabled only after its transform is final. TumKameralariDurdur
				// above had disabled it along with the others.
				Kamera_OnGorunum.enabled = true;
				// ************************************ //
				
				HaritaVEYakitiGizle();
				// HaritaVEYakitiGizle and PedalleriAyarla run after KokpitGizle, so the map and
				// fuel panels stay hidden. The pedals show again only at or below altitude 1.
				PedalleriAyarla();
				YolcuSesiFlap.audio.minDistance = 0;
				InisTakimi.enabled = false;
				InisTakimiN.enabled = false;
				InisTakimiR.enabled = false;
				InisTakimiL.enabled = false;
				
				// In this view the 3D cockpit model replaces the 2D overlay; Start's 3D branch
				// makes the same choice.
				Cockpit3d.renderer.enabled = true;
				
				// *** Bu alanda 3D modeller ketleniyor. *** //
				Cabin3d.renderer.enabled = false;
				CabinIsik1.enabled = false;
				CabinIsik2.enabled = false;
				CabinIsik3.enabled = false;
				CabinIsik4.enabled = false;
				
				YolcuAdam1.renderer.enabled = false;
				YolcuAdam2.renderer.enabled = false;
				YolcuAdam3.renderer.enabled = false;
				YolcuKadin1.renderer.enabled = false;
				YolcuKadin2.renderer.enabled = false;
				YolcuKadin3.renderer.enabled = false;
				// *** ********************************** *** //
				
				if(Ucak.PowerStatus == true)
				{
					// TumKameralariDurdur has just hidden all twenty-one 3D instrument texts. They
					// come back only when Ucak.PowerStatus is true; an unpowered aircraft keeps
					// them hidden.
					Altitude3dText.renderer.enabled = true;
					Speed3dText.renderer.enabled = true;
					NL3dText.renderer.enabled = true;
					RL3dText.renderer.enabled = true;
					LL3dText.renderer.enabled = true;
					SolBenzin3dText.renderer.enabled = true;
					SagBenzin3dText.renderer.enabled = true;
					ToplamBenzin3dText.renderer.enabled = true;
					SolMotorST3dText.renderer.enabled = true;
					SagMotorST3dText.renderer.enabled = true;
					SolYag3dText.renderer.enabled = true;
					SagYag3dText.renderer.enabled = true;
					
					WayPoint3dText.renderer.enabled = true;
					FlightPoint3dText.renderer.enabled = true;
					Takeoff3dText.renderer.enabled = true;
					Landing3dText.renderer.enabled = true;
					TotalDistance3dText.renderer.enabled = true;
					RemainingDistance3dText.renderer.enabled = true;
					TargetAltitude3dText.renderer.enabled = true;
					Pitch3dText.renderer.enabled = true;
					Roll3dText.renderer.enabled = true;
				}
				
				if(AnaMenu.ParcacikSistemiOlsunmu == 1)
				{
					if(Kar == true)
					{
						Karlar1.enableEmission = true;
						Karlar2.enableEmission = true;
						Karlar3.enableEmission = true;
						Karlar4.enableEmission = true;
						Karlar5.enableEmission = true;
						Karlar6.enableEmission = true;
						Karlar7.enableEmission = true;
						Karlar8.enableEmission = true;
						Karlar9.enableEmission = true;
						Karlar10.enableEmission = true;
						Karlar11.enableEmission = true;
						Karlar12.enableEmission = true;
					}
					
					if(Yagmur == true)
					{
						Yagmurlar1.enableEmission = true;
						Yagmurlar2.enableEmission = true;
						Yagmurlar3.enableEmission = true;
						Yagmurlar4.enableEmission = true;
						Yagmurlar5.enableEmission = true;
					}
				}
				
				//************************ Kokpit 7 -> End *************************
				
				break;
				
			case "Kamera8":
				
				//************************ Kokpit 8 -> Start ************************
				
				if(Ucak.Irtifa > 30 && this.transform.position.z > -1644)
				{
					// Example: at altitude 20, or with this button object's world z at -1700, the
					// else branch below runs. The camera does not change, and only the dialog
					// closes with a notice.
					Ucak.KokpitModu = "2D";
					
					KameraDialogGizle();
					KokpitGizle();
					// The belly view hides the gear indicators and weather emission. It also moves
					// GeziciKamera next to the aircraft before use.
					TumKameralariDurdur();
					Kamera_Dip.enabled = true;
					HaritaVEYakitiGizle();
					PedalleriAyarla();
					InisTakimi.enabled = false;
					InisTakimiN.enabled = false;
					InisTakimiR.enabled = false;
					InisTakimiL.enabled = false;
					YolcuSesiFlap.audio.minDistance = 0;
					
					aci = FokusKubu.transform.eulerAngles; aci.x = 45; FokusKubu.transform.eulerAngles = aci;
					aci = FokusKubu.transform.eulerAngles; aci.y = 0; FokusKubu.transform.eulerAngles = aci;
					aci = FokusKubu.transform.eulerAngles; aci.z = 0; FokusKubu.transform.eulerAngles = aci;
					
					// Each axis is taken from UcakModel's world position plus a fixed offset, so
					// the result is independent of where GeziciKamera was. Example: aircraft at
					// (10, 200, 1000) puts it at (60, 250, 1300).
					konum = this.GeziciKamera.transform.position; konum.z = UcakModel.transform.position.z + 300; this.GeziciKamera.transform.position = konum;
					konum = this.GeziciKamera.transform.position; konum.x = UcakModel.transform.position.x + 50; this.GeziciKamera.transform.position = konum;
					konum = this.GeziciKamera.transform.position; konum.y = UcakModel.transform.position.y + 50; this.GeziciKamera.transform.position = konum;
					
					// *** Bu alanda 3D modeller ketleniyor. *** //
					Cabin3d.renderer.enabled = false;
					CabinIsik1.enabled = false;
					CabinIsik2.enabled = false;
					CabinIsik3.enabled = false;
					CabinIsik4.enabled = false;
					
					YolcuAdam1.renderer.enabled = false;
					YolcuAdam2.renderer.enabled = false;
					YolcuAdam3.renderer.enabled = false;
					YolcuKadin1.renderer.enabled = false;
					YolcuKadin2.renderer.enabled = false;
					YolcuKadin3.renderer.enabled = false;
					// *** ********************************** *** //
					
					
					if(AnaMenu.ParcacikSistemiOlsunmu == 1)
					{
						// Weather is stopped for this outside view, as in the cabin views; the
						// next view that re-enables it, or the dialog button, restores the
						// weather.
						if(Kar == true)
						{
							Karlar1.enableEmission = false;
							Karlar2.enableEmission = false;
							Karlar3.enableEmission = false;
							Karlar4.enableEmission = false;
							Karlar5.enableEmission = false;
							Karlar6.enableEmission = false;
							Karlar7.enableEmission = false;
							Karlar8.enableEmission = false;
							Karlar9.enableEmission = false;
							Karlar10.enableEmission = false;
							Karlar11.enableEmission = false;
							Karlar12.enableEmission = false;
						}
						
						if(Yagmur == true)
						{
							Yagmurlar1.enableEmission = false;
							Yagmurlar2.enableEmission = false;
							Yagmurlar3.enableEmission = false;
							Yagmurlar4.enableEmission = false;
							Yagmurlar5.enableEmission = false;
						}
					}
				}
				else
				{
					// When refused, the dialog still closes, but the previous camera and overlays
					// stay as they were.
					KameraDialogGizle();
					// Only the exact value "Turkce" picks the Turkish text; any other language
					// setting, empty included, gets English.
					if(AnaMenu.WLanguage == "Turkce")
						InfoYazi.text = "Bilgi:\nBu kamera sadece ucarken calisir";
					else
						InfoYazi.text = "Info:\nThis camera working only when flying";
				}
				
				//************************ Kokpit 8 -> End *************************
				
				break;
				
			}
		}
	}
	
	
	
	// ************************************ METODLAR ************************************ //
	
	public virtual void KameraDialogGoster()
	{
		// Shows the dialog background and all eight camera buttons. KameraDialogGizle reverses
		// exactly this set, and every accepted camera click calls it first.
		KameraDLG.enabled = true;
		BnKamera1.enabled = true;
		BnKamera2.enabled = true;
		BnKamera3.enabled = true;
		BnKamera4.enabled = true;
		BnKamera5.enabled = true;
		BnKamera6.enabled = true;
		BnKamera7.enabled = true;
		BnKamera8.enabled = true;
	}
	
	public virtual void KameraDialogGizle()
	{
		KameraDLG.enabled = false;
		BnKamera1.enabled = false;
		BnKamera2.enabled = false;
		BnKamera3.enabled = false;
		BnKamera4.enabled = false;
		BnKamera5.enabled = false;
		BnKamera6.enabled = false;
		BnKamera7.enabled = false;
		BnKamera8.enabled = false;
	}
	
	/// <summary>
	/// Shows every fixed 2D cockpit control, including the brake pedals and the N/R/L gear
	/// indicators. The four live readouts are added only when Ucak.PowerStatus is true.
	/// SiyahArkaplan is left for the caller.
	/// </summary>
	public virtual void KokpitGoster()
	{
		KokpitGenel.enabled = true;
		Telsiz.enabled = true;
		Kontak.enabled = true;
		InisTakimi.enabled = true;
		Notlar.enabled = true;
		KabinBasinci.enabled = true;
		this.OtoPist.enabled = true;
		this.FlapKontrol.enabled = true;
		this.SpoilerKontrol.enabled = true;
		PowerKontrol.enabled = true;
		Mode.enabled = true;
		IsikLanding.enabled = true;
		IsikTail.enabled = true;
		IsikWings.enabled = true;
		SolMotor.enabled = true;
		SagMotor.enabled = true;
		InisTakimiN.enabled = true;
		InisTakimiR.enabled = true;
		InisTakimiL.enabled = true;
		this.MotorKontrol.enabled = true;
		FLY.enabled = true;
		RUN.enabled = true;
		WALK.enabled = true;
		IDLE.enabled = true;
		FrenPedallari.enabled = true;
		T_Pitch.enabled = true;
		T_Roll.enabled = true;
		
		// With power off, the readouts keep their previous state; the view cases reach here only
		// after KokpitGizle or at start, so they are hidden then.
		if(Ucak.PowerStatus == true)
		{
			UcusPuani.enabled = true;
			IrtifaYazisi.enabled = true;
			KnotYazisi.enabled = true;
			ToplamBenzin.enabled = true;
		}
	}
	
	/// <summary>
	/// Hides the full overlay plus the power-dependent readouts and the black background, whatever
	/// the power state. Callers that need the brake pedals back call PedalleriAyarla afterwards.
	/// </summary>
	public virtual void KokpitGizle()
	{
		KokpitGenel.enabled = false;
		Telsiz.enabled = false;
		Kontak.enabled = false;
		InisTakimi.enabled = false;
		Notlar.enabled = false;
		KabinBasinci.enabled = false;
		this.OtoPist.enabled = false;
		this.FlapKontrol.enabled = false;
		this.SpoilerKontrol.enabled = false;
		PowerKontrol.enabled = false;
		Mode.enabled = false;
		IsikLanding.enabled = false;
		IsikTail.enabled = false;
		IsikWings.enabled = false;
		SolMotor.enabled = false;
		SagMotor.enabled = false;
		InisTakimiN.enabled = false;
		InisTakimiR.enabled = false;
		InisTakimiL.enabled = false;
		this.MotorKontrol.enabled = false;
		FLY.enabled = false;
		RUN.enabled = false;
		WALK.enabled = false;
		IDLE.enabled = false;
		FrenPedallari.enabled = false;
		T_Pitch.enabled = false;
		T_Roll.enabled = false;
		UcusPuani.enabled = false;
		IrtifaYazisi.enabled = false;
		KnotYazisi.enabled = false;
		ToplamBenzin.enabled = false;
		SiyahArkaplan.enabled = false;
	}
	
	/// <summary>
	/// Disables all eight cameras and all twenty-one 3D instrument texts. A caller must enable its
	/// own camera afterwards, and only the "Kamera7" case turns the texts back on.
	/// </summary>
	public virtual void TumKameralariDurdur()
	{
		Kamera_Kokpit.enabled = false;
		Kamera_Genel.enabled = false;
		Kamera_KanatUstu.enabled = false;
		Kamera_KanatUstuMotor.enabled = false;
		Kamera_InisTakimlari.enabled = false;
		Kamera_InisTakimlari2.enabled = false;
		Kamera_OnGorunum.enabled = false;
		Kamera_Dip.enabled = false;
		
		Altitude3dText.renderer.enabled = false;
		Speed3dText.renderer.enabled = false;
		NL3dText.renderer.enabled = false;
		RL3dText.renderer.enabled = false;
		LL3dText.renderer.enabled = false;
		SolBenzin3dText.renderer.enabled = false;
		SagBenzin3dText.renderer.enabled = false;
		ToplamBenzin3dText.renderer.enabled = false;
		SolMotorST3dText.renderer.enabled = false;
		SagMotorST3dText.renderer.enabled = false;
		SolYag3dText.renderer.enabled = false;
		SagYag3dText.renderer.enabled = false;
		
		WayPoint3dText.renderer.enabled = false;
		FlightPoint3dText.renderer.enabled = false;
		Takeoff3dText.renderer.enabled = false;
		Landing3dText.renderer.enabled = false;
		TotalDistance3dText.renderer.enabled = false;
		RemainingDistance3dText.renderer.enabled = false;
		TargetAltitude3dText.renderer.enabled = false;
		Pitch3dText.renderer.enabled = false;
		Roll3dText.renderer.enabled = false;
		
	}
	
	/// <summary>
	/// Shows the map panel and hides the fuel panel; with YakitGoster, at most one of the two is
	/// visible after either call.
	/// </summary>
	public virtual void HaritaGoster()
	{
		HaritaArkaplan.enabled = true;
		TakeOffYazi.enabled = true;
		LandingYazi.enabled = true;
		TotalDistanceYazi.enabled = true;
		RemainingYazi.enabled = true;
		TargetAltitudeYazi.enabled = true;
		YakitArkaplan.enabled = false;
		RFuelYazi.enabled = false;
		LFuelYazi.enabled = false;
		ROilYazi.enabled = false;
		LOilYazi.enabled = false;
		TotalFuelYazi.enabled = false;
		RStatYazi.enabled = false;
		LStatYazi.enabled = false;
	}
	
	/// <summary>
	/// Mirror of HaritaGoster: shows the fuel and oil readouts and hides every map element.
	/// </summary>
	public virtual void YakitGoster()
	{
		YakitArkaplan.enabled = true;
		RFuelYazi.enabled = true;
		LFuelYazi.enabled = true;
		ROilYazi.enabled = true;
		LOilYazi.enabled = true;
		TotalFuelYazi.enabled = true;
		RStatYazi.enabled = true;
		LStatYazi.enabled = true;
		HaritaArkaplan.enabled = false;
		TakeOffYazi.enabled = false;
		LandingYazi.enabled = false;
		TotalDistanceYazi.enabled = false;
		RemainingYazi.enabled = false;
		TargetAltitudeYazi.enabled = false;
	}
	
	/// <summary>
	/// Hides both panels. Every camera case except view 1 and the dialog button calls it.
	/// </summary>
	public virtual void HaritaVEYakitiGizle()
	{
		HaritaArkaplan.enabled = false;
		TakeOffYazi.enabled = false;
		LandingYazi.enabled = false;
		TotalDistanceYazi.enabled = false;
		RemainingYazi.enabled = false;
		TargetAltitudeYazi.enabled = false;
		YakitArkaplan.enabled = false;
		RFuelYazi.enabled = false;
		LFuelYazi.enabled = false;
		ROilYazi.enabled = false;
		LOilYazi.enabled = false;
		TotalFuelYazi.enabled = false;
		RStatYazi.enabled = false;
		LStatYazi.enabled = false;
	}
	/// <summary>
	/// The brake pedals are shown only at or below altitude 1. Example: altitude 0.5 or exactly 1
	/// shows them, and 1.2 hides them.
	/// </summary>
	public virtual void PedalleriAyarla()
	{
		if(Ucak.Irtifa > 1) FrenPedallari.enabled = false;
		else FrenPedallari.enabled = true;
	}
	
	
	// *********************** Pinch Zommim ************************ //
	public virtual void PinchZoom()
	{
		// Zoom acts only with exactly two touches, and only while one of the three zoomable
		// cameras is enabled. If more than one is enabled, the checks below take the general, then
		// the first gear, then the second gear camera.
		if(Input.touchCount == 2)
		if(Kamera_Genel.enabled == true || Kamera_InisTakimlari.enabled == true || Kamera_InisTakimlari2.enabled == true)
		{
			Touch touchZero = Input.GetTouch(0);    // İlk parmak
			Touch touchOne = Input.GetTouch(1);    // İkinci parmak
			
			// parmak pozisyon bilgileri
			
			Vector2 touchZeroPrevPos = touchZero.position - touchZero.deltaPosition;
			// Subtracting each touch's deltaPosition from its current position gives where that
			// finger was on the previous frame.
			Vector2 touchOnePrevPos = touchOne.position - touchOne.deltaPosition;
			
			// parmak eski pozisyonlarının aralık bilgisi, bu mesafeler olacak
			var prevTouchDeltaMag = (touchZeroPrevPos - touchOnePrevPos).magnitude;
			// Parmakalr arasındaki uzaklık.
			var touchDeltaMag = (touchZero.position - touchOne.position).magnitude;
			
			// eski değer ile yeni değer arasındaki fark
			var deltaMagnitudeDiff = prevTouchDeltaMag - touchDeltaMag;
			
			
			// deltaMagnitudeDiff is positive when the fingers move together, which widens the
			// field of view (zoom out). Example: a previous gap of 300 and a current gap of 260
			// give a diff of 40, which at speed 0.5 adds 20 degrees before clamping.
			if(Kamera_Genel.enabled == true)
			{
				
				// Eğer kamerayla görüş alanını değiştiriyorsak 
				
				Kamera_Genel.fieldOfView += deltaMagnitudeDiff * perspectiveZoomSpeed;
				Kamera_Genel.fieldOfView = Mathf.Clamp(Kamera_Genel.fieldOfView, ZoomMin, ZoomMax);
				
			}
			else if(Kamera_InisTakimlari.enabled == true)
			{
				Kamera_InisTakimlari.fieldOfView += deltaMagnitudeDiff * perspectiveZoomSpeed;
				// The first gear camera is held to 80–120 degrees regardless of ZoomMin and
				// ZoomMax. Example: 115 plus 20 is clamped to 120.
				Kamera_InisTakimlari.fieldOfView = Mathf.Clamp(Kamera_InisTakimlari.fieldOfView, 80, 120);
			}
			else if(Kamera_InisTakimlari2.enabled == true)
			{
				Kamera_InisTakimlari2.fieldOfView += deltaMagnitudeDiff * perspectiveZoomSpeed;
				// The second gear camera uses its own fixed 40–100 degree range, narrower at the
				// wide end than the first gear camera's.
				Kamera_InisTakimlari2.fieldOfView = Mathf.Clamp(Kamera_InisTakimlari2.fieldOfView, 40, 100);
			}
			
			
		}
	}
}
