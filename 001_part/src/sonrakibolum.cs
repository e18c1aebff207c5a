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

    void Start()
    {

    }

    void Update()
    {
        sayac -= Time.deltaTime;
        if (sayac <= 0)
        {

            // A new listener is added every 2 seconds, so a click runs the handler once for each
            // listener added so far.
            MyButton7.onClick.AddListener(delegate
            {
                PlayerPrefs.Save();
                Application.LoadLevel("Bolum1");
                // The flag is set after the save call, so it is only written to disk when
                // PlayerPrefs next saves; it tells the menu to open straight into story mode.
                PlayerPrefs.SetInt("sonrakibolumkontrol", 1);

            });
            sayac = 2;
        }

    }
}
