/*
 * Records the player's language choice: each of eight buttons, when clicked, stores its own code
 * from 1 to 8 under the PlayerPrefs key "dilayari" and saves it at once, where dilayari reads it
 * every frame. The listeners are attached on the first Update, not in Start.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.Events;
using UnityEngine.EventSystems;

public class ayarlar : MonoBehaviour {
	public Button turkce;
	public Button cince;
	public Button almanca;
	public Button ingilizce;
	public Button fransızca;
	public Button ispanyolca;
	public Button portekizce;
	public Button rusca;
	private bool dinleyicilerEklendi;
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		// The flag makes the listeners attach only once; without it every frame would add another
		// copy of all eight to each button.
		if (dinleyicilerEklendi) return;
		dinleyicilerEklendi = true;
		turkce.onClick.AddListener (delegate {
			PlayerPrefs.SetInt("dilayari",1);	
			PlayerPrefs.Save();
		});
			cince.onClick.AddListener (delegate {
				PlayerPrefs.SetInt("dilayari",2);	
				PlayerPrefs.Save();
			});
			almanca.onClick.AddListener (delegate {
				PlayerPrefs.SetInt("dilayari",3);	
				PlayerPrefs.Save();
		});
				ingilizce.onClick.AddListener (delegate {
					PlayerPrefs.SetInt("dilayari",4);	
					PlayerPrefs.Save();
		});
					fransızca.onClick.AddListener (delegate {
						PlayerPrefs.SetInt("dilayari",5);	
						PlayerPrefs.Save();
		});
						ispanyolca.onClick.AddListener (delegate {
							PlayerPrefs.SetInt("dilayari",6);	
							PlayerPrefs.Save();
		});
							portekizce.onClick.AddListener (delegate {
								PlayerPrefs.SetInt("dilayari",7);	
								PlayerPrefs.Save();
		});
								rusca.onClick.AddListener (delegate {
									PlayerPrefs.SetInt("dilayari",8);	
									PlayerPrefs.Save();
		});
	}
	
	void OnGUI () {
	}
}
