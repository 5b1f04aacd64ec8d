/*
 * The app's launcher screen: it binds the Main layout, initializes the Tapsell ad SDK, requests a
 * bottom 320x50 banner and a native banner, and sends each of thirteen buttons to its own
 * activity. View references live in static fields, so each new MainActivity instance overwrites
 * what the previous one stored there. Native banner callbacks either fill the ad views found in
 * OnCreate or hide the ad container, and every other ad callback only writes to the console.
 */
using System;
using System.Timers; 
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Widget;
using IR.Tapsell.Xamarin;
using Android.Content;
using Android.Views;

namespace XamarinTestAndroid
{

    /// <summary>
    /// MainLauncher = true makes this the entry activity. The theme removes the title bar and runs
    /// fullscreen, and the screen is locked to portrait.
    /// </summary>
    [Activity(Label = "آهنگ برای تمرکز",  Theme = "@android:style/Theme.Black.NoTitleBar.Fullscreen",
		ScreenOrientation = ScreenOrientation.Portrait, MainLauncher = true)]

    public class MainActivity : Activity
    {
        /// <summary>
        /// Static, so the buttons are shared by all instances of the class. OnCreate reassigns
        /// button1 through button13 each time it runs.
        /// </summary>
        static Button Request_ad, button1, button2, button3, button4, button5, button6, button7, button8, button9, button10, button11
            , button12, button13, Request_native_ad, Request_native_video_ad ,Request_ad_video,Show_ad_video, request_banner_ad_video, Request_native_ad_video;
        /// <summary>
        /// The native banner callbacks in RequestNativeBanner read these fields when they run, not
        /// when the request is made.
        /// </summary>
        static TextView title, description, ctaButton, sponsored;
        static String adId = "";
        static String zoneId = "";
        static ImageView banner, logo, logo_video;
        static ViewGroup adParent;
        Timer time;
        private LinearLayout list;
        private RelativeLayout ad, header;
        private ImageButton play, back, next;
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.Main);
            list = FindViewById<LinearLayout>(Resource.Id.linear);

            // ad and adParent both resolve the same view id, ad_parent.
            ad = FindViewById<RelativeLayout>(Resource.Id.ad_parent);
            header = FindViewById<RelativeLayout>(Resource.Id.rvHeader);
            button1 = FindViewById<Button>(Resource.Id.button1);
            button2 = FindViewById<Button>(Resource.Id.button2);
            button3 = FindViewById<Button>(Resource.Id.button3);
            button4 = FindViewById<Button>(Resource.Id.button4);
            button5 = FindViewById<Button>(Resource.Id.button5);
            button6 = FindViewById<Button>(Resource.Id.button6);
            button7 = FindViewById<Button>(Resource.Id.button7);
            button8 = FindViewById<Button>(Resource.Id.button8);
            button9 = FindViewById<Button>(Resource.Id.button9);
            button10 = FindViewById<Button>(Resource.Id.button10);
            button11 = FindViewById<Button>(Resource.Id.button11);
            // The field names do not match the layout ids: button12 is bound to id btn, and
            // button13 is bound to id button12.
            button12 = FindViewById<Button>(Resource.Id.btn);
            button13 = FindViewById<Button>(Resource.Id.button12);
            play = FindViewById<ImageButton>(Resource.Id.play);
            back = FindViewById<ImageButton>(Resource.Id.back);
            next = FindViewById<ImageButton>(Resource.Id.next);
            // The arguments are red, green, blue and alpha, each from 0 to 255. An alpha of 220
            // gives a light blue background that is about 86% opaque.
            Android.Graphics.Color backgroundColor = new Android.Graphics.Color(231, 245, 250, 220);
            list.SetBackgroundColor(backgroundColor);
            String key = "YOUR_TAPSELL_APP_KEY";
            TapsellConfiguration tapsellConfiguration = new TapsellConfiguration();
            tapsellConfiguration.isDebugMode = true; //for debugging purpose
            // With the automatic handler mode, the SDK deals with the permissions it needs itself.
            tapsellConfiguration.permissionHandlerMode = TapsellConfiguration.PERMISSION_HANDLER_AUTO;
            // Initialization uses the application context rather than this activity, and it runs
            // before any ad request below.
            Tapsell.initialize(Android.App.Application.Context,tapsellConfiguration,key);


