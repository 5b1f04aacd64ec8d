// Stand-in for the Android host (Mono.Android): no Android runs on these machines, so this
// plain host opens the app's activities, builds their screens from the layout files beside the
// app's assembly, and plays no sound. It writes one line for each change that a user would see or hear.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;
using Android.Views;

namespace Android.Runtime
{
    public static class ResourceIdManager
    {
        // This app has no library resources to renumber.
        public static void UpdateIdValues() { }
    }
}

namespace Android.OS
{
    public class Bundle { }

    // The main thread: work posted from any thread runs here, in order, when the host runs the queue.
    public static class Looper
    {
        static readonly ConcurrentQueue<Action> queue = new ConcurrentQueue<Action>();

        public static void Post(Action work) => queue.Enqueue(work);

        // Runs the queued work, and the work that it posts, until the queue is empty.
        public static void RunPending()
        {
            while (queue.TryDequeue(out var work))
                work();
        }
    }
}

namespace Android.Content.PM
{
    public enum ScreenOrientation { Unspecified, Landscape, Portrait }
}

namespace Android.Content.Res
{
    // The app's resources: the constants of its Resource class, and the files under Resources/ beside it.
    public class Resources
    {
        public class NotFoundException : Exception
        {
            public NotFoundException(string message) : base(message) { }
        }

        readonly Type designer;
        readonly string folder;

        internal Resources(Assembly app)
        {
            designer = app.GetTypes().First(t => t.Name == "Resource" && !t.IsNested);
            folder = Path.Combine(Path.GetDirectoryName(app.Location), "Resources");
        }

        // 0 when there is no such resource.
        public int GetIdentifier(string name, string defType, string defPackage)
        {
            // Unlike Android, which uses defPackage to choose the package to search, this stub
            // ignores it and always searches the app's own Resource class.
            var kind = designer.GetNestedTypes().FirstOrDefault(t => t.Name.Equals(defType, StringComparison.OrdinalIgnoreCase));
            var field = kind?.GetField(name, BindingFlags.Public | BindingFlags.Static);
            return field == null ? 0 : (int)field.GetValue(null);
        }

        public string GetResourceEntryName(int resid)
        {
            return designer.GetNestedTypes().SelectMany(t => t.GetFields(BindingFlags.Public | BindingFlags.Static))
                .FirstOrDefault(f => (int)f.GetValue(null) == resid)?.Name
                ?? throw new NotFoundException($"Resource ID #0x{resid:x}");
        }

        // The file of a resource in Resources/<type>/, whatever its extension; null when there is none.
        internal string File(string type, int resid)
        {
            var dir = Path.Combine(folder, type);
            var name = GetResourceEntryName(resid);
            return Directory.Exists(dir) ? Directory.GetFiles(dir, name + ".*").FirstOrDefault(f => Path.GetFileNameWithoutExtension(f) == name) : null;
        }

        internal XElement Layout(int resid)
        {
            return XElement.Load(File("layout", resid) ?? throw new NotFoundException($"layout {GetResourceEntryName(resid)}"));
        }
    }
}

namespace Android.Content
{
    public class Context
    {
        Resources resources;

        public Resources Resources => resources ??= new Resources(GetType().Assembly);
    }
}

namespace Android.App
{
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public sealed class ActivityAttribute : Attribute
    {
        public string Label { get; set; }
        public string Theme { get; set; }
        public ScreenOrientation ScreenOrientation { get; set; }
        public bool MainLauncher { get; set; }
        public bool NoHistory { get; set; }
    }

    public static class Application
    {
        public static Context Context { get; } = new Context();
    }

    public class Activity : Context
    {
        static readonly List<Activity> stack = new List<Activity>();
        static readonly XNamespace android = "http://schemas.android.com/apk/res/android";
        List<View> views = new List<View>();

        // The activity on top, whose screen is shown.
        public static Activity Current => stack.Count == 0 ? null : stack[stack.Count - 1];

        public int ContentLayout { get; private set; }

        // The launcher's part: open an activity on the main thread.
        public static void Launch(Type activity) => Looper.Post(() => Open(activity));

        public static void FinishAll()
        {
            while (Current != null)
                Current.Finish();
        }

        public void StartActivity(Type activity) => Launch(activity);

        static void Open(Type type)
        {
            var below = Current;
            var activity = (Activity)Activator.CreateInstance(type);
            stack.Add(activity);
            activity.OnCreate(null);
            Console.WriteLine($"{type.Name} opened: {activity.Resources.GetResourceEntryName(activity.ContentLayout)}");
            if (below != null && below.GetType().GetCustomAttribute<ActivityAttribute>()?.NoHistory == true)
                below.Finish();
        }

