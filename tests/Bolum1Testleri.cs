// The jobs of ../shared/jobs.md, each through scene Bolum1 as the example builds it and a player uses it.
using System.IO;
using UnityEngine;
using Xunit;

// The scripts and the stand-in share static state.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class Bolum1Testleri {
	// A start with these key=value lines in the prefs file, as a player's earlier games left them.
	static void Baslat(params string[] kayitlar) {
		// Written before Program.Baslat because Host.Start's PlayerPrefs.Load clears memory and
		// reads this file; with no arguments the file is empty, so every GetInt gives 0.
		File.WriteAllLines(PlayerPrefs.path, kayitlar);
		Program.Baslat();
	}

	/// <summary>
	/// Each click or key runs its own frame through Program.Kare, so its effects are on screen
	/// before the next command; a click on a name that Find cannot see prints a message and runs no
	/// frame.
	/// </summary>
	static void Komut(params string[] komutlar) {
		foreach (var komut in komutlar) Program.Komut(komut);
	}

	/// <summary>
	/// Find sees only objects active in the hierarchy, so this is false for a hidden object and for
	/// one under a hidden parent alike.
	/// </summary>
	static bool Ekranda(string ad) => GameObject.Find(ad) != null;
	/// <summary>
	/// Every script of the scene sits on the Canvas object that Bolum1.Kur builds.
	/// </summary>
	static T Betik<T>() where T : Component => GameObject.Find("Canvas").GetComponent<T>();
	/// <summary>
	/// The offset from the parent, not the world position.
	/// </summary>
	static Vector3 Konum(string ad) => GameObject.Find(ad).transform.localPosition;

	[Fact]
	public void DilSecimiHemenKaydedilirVeYenidenOkunur() {
		// The order matters: clicking diller[i] must save i + 1, so turkce is 1 and rusca is 8.
		var diller = new[] { "turkce", "cince", "almanca", "ingilizce", "fransızca", "ispanyolca", "portekizce", "rusca" };
		Baslat();
		for (var i = 0; i < diller.Length; i++) {
			Komut("click ayarlar", "click " + diller[i]);
			// A restart with no Quit in between: Load reads only the file, so the click itself
			// must have saved the value.
			Program.Baslat();
			Assert.Equal(i + 1, PlayerPrefs.GetInt("dilayari"));
		}
	}

	[Fact]
	public void EtiketlerSecilenDilde() {
		// With 4 the labels are English; the later clicks switch to Turkish, then French, with no
		// restart.
		Baslat("dilayari=4");
		var d = Betik<dilayari>();
		Assert.Equal("Start Game", d.baslatbir.text);
		Assert.Equal("Resume", d.oyunadevamet.text);
		Assert.Equal("Resume", d.oyunadevamet2.text);
		Assert.Equal("Next Chapter", d.sonrakibolum.text);
		Komut("click ayarlar", "click turkce");
		Assert.Equal("Oyun Dili", d.dilayarii.text);
		Assert.Equal("Sonraki Bolum", d.sonrakibolum.text);
		Assert.Equal("Oyuna Devam Et", d.oyunadevamet2.text);
		Komut("click fransızca");
		Assert.Equal("Menu Principal", d.anamenu3.text);
		Assert.Equal("Menu Principal", d.anamenu4.text);
		Assert.Equal("Chapitre Suivant", d.sonrakibolum.text);
	}

	[Fact]
	public void DilYoksaYaDaAralikDisindaysaEtiketlerKalir() {
		// An empty line holds no '=', so Load skips it and dilayari reads 0; 9 is past the eight
		// languages. Either way the label set below must last through the six frames of wait 0.1.
		foreach (var kayit in new[] { "", "dilayari=9" }) {
			Baslat(kayit);
			// Set after the start's first frame, so only what the later frames do is checked.
			Betik<dilayari>().baslatbir.text = "sahne";
			Komut("wait 0.1");
			Assert.Equal("sahne", Betik<dilayari>().baslatbir.text);
		}
	}

	[Fact]
	public void BaslatDugmesiModlariGosterir() {
		Baslat();
		Komut("click girisekranıbaslat");
		Assert.False(Ekranda("girisekranıbaslat"));
		Assert.True(Ekranda("senaryomodubaslat"));
		Assert.True(Ekranda("hayattakalmamodubaslat"));
	}

	[Fact]
	public void SenaryoModuBaslar() {
		Baslat();
		Komut("click girisekranıbaslat", "click senaryomodubaslat");
		Assert.False(Ekranda("menu"));
		Assert.True(Ekranda("oyun"));
		Assert.Equal(-49, Konum("yildiz").z);
	}

	[Fact]
	public void HayattaKalmaModuBaslarVeSayilir() {
		// The saved count is 2, so 3 means that one start of the mode adds exactly one.
		Baslat("hayattakalmaoynamasayisi1=2");
		Komut("click girisekranıbaslat", "click hayattakalmamodubaslat");
		Assert.False(Ekranda("menu"));
		Assert.True(Ekranda("oyun2"));
		Assert.Equal(3, PlayerPrefs.GetInt("hayattakalmaoynamasayisi1"));
	}

	[Fact]
	public void AyarlarAcilir() {
		Baslat();
		Komut("click ayarlar");
		Assert.True(Ekranda("ayarlarr"));
		// With no saved language the title is Turkish; with 4 it is English.
		Assert.Equal("Ayarlar", Betik<menu>().txt_ust.text);
		Baslat("dilayari=4");
		Komut("click ayarlar");
		Assert.Equal("Settings", Betik<menu>().txt_ust.text);
	}

	[Fact]
	public void SkorlarAcilir() {
		// 7 gives the Portuguese title; no survival high score is saved, so that text must be 0.
		Baslat("bolum=3", "senaryoyuksekskor=120", "hayattakalmaoynamasayisi1=5", "dilayari=7");
		Komut("click skorlar");
		var m = Betik<menu>();
		Assert.True(Ekranda("skorlarekranıic"));
		Assert.Equal("3", m.gelicenbolumsayisi.text);
		Assert.Equal("120", m.yuksekskorsayisi.text);
		Assert.Equal("5", m.oynanmasayisi.text);
		Assert.Equal("0", m.hayattaklmayuksekskorsayisi.text);
		Assert.Equal("Pontuação", m.txt_ust.text);
	}

	[Fact]
	public void YardimAcilir() {
		Baslat("dilayari=3");
		Komut("click yardım");
		Assert.True(Ekranda("yardimic"));
		Assert.True(Ekranda("yardimsenaryomoduic"));
		Assert.Equal("HIlfe", Betik<menu>().txt_ust.text);
	}

	[Fact]
	public void GeriGitAnaMenuyuGosterir() {
		Baslat();
		// The three screens follow one another with no restart, so gerigit must also undo what the
		// screen before it showed.
		foreach (var ekran in new[] { "ayarlar", "skorlar", "yardım" }) {
			Komut("click " + ekran, "click gerigit");
			foreach (var ad in new[] { "logo", "girisekranıbaslat", "ayarlar", "skorlar", "yardım" }) Assert.True(Ekranda(ad), ad);
			foreach (var ad in new[] { "ayarlarr", "skorlarekranı", "yardim", "gerigit" }) Assert.False(Ekranda(ad), ad);
		}
	}

	[Fact]
	public void SonrakiBolumBayragiDogrudanSenaryoyuAcar() {
		// The flag is read at the start: the story panel opens at once and the saved value drops
		// to 0.
		Baslat("sonrakibolumkontrol=1");
		Assert.True(Ekranda("oyun"));
		Assert.False(Ekranda("menu"));
		Assert.Equal(0, PlayerPrefs.GetInt("sonrakibolumkontrol"));
		// Quit saves the cleared flag, so the next start reads 0 and opens the menu.
		Application.Quit();
		Program.Baslat();
		Assert.True(Ekranda("menu"));
		Assert.False(Ekranda("oyun"));
	}

	[Fact]
	public void TekrarBayragiYaDaHicbiri() {
		Baslat("tekrar=1");
		Assert.True(Ekranda("oyun"));
		Assert.Equal(0, PlayerPrefs.GetInt("tekrar"));
		// The empty file holds no flag, so the first screen shows only the four main buttons.
		Baslat();
		foreach (var ad in new[] { "girisekranıbaslat", "ayarlar", "skorlar", "yardım" }) Assert.True(Ekranda(ad), ad);
		foreach (var ad in new[] { "senaryomodubaslat", "hayattakalmamodubaslat", "yazi", "gerigit", "oyun" }) Assert.False(Ekranda(ad), ad);
	}

	[Fact]
	public void EscapeAnaMenudeCikarOyundaMenuyeDoner() {
		foreach (var mod in new[] { "senaryomodubaslat", "hayattakalmamodubaslat" }) {
			Baslat();
			Komut("click girisekranıbaslat", "click " + mod);
			// Set by hand so that the test can see Escape put timeScale back to 1.
			Time.timeScale = 0.5f;
			Komut("key Escape");
			Assert.False(Host.quitting);
			Assert.Equal(1f, Time.timeScale);
			Assert.True(Ekranda("menu"));
		}
		// The last pass left the menu on screen, and Escape there ends the program.
		Komut("key Escape");
		Assert.True(Host.quitting);
	}

	[Fact]
	public void EscapeAltEkranlardaSahneyiYenidenYukler() {
		foreach (var ekran in new[] { "ayarlar", "skorlar", "yardım" }) {
			Baslat();
			Komut("click " + ekran);
			Time.timeScale = 0.5f;
			// Host.Load clears every object and builds the scene again, so after a reload Find
			// gives another menu object.
			var eskiMenu = GameObject.Find("menu");
			Komut("key Escape");
			Assert.False(Host.quitting);
			Assert.NotSame(eskiMenu, GameObject.Find("menu"));
			Assert.Equal(1f, Time.timeScale);
		}
	}

	[Fact]
	public void SonrakiBolumSahneyiSenaryodaYenidenAcar() {
		Baslat();
		// 2.1 seconds is 126 frames of 1/60 s.
		Komut("click girisekranıbaslat", "click senaryomodubaslat", "wait 2.1");
		var eskiOyun = GameObject.Find("oyun");
		Komut("click MyButton7");
		Assert.NotSame(eskiOyun, GameObject.Find("oyun"));
		Assert.True(Ekranda("oyun"));
		Assert.False(Ekranda("menu"));
		// The flag is on disk at the click: a start after the program is killed opens the story too.
		Baslat(File.ReadAllLines(PlayerPrefs.path));
		Assert.True(Ekranda("oyun"));
	}

	[Fact]
	public void YildizBolumeGoreHizlaZiplar() {
		Baslat("bolum=3");
		Komut("click girisekranıbaslat", "click senaryomodubaslat");
		var yildiz = GameObject.Find("yildiz").transform;
		// Moved far off so that a jump shows as x leaving 1000.
		yildiz.localPosition = new Vector3(1000, 0, 0);
		// Host.Frame is called directly so deltaTime is exact: no jump within 0.469 s, one after
		// 0.002 s more.
		Host.Frame(0.469f);
		Assert.Equal(1000, yildiz.localPosition.x);
		Host.Frame(0.002f);
		var p = yildiz.localPosition;
		// Where the jump may land; z stays at -49.
		Assert.InRange(p.x, -144, 143);
		Assert.InRange(p.y, -267, 200);
		Assert.Equal(-49, p.z);
	}

	[Fact]
	public void TiklananYildizKayar() {
		Baslat();
		// yuvarlak holds no Button, so Host.Click calls OnMouseUp on its scripts.
		Komut("click girisekranıbaslat", "click senaryomodubaslat", "click yuvarlak");
		var p = Konum("yuvarlak");
		Assert.InRange(p.x, 5, 9);
		Assert.InRange(p.y, 22, 28);
		Assert.Equal(-41, p.z);
	}

	[Fact]
	public void GizliYildizMerkezeDoner() {
		Baslat();
		// Taken through the goster script's field because the story panel is still hidden and Find
		// cannot reach yuvarlak.
		var yuvarlak = Betik<goster>().yuvarlak.transform;
		var merkez = new Vector3(0, 0, -5);
		yuvarlak.position = new Vector3(7, 7, 7);
		// The first return to the centre must come between 1.9 s and 2.1 s of waiting, the next
		// between 2.7 s and 3.1 s after the second move.
		Komut("wait 1.9");
		Assert.NotEqual(merkez, yuvarlak.position);
		Komut("wait 0.2");
		Assert.Equal(merkez, yuvarlak.position);
		yuvarlak.position = new Vector3(7, 7, 7);
		Komut("wait 2.7");
		Assert.NotEqual(merkez, yuvarlak.position);
		Komut("wait 0.4");
		Assert.Equal(merkez, yuvarlak.position);
	}

	[Fact]
	public void PanellerIlkKaredeGizlenir() {
		Baslat();
		// Checked right after the start, whose Kare runs a single frame here, since no scene is
		// loaded in it.
		foreach (var ad in new[] { "ayarlarr", "skorlarekranı", "yardim" }) Assert.False(Ekranda(ad), ad);
	}
}
