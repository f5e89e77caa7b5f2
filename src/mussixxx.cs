using UnityEngine;

public class mussixxx : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
    /// <summary>
    /// GameObject.Find only sees active objects and matches them by exact name, so once the music
    /// is off it finds nothing and there is nothing left to switch off.
    /// </summary>
    public void muxicxx()
    {
        GameObject bgm = GameObject.Find("BGM");
        if (bgm != null)
        {
            bgm.SetActive(false);
        }
    }
}