        /// <summary>
        /// Android finishes an activity later from its main loop, but here the activity leaves the
        /// stack and OnDestroy runs at once. Finish is also private here, while Android's is
        /// public.
        /// </summary>
        void Finish()
        {
            stack.Remove(this);
            OnDestroy();
            Console.WriteLine($"{GetType().Name} finished");
        }

        protected virtual void OnCreate(Bundle savedInstanceState) { }

        protected virtual void OnDestroy() { }

        public void SetContentView(int layoutResID)
        {
            var root = Resources.Layout(layoutResID);
            views = new List<View>();
            Inflate(root);
            ContentLayout = layoutResID;
        }

        void Inflate(XElement element)
        {
            var type = typeof(View).Assembly.GetTypes().FirstOrDefault(t => t.Name == element.Name.LocalName
                && (t.Namespace == "Android.Widget" || t.Namespace == "Android.Views"))
                ?? throw new InvalidOperationException($"Error inflating class {element.Name.LocalName}");
            var view = (View)Activator.CreateInstance(type);
            view.Activity = this;
            var id = (string)element.Attribute(android + "id");
            if (id != null)
            {
                view.Id = Resources.GetIdentifier(id.Substring(id.IndexOf('/') + 1), "id", null);
                if (view.Id == 0)
                    throw new InvalidOperationException($"no Resource.Id for {id}");
            }
            views.Add(view);
            foreach (var child in element.Elements())
                Inflate(child);
        }

        public T FindViewById<T>(int id) where T : View
        {
            return (T)views.FirstOrDefault(v => v.Id == id);
        }

        // Whether the view is on the screen now shown.
        internal bool Shows(View view) => Current == this && views.Contains(view);
    }
}

namespace Android.Graphics
{
    // Nothing is drawn here, so a colour holds nothing.
    public struct Color
    {
        public Color(int r, int g, int b, int a) { }
    }
}

namespace Android.Views
{
    public enum ViewStates { Visible, Invisible, Gone }

    public class View
    {
        ViewStates visibility;

        internal App.Activity Activity;

        public int Id { get; internal set; }

        public int BackgroundResource { get; private set; }

        public event EventHandler Click;

        public bool PerformClick()
        {
            Click?.Invoke(this, EventArgs.Empty);
            return Click != null;
        }

        public ViewStates Visibility
        {
            get => visibility;
            set
            {
                if (visibility != value && Activity.Shows(this))
                    Console.WriteLine($"{Name} visibility: {value}");
                visibility = value;
            }
        }

        public void SetBackgroundColor(Graphics.Color color) { }

        public void SetBackgroundResource(int resid)
        {
            if (Activity.Resources.File("drawable", resid) == null)
                throw new Resources.NotFoundException($"drawable {Activity.Resources.GetResourceEntryName(resid)}");
            if (BackgroundResource != resid && Activity.Shows(this))
                Console.WriteLine($"{Name} background: {Activity.Resources.GetResourceEntryName(resid)}");
            BackgroundResource = resid;
        }

        string Name => Id == 0 ? GetType().Name : Activity.Resources.GetResourceEntryName(Id);
    }

    public class ViewGroup : View { }
}

namespace Android.Widget
{
    public class TextView : View { }

    public class Button : TextView { }

    public class ImageView : View { }

    public class ImageButton : ImageView { }

    public class LinearLayout : ViewGroup { }

    public class RelativeLayout : ViewGroup { }
}

namespace Android.Media
{
    // Finds the track and keeps its state; no sound is decoded.
    public class MediaPlayer
    {
        static readonly List<MediaPlayer> playing = new List<MediaPlayer>();
        static readonly List<MediaPlayer> held = new List<MediaPlayer>();
        string name;

        // The tracks that sound now.
        public static IEnumerable<string> Playing => playing.Select(p => p.name).ToList();

        // The tracks of the players made and not yet released.
        public static IEnumerable<string> Held => held.Select(p => p.name).ToList();

        public bool IsPlaying => playing.Contains(this);

        // null when the track is not among the app's raw resources.
        public static MediaPlayer Create(Context context, int resid)
        {
            if (context.Resources.File("raw", resid) == null)
                return null;
            var player = new MediaPlayer { name = context.Resources.GetResourceEntryName(resid) };
            held.Add(player);
            return player;
        }

        /// <summary>
        /// Android's MediaPlayer must be prepared again before Start after Stop or Release. This
        /// stub just starts the track again.
        /// </summary>
        public void Start()
        {
            if (IsPlaying)
                return;
            playing.Add(this);
            Console.WriteLine($"track {name} started");
        }

        public void Stop()
        {
            if (playing.Remove(this))
                Console.WriteLine($"track {name} stopped");
        }

        public void Release()
        {
            Stop();
            if (held.Remove(this))
                Console.WriteLine($"track {name} released");
        }
    }
}
