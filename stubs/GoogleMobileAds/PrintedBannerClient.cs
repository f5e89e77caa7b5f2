// Stand-in for the Google Mobile Ads plugin's platform banner client, which can't be had here: it
// prints the banner's unit id and position instead of showing an ad.
using System;
using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
    internal class PrintedBannerClient : IGoogleMobileAdsBannerClient
    {
        string adUnitId;
        AdPosition position;

        public void CreateBannerView(string adUnitId, AdSize adSize, AdPosition position)
        {
            this.adUnitId = adUnitId;
            this.position = position;
        }

        public void LoadAd(AdRequest request)
        {
        }

        public void ShowBannerView()
        {
            Console.WriteLine("banner " + adUnitId + " at " + position);
        }

        public void HideBannerView()
        {
            Console.WriteLine("banner " + adUnitId + " hidden");
        }

        public void DestroyBannerView()
        {
            Console.WriteLine("banner " + adUnitId + " gone");
        }
    }
}
