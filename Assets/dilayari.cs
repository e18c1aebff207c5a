/*
 * Applies the language chosen on the settings screen to the game's UI labels. Each frame it reads
 * the integer stored under the PlayerPrefs key "dilayari" into dilsayisi. That integer is written
 * by the ayarlar buttons as codes 1 to 8. One if/else chain then writes a fixed set of strings
 * into the assigned Text fields. Because the read happens in Update rather than Start, a click on
 * a language button takes effect on the next frame without reloading the scene. A stored code that
 * matches no branch sets no text at all.
 */
using UnityEngine;
using UnityEngine.UI;

public class dilayari : MonoBehaviour {
	/// <summary>
	/// Public and shown in the Inspector, but Update overwrites it from PlayerPrefs every frame, so
	/// a value typed there lasts at most one frame; it holds 0 until some language has been saved.
	/// </summary>
	public int dilsayisi;
	/// <summary>
	/// Every Text field assigned in the branches below must be set in the Inspector; a missing one
	/// throws a NullReferenceException at its assignment, which ends that frame's Update and leaves
	/// the labels after it in that branch unchanged. The order of assignments differs between
	/// branches, so which labels stay stale depends on the chosen language.
	/// </summary>
	public Text dilayarii;
	public Text baslatbir;
	public Text senaryo;
	public Text hayattakalma;
	public Text sure;
	public Text yenidenbaslat;
	public Text yenidenbaslat2;
	public Text Yardim2;
	public Text Yardim;
	public Text Ayarlar;
	public Text Ayarlar2;
	public Text skorlar;
	public Text Skorlar2;
	public Text anamenu3;
	public Text anamenu4;
	public Text oyunadevamet;
	public Text oyunadevamet2;
	public Text skorpaylas;
	public Text tebrikler;
	public Text tekrardene;
	public Text tekrardene2;
	public Text sonrakibolum;
	public Text yardimsenaryomodu;
	public Text yardimsenaryomoduic;
	public Text yardimhayattakalmamodu;
	public Text yardimhayattakalmamoduic;
	public Text oyuniciyardimyazisenaryo;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// GetInt without a default returns 0 for a missing key, so before any language button has
		// been clicked the value is 0. It matches no branch, and the labels keep the text the
		// scene was built with. Reading PlayerPrefs every frame costs one lookup per frame but
		// needs no call from ayarlar to refresh the text.
		dilsayisi = PlayerPrefs.GetInt ("dilayari");
			// Code 1, stored by the turkce button. While a valid code is stored, these labels are
			// rewritten every frame, so text put on them by any other script is replaced on the
			// next frame.
			if(dilsayisi == 1){
			dilayarii.text = "Oyun Dili";
			baslatbir.text= "Oyunu  Baslat";
			senaryo.text= "Senaryo";
			hayattakalma.text = "Hayatta Kalma";
			yenidenbaslat.text = "Yeniden Baslat";
			Yardim.text = "YardIm";
			Yardim2.text = "YardIm";
			anamenu3.text = "Ana Menu";
			anamenu4.text = "Ana Menu";
			yenidenbaslat2.text = "Yeniden Baslat";
			oyunadevamet.text = "Oyuna Devam Et";
			oyunadevamet2.text = "Oyuna Devam Et";
			sonrakibolum.text = "Sonraki Bolum";
			// skorpaylas receives the same restart text as yenidenbaslat and yenidenbaslat2 in
			// every branch, so changing that wording in one language means editing all three
			// assignments there.
			skorpaylas.text = "Yeniden Baslat";
			tebrikler.text = "Tebrikler"; 
			tekrardene.text = "Tekrar Dene";
			tekrardene2.text = "Tekrar Dene";
			skorlar.text = "Skorlar";
			Skorlar2.text = "Skorlar";
			Ayarlar.text = "Ayarlar";
			Ayarlar2.text = "Ayarlar";
			yardimhayattakalmamodu.text = "Hayatta Kalma";
			yardimsenaryomodu.text = "Senaryo";
			// Only code 1 gives these help texts in the same language as its menu labels besides
			// code 4; codes 2, 3 and 5 to 8 all assign the identical English help sentences.
			yardimhayattakalmamoduic.text = "Her saniye hizlanan yildizlara 30 saniye içinde ne kadar tiklaya bileceksin ? Unutma Kirmizi yildizlar senin puanini düsürür!";
			yardimsenaryomoduic.text = "Her bölüm daha da hizlanan yildizlara tiklayabilecek misin ? Kirmizi yildizlar senin puanini düsürür. Turuncu ve Sari yildizlar ise sana puan verir.";
			// oyuniciyardimyazisenaryo receives exactly the same sentence as yardimsenaryomoduic
			// here and in every other branch, so editing one of these help texts means changing
			// both assignments in all eight branches.
			oyuniciyardimyazisenaryo.text = "Her bölüm daha da hizlanan yildizlara tiklayabilecek misin ? Kirmizi yildizlar senin puanini düsürür. Turuncu ve Sari yildizlar ise sana puan verir.";
			}
			else if(dilsayisi == 2){
			// Code 2 is stored by the cince button. This branch writes the same set of labels as
			// code 1, only in a different order, which matters only when a reference is missing.
			dilayarii.text = "遊戲語言";
			baslatbir.text= "启动游戏";
			senaryo.text= "的情景";
			hayattakalma.text = "生存";
			yenidenbaslat.text = "Y重新开始";
			Yardim.text = "救命";
			Yardim2.text = "救命";
			anamenu3.text = "主菜单";
			oyunadevamet.text = "遊戲繼續";
			sonrakibolum.text = "下一章節";
			skorpaylas.text = "Y重新开始";
			tebrikler.text = "恭喜你"; 
			tekrardene.text = "再试一次";
			tekrardene2.text = "再试一次";
			skorlar.text = "成绩";
			Skorlar2.text = "成绩";
			Ayarlar.text = "设置";
			Ayarlar2.text = "设置";
			anamenu4.text = "主菜单";
			yenidenbaslat2.text = "Y重新开始";
			oyunadevamet2.text = "遊戲繼續";
			yardimhayattakalmamodu.text = "生存";
			yardimsenaryomodu.text = "的情景";
			yardimhayattakalmamoduic.text = "How much will you be able to click on stars, which get faster for every second during 30 seconds? Red stars will decrease your points.";
			yardimsenaryomoduic.text = "Will you be able to keep up to click on faster stars as you reach higher levels? Red stars will decrease your points. Orange and Yellow stars will gain points to you.";
			oyuniciyardimyazisenaryo.text = "Will you be able to keep up to click on faster stars as you reach higher levels? Red stars will decrease your points. Orange and Yellow stars will gain points to you.";
			}
				else if(dilsayisi == 3){
				// Code 3 is stored by the almanca button; from here on each branch reuses the
				// English help sentences of code 4 for the three help labels.
				dilayarii.text = "Spiel Sprache";
				baslatbir.text= "Launch Spiel";
				senaryo.text= "Szenario";
				hayattakalma.text = "Überleben";
				yenidenbaslat.text = "Neustart";
				Yardim.text = "HIlfe";
				Yardim2.text = "HIlfe";
				anamenu3.text = "Hauptmenü";
				oyunadevamet.text = "Spiele Fortsetzungs";
				sonrakibolum.text = "Nächstes Kapitel";
				skorpaylas.text = "Neustart";
				tebrikler.text = "Glückwünsche"; 
				tekrardene.text = "Wieder";
				tekrardene2.text = "Wieder";
				skorlar.text = "Erzielt";
				Skorlar2.text = "Erzielt";
				Ayarlar.text = "Einstellungen";
				Ayarlar2.text = "Einstellungen";
				anamenu4.text = "Hauptmenü";
				yenidenbaslat2.text = "Neustart";
				oyunadevamet2.text = "Spiele Fortsetzungs";
				yardimhayattakalmamodu.text = "Überleben";
				yardimsenaryomodu.text = "Szenario";
				yardimhayattakalmamoduic.text = "How much will you be able to click on stars, which get faster for every second during 30 seconds? Red stars will decrease your points.";
				yardimsenaryomoduic.text = "Will you be able to keep up to click on faster stars as you reach higher levels? Red stars will decrease your points. Orange and Yellow stars will gain points to you.";
				oyuniciyardimyazisenaryo.text = "Will you be able to keep up to click on faster stars as you reach higher levels? Red stars will decrease your points. Orange and Yellow stars will gain points to you.";
				}
					else if(dilsayisi == 4){
					// Code 4 is stored by the ingilizce button. Its help strings are the shared
					// English sentences, so this branch's help text matches its menu language.
					dilayarii.text = "Game Language";
					baslatbir.text= "Start Game";
					senaryo.text= "Scenario";
					hayattakalma.text = "Survival";
					yenidenbaslat.text = "Restart";
					Yardim.text = "Help";
					Yardim2.text = "Help";
					anamenu3.text = "Main Menu";
					oyunadevamet.text = "Resume";
					sonrakibolum.text = "Next Chapter";
					skorpaylas.text = "Restart";
					tebrikler.text = "Win"; 
					tekrardene.text = "Try Again";
					tekrardene2.text = "Try Again";
					skorlar.text = "Scores";
					Skorlar2.text = "Scores";
					Ayarlar.text = "Settings";
					Ayarlar2.text = "Settings";
					anamenu4.text = "Main Menu";
					yenidenbaslat2.text = "Restart";
					oyunadevamet2.text = "Resume";
					yardimhayattakalmamodu.text = "Survival";
					yardimsenaryomodu.text = "Scenario";
					yardimhayattakalmamoduic.text = "How much will you be able to click on stars, which get faster for every second during 30 seconds? Red stars will decrease your points.";
					yardimsenaryomoduic.text = "Will you be able to keep up to click on faster stars as you reach higher levels? Red stars will decrease your points. Orange and Yellow stars will gain points to you.";
					oyuniciyardimyazisenaryo.text = "Will you be able to keep up to click on faster stars as you reach higher levels? Red stars will decrease your points. Orange and Yellow stars will gain points to you.";
					}
						else if(dilsayisi == 5){
						// Code 5 is stored by the fransızca button. As in every branch, anamenu3
						// and anamenu4 get the same main-menu text, and so do each pair of
						// numbered labels.
						dilayarii.text = "Jeux Langue";
						baslatbir.text= "Démarrer le jeu";
						senaryo.text= "Scénario";
						hayattakalma.text = "Survie";
						yenidenbaslat.text = "Redémarrer";
						Yardim.text = "Aider";
						Yardim2.text = "Aider";
						anamenu3.text = "Menu Principal";
						oyunadevamet.text = "Jeux Continuer";
						sonrakibolum.text = "Chapitre Suivant";
						skorpaylas.text = "Redémarrer";
						tebrikler.text = "Félicitations"; 
						tekrardene.text = "De nouveau";
						tekrardene2.text = "De nouveau";
						skorlar.text = "Scores";
						Skorlar2.text = "Scores";
						Ayarlar.text = "Paramètres";
						Ayarlar2.text = "Paramètres";
						anamenu4.text = "Menu Principal";
						yenidenbaslat2.text = "Redémarrer";
						oyunadevamet2.text = "Jeux Continuer";
						yardimhayattakalmamodu.text = "Survie";
						yardimsenaryomodu.text = "Scénario";
						yardimhayattakalmamoduic.text = "How much will you be able to click on stars, which get faster for every second during 30 seconds? Red stars will decrease your points.";
						yardimsenaryomoduic.text = "Will you be able to keep up to click on faster stars as you reach higher levels? Red stars will decrease your points. Orange and Yellow stars will gain points to you.";
						oyuniciyardimyazisenaryo.text = "Will you be able to keep up to click on faster stars as you reach higher levels? Red stars will decrease your points. Orange and Yellow stars will gain points to you.";
						}
							else if(dilsayisi == 6){
							// Code 6 is stored by the ispanyolca button. Adding a language means a
							// new button in ayarlar storing a new code and a new branch here
							// writing the same labels; a code with a button but no branch leaves
							// the text unchanged.
							dilayarii.text = "Gaming Idioma";
							baslatbir.text= "Iniciar El Juego";
							senaryo.text= "Escenario";
							hayattakalma.text = "Supervivencia";
							yenidenbaslat.text = "Reiniciar";
							Yardim.text = "Ayuda";
							Yardim2.text = "Ayuda";
							anamenu3.text = "Menú Principal";
							oyunadevamet.text = "Juegos Continuar";
							sonrakibolum.text = "Siguiente capítulo";
							skorpaylas.text = "Reiniciar";
							tebrikler.text = "Felicitaciones"; 
							tekrardene.text = "Inténtalo De Nuevo";
							tekrardene2.text = "Inténtalo De Nuevo";
							skorlar.text = "Puntuaciones";
							Skorlar2.text = "Puntuaciones";
							Ayarlar.text = "Configuración";
							Ayarlar2.text = "Configuración";
							anamenu4.text = "Menú Principal";
							yenidenbaslat2.text = "Reiniciar";
							oyunadevamet2.text = "Juegos Continuar";
							yardimhayattakalmamodu.text = "Supervivencia";
							yardimsenaryomodu.text = "Escenario";
							yardimhayattakalmamoduic.text = "How much will you be able to click on stars, which get faster for every second during 30 seconds? Red stars will decrease your points.";
							yardimsenaryomoduic.text = "Will you be able to keep up to click on faster stars as you reach higher levels? Red stars will decrease your points. Orange and Yellow stars will gain points to you.";
							oyuniciyardimyazisenaryo.text = "Will you be able to keep up to click on faster stars as you reach higher levels? Red stars will decrease your points. Orange and Yellow stars will gain points to you.";
							}
								else if(dilsayisi == 7){
								// Code 7 is stored by the portekizce button. The branches are
								// checked in order, but since each tests a distinct value at most
								// one of them runs per frame.
								dilayarii.text = "Gaming Língua";
								baslatbir.text= "Começar o Jogo";
								senaryo.text= "Cenário";
								hayattakalma.text = "Sobrevivência";
								yenidenbaslat.text = "Reiniciar";
								Yardim.text = "Ajudá";
								Yardim2.text = "Ajudá";
								anamenu3.text = "Menu Principal";
								oyunadevamet.text = "Jogos Continue";
								sonrakibolum.text = "Próximo Capítulo";
								skorpaylas.text = "Reiniciar";
								tebrikler.text = "Parabéns"; 
								tekrardene.text = "Tente Novamente";
								tekrardene2.text = "Tente Novamente";
								skorlar.text = "Pontuação";
								Skorlar2.text = "Pontuação";
								Ayarlar.text = "Definições";
								Ayarlar2.text = "Definições";
								anamenu4.text = "Menu Principal";
								yenidenbaslat2.text = "Reiniciar";
								oyunadevamet2.text = "Jogos Continue";
								yardimhayattakalmamodu.text = "Sobrevivência";
								yardimsenaryomodu.text = "Cenário";
								yardimhayattakalmamoduic.text = "How much will you be able to click on stars, which get faster for every second during 30 seconds? Red stars will decrease your points.";
								yardimsenaryomoduic.text = "Will you be able to keep up to click on faster stars as you reach higher levels? Red stars will decrease your points. Orange and Yellow stars will gain points to you.";
								oyuniciyardimyazisenaryo.text = "Will you be able to keep up to click on faster stars as you reach higher levels? Red stars will decrease your points. Orange and Yellow stars will gain points to you.";
								}
									else if (dilsayisi == 8){
									// Code 8, stored by the rusca button, is the last case. The
									// chain has no final else, so a value below 1 or above 8
									// leaves every label as last written. After a scene load, that
									// is the scene's own text.
									dilayarii.text = "В игре язык";
									baslatbir.text= "Начать игру";
									senaryo.text= "Сценарий";
									hayattakalma.text = "Выживание";
									yenidenbaslat.text = "Перезагрузка";
									Yardim.text = "помогите";
									Yardim2.text = "помогите";
									anamenu3.text = "Главное меню";
									oyunadevamet.text = "Игры Продолжить";
									sonrakibolum.text = "Следующей Главе";
									skorpaylas.text = "Перезагрузка";
									tebrikler.text = "Поздравляю"; 
									tekrardene.text = "Попробуй Еще Раз";
									tekrardene2.text = "Попробуй Еще Раз";
									skorlar.text = "Результаты";
									Skorlar2.text = "Результаты";
									anamenu4.text = "Главное меню";
									Ayarlar.text = "Настройки";
									Ayarlar2.text = "Настройки";
									yenidenbaslat2.text = "Перезагрузкаt";
									oyunadevamet2.text = "Игры Продолжить";
									yardimhayattakalmamodu.text = "Выживание";
									yardimsenaryomodu.text = "Сценарий";
									yardimhayattakalmamoduic.text = "How much will you be able to click on stars, which get faster for every second during 30 seconds? Red stars will decrease your points.";
									yardimsenaryomoduic.text = "Will you be able to keep up to click on faster stars as you reach higher levels? Red stars will decrease your points. Orange and Yellow stars will gain points to you.";
									oyuniciyardimyazisenaryo.text = "Will you be able to keep up to click on faster stars as you reach higher levels? Red stars will decrease your points. Orange and Yellow stars will gain points to you.";
									}
	}
}
