/*
 * Menu handlers that choose the next scene. Each handler writes a target scene name to the ch
 * preference and then loads llod; the coroutine in loding later loads whatever scene ch names. The
 * second and third targets need the stored money to be above a threshold; otherwise a popup prefab
 * is spawned under a container instead.
 */
using UnityEngine;

public class gotoss : MonoBehaviour {
    public GameObject bulgass;
    public GameObject bulgasspi;
    void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
    public void gotokodac()
    {
        PlayerPrefs.SetString("ch", "stage1");
        Application.LoadLevel("llod");
    }
    public void gotokospi()
    {
        // The comparison is strictly greater, so money of exactly 1000000 still shows the popup.
        if (PlayerPrefs.GetInt("money")>1000000)
        {
            PlayerPrefs.SetString("ch", "stage2");
            Application.LoadLevel("llod");
        }
        else
        {
            bulga();
        }
        
    }
    public void gotonasdack()
    {
        if (PlayerPrefs.GetInt("money") > 3000000)
        {
            PlayerPrefs.SetString("ch", "stage3");
            Application.LoadLevel("llod");
        }
        else
        {
            bulga();
        }
        
    }
    public void gotomain()
    {
        
        PlayerPrefs.SetString("ch", "main");
        Application.LoadLevel("llod");
    }
    public void bulga()
    {
        GameObject popup = (GameObject)Instantiate(bulgass, transform.position, transform.rotation);
        // Parenting comes first so that the localScale and localPosition set next are relative to
        // the container, which puts the popup at the container's centre at unit size.
        popup.transform.SetParent(bulgasspi.transform);
        popup.transform.localScale = new Vector3(1, 1, 0);
        popup.transform.localPosition = new Vector3(0, 0, 0);
    }
    public void gamejongryo()
    {
        Application.Quit();
    }
}
