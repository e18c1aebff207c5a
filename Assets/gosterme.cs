/*
 * Hides every GameObject in values when Unity calls Start.
 */
using UnityEngine;

[System.Serializable]
public class gosterme : MonoBehaviour {

 public GameObject[] values;
 
 public gosterme () {}
 
 public void Start () {
  for (int i = 0; i < values.Length; ++i) values[i].SetActive(false);
 }
}
