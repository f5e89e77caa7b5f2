/*
 * Shows a three-step dot animation, 0.7 seconds per step, and then loads the main scene about 2.1
 * seconds after Start.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class intro : MonoBehaviour {
    public Text text1;
    void Start () {

        StartCoroutine(buls());
        
    }
	
	// Update is called once per frame
	void Update () {
	
	}
    IEnumerator buls()
    {
        text1.text = ".";
        yield return new WaitForSeconds(0.7f);
        text1.text = "..";
        yield return new WaitForSeconds(0.7f);
        text1.text = "...";
        yield return new WaitForSeconds(0.7f);
        Application.LoadLevel("main");
    }
}