            // Shows a 320x50 banner anchored at the bottom and centered horizontally. The five
            // callbacks, in order, handle filled, error, no ad available, no network and hide, and
            // each one only logs.
            Tapsell.requestBannerAd (this,
                "YOUR_BANNER_ZONE_ID",
                BannerType.BANNER_320x50,
                BannerGravity.BOTTOM,
                BannerGravity.CENTER,
            () => {
                System.Console.WriteLine("onAdFilled");
            },
            (errorMessage) => {
                System.Console.WriteLine("On Error messeage = " + errorMessage);
            },
            () => {
                System.Console.WriteLine("On No Ad Available!");
            },
            () => {
                System.Console.WriteLine("On No Network!");
            },
            () => {
                System.Console.WriteLine("On Hide");
            });


            // The lambda parameters adId and zoneId shadow the static fields of the same names, so
            // the log prints the id the SDK reports and leaves the fields unchanged. The message
            // says successfully or unsuccessfully based on compeleted; the rewarded flag is not
            // used.
            Tapsell.setRewardListener(
            (adId, zoneId, rewarded, compeleted) => {
                System.Console.WriteLine("Ad with id = " + adId + " finished " + (compeleted ? "successfully" : "unsuccessfully"));
        });


            // The native ad callbacks use title, description, banner, logo, ctaButton, sponsored
            // and adParent, which are assigned just below this call.
            RequestNativeBanner();

            title = FindViewById<TextView>(Resource.Id.title);
            description = FindViewById<TextView>(Resource.Id.description);
            ctaButton = FindViewById<TextView>(Resource.Id.ctaButton);
            sponsored = FindViewById<TextView>(Resource.Id.sponsored);
            banner = FindViewById<ImageView>(Resource.Id.banner);
            logo = FindViewById<ImageView>(Resource.Id.logo);
            adParent = FindViewById<ViewGroup>(Resource.Id.ad_parent);



