using System;
using System.Reflection;
using System.Threading;
using Android.App;
using Android.Media;
using Android.OS;
using Android.Views;
using Xunit;

// The stand-in host keeps static state: one screen stack, one main thread.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace XamarinTestAndroid.Tests
{
    public class AppTests : IDisposable
    {
        /// <summary>
        /// layouts[n - 1] is the layout expected for Activity n; for example, Activity2 must show
        /// DoaKhandon2.
        /// </summary>
        static readonly string[] layouts = { "Activity_Tasbihat_Fatema2", "DoaKhandon2", "DoaKhandon1", "NamazTojih1", "NamazTojih2",
            "NamazOgenblick1", "NamazOgenblick2", "NamazGroon1", "NamazGroon2", "Teachtenkomi1", "Teachtenkomi2" };
        /// <summary>
        /// tracks[n - 1] names the track of Activity n; for example, Activity2 expects Slide12 as
        /// the only track playing and the only one held.
        /// </summary>
        static readonly int[] tracks = { 10, 12, 11, 13, 14, 15, 16, 17, 18, 19, 20 };

        public AppTests()
        {
            Activity.Launch(typeof(MainActivity));
            // Launch only posts the opening, so running the queue creates the screen and then runs
            // the callbacks posted during its creation.
            Looper.RunPending();
        }

        public void Dispose()
        {
            Activity.FinishAll();
            // Running the queue here clears any work still posted, so none of it leaks into the
            // next test.
            Looper.RunPending();
        }

        static void Tap(int id)
        {
            Activity.Current.FindViewById<View>(id).PerformClick();
            // Running the queue makes a newly started activity Current before the caller looks at
            // it.
            Looper.RunPending();
        }

        /// <summary>
        /// Takes the digits after "Activity"; Activity7 gives 7.
        /// </summary>
        static int ScreenNumber(Activity screen) => int.Parse(screen.GetType().Name.Substring("Activity".Length));

        static void AssertTrackScreen(int n)
        {
            var screen = Activity.Current;
            Assert.Equal("Activity" + n, screen.GetType().Name);
            Assert.Equal(layouts[n - 1], screen.Resources.GetResourceEntryName(screen.ContentLayout));
            Assert.Equal(new[] { "Slide" + tracks[n - 1] }, MediaPlayer.Playing);
            // Held lists players not yet released, so exactly one entry means the previous
            // screen's player was released.
            Assert.Equal(new[] { "Slide" + tracks[n - 1] }, MediaPlayer.Held);
            Assert.Equal(Resource.Drawable.pause, screen.FindViewById<View>(Resource.Id.bplay).BackgroundResource);
        }

        [Fact]
        public void StartOpensMainAndHidesTheNativeAdWithNoNetwork()
        {
            var main = Activity.Current;
            Assert.IsType<MainActivity>(main);
            Assert.Equal(Resource.Layout.Main, main.ContentLayout);
            Assert.Equal(ViewStates.Gone, main.FindViewById<View>(Resource.Id.ad_parent).Visibility);
            Assert.Equal(ViewStates.Gone, main.FindViewById<View>(Resource.Id.ctaButton).Visibility);
        }

        [Fact]
        public void TrackButtonsOpenTheirOwnScreenAndTrack()
        {
            int[] buttons = { Resource.Id.button1, Resource.Id.button2, Resource.Id.button3, Resource.Id.button4, Resource.Id.button5,
                Resource.Id.button6, Resource.Id.button7, Resource.Id.button8, Resource.Id.button9, Resource.Id.button10, Resource.Id.button11 };
            for (int n = 1; n <= 11; n++)
            {
                // Tapping leaves a track screen on top, so each button gets a freshly opened main
                // screen.
                Dispose();
                Activity.Launch(typeof(MainActivity));
                Looper.RunPending();
                Tap(buttons[n - 1]);
                AssertTrackScreen(n);
            }
        }

        [Fact]
        public void RandomButtonOpensOneOfTheTrackScreens()
        {
            Tap(Resource.Id.btn);
            // The screen is chosen at random, so its own number picks the layout and track to
            // expect.
            AssertTrackScreen(ScreenNumber(Activity.Current));
        }

        [Fact]
        public void FinalButtonOpensTheFinalScreen()
        {
            Tap(Resource.Id.button12);
            Assert.IsType<Activity12>(Activity.Current);
            Assert.Equal(Resource.Layout.Final, Activity.Current.ContentLayout);
        }

        [Fact]
        public void PlayPausesAndResumesTheTrack()
        {
            Tap(Resource.Id.button1);
            var play = Activity.Current.FindViewById<View>(Resource.Id.bplay);
            Tap(Resource.Id.bplay);
            Assert.Empty(MediaPlayer.Playing);
            Assert.Equal(Resource.Drawable.play, play.BackgroundResource);
            Tap(Resource.Id.bplay);
            AssertTrackScreen(1);
        }

        [Fact]
        public void NextAndBackGoRoundAndStopTheTrackLeftBehind()
        {
            Tap(Resource.Id.button11);
            Tap(Resource.Id.bnext);
            AssertTrackScreen(1);
            Tap(Resource.Id.bback);
            // Next from screen 11 wraps to screen 1, and Back from screen 1 wraps to screen 11.
            AssertTrackScreen(11);
        }

        [Fact]
        public void TrackScreenMovesOnWhenItsTimeIsOver()
        {
            Tap(Resource.Id.button5);
            // Reads the screen's private timer and shortens its interval to 10 ms.
            var timer = (System.Timers.Timer)typeof(Activity5).GetField("time", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Activity.Current);
            timer.Interval = 10;
            var clock = System.Diagnostics.Stopwatch.StartNew();
            // Runs the queue every 10 ms, as the main thread would, until the screen changes or 10
            // seconds pass.
            while (Activity.Current is Activity5 && clock.Elapsed < TimeSpan.FromSeconds(10))
            {
                Thread.Sleep(10);
                Looper.RunPending();
            }
            AssertTrackScreen(6);
        }
    }
}
