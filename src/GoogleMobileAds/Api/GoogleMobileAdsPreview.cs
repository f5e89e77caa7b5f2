using System;
using GoogleMobileAds.Api;
using GoogleMobileAds.Common;
using UnityEngine;

namespace GoogleMobileAds.Api
{
    // Defines where on the screen the ad view will be placed.
    public enum AdPosition
    {
        /// <summary>
        /// Members have implicit values from their order, Top = 0 to BottomRight = 5, so reordering
        /// changes what any stored int means.
        /// </summary>
        Top,
        Bottom,
        TopLeft,
        TopRight,
        BottomLeft,
        BottomRight
    };

    // Constants for Gender values provided in ad requests
    public enum Gender
    {
        /// <summary>
        /// Unknown is first, so it is the value 0 that an unset Gender holds.
        /// </summary>
        Unknown,
        Male,
        Female
    };

    // Implemented by the publisher to facilitate in-app billing.
    public interface IInAppPurchaseHandler
    {
        // To be called when an in-app purchase is completed.
        void OnInAppPurchaseFinished(IInAppPurchaseResult result);

        // Checks if a valid Google Play Store is configured on the device.
        bool IsValidPurchase(string sku);

        // For security, it is highly recommended that you encrypt the public key that you
        // obtained from the Google Developer Console. In this method, decrypt the key for
        // billing to function.
        string AndroidPublicKey { get; }
    }

    // Interface Implemented by the SDK adapter for in-app billing.
    public interface IInAppPurchaseResult
    {
        // To be called after the publisher finishes processing the purchase.
        void FinishPurchase();

        // The product SKU for in-app-purchase initiated by an ad.
        string ProductId { get; }
    }
}
