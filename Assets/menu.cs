/*
 * Drives a main menu by switching GameObjects on and off in response to button clicks and by
 * reading counters from PlayerPrefs. Start checks two saved flags to decide whether to skip the
 * menu and open the game panel, and clears whichever flag it acts on. Update reads the saved
 * language number every frame and wires all seven buttons' listeners once. The settings, scores
 * and help handlers hide the menu items, show their own panel and pick a localized title, and the
 * back handler restores the menu. The public hayattakalma method increments a saved play counter
 * that the scores panel displays.
 */
using UnityEngine;
using UnityEngine.UI;

public class menu : MonoBehaviour
{
    public int dilsayisi;
    public Button girisekranıbaslat;
    public Button senaryomodubaslat;
    public Button hayattakalmamodubaslat;
    public Button ayarlar;
    public Button skorlar;
    public Button yardım;
    public Button gerigit;
    public GameObject obj_girisekranıbaslat;
    public GameObject obj_senaryomodubaslat;
    public GameObject obj_hayattakalmamodubaslat;
    public int hayattakalmaoynamasayisi;
    //menu panelleri
    public GameObject obj_menu;
    public GameObject obj_oyun;
    public GameObject obj_oyun2;
    public GameObject skorlarekranı;
    public GameObject skorlarekranıic;
    public Text gelicenbolumsayisi;
    public Text yuksekskorsayisi;
    public Text oynanmasayisi;
    public Text hayattaklmayuksekskorsayisi;
    public float sayac=2000;
    public GameObject obj_logo;
    public GameObject obj_ayarlarr;
    public GameObject obj_ayarlar;
    public GameObject obj_skorlar;
    public GameObject obj_yardim;
    public GameObject obj_yazi;
    public GameObject obj_geriisaret;
    public GameObject obj_arkaplan;
    public float kaydırma1;
    public Text txt_ust;
    public int kontrol;
    public int kontroll;
    public string kontrol2;
    public string kontroll2;
    public GameObject yardim;
    public GameObject yardimic;
    private bool dinleyicilerEklendi;
    // Use this for initialization
    void Start()
    {
        // The int flag is turned into text and compared with "1", so only a saved value of exactly
        // 1 opens the game panel. A missing key reads as 0 and falls through to the else branch.
        kontroll = PlayerPrefs.GetInt("sonrakibolumkontrol");
        kontroll2 = string.Empty + kontroll;
        if (kontroll2 == "1")
        {
            obj_menu.SetActive(false);
            obj_oyun.SetActive(true);
            // Resetting the flag to 0 makes the skip happen once: the next load of this scene
            // shows the menu again unless the flag is set to 1 again.
            PlayerPrefs.SetInt("sonrakibolumkontrol", 0);
        }
        else
        {
            // The back arrow and title text are hidden only on this branch; the
            // sonrakibolumkontrol branch leaves them as they are in the scene.
            obj_geriisaret.SetActive(false);
            obj_yazi.SetActive(false);
            // The second flag, tekrar, works the same way: a value of 1 skips to the game panel
            // and is then cleared to 0.
            kontrol = PlayerPrefs.GetInt("tekrar");
            kontrol2 = string.Empty + kontrol;
            if (kontrol2 == "1")
            {
                obj_menu.SetActive(false);
                obj_oyun.SetActive(true);
                PlayerPrefs.SetInt("tekrar", 0);
            }
            else
            {
                // When neither flag is set, the two mode buttons start hidden, and the start
                // button's listener shows them.
                obj_hayattakalmamodubaslat.SetActive(false);
                obj_senaryomodubaslat.SetActive(false);

            }
        }

    }
    /// <summary>
    /// Reads the stored count (0 when the key is absent), adds one and writes it back, so 4 becomes
    /// 5. The scores panel displays this same key.
    /// </summary>
    public void hayattakalma()
    {
        hayattakalmaoynamasayisi = PlayerPrefs.GetInt("hayattakalmaoynamasayisi1");
        hayattakalmaoynamasayisi = hayattakalmaoynamasayisi + 1;
        PlayerPrefs.SetInt("hayattakalmaoynamasayisi1", hayattakalmaoynamasayisi);
    }

