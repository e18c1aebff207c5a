using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.Events;
using UnityEngine.EventSystems;

public class geritusu : MonoBehaviour {
	public GameObject menu;
	public GameObject bolum1;
	public GameObject bolum2;
	public GameObject yardim;
	public GameObject skorlar;
	public GameObject ayarlar;
	private float sayac = 1;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Scaling by 1000 makes the one-unit wait last about a millisecond. At 60 fps, 1 - 0.0167
		// * 1000 is about -15.7, so the key is checked on every frame.
		sayac -= Time.deltaTime * 1000;
		if(sayac <= 0){
			if (Input.GetKeyDown (KeyCode.Escape)) {
				// Quits only on the main menu: the menu panel shows and help, scores and settings
				// are all inactive; otherwise the checks below reload "Bolum1".
				if (menu.activeSelf && !yardim.activeSelf && !skorlar.activeInHierarchy && !ayarlar.activeSelf) {
					Application.Quit ();
					Debug.Log("Quit");
				}
				if(bolum1.activeSelf){
					Application.LoadLevel("Bolum1");
					// timeScale is global and outlives a scene load, so it is set back to normal
					// speed here.
					Time.timeScale = 1f;
				}
				if(bolum2.activeSelf){
					Application.LoadLevel("Bolum1");
					Time.timeScale = 1f;
				}
				if(yardim.activeInHierarchy){
					Application.LoadLevel("Bolum1");
					Time.timeScale = 1f;
				}
				if(skorlar.activeInHierarchy){
					Application.LoadLevel("Bolum1");
					Time.timeScale = 1f;
				}
				if(ayarlar.activeInHierarchy){
					Application.LoadLevel("Bolum1");
					Time.timeScale = 1f;
				}
			}
			sayac = 1;
		}
		}
}
