// Scene Bolum1 as the editor holds it: the objects that the scripts' public fields point at, each
// named after such a field, and the fields wired to them.
using UnityEngine;
using UnityEngine.UI;

public static class Bolum1 {
	static GameObject Nesne(string ad, GameObject ust) {
		var nesne = new GameObject(ad);
		nesne.transform.SetParent(ust.transform);
		return nesne;
	}

	static T Bilesen<T>(string ad, GameObject ust) where T : Component, new() => Nesne(ad, ust).AddComponent<T>();

	// One object under ust for each field of the script named in adlar, holding what the field points at.
	static void Bagla<T>(MonoBehaviour betik, GameObject ust, params string[] adlar) where T : Component, new() {
		foreach (var ad in adlar) betik.GetType().GetField(ad).SetValue(betik, Bilesen<T>(ad, ust));
	}

	public static void Kur() {
		var canvas = new GameObject("Canvas");
		var m = canvas.AddComponent<menu>();
		var d = canvas.AddComponent<dilayari>();
		var a = canvas.AddComponent<ayarlar>();
		var g = canvas.AddComponent<geritusu>();
		var gs = canvas.AddComponent<goster>();
		var gm = canvas.AddComponent<gosterme>();

		//menu panelleri
		m.obj_menu = Nesne("menu", canvas);
		m.obj_arkaplan = Nesne("arkaplan", m.obj_menu);
		m.obj_logo = Nesne("logo", m.obj_menu);
		Bagla<Button>(m, m.obj_menu, "girisekranıbaslat", "senaryomodubaslat", "hayattakalmamodubaslat", "ayarlar", "skorlar", "yardım");
		m.obj_girisekranıbaslat = m.girisekranıbaslat.gameObject;
		m.obj_senaryomodubaslat = m.senaryomodubaslat.gameObject;
		m.obj_hayattakalmamodubaslat = m.hayattakalmamodubaslat.gameObject;
		m.obj_ayarlar = m.ayarlar.gameObject;
		m.obj_skorlar = m.skorlar.gameObject;
		m.obj_yardim = m.yardım.gameObject;
		d.baslatbir = m.obj_girisekranıbaslat.AddComponent<Text>();
		d.senaryo = m.obj_senaryomodubaslat.AddComponent<Text>();
		d.hayattakalma = m.obj_hayattakalmamodubaslat.AddComponent<Text>();
		d.Ayarlar = m.obj_ayarlar.AddComponent<Text>();
		d.skorlar = m.obj_skorlar.AddComponent<Text>();
		d.Yardim = m.obj_yardim.AddComponent<Text>();
		m.txt_ust = Bilesen<Text>("yazi", m.obj_menu);
		m.obj_yazi = m.txt_ust.gameObject;
		m.gerigit = Bilesen<Button>("gerigit", m.obj_menu);
		m.obj_geriisaret = m.gerigit.gameObject;

		m.obj_ayarlarr = Nesne("ayarlarr", m.obj_menu);
		Bagla<Text>(d, m.obj_ayarlarr, "dilayarii");
		Bagla<Button>(a, m.obj_ayarlarr, "turkce", "cince", "almanca", "ingilizce", "fransızca", "ispanyolca", "portekizce", "rusca");
		m.skorlarekranı = Nesne("skorlarekranı", m.obj_menu);
		m.skorlarekranıic = Nesne("skorlarekranıic", m.skorlarekranı);
		Bagla<Text>(m, m.skorlarekranıic, "gelicenbolumsayisi", "yuksekskorsayisi", "oynanmasayisi", "hayattaklmayuksekskorsayisi");
		m.yardim = Nesne("yardim", m.obj_menu);
		m.yardimic = Nesne("yardimic", m.yardim);
		Bagla<Text>(d, m.yardimic, "yardimsenaryomodu", "yardimsenaryomoduic", "yardimhayattakalmamodu", "yardimhayattakalmamoduic");

		// The story panel, then the survival panel; both start hidden.
		m.obj_oyun = Nesne("oyun", canvas);
		Bilesen<rasgelegoster>("yildiz", m.obj_oyun).sayacdegisken = 500;
		gs.yuvarlak = Nesne("yuvarlak", m.obj_oyun);
		gs.yuvarlak.AddComponent<senaryoyildiz2>();
		var s = Bilesen<sonrakibolum>("MyButton7", m.obj_oyun);
		s.MyButton7 = s.gameObject.AddComponent<Button>();
		d.sonrakibolum = s.gameObject.AddComponent<Text>();
		Bagla<Text>(d, m.obj_oyun, "oyuniciyardimyazisenaryo", "sure", "yenidenbaslat", "anamenu3", "oyunadevamet", "skorpaylas", "tebrikler", "tekrardene");
		m.obj_oyun2 = Nesne("oyun2", canvas);
		Bagla<Text>(d, m.obj_oyun2, "yenidenbaslat2", "Yardim2", "Ayarlar2", "Skorlar2", "anamenu4", "oyunadevamet2", "tekrardene2");
		m.obj_oyun.SetActive(false);
		m.obj_oyun2.SetActive(false);

		g.menu = m.obj_menu;
		g.bolum1 = m.obj_oyun;
		g.bolum2 = m.obj_oyun2;
		g.yardim = m.yardim;
		g.skorlar = m.skorlarekranı;
		g.ayarlar = m.obj_ayarlarr;
		// The scene keeps these panels active; gosterme hides them on the first frame.
		gm.values = new[] { m.obj_ayarlarr, m.skorlarekranı, m.yardim };
		// The scene's own wiring: the survival button also counts the game.
		m.hayattakalmamodubaslat.onClick.AddListener(m.hayattakalma);
	}
}
