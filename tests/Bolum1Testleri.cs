// The jobs of ../shared/jobs.md, each through scene Bolum1 as the example builds it and a player uses it.
using System.IO;
using UnityEngine;
using Xunit;

// The scripts and the stand-in share static state.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class Bolum1Testleri {
	// A start with these key=value lines in the prefs file, as a player's earlier games left them.
	static void Baslat(params string[] kayitlar) {
		File.WriteAllLines(PlayerPrefs.path, kayitlar);
		Program.Baslat();
	}

	[Fact]
	public void DilSecimiHemenKaydedilirVeYenidenOkunur() {
		var diller = new[] { "turkce", "cince", "almanca", "ingilizce", "fransızca", "ispanyolca", "portekizce", "rusca" };
		Baslat();
		for (var i = 0; i < diller.Length; i++) {
			Program.Komut("click ayarlar");
			Program.Komut("click " + diller[i]);
			Program.Baslat();
			Assert.Equal(i + 1, PlayerPrefs.GetInt("dilayari"));
		}
	}
}
