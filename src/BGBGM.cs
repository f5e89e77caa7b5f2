/*
 * Marks its game object in Awake so that it is kept when later scenes load.
 */
using UnityEngine;
using UnityEngine.UI;

public class BGBGM : MonoBehaviour {
	public Text musisis;

	// Use this for initialization
	 void Awake () {
		DontDestroyOnLoad (this.gameObject);
        
	}
	
	void Start () {
      

    }
    void Update () {
	
	}
}
