// Stand-in for the Google Mobile Ads plug-in (AdMob): no ad is fetched or shown; each call prints one line for
// what a player would see.
using System;
using UnityEngine;

namespace GoogleMobileAds.Api
{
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

    public class AdSize
    {
        public static readonly AdSize Banner = new AdSize("320x50");
        public static readonly AdSize MediumRectangle = new AdSize("300x250");

        private readonly string size;

        private AdSize(string size)
        {
            this.size = size;
        }

        public override string ToString()
        {
            return size;
        }
    }

    public enum AdPosition
    {
        Top,
        Bottom,
    }

    public class BannerView
    {
        private readonly string banner;

        public BannerView(string adUnitId, AdSize adSize, AdPosition position)
        {
            banner = "ad: " + adSize + " banner at the " + position.ToString().ToLowerInvariant();
        }

        /// <summary>
        /// A banner shows as soon as it has loaded.
        /// </summary>
        public void LoadAd(AdRequest request)
        {
            Show();
        }

        public void Show()
        {
            Console.WriteLine(banner + " shown");
        }

        public void Hide()
        {
            Console.WriteLine(banner + " hidden");
        }

        public void Destroy()
        {
            Console.WriteLine(banner + " removed");
        }
    }

    public class InterstitialAd
    {
        private bool loaded;

        public InterstitialAd(string adUnitId)
        {
        }

        public event EventHandler<EventArgs> OnAdClosed;

        /// <summary>
        /// An interstitial loads only while the phone is online.
        /// </summary>
        public void LoadAd(AdRequest request)
        {
            loaded = Application.internetReachability != NetworkReachability.NotReachable;
        }

        public bool IsLoaded()
        {
            return loaded;
        }

        /// <summary>
        /// The ad covers the screen until the player closes it, which raises OnAdClosed.
        /// </summary>
        public void Show()
        {
            Console.WriteLine("ad: interstitial shown, then closed by the player");
            OnAdClosed?.Invoke(this, EventArgs.Empty);
        }

        public void Destroy()
        {
            loaded = false;
            Console.WriteLine("ad: interstitial removed");
        }
    }
}