            button1.Click += Button1_Click;
            button2.Click += Button2_Click;
            button3.Click += Button3_Click;
            button4.Click += Button4_Click;
            button5.Click += Button5_Click;
            button6.Click += Button6_Click;
            button7.Click += Button7_Click;
            button8.Click += Button8_Click;
            button9.Click += Button9_Click;
            button10.Click += Button10_Click;
            button11.Click += Button11_Click;
            button12.Click += Button12_Click;
            button13.Click += Button13_Click;
         
        }
        void Button13_Click(object sender, EventArgs e)
        {
            StartActivity(typeof(Activity12));
        }
        /// <summary>
        /// Opens one of Activity1 through Activity11, chosen at random.
        /// </summary>
        void Button12_Click(object sender, EventArgs e)//random
        {
            Random ran = new Random();
            // Next(1, 12) returns a value from 1 to 11, since the upper bound is exclusive, so
            // every result matches a case. Activity12 can only be opened through button13. A new
            // Random is created on each click.
            int id = ran.Next(1, 12);
            switch (id)
            {
                case 1:
                    StartActivity(typeof(Activity1));
                    break;
                case 2:
                    StartActivity(typeof(Activity2));
                    break;
                case 3:
                    StartActivity(typeof(Activity3));
                    break;
                case 4:
                    StartActivity(typeof(Activity4));
                    break;
                case 5:
                    StartActivity(typeof(Activity5));
                    break;
                case 6:
                    StartActivity(typeof(Activity6));
                    break;
                case 7:
                    StartActivity(typeof(Activity7));
                    break;
                case 8:
                    StartActivity(typeof(Activity8));
                    break;
                case 9:
                    StartActivity(typeof(Activity9));
                    break;
                case 10:
                    StartActivity(typeof(Activity10));
                    break;
                case 11:
                    StartActivity(typeof(Activity11));
                    break;
            }
        }
        void Button11_Click(object sender, EventArgs e)
        {
            StartActivity(typeof(Activity11));
        }
        void Button10_Click(object sender, EventArgs e)
        {
            StartActivity(typeof(Activity10));
        }
        void Button9_Click(object sender, EventArgs e)
        {
            StartActivity(typeof(Activity9));
        }
        void Button8_Click(object sender, EventArgs e)
        {
            StartActivity(typeof(Activity8));
        }
        void Button7_Click(object sender, EventArgs e)
        {
            StartActivity(typeof(Activity7));
        }
        void Button6_Click(object sender, EventArgs e)
        {
            StartActivity(typeof(Activity6));
        }
        void Button5_Click(object sender, EventArgs e)
        {
            StartActivity(typeof(Activity5));
        }
        void Button4_Click(object sender, EventArgs e)
        {
            StartActivity(typeof(Activity4));
        }
        void Button3_Click(object sender, EventArgs e)
        {
            StartActivity(typeof(Activity3));
        }
        void Button2_Click(object sender, EventArgs e)
        {
            StartActivity(typeof(Activity2));
        }

        void Button1_Click(object sender, EventArgs e)
        {
            StartActivity(typeof(Activity1));

        }


        /// <summary>
        /// Calls Tapsell.initialize again, this time with a different app key, and then requests a
        /// second bottom-centered 320x50 banner in another zone. All of its callbacks only log.
        /// </summary>
        public  void ads()
        {
            String key = "YOUR_OTHER_TAPSELL_APP_KEY";
            TapsellConfiguration tapsellConfiguration = new TapsellConfiguration();
            tapsellConfiguration.isDebugMode = true; //for debugging purpose
            tapsellConfiguration.permissionHandlerMode = TapsellConfiguration.PERMISSION_HANDLER_AUTO;
            Tapsell.initialize(Android.App.Application.Context, tapsellConfiguration, key);


            Tapsell.requestBannerAd(this,
                "YOUR_OTHER_BANNER_ZONE_ID",
                BannerType.BANNER_320x50,
                BannerGravity.BOTTOM,
                BannerGravity.CENTER,
             () =>{
                System.Console.WriteLine("onAdFilled");
                },
              (errorMessage) => {
                System.Console.WriteLine("On Error messeage = " + errorMessage);
            },
              () =>{
                System.Console.WriteLine("On No Ad Available!");
            },
             () =>{
                System.Console.WriteLine("On No Network!");
            },
             () =>{
                System.Console.WriteLine("On Hide");
            });


        }

        /// <summary>
        /// Requests a native banner. On success, the SDK's ad id is passed to fillNativeBannerAd,
        /// which fills the views found in OnCreate. The three failure callbacks (error, no ad
        /// available and no network) all hide the ad container and the call-to-action view.
        /// </summary>
        void RequestNativeBanner()
        {
            String nativeBannerAdId = "YOUR_NATIVE_BANNER_ZONE_ID";
            Tapsell.requestNativeBannerAd (this,
                nativeBannerAdId,
                (nativeAdId) => {
                System.Console.WriteLine("onAdFilled adId = " + nativeAdId);
                // The views are passed in a fixed order: title, description, banner image, logo,
                // call to action, sponsored label, then the parent container.
                Tapsell.fillNativeBannerAd (this,
                    nativeAdId,
                    title,
                    description,
                    banner,
                    logo,
                    ctaButton,
                    sponsored,
                    adParent);
            },
                (errorMessage) => {
                System.Console.WriteLine("On Error messeage = " + errorMessage);
                // The container and the call-to-action view are hidden together, so an empty ad
                // slot does not take up layout space. The same two lines repeat in the no-ad and
                // no-network callbacks.
                adParent.Visibility = ViewStates.Gone;
                ctaButton.Visibility = ViewStates.Gone;
            },
                    () =>{
                System.Console.WriteLine("On No Ad Available!");
                adParent.Visibility = ViewStates.Gone;
                ctaButton.Visibility = ViewStates.Gone;
            },
                    () =>{
                System.Console.WriteLine("On No Network!");
                adParent.Visibility = ViewStates.Gone;
                ctaButton.Visibility = ViewStates.Gone;
            });

        }

    }
}
