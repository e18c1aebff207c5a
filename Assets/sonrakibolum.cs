using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public class sonrakibolum : MonoBehaviour
{
    public Button MyButton7;
    public int gonderileceksayı;
    public int gelenveri;
    public int bolum;
    private static UnityAction aa;
    public float sayac = 2;
    private bool dinleyiciEklendi;

    void Start()
    {

    }

    void Update()
    {
        sayac -= Time.deltaTime;
        if (sayac <= 0 && !dinleyiciEklendi)
        {

            // The listener is added once, after 2 seconds, so a click runs the handler once.
            dinleyiciEklendi = true;
            MyButton7.onClick.AddListener(delegate
            {
                // The flag tells the menu to open straight into story mode; it is set before the
                // save call, so it is on disk even if the app is killed after the click.
                PlayerPrefs.SetInt("sonrakibolumkontrol", 1);
                PlayerPrefs.Save();
                Application.LoadLevel("Bolum1");

            });
            sayac = 2;
        }

    }
}
