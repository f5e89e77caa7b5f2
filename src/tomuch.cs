using UnityEngine;
using System.Collections;

public class tomuch : MonoBehaviour {

	// Use this for initialization
	void Start () {

       

        StartCoroutine(bulss());
    }

	// Update is called once per frame
	void Update () {
	
	}

    /// <summary>
    /// Removes its own object 0.7 s after it starts.
    /// </summary>
    IEnumerator bulss()
    {
        yield return new WaitForSeconds(0.7f);
        
        Destroy(this.gameObject);
    }
}
