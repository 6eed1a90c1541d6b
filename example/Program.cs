/*
 * Replays command-line input against the stubbed engine and prints what a player would meet after
 * each step. Each argument has the form "kind:value", for example "tap:Flight", "tap:960,600",
 * "key:Escape", "tilt:0.2,0", "pinch:40" or "wait:1.5". Host.Reset must run before Sahneler.Ac so
 * that the scene, prefs and screen start fresh.
 */
using System.Globalization;
using UnityEngine;

// The start: opens level 0, then takes the player's input from the arguments in order and prints,
// after each, what a player would meet.
var sayi = CultureInfo.InvariantCulture;
Host.Reset();
Sahneler.Ac(0);
Goster("start");
// With no arguments, one 6.5-second wait runs, which Host.Wait turns into Math.Round(6.5 / 0.02) =
// 325 frames.
if (args.Length == 0) args = new[] { "wait:6.5" };
foreach (string girdi in args)
{
	// The appended colon makes p[1] always exist: "wait" becomes "wait:", which splits into "wait"
	// and an empty value.
	string[] p = (girdi + ":").Split(':', 3);
	// The appended comma makes xy hold at least two numbers, and an empty or unparsable value
	// counts as 0, so "tilt:0.3" gives (0.3, 0).
	float[] xy = (p[1] + ",").Split(',').Select(v => float.TryParse(v, NumberStyles.Float, sayi, out float f) ? f : 0).ToArray();
	// A name no object of the level has, or no key has, is said in one line.
	try
	{
		switch (p[0])
		{
			// A value with a comma is a screen point in pixels; otherwise it is an object name,
			// and Host.Tap throws ArgumentException when no such object exists.
			case "tap": if (p[1].Contains(',')) Host.Tap(xy[0], xy[1]); else Host.Tap(p[1]); break;
			case "key": Host.Key(Enum.Parse<KeyCode>(p[1])); break;
			// Tilt only stores the acceleration, so a frame is run here for the scripts to read
			// it.
			case "tilt": Host.Tilt(xy[0], xy[1]); Host.Frame(); break;
			case "pinch": Host.Pinch(xy[0]); break;
			case "wait": Host.Wait(xy[0]); break;
			default: Console.WriteLine("Unknown input " + girdi); break;
		}
	}
	catch (ArgumentException e) { Console.WriteLine(e.Message); }
	Goster(girdi);
}

static void Goster(string girdi)
{
	Console.WriteLine($"> {girdi}: level {Host.Level}");
	var nesneler = Host.Objects.ToList();
	Satir("shown", nesneler.Select(o => o.GetComponent<GUITexture>()).Where(g => g?.enabled == true).Select(g => g.texture == null ? g.name : g.name + " (" + g.texture.name + ")"));
	Satir("cameras", nesneler.Select(o => o.GetComponent<Camera>()).Where(c => c?.enabled == true).Select(c => c.name + " (" + c.fieldOfView.ToString(CultureInfo.InvariantCulture) + ")"));
	Satir("texts", nesneler.Select(o => (o.name, yazi: Yazi(o))).Where(y => !string.IsNullOrEmpty(y.yazi)).Select(y => y.name + "=\"" + y.yazi.Replace("\n", " ") + "\""));
	Satir("sounds", Host.Sounds);
	Satir("opened", Host.Urls);
	Satir("saved", Host.Saved);
	Satir("reported", Host.Reported);
	if (Host.QuitAsked) Console.WriteLine("  the game asked to quit");
	// Clearing these lists makes each report show only what the last input caused.
	foreach (var liste in new[] { Host.Sounds, Host.Urls, Host.Saved, Host.Reported }) liste.Clear();
}

static string Yazi(GameObject o)
{
	// A GUIText decides the text alone; a TextMesh counts only while its object's renderer is
	// enabled.
	if (o.GetComponent<GUIText>() is GUIText g) return g.enabled ? g.text : null;
	return o.GetComponent<TextMesh>() is TextMesh t && o.renderer.enabled ? t.text : null;
}

static void Satir(string ad, IEnumerable<string> ogeler)
{
	if (ogeler.Any()) Console.WriteLine("  " + ad + ": " + string.Join(", ", ogeler));
}
