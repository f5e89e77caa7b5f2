using GoogleMobileAds.Api;
using UnityEngine;

namespace GoogleMobileAds.Common
{
    // Interface for all the platform-specific implementations of the
    // IGoogleMobileAdsBannerClient
    internal interface IGoogleMobileAdsBannerClient
    {
        /// <summary>
        /// Parameters match the three passed to the BannerView constructor in addmob.
        /// </summary>
        void CreateBannerView(string adUnitId, AdSize adSize,
            AdPosition position);

        void LoadAd(AdRequest request);

        void ShowBannerView();

        void HideBannerView();

        void DestroyBannerView();
    }
}
