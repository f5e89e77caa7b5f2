using UnityEngine;

public class mussixxx : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
    /// <summary>
    /// GameObject.Find only sees active objects and matches them by exact name.
    /// </summary>
    public void muxicxx()
    {
        GameObject.Find("BGM").SetActive(false);
    }
}
