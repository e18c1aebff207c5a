// The start: does the host's part for scene Bolum1 and takes a player's typed commands, one a line:
// click NAME, key Escape, wait SECONDS. After each it prints what is on screen.
using System;
using System.Globalization;
using UnityEngine;
using UnityEngine.UI;

public static class Program {
	const float kare = 1f / 60;

	public static void Main() {
		Baslat();
		Ekran();
		string satir;
		while (!Host.quitting && (satir = Console.ReadLine()) != null) {
			Komut(satir);
			Ekran();
		}
		// Closing the program saves PlayerPrefs, as a quit does.
		if (!Host.quitting) Application.Quit();
	}

	// A start of the program: PlayerPrefs read back from their file, scene Bolum1 and its first frame.
	public static void Baslat() {
		Host.RegisterScene("Bolum1", Bolum1.Kur);
		Host.Start("Bolum1");
		Kare();
	}

	public static void Komut(string satir) {
		var parca = satir.Trim().Split(' ', 2);
		var deger = parca.Length > 1 ? parca[1].Trim() : "";
		if (parca[0] == "click") {
			var nesne = GameObject.Find(deger);
			if (nesne == null) {
				Console.WriteLine(deger + " is not on screen");
				return;
			}
			Host.Click(nesne);
			Kare();
		} else if (parca[0] == "key" && Enum.TryParse(deger, out KeyCode tus)) {
			Host.Press(tus);
			Kare();
		} else if (parca[0] == "wait" && float.TryParse(deger, NumberStyles.Float, CultureInfo.InvariantCulture, out var saniye)) {
			for (var i = 0; i < Math.Round(saniye / kare) && !Host.quitting; i++) Kare();
		} else {
			Console.WriteLine("commands: click NAME, key Escape, wait SECONDS");
		}
	}

	// One frame; where it loads a scene, the new scene's first frame too, as the player sees it next.
	static void Kare() {
		if (Host.Frame(kare) && !Host.quitting) Host.Frame(kare);
	}

	// Each object active in the hierarchy, under its parent, with its label and its position.
	static void Ekran() {
		foreach (var kok in Host.roots) Yaz(kok.transform, "");
		Console.WriteLine();
	}

	static void Yaz(Transform t, string girinti) {
		if (!t.gameObject.activeSelf) return;
		var satir = girinti + t.gameObject.name;
		var yazi = t.GetComponent<Text>();
		if (!string.IsNullOrEmpty(yazi?.text)) satir += ": " + yazi.text;
		var p = t.position;
		if (p.x != 0 || p.y != 0 || p.z != 0) satir += " " + p;
		Console.WriteLine(satir);
		for (var i = 0; i < t.childCount; i++) Yaz(t.GetChild(i), girinti + "  ");
	}
}
