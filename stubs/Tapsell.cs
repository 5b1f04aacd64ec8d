// Stand-in for Tapsell's ad SDK for Xamarin (IR.Tapsell.Xamarin): there is no ad network here,
// so every ad request is answered with its no-network callback, on the main thread after the
// calling code returns, as a real answer would be. It serves no ad and grants no reward.
using System;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace IR.Tapsell.Xamarin
{
    public class TapsellConfiguration
    {
        public const int PERMISSION_HANDLER_AUTO = 1;

        public bool isDebugMode;
        public int permissionHandlerMode;
    }

    public enum BannerType { BANNER_320x50 }

    public enum BannerGravity { BOTTOM, CENTER }

    public static class Tapsell
    {
        public static void initialize(Context context, TapsellConfiguration configuration, string appKey) { }

        public static void requestBannerAd(Context context, string zoneId, BannerType type, BannerGravity horizontalGravity,
            BannerGravity verticalGravity, Action onRequestFilled, Action<string> onError, Action onNoAdAvailable,
            Action onNoNetwork, Action onHideBannerView)
        {
            Looper.Post(onNoNetwork);
        }

        // No ad is shown, so the listener is never called.
        public static void setRewardListener(Action<string, string, bool, bool> onAdShowFinished) { }

        public static void requestNativeBannerAd(Context context, string zoneId, Action<string> onRequestFilled,
            Action<string> onError, Action onNoAdAvailable, Action onNoNetwork)
        {
            Looper.Post(onNoNetwork);
        }

        // No ad id is ever handed out here, so there is no ad to fill the views with.
        public static void fillNativeBannerAd(Context context, string adId, TextView title, TextView description,
            ImageView banner, ImageView logo, TextView callToAction, TextView sponsored, ViewGroup adParent)
        {
            throw new ArgumentException("no native banner ad " + adId);
        }
    }
}
