using UnityEngine;
using GoogleMobileAds.Api;

public class addmob : MonoBehaviour {
    BannerView bannerView;
    private InterstitialAd interAd;
    private AdRequest interRequest;
    void Start () {
        // The banner is requested and shown once, when this component starts.
        this.bannerView = new BannerView("YOUR_BANNER_AD_UNIT_ID", AdSize.Banner, AdPosition.Bottom);
        AdRequest request = new AdRequest.Builder().Build();
        this.bannerView.LoadAd(request);
        bannerView.Show();
        // Seeds the counter only on first run, so later runs keep their stored value.
        if (!PlayerPrefs.HasKey("t"))
        {
            PlayerPrefs.SetInt("t",4);
        }

        this.interAd = new InterstitialAd("YOUR_INTERSTITIAL_AD_UNIT_ID");//한차례만 사용하세요~
        this.interRequest = new AdRequest.Builder().Build();
        interAd.LoadAd(interRequest);

    }
	
	// Update is called once per frame
	void Update () {
        // Checked every frame once the interstitial has loaded; hochol bumps the counter, so the
        // check fails on the next frame and Show is not repeated.
        if (PlayerPrefs.GetInt("t") % 3 == 0 && interAd.IsLoaded())
        {
            hochol();
        }
    }
    void hochol()
    {
        interAd.Show();//띄우기
        Debug.Log("전면광고로드되었음");
        PlayerPrefs.SetInt("t",PlayerPrefs.GetInt("t")+1);
       
    }
}