    // Update is called once per frame
    void Update()
    {
        // The handlers read this field when they run, so re-reading it every frame makes a click
        // use the latest saved language number.
        dilsayisi = PlayerPrefs.GetInt("dilayari");

        // The listeners are added once, on the first Update, so one click runs each handler once.
        if (dinleyicilerEklendi) return;
        dinleyicilerEklendi = true;
        // Replaces the start button with the two mode buttons.
        girisekranıbaslat.onClick.AddListener(delegate
        {
            obj_hayattakalmamodubaslat.SetActive(true);
            obj_senaryomodubaslat.SetActive(true);
            obj_girisekranıbaslat.SetActive(false);
        });
        //senaryo modu baslat
        senaryomodubaslat.onClick.AddListener(delegate
        {
            // Story mode shows obj_oyun and survival mode shows obj_oyun2; both hide the whole
            // menu panel.
            obj_menu.SetActive(false);
            obj_oyun.SetActive(true);
        });
        //hayattakalma modu baslat
        hayattakalmamodubaslat.onClick.AddListener(delegate
        {
            obj_menu.SetActive(false);
            obj_oyun2.SetActive(true);
        });
        // Hides the menu items and shows the settings panel obj_ayarlarr, together with the title
        // text and back arrow.
        ayarlar.onClick.AddListener(delegate
        {
            obj_yardim.SetActive(false);
            obj_skorlar.SetActive(false);
            obj_senaryomodubaslat.SetActive(false);
            obj_ayarlar.SetActive(false);
            obj_ayarlarr.SetActive(true);
            obj_logo.SetActive(false);
            obj_girisekranıbaslat.SetActive(false);
            obj_hayattakalmamodubaslat.SetActive(false);
            obj_yazi.SetActive(true);
            txt_ust.text = "Ayarlar";
            obj_geriisaret.SetActive(true);


            // The title was already set to the value-1 text above, so a language number outside 1
            // to 8 still shows that text. Each value from 1 to 8 picks its own title.
            if (dilsayisi == 1)
                txt_ust.text = "Ayarlar";
            else if (dilsayisi == 2)
                txt_ust.text = "设置";
            else if (dilsayisi == 3)
                txt_ust.text = "Einstellungen";
            else if (dilsayisi == 4)
                txt_ust.text = "Settings";
            else if (dilsayisi == 5)
                txt_ust.text = "Paramètres";
            else if (dilsayisi == 6)
                txt_ust.text = "Configuración";
            else if (dilsayisi == 7)
                txt_ust.text = "Definições";
            else if (dilsayisi == 8)
                txt_ust.text = "Настройки";



        });
        skorlar.onClick.AddListener(delegate
        {
            obj_yardim.SetActive(false);
            obj_skorlar.SetActive(false);
            obj_senaryomodubaslat.SetActive(false);
            obj_ayarlar.SetActive(false);
            obj_logo.SetActive(false);
            skorlarekranı.SetActive(true);
            skorlarekranıic.SetActive(true);
            // Each counter is read fresh whenever the panel opens; a key that was never saved
            // shows 0.
            gelicenbolumsayisi.text = string.Empty + PlayerPrefs.GetInt("bolum");
            yuksekskorsayisi.text = string.Empty + PlayerPrefs.GetInt("senaryoyuksekskor");
            oynanmasayisi.text = string.Empty + PlayerPrefs.GetInt("hayattakalmaoynamasayisi1");
            hayattaklmayuksekskorsayisi.text = string.Empty + PlayerPrefs.GetInt("hayattakalmayuksekskor");
            obj_girisekranıbaslat.SetActive(false);
            obj_hayattakalmamodubaslat.SetActive(false);
            obj_yazi.SetActive(true);
            obj_geriisaret.SetActive(true);

            // Unlike the settings handler, this one sets no default title, so a language number
            // outside 1 to 8 leaves whatever text txt_ust last held.
            if (dilsayisi == 1)
                txt_ust.text = "Skorlar";
            else if (dilsayisi == 2)
                txt_ust.text = "成绩";
            else if (dilsayisi == 3)
                txt_ust.text = "Erzielt";
            else if (dilsayisi == 4)
                txt_ust.text = "Scores";
            else if (dilsayisi == 5)
                txt_ust.text = "Scores";
            else if (dilsayisi == 6)
                txt_ust.text = "Puntuaciones";
            else if (dilsayisi == 7)
                txt_ust.text = "Pontuação";
            else if (dilsayisi == 8)
                txt_ust.text = "Результаты";




        });
        yardım.onClick.AddListener(delegate
        {
            obj_yardim.SetActive(false);
            obj_skorlar.SetActive(false);
            obj_senaryomodubaslat.SetActive(false);
            obj_ayarlar.SetActive(false);
            obj_logo.SetActive(false);
            obj_girisekranıbaslat.SetActive(false);
            obj_hayattakalmamodubaslat.SetActive(false);
            obj_yazi.SetActive(true);
            obj_geriisaret.SetActive(true);
            yardim.SetActive(true);
            yardimic.SetActive(true);

            // As with scores, there is no default title here: any language number other than 1 to
            // 8 keeps the previous title.
            if (dilsayisi == 1)
                txt_ust.text = "YardIm";
            else if (dilsayisi == 2)
                txt_ust.text = "救命";
            else if (dilsayisi == 3)
                txt_ust.text = "HIlfe";
            else if (dilsayisi == 4)
                txt_ust.text = "Help";
            else if (dilsayisi == 5)
                txt_ust.text = "Aider";
            else if (dilsayisi == 6)
                txt_ust.text = "Ayuda";
            else if (dilsayisi == 7)
                txt_ust.text = "Ajudá";
            else if (dilsayisi == 8)
                txt_ust.text = "помогите";

        });

        // Reverses the three panel handlers by showing the menu items again and hiding every panel
        // they opened. The mode buttons are not shown again, so the start button must be pressed
        // again to reach them.
        gerigit.onClick.AddListener(delegate
        {

            obj_yardim.SetActive(true);
            obj_skorlar.SetActive(true);
            obj_ayarlar.SetActive(true);
            obj_logo.SetActive(true);
            obj_girisekranıbaslat.SetActive(true);
            obj_yazi.SetActive(false);
            obj_geriisaret.SetActive(false);
            // Switching the background off and back on in the same call makes Unity run its
            // components' OnDisable and then OnEnable.
            obj_arkaplan.SetActive(false);
            obj_arkaplan.SetActive(true);
            obj_ayarlarr.SetActive(false);
            skorlarekranı.SetActive(false);
            skorlarekranıic.SetActive(false);
            yardim.SetActive(false);
            yardimic.SetActive(false);
        });
    }
}
