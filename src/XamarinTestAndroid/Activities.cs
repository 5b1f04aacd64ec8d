/*
 * Runs a looping series of eleven narrated slides, each an activity that shows a layout, starts
 * one raw audio clip and arms a timer sized to that clip, then opens the next slide when the timer
 * fires or the next button is pressed. The slides chain Activity1 through Activity11, and
 * Activity11 leads back to Activity1. Back buttons walk the chain in reverse, so Activity1 goes
 * back to Activity11. Every activity is marked NoHistory, so Android finishes it once another
 * slide is started, and its OnDestroy then stops and releases the audio. A play/pause button
 * toggles between stopping both clip and timer and recreating both from the start, and Activity12
 * only shows a closing layout.
 */
using Android.App;
using Android.Widget;
using Android.OS;
using Android.Media;
using System;
using System.Timers;
using System.Security.AccessControl;
using Android.Graphics;
using Android.Content.PM;
using Android.Runtime;

namespace XamarinTestAndroid
{
    /// <summary>
    /// Shows the closing layout and nothing else: unlike the slides it sets up no audio, timer or
    /// buttons and does not call ads().
    /// </summary>
    [Activity(Label = "Activity1", Theme = "@android:style/Theme.Black.NoTitleBar.Fullscreen", ScreenOrientation = ScreenOrientation.Portrait, NoHistory = true)]
    public class Activity12 : MainActivity
    {

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // Final is the only content; with NoHistory set, leaving this screen finishes it
            // instead of keeping it on the back stack.
            SetContentView(Resource.Layout.Final);

        }

    }

    /// <summary>
    /// Eleventh and last slide, showing Teachtenkomi2 with Slide20. When its timer fires or next is
    /// pressed it wraps around to Activity1 instead of advancing further, and back goes to
    /// Activity10.
    /// </summary>
    [Activity(Label = "Activity1", Theme = "@android:style/Theme.Black.NoTitleBar.Fullscreen", ScreenOrientation = ScreenOrientation.Portrait, NoHistory = true)]
    public class Activity11 : MainActivity
    {
        /// <summary>
        /// The three buttons come from the layout ids bplay, bnext and bback. Teachtenkomi2 must
        /// define all three, or FindViewById returns null and the later SetBackgroundResource and
        /// Click wiring throw.
        /// </summary>
        private ImageButton play;
        private ImageButton back;
        private ImageButton next;
        /// <summary>
        /// Holds this slide's clip. It is replaced, not reused, each time playback resumes, because
        /// a stopped MediaPlayer cannot start again without being prepared, and MediaPlayer.Create
        /// returns an already prepared instance.
        /// </summary>
        private MediaPlayer player;
        private MediaPlayer player2;
        /// <summary>
        /// Navigation countdown whose interval matches the clip length; when it fires, the app
        /// moves on to the next slide.
        /// </summary>
        private System.Timers.Timer time;
        private int hi;
        /// <summary>
        /// Play state: 0 while the clip plays, which is the state OnCreate leaves it in, and 1
        /// after the user has paused.
        /// </summary>
        private int i = 0;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.Teachtenkomi2);
            ads();

            // The lookups must follow SetContentView, since views exist only after the layout has
            // been inflated.
            play = FindViewById<ImageButton>(Resource.Id.bplay);
            next = FindViewById<ImageButton>(Resource.Id.bnext);
            back = FindViewById<ImageButton>(Resource.Id.bback);

            time = new System.Timers.Timer();

            // 329000 ms is 329 seconds, or 5 min 29 s, the time this slide stays up before moving
            // on by itself.
            time.Interval = 329000;
            // Create prepares the player synchronously, so Start can follow at once.
            player = MediaPlayer.Create(this, Resource.Raw.Slide20);
            player.Start();
            
            // The pause icon shows while audio plays and the play icon after a pause; Play_Click
            // keeps the icon and i in step.
            play.SetBackgroundResource(Resource.Drawable.pause);

            // System.Timers.Timer raises Elapsed on a thread-pool thread, not the UI thread, so
            // Time_Elapsed runs off the main thread.
            time.Elapsed += Time_Elapsed;
            
            time.Start();




            // Handlers are attached last, after player and time exist, because every handler
            // touches time and Play_Click also touches player.
            play.Click += Play_Click;
            next.Click += Next_Click;
            back.Click += Back_Click;

        }

        /// <summary>
        /// Stops the timer first because AutoReset defaults to true, so without Stop it would fire
        /// again every 329 s. It then opens Activity1, and NoHistory finishes this slide, whose
        /// OnDestroy releases the audio.
        /// </summary>
        private void Time_Elapsed(object sender, ElapsedEventArgs e)
        {
            time.Stop();
            StartActivity(typeof(Activity1));
        }
        /// <summary>
        /// Stopping the timer before leaving keeps a pending expiry from opening Activity1 after
        /// the user has already gone back to Activity10.
        /// </summary>
        private void Back_Click(object sender, EventArgs e)
        {

            time.Stop();
            StartActivity(typeof(Activity10));
        }

        /// <summary>
        /// Takes the same path as an expiring timer: stop the countdown, then open Activity1, so a
        /// manual skip and an automatic advance land on the same screen.
        /// </summary>
        private void Next_Click(object sender, EventArgs e)
        {
            time.Stop();
            
            StartActivity(typeof(Activity1));

        }

        /// <summary>
        /// From i = 0, a tap stops the clip and timer, shows the play icon and sets i to 1. The
        /// next tap (i = 1) releases the stopped player, creates a fresh Slide20 player and starts
        /// it, restarts the timer, shows the pause icon and sets i back to 0. Resuming therefore
        /// restarts the clip from its beginning rather than continuing where it stopped.
        /// </summary>
        private void Play_Click(object sender, EventArgs e)
        {
            if (i == 0)
            {
                player.Stop();
                play.SetBackgroundResource(Resource.Drawable.play);
                
                 time.Stop();
                 i++;
            }
            else
            {
                // Release frees the stopped player's native resources before the field is
                // overwritten by the new instance.
                player.Release();
                player = MediaPlayer.Create(this, Resource.Raw.Slide20);

                player.Start();
                play.SetBackgroundResource(Resource.Drawable.pause);
                // Start after Stop begins a new full interval, so the slide again stays 329 s
                // counted from the resume, not from the first start.
                time.Start();
                i--;
            }
        }
        /// <summary>
        /// Runs when this slide finishes, which NoHistory brings about after any handler above
        /// starts another activity. Stop is valid both while playing and after a pause, when the
        /// player is already stopped, and Release then frees it.
        /// </summary>
        protected override void OnDestroy()
        {
            player.Stop();
            player.Release();
            play.SetBackgroundResource(Resource.Drawable.play);
            
            // Stopping the timer here keeps a pending Elapsed from opening another slide after
            // this one is gone, for example when the user leaves with the system back button.
            time.Stop();
            i--;
            base.OnDestroy();
        }
    }

    /// <summary>
    /// Tenth slide, showing Teachtenkomi1 with Slide19. It advances to Activity11 and goes back to
    /// Activity9, using the same play, next, back and timer pattern as Activity11.
    /// </summary>
    [Activity(Label = "Activity1", Theme = "@android:style/Theme.Black.NoTitleBar.Fullscreen", ScreenOrientation = ScreenOrientation.Portrait, NoHistory = true)]
    public class Activity10 : MainActivity
    {
        private ImageButton play;
        private ImageButton back;
        private ImageButton next;
        private MediaPlayer player;
        private MediaPlayer player2;
        private System.Timers.Timer time;
        private int i = 0;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.Teachtenkomi1);
            ads();
            play = FindViewById<ImageButton>(Resource.Id.bplay);
            next = FindViewById<ImageButton>(Resource.Id.bnext);
            back = FindViewById<ImageButton>(Resource.Id.bback);

            time = new System.Timers.Timer();

            // 341000 ms is 5 min 41 s before the automatic move to Activity11.
            time.Interval = 341000;
            player = MediaPlayer.Create(this, Resource.Raw.Slide19);
            player.Start();
            
            play.SetBackgroundResource(Resource.Drawable.pause);

            time.Elapsed += Time_Elapsed;
            
            time.Start();




            play.Click += Play_Click;
            next.Click += Next_Click;
            back.Click += Back_Click;

        }

        /// <summary>
        /// The timer would repeat every 341 s if left running, so it is stopped before Activity11
        /// is opened, making the advance happen once.
        /// </summary>
        private void Time_Elapsed(object sender, ElapsedEventArgs e)
        {
            time.Stop();
            StartActivity(typeof(Activity11));
        }
        private void Back_Click(object sender, EventArgs e)
        {

            time.Stop();
            // Going back opens Activity9, the previous slide; this one is then finished because of
            // NoHistory.
            StartActivity(typeof(Activity9));
        }

        private void Next_Click(object sender, EventArgs e)
        {
            time.Stop();
            
            StartActivity(typeof(Activity11));

        }

        /// <summary>
        /// A pause followed by a resume rebuilds the Slide19 player from its start and restarts the
        /// full 341 s countdown, while i goes 0 to 1 and back to 0.
        /// </summary>
        private void Play_Click(object sender, EventArgs e)
        {
            if (i == 0)
            {
                player.Stop();
                play.SetBackgroundResource(Resource.Drawable.play);
                
                 time.Stop();
                 i++;
            }
            else
            {
                player.Release();
                player = MediaPlayer.Create(this, Resource.Raw.Slide19);

                player.Start();
                play.SetBackgroundResource(Resource.Drawable.pause);
                time.Start();
                i--;
            }
        }
        /// <summary>
        /// Because Play_Click replaces player on each resume, this releases whichever instance is
        /// current, which is always the last one created.
        /// </summary>
        protected override void OnDestroy()
        {
            player.Stop();
            player.Release();
            play.SetBackgroundResource(Resource.Drawable.play);
            
            time.Stop();
            i--;
            base.OnDestroy();
        }
    }

    /// <summary>
    /// Ninth slide, showing NamazGroon2 with Slide18. Both the timer and next lead to Activity10,
    /// and back leads to Activity8.
    /// </summary>
    [Activity(Label = "Activity1", Theme = "@android:style/Theme.Black.NoTitleBar.Fullscreen", ScreenOrientation = ScreenOrientation.Portrait, NoHistory = true)]
    public class Activity9 : MainActivity
    {
        private ImageButton play;
        private ImageButton back;
        private ImageButton next;
        private MediaPlayer player;
        private MediaPlayer player2;
        private System.Timers.Timer time;
        private int hi;
        private int i = 0;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.NamazGroon2);
            ads();
            play = FindViewById<ImageButton>(Resource.Id.bplay);
            next = FindViewById<ImageButton>(Resource.Id.bnext);
            back = FindViewById<ImageButton>(Resource.Id.bback);

            time = new System.Timers.Timer();

            // 307000 ms is 5 min 7 s of display before Activity10 opens by itself.
            time.Interval = 307000;
            player = MediaPlayer.Create(this, Resource.Raw.Slide18);
            player.Start();

            play.SetBackgroundResource(Resource.Drawable.pause);

            time.Elapsed += Time_Elapsed;

            time.Start();




            play.Click += Play_Click;
            next.Click += Next_Click;
            back.Click += Back_Click;

        }

         /// <summary>
         /// Stop comes before StartActivity so the repeating timer cannot open Activity10 a second
         /// time.
         /// </summary>
         private void Time_Elapsed(object sender, ElapsedEventArgs e)
        {
            time.Stop();
            StartActivity(typeof(Activity10));
        }
        private void Back_Click(object sender, EventArgs e)
        {

            time.Stop();
            // Back moves one step down the chain to Activity8.
            StartActivity(typeof(Activity8));
        }

        private void Next_Click(object sender, EventArgs e)
        {
            time.Stop();
            
            StartActivity(typeof(Activity10));

        }

        private void Play_Click(object sender, EventArgs e)
        {
            if (i == 0)
            {
                player.Stop();
                play.SetBackgroundResource(Resource.Drawable.play);
                
                 time.Stop();
                 i++;
            }
            else
            {
                player.Release();
                // The resource must match the one used in OnCreate, or resuming after a pause
                // would switch this slide to another clip.
                player = MediaPlayer.Create(this, Resource.Raw.Slide18);

                player.Start();
                play.SetBackgroundResource(Resource.Drawable.pause);
                time.Start();
                i--;
            }
        }
        /// <summary>
        /// Tears down the Slide18 player and the countdown when NoHistory finishes this slide.
        /// </summary>
        protected override void OnDestroy()
        {
            player.Stop();
            player.Release();
            play.SetBackgroundResource(Resource.Drawable.play);
            
            time.Stop();
            i--;
            base.OnDestroy();
        }
    }

    /// <summary>
    /// Eighth slide, showing NamazGroon1 with Slide17. It leads forward to Activity9 and back to
    /// Activity7.
    /// </summary>
    [Activity(Label = "Activity1", Theme = "@android:style/Theme.Black.NoTitleBar.Fullscreen", ScreenOrientation = ScreenOrientation.Portrait, NoHistory = true)]
    public class Activity8 : MainActivity
    {
        private ImageButton play;
        private ImageButton back;
        private ImageButton next;
        private MediaPlayer player;
        private MediaPlayer player2;
        private System.Timers.Timer time;
        private int i = 0;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.NamazGroon1);
            ads();
            play = FindViewById<ImageButton>(Resource.Id.bplay);
            next = FindViewById<ImageButton>(Resource.Id.bnext);
            back = FindViewById<ImageButton>(Resource.Id.bback);

            time = new System.Timers.Timer();

            // 346000 ms is 5 min 46 s, the longest interval among the slides.
            time.Interval = 346000;
            player = MediaPlayer.Create(this, Resource.Raw.Slide17);
            player.Start();

            play.SetBackgroundResource(Resource.Drawable.pause);

            time.Elapsed += Time_Elapsed;

            time.Start();




            play.Click += Play_Click;
            next.Click += Next_Click;
            back.Click += Back_Click;

        }

        /// <summary>
        /// Expiry after 346 s stops the countdown and opens Activity9.
        /// </summary>
        private void Time_Elapsed(object sender, ElapsedEventArgs e)
        {
            time.Stop();
            StartActivity(typeof(Activity9));
        }
        private void Back_Click(object sender, EventArgs e)
        {
            
            time.Stop();
            // Back opens Activity7, and the stopped timer keeps this slide from advancing after
            // the user has left.
            StartActivity(typeof(Activity7));
        }

        private void Next_Click(object sender, EventArgs e)
        {
            time.Stop();

            StartActivity(typeof(Activity9));

        }

        private void Play_Click(object sender, EventArgs e)
        {
            // i == 0 means the clip is playing, so the tap pauses it; any other value means
            // paused, so the tap recreates the Slide17 player and restarts the timer.
            if (i == 0)
            {
                player.Stop();
                play.SetBackgroundResource(Resource.Drawable.play);

                 time.Stop();
                 i++;
            }
            else
            {
                player.Release();
                player = MediaPlayer.Create(this, Resource.Raw.Slide17);

                player.Start();
                play.SetBackgroundResource(Resource.Drawable.pause);
                time.Start();
                i--;
            }
        }
        protected override void OnDestroy()
        {
            // Stop then Release end this slide's audio once another activity has replaced it.
            player.Stop();
            player.Release();
            play.SetBackgroundResource(Resource.Drawable.play);
           
            time.Stop();
            i--;
            base.OnDestroy();
        }
    }

    /// <summary>
    /// Seventh slide, showing NamazOgenblick2 with Slide16. It advances to Activity8 and goes back
    /// to Activity6.
    /// </summary>
    [Activity(Label = "Activity1", Theme = "@android:style/Theme.Black.NoTitleBar.Fullscreen", ScreenOrientation = ScreenOrientation.Portrait, NoHistory = true)]
    public class Activity7 : MainActivity
    {
        private ImageButton play;
        private ImageButton back;
        private ImageButton next;
        private MediaPlayer player;
        private MediaPlayer player2;
        private System.Timers.Timer time;
        private int i = 0;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.NamazOgenblick2);
            ads();
            play = FindViewById<ImageButton>(Resource.Id.bplay);
            next = FindViewById<ImageButton>(Resource.Id.bnext);
            back = FindViewById<ImageButton>(Resource.Id.bback);

            time = new System.Timers.Timer();

            // 326000 ms is 5 min 26 s.
            time.Interval = 326000;
            player = MediaPlayer.Create(this, Resource.Raw.Slide16);

            time.Elapsed += Time_Elapsed;

            // Here the timer starts before the clip, the reverse of the other slides, so the 326 s
            // countdown begins just ahead of the audio instead of just after it.
            time.Start();
            player.Start();
            
            play.SetBackgroundResource(Resource.Drawable.pause);




            play.Click += Play_Click;
            next.Click += Next_Click;
            back.Click += Back_Click;

        }

        /// <summary>
        /// Stops the countdown so the move to Activity8 happens only once.
        /// </summary>
        private void Time_Elapsed(object sender, ElapsedEventArgs e)
        {
            time.Stop();
            StartActivity(typeof(Activity8));
        }
        private void Back_Click(object sender, EventArgs e)
        {

            time.Stop();
            // Back opens Activity6, one step earlier in the chain.
            StartActivity(typeof(Activity6));
        }

        private void Next_Click(object sender, EventArgs e)
        {
            time.Stop();

            StartActivity(typeof(Activity8));

        }

        private void Play_Click(object sender, EventArgs e)
        {
            if (i == 0)
            {
                player.Stop();
                play.SetBackgroundResource(Resource.Drawable.play);
                
                 time.Stop();
                 i++;
            }
            else
            {
                player.Release();
                // A fresh player is created because the old one was stopped and released; it plays
                // Slide16 from the start.
                player = MediaPlayer.Create(this, Resource.Raw.Slide16);

                player.Start();
                play.SetBackgroundResource(Resource.Drawable.pause);
                time.Start();
                i--;
            }
        }
        /// <summary>
        /// Releases the current Slide16 player and stops the timer when this slide is finished.
        /// </summary>
        protected override void OnDestroy()
        {
            player.Stop();
            player.Release();
            play.SetBackgroundResource(Resource.Drawable.play);
            
            time.Stop();
            i--;
            base.OnDestroy();
        }
    }

    /// <summary>
    /// Sixth slide, showing NamazOgenblick1 with Slide15. It moves on to Activity7 and back to
    /// Activity5.
    /// </summary>
    [Activity(Label = "Activity1", Theme = "@android:style/Theme.Black.NoTitleBar.Fullscreen", ScreenOrientation = ScreenOrientation.Portrait, NoHistory = true)]
    public class Activity6 : MainActivity
    {
        private ImageButton play;
        private ImageButton back;
        private ImageButton next;
        private MediaPlayer player;
        private MediaPlayer player2;
        private System.Timers.Timer time;
        private int hi;
        private int i = 0;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.NamazOgenblick1);
            ads();
            play = FindViewById<ImageButton>(Resource.Id.bplay);
            next = FindViewById<ImageButton>(Resource.Id.bnext);
            back = FindViewById<ImageButton>(Resource.Id.bback);

            time = new System.Timers.Timer();

            // 323000 ms is 5 min 23 s before Activity7 opens on its own.
            time.Interval = 323000;
            player = MediaPlayer.Create(this, Resource.Raw.Slide15);
            player.Start();
            
            play.SetBackgroundResource(Resource.Drawable.pause);


            time.Elapsed += Time_Elapsed;
            
            time.Start();




            play.Click += Play_Click;
            next.Click += Next_Click;
            back.Click += Back_Click;

        }

        /// <summary>
        /// Stopping first prevents the default auto-reset from reopening Activity7 every 323 s.
        /// </summary>
        private void Time_Elapsed(object sender, ElapsedEventArgs e)
        {
            time.Stop();
            StartActivity(typeof(Activity7));
        }
        private void Back_Click(object sender, EventArgs e)
        {

            time.Stop();
            // Back leads to Activity5.
            StartActivity(typeof(Activity5));
        }

        private void Next_Click(object sender, EventArgs e)
        {
            time.Stop();
            
            StartActivity(typeof(Activity7));

        }

        private void Play_Click(object sender, EventArgs e)
        {
            // While i is 0 the clip plays; a tap pauses both clip and timer, and the following tap
            // restarts both from zero.
            if (i == 0)
            {
                player.Stop();
                play.SetBackgroundResource(Resource.Drawable.play);
                
                 time.Stop();
                 i++;
            }
            else
            {
                player.Release();
                player = MediaPlayer.Create(this, Resource.Raw.Slide15);

                player.Start();
                play.SetBackgroundResource(Resource.Drawable.pause);
                time.Start();
                i--;
            }
        }
        /// <summary>
        /// Runs once NoHistory finishes this slide, stopping and releasing the Slide15 player.
        /// </summary>
        protected override void OnDestroy()
        {
            player.Stop();
            player.Release();
            play.SetBackgroundResource(Resource.Drawable.play);
            
            time.Stop();
            i--;
            base.OnDestroy();
        }
    }

    /// <summary>
    /// Fifth slide, showing NamazTojih2 with Slide14. It leads to Activity6 and back to Activity4.
    /// </summary>
    [Activity(Label = "Activity1", Theme = "@android:style/Theme.Black.NoTitleBar.Fullscreen", ScreenOrientation = ScreenOrientation.Portrait, NoHistory = true)]
    public class Activity5 : MainActivity
    {
        private ImageButton play;
        private ImageButton back;
        private ImageButton next;
        private MediaPlayer player;
        private MediaPlayer player2;
        private System.Timers.Timer time;
        private int hi;
        private int i = 0;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.NamazTojih2);
            ads();
            play = FindViewById<ImageButton>(Resource.Id.bplay);
            next = FindViewById<ImageButton>(Resource.Id.bnext);
            back = FindViewById<ImageButton>(Resource.Id.bback);

            time = new System.Timers.Timer();

            // 305000 ms is 5 min 5 s.
            time.Interval = 305000;
            player = MediaPlayer.Create(this, Resource.Raw.Slide14);
            player.Start();
            
            play.SetBackgroundResource(Resource.Drawable.pause);

            time.Elapsed += Time_Elapsed;
            
            time.Start();




            play.Click += Play_Click;
            next.Click += Next_Click;
            back.Click += Back_Click;


           
        }

        /// <summary>
        /// After 305 s the countdown is stopped and Activity6 opens.
        /// </summary>
        private void Time_Elapsed(object sender, ElapsedEventArgs e)
        {
            time.Stop();
            StartActivity(typeof(Activity6));
        }
        private void Back_Click(object sender, EventArgs e)
        {

            time.Stop();
            // Back opens Activity4, the previous slide in the chain.
            StartActivity(typeof(Activity4));
        }

        private void Next_Click(object sender, EventArgs e)
        {
            time.Stop();
            
            StartActivity(typeof(Activity6));

        }

        private void Play_Click(object sender, EventArgs e)
        {
            if (i == 0)
            {
                player.Stop();
                play.SetBackgroundResource(Resource.Drawable.play);

                time.Stop();
                i++;
            }
            else
            {
                player.Release();
                // The same Slide14 resource as in OnCreate, so resuming replays this slide's own
                // clip from its start.
                player = MediaPlayer.Create(this, Resource.Raw.Slide14);

                player.Start();
                play.SetBackgroundResource(Resource.Drawable.pause);
                time.Start();
                i--;
            }
        }
        /// <summary>
        /// Frees the Slide14 player and halts the timer when this slide is torn down.
        /// </summary>
        protected override void OnDestroy()
        {
            player.Stop();
            player.Release();
            play.SetBackgroundResource(Resource.Drawable.play);
            
            time.Stop();
            i--;
            base.OnDestroy();
        }
    }

    /// <summary>
    /// Fourth slide, showing NamazTojih1 with Slide13. It advances to Activity5 and goes back to
    /// Activity3.
    /// </summary>
    [Activity(Label = "Activity1", Theme = "@android:style/Theme.Black.NoTitleBar.Fullscreen", ScreenOrientation = ScreenOrientation.Portrait, NoHistory = true)]
    public class Activity4 : MainActivity
    {
        private ImageButton play;
        private ImageButton back;
        private ImageButton next;
        private MediaPlayer player;
        private MediaPlayer player2;
        private System.Timers.Timer time;
        private int i = 0;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.NamazTojih1);
            ads();
            play = FindViewById<ImageButton>(Resource.Id.bplay);
            next = FindViewById<ImageButton>(Resource.Id.bnext);
            back = FindViewById<ImageButton>(Resource.Id.bback);

            time = new System.Timers.Timer();

            // 341000 ms is 5 min 41 s, the same as Activity10.
            time.Interval = 341000;
            player = MediaPlayer.Create(this, Resource.Raw.Slide13);
            player.Start();
            
            play.SetBackgroundResource(Resource.Drawable.pause);

            time.Elapsed += Time_Elapsed;
            
            time.Start();




            play.Click += Play_Click;
            next.Click += Next_Click;
            back.Click += Back_Click;

        }

        private void Time_Elapsed(object sender, ElapsedEventArgs e)
        {
            time.Stop();
            StartActivity(typeof(Activity5));
        }
        private void Back_Click(object sender, EventArgs e)
        {

            time.Stop();
            StartActivity(typeof(Activity3));
        }

        /// <summary>
        /// A manual skip stops the countdown and opens Activity5, matching what the timer would do.
        /// </summary>
        private void Next_Click(object sender, EventArgs e)
        {
            time.Stop();
            
            StartActivity(typeof(Activity5));

        }

        private void Play_Click(object sender, EventArgs e)
        {
            // Pausing sets i to 1, and resuming recreates the Slide13 player and restarts the 341
            // s countdown before setting i back to 0.
            if (i == 0)
            {
                player.Stop();
                play.SetBackgroundResource(Resource.Drawable.play);
                
                 time.Stop();
                 i++;
            }
            else
            {
                player.Release();
                player = MediaPlayer.Create(this, Resource.Raw.Slide13);

                player.Start();
                play.SetBackgroundResource(Resource.Drawable.pause);
                time.Start();
                i--;
            }
        }
        /// <summary>
        /// Stops and releases the Slide13 player and the timer once this slide is finished.
        /// </summary>
        protected override void OnDestroy()
        {
            player.Stop();
            player.Release();
            play.SetBackgroundResource(Resource.Drawable.play);
            
            time.Stop();
            i--;
            base.OnDestroy();
        }
    }

    /// <summary>
    /// Second slide, showing DoaKhandon2 with Slide12. It advances to Activity3 and goes back to
    /// Activity1.
    /// </summary>
    [Activity(Label = "Activity1", Theme = "@android:style/Theme.Black.NoTitleBar.Fullscreen", ScreenOrientation = ScreenOrientation.Portrait, NoHistory = true)]
    public class Activity2 : MainActivity
    {
        private ImageButton play;
        private ImageButton back;
        private ImageButton next;
        private MediaPlayer player;
        private MediaPlayer player2;
        private System.Timers.Timer time;
        private int i = 0;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.DoaKhandon2);
            ads();
            play = FindViewById<ImageButton>(Resource.Id.bplay);
            next = FindViewById<ImageButton>(Resource.Id.bnext);
            back = FindViewById<ImageButton>(Resource.Id.bback);

            time = new System.Timers.Timer();

            // 325000 ms is 5 min 25 s.
            time.Interval = 325000;
            player = MediaPlayer.Create(this, Resource.Raw.Slide12);
            player.Start();
            
            play.SetBackgroundResource(Resource.Drawable.pause);

            time.Elapsed += Time_Elapsed;
            
            time.Start();




            play.Click += Play_Click;
            next.Click += Next_Click;
            back.Click += Back_Click;


            
        }

        /// <summary>
        /// Stops the repeating timer, then opens Activity3.
        /// </summary>
        private void Time_Elapsed(object sender, ElapsedEventArgs e)
        {
            time.Stop();
            StartActivity(typeof(Activity3));
        }
        private void Back_Click(object sender, EventArgs e)
        {
            
            time.Stop();
            // Back returns to Activity1, the first slide in the chain.
            StartActivity(typeof(Activity1));
        }

        private void Next_Click(object sender,EventArgs e)
        {
            time.Stop();
            
            StartActivity(typeof(Activity3));

            

            
        }

        /// <summary>
        /// The first tap pauses the clip and timer; the second releases the stopped player, creates
        /// a new one for Slide12 and restarts everything from the beginning.
        /// </summary>
        private void Play_Click(object sender, EventArgs e)
        {
            if (i == 0)
            {
                player.Stop();
                play.SetBackgroundResource(Resource.Drawable.play);
                
                 time.Stop();
                 i++;
            }
            else
            {
                player.Release();
                player = MediaPlayer.Create(this, Resource.Raw.Slide12);

                player.Start();
                play.SetBackgroundResource(Resource.Drawable.pause);
                time.Start();
                i--;
            }
        }
        /// <summary>
        /// Releases the Slide12 player when NoHistory finishes this slide after navigation.
        /// </summary>
        protected override void OnDestroy()
        {
            player.Stop();
            player.Release();
            play.SetBackgroundResource(Resource.Drawable.play);
            
            time.Stop();
            i--;
            base.OnDestroy();
        }


    }

    /// <summary>
    /// Third slide, showing DoaKhandon1 with Slide11. It advances to Activity4 and goes back to
    /// Activity2.
    /// </summary>
    [Activity(Label = "Activity1", Theme = "@android:style/Theme.Black.NoTitleBar.Fullscreen", ScreenOrientation = ScreenOrientation.Portrait, NoHistory = true)]
    public class Activity3 : MainActivity
    {
        private ImageButton play;
        private ImageButton back;
        private ImageButton next;
        private MediaPlayer player;
        private MediaPlayer player2;
        private System.Timers.Timer time;
        private int hi;
        private int i = 0;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.DoaKhandon1);
            ads();
            play = FindViewById<ImageButton>(Resource.Id.bplay);
            next = FindViewById<ImageButton>(Resource.Id.bnext);
            back = FindViewById<ImageButton>(Resource.Id.bback);

            time = new System.Timers.Timer();

            // 291000 ms is 4 min 51 s, the shortest interval among the slides.
            time.Interval = 291000;
            player = MediaPlayer.Create(this, Resource.Raw.Slide11);
            player.Start();

            play.SetBackgroundResource(Resource.Drawable.pause);

            time.Elapsed += Time_Elapsed;

            time.Start();




            play.Click += Play_Click;
            next.Click += Next_Click;
            back.Click += Back_Click;


            
        }

        /// <summary>
        /// Stops the countdown so Activity4 opens once after 291 s.
        /// </summary>
        private void Time_Elapsed(object sender, ElapsedEventArgs e)
        {
            time.Stop();
            StartActivity(typeof(Activity4));
        }
        private void Back_Click(object sender, EventArgs e)
        {
            
            time.Stop();
            // Back opens Activity2.
            StartActivity(typeof(Activity2));
        }

        private void Next_Click(object sender,EventArgs e)
        {
            time.Stop();
            StartActivity(typeof(Activity4));

        }

        private void Play_Click(object sender, EventArgs e)
        {
            // i tracks paused versus playing, so alternate taps pause the clip and then restart
            // Slide11 together with a full 291 s timer.
            if (i == 0)
            {
                player.Stop();
                play.SetBackgroundResource(Resource.Drawable.play);
                
                 time.Stop();
                 i++;
            }
            else
            {
                player.Release();
                player = MediaPlayer.Create(this, Resource.Raw.Slide11);

                player.Start();
                play.SetBackgroundResource(Resource.Drawable.pause);
                time.Start();
                i--;
            }
        }
        protected override void OnDestroy()
        {
            // Stops and releases the Slide11 player and the timer as this slide finishes.
            player.Stop();
            player.Release();
            play.SetBackgroundResource(Resource.Drawable.play);
            
            time.Stop();
            i--;
            base.OnDestroy();
        }


    }

    /// <summary>
    /// First slide, showing Activity_Tasbihat_Fatema2 with Slide10. It advances to Activity2, and
    /// back wraps around to Activity11, closing the loop.
    /// </summary>
    [Activity(Label = "Activity1", Theme = "@android:style/Theme.Black.NoTitleBar.Fullscreen", ScreenOrientation = ScreenOrientation.Portrait, NoHistory = true)]
    public class Activity1 : MainActivity
    {
        private ImageButton play;
        private ImageButton back;
        private ImageButton next;
        private MediaPlayer player;
        private MediaPlayer player2;
        private System.Timers.Timer time;
        private int hi;
        private int i = 0;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // Here ads() runs before the layout is set, the reverse of the other slides; the
            // button lookups still follow SetContentView, which they need.
            ads();
            SetContentView(Resource.Layout.Activity_Tasbihat_Fatema2);

            play = FindViewById<ImageButton>(Resource.Id.bplay);
            next = FindViewById<ImageButton>(Resource.Id.bnext);
            back = FindViewById<ImageButton>(Resource.Id.bback);

            time = new System.Timers.Timer();

            // 343000 ms is 5 min 43 s before Activity2 opens by itself.
            time.Interval = 343000;
            player = MediaPlayer.Create(this, Resource.Raw.Slide10);
            player.Start();
            
            play.SetBackgroundResource(Resource.Drawable.pause);

            time.Elapsed += Time_Elapsed;
            
            time.Start();




            play.Click += Play_Click;
            next.Click += Next_Click;
            back.Click += Back_Click;


            
        }

        /// <summary>
        /// Stops the auto-resetting timer, then opens Activity2.
        /// </summary>
        private void Time_Elapsed(object sender, ElapsedEventArgs e)
        {
            time.Stop();
            StartActivity(typeof(Activity2));
        }
        private void Back_Click(object sender, EventArgs e)
        {
            
            time.Stop();
            // Going back from the first slide opens Activity11, the last one, so back navigation
            // cycles as well.
            StartActivity(typeof(Activity11));
        }

        private void Next_Click(object sender,EventArgs e)
        {
            time.Stop();
            StartActivity(typeof(Activity2));

            

            
        }

        /// <summary>
        /// Pausing stops the Slide10 clip and the timer; resuming builds a new prepared player and
        /// restarts the 343 s countdown from zero.
        /// </summary>
        private void Play_Click(object sender, EventArgs e)
        {
            if (i == 0)
            {
                player.Stop();
                play.SetBackgroundResource(Resource.Drawable.play);
                
                 time.Stop();
                 i++;
            }
            else
            {
                player.Release();
                player = MediaPlayer.Create(this, Resource.Raw.Slide10);

                player.Start();
                play.SetBackgroundResource(Resource.Drawable.pause);
                time.Start();
                i--;
            }
        }
        /// <summary>
        /// Stops and releases whichever Slide10 player is current, then the timer, when this slide
        /// is finished.
        /// </summary>
        protected override void OnDestroy()
        {
            player.Stop();
            player.Release();
            play.SetBackgroundResource(Resource.Drawable.play);
            
            time.Stop();
            i--;
            base.OnDestroy();
        }



    }
}
