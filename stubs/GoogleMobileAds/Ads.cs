// Stand-in for the Google Mobile Ads plugin, which can't be had here: no ad network is called. The
// banner hands its calls on to an IGoogleMobileAdsBannerClient; the interstitial's request is
// answered on the next frame, and only a loaded interstitial prints itself when shown.
using System;
using GoogleMobileAds.Common;
using UnityEngine;

namespace GoogleMobileAds.Api
{
    public class AdSize
    {
        public static readonly AdSize Banner = new AdSize();
    }

    public class AdRequest
    {
        public class Builder
        {
            public AdRequest Build()
            {
                return new AdRequest();
            }
        }
    }

    public class BannerView
    {
        readonly IGoogleMobileAdsBannerClient client = new PrintedBannerClient();

        public BannerView(string adUnitId, AdSize adSize, AdPosition position)
        {
            client.CreateBannerView(adUnitId, adSize, position);
        }

        public void LoadAd(AdRequest request)
        {
            client.LoadAd(request);
        }

        public void Show()
        {
            client.ShowBannerView();
        }
    }

    public class InterstitialAd
    {
        readonly string adUnitId;
        double requestedAt = double.MaxValue;

        public InterstitialAd(string adUnitId)
        {
            this.adUnitId = adUnitId;
        }

        public void LoadAd(AdRequest request)
        {
            requestedAt = Engine.Time;
        }

        public bool IsLoaded()
        {
            return Engine.Time > requestedAt;
        }

        public void Show()
        {
            if (IsLoaded())
            {
                Console.WriteLine("interstitial " + adUnitId);
            }
        }
    }
}
