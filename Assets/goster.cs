using UnityEngine;

public class goster : MonoBehaviour {
	public GameObject yuvarlak;
	float sayac = 2;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		sayac -= Time.deltaTime;
		if(sayac <= 0){
			// While yuvarlak stays active the timer is not reset, so this check repeats every
			// frame.
			if(yuvarlak.activeInHierarchy == false){
			yuvarlak.transform.position = new Vector3(0,0,-5);
			sayac = 3;
			}		
		}
	}
}
