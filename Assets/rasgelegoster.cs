/*
 * Moves its object to a random local position each time a millisecond countdown runs out, then
 * restarts the countdown from sayacdegisken.
 */
using UnityEngine;

public class rasgelegoster : MonoBehaviour
{


    public int sayacdegisken;
    public int gelenkaldıgıbolum;
    public GameObject yuvarlak;
    public int gelenveri;
    private float sayac = 1;
    // Use this for initialization
    void Start()
    {
        gelenkaldıgıbolum = PlayerPrefs.GetInt("bolum");
        Debug.Log(gelenkaldıgıbolum);
        // Each saved level shortens the interval by 10 ms; for example, an inspector value of 1000
        // with level 3 gives 970.
        gelenkaldıgıbolum = gelenkaldıgıbolum * 10;
        sayacdegisken = sayacdegisken - gelenkaldıgıbolum;
    }

    void Update()
    {
        try
        {
            sayac -= Time.deltaTime * 1000;
            if (sayac <= 0)
            {

                int x = Random.Range(-144, 144);
                int y = Random.Range(200, -268);
                transform.localPosition = new Vector3(x, y, -49);
                sayac = sayacdegisken;
            }


        }
        catch
        {

        }
    }


}
