// Stand-in for the phone (the host's part): starts the app's launcher activity, keeps the back stack and the one
// main-thread queue (activity starts, finishes and SDK callbacks run in order after the current handler returns),
// reads typed commands and prints the screen after each one. Storage is a fresh folder under the temp folder;
// the device reports API level 28.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Xml.Linq;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using AndroidX.Core.View;
using AndroidX.DrawerLayout.Widget;
using Google.Android.Material.Navigation;

namespace Android.App {
	public static class Device {
		public static readonly List<Activity> Stack = new ();
		static readonly Queue<Action> queue = new ();
		static readonly List<string> said = new ();
		static HashSet<string> declared;
		internal static readonly HashSet<string> Grants = new ();
		internal static string[] PendingRequest;
		internal static AppResources App;
		internal static string Package;
		public static string Storage { get; private set; }

		public static void Post (Action action) => queue.Enqueue (action);

		public static void RunQueue ()
		{
			while (queue.Count > 0)
				queue.Dequeue () ();
		}

		/// <summary>Something the device did that the screen shows once.</summary>
		public static void Say (string what) => said.Add (what);

		/// <summary>A full-screen ad: an activity on top that back closes.</summary>
		public static void ShowAd (string label, Action closed) => Show (new AdActivity (label, closed), null);

		/// <summary>A device with nothing running, fresh storage and no grants.</summary>
		public static void Reset ()
		{
			Stack.Clear ();
			queue.Clear ();
			said.Clear ();
			Grants.Clear ();
			PendingRequest = null;
			JavaSide.Facebook.AudienceNetwork.FailNextLoad (0);
			Storage = Path.Combine (Path.GetTempPath (), "device-" + Guid.NewGuid ().ToString ("N"));
			Directory.CreateDirectory (Storage);
		}

		/// <summary>Starts the app's activity marked MainLauncher and returns the screen.</summary>
		public static string Start (Assembly app)
		{
			Reset ();
			App = new AppResources (app);
			var manifest = XElement.Load (Path.Combine (AppContext.BaseDirectory, "Properties", "AndroidManifest.xml"));
			Package = (string) manifest.Attribute ("package");
			declared = manifest.Elements ("uses-permission").Select (p => (string) p.Attribute (LayoutInflater.Android + "name")).ToHashSet ();
			Say ("external storage is " + Storage);
			Launch (new Intent (null, app.GetTypes ().First (t => t.GetCustomAttribute<ActivityAttribute> ()?.MainLauncher == true)));
			return Settle ();
		}

		public static void Run (Assembly app, TextReader input, TextWriter output)
		{
			output.Write (Start (app));
			for (string line; (line = input.ReadLine ()?.Trim ()) != null && line != "quit";)
				if (line != "")
					output.Write ($"> {line}\n{Command (line)}");
		}

		public static string Command (string line)
		{
			int space = line.IndexOf (' ');
			string verb = space < 0 ? line : line.Substring (0, space), arg = space < 0 ? null : line.Substring (space + 1);
			var top = Stack.LastOrDefault ();
			if (verb == "fail-next-ad")
				JavaSide.Facebook.AudienceNetwork.FailNextLoad (int.Parse (arg));
			else if (verb is "grant" or "deny")
				Answer (verb == "grant");
			else if (top == null)
				Say ("the app is not running");
			else if (verb == "back")
				top.OnBackPressed ();
			else if (top is AdActivity)
				Say ("an ad covers the screen: back closes it");
			else if (verb == "drawer" && arg == null)
				Find<DrawerLayout> (top)?.OpenDrawer (GravityCompat.Start);
			else if (verb == "drawer")
				Use (Find<NavigationView> (top)?.Menu, arg, item => Find<NavigationView> (top).Listener?.OnNavigationItemSelected (item));
			else if (verb == "menu")
				Use (Find<ActionMenuView> (top)?.Menu, arg, item => Find<ActionMenuView> (top).PerformClick (item));
			else if (verb == "option")
				Use (top.OptionsMenu, arg, item => top.OnOptionsItemSelected (item));
			else if (verb == "tap" && Walk (top.Content).OfType<ListView> ().FirstOrDefault (l => l.Entries.Contains (arg)) is ListView list)
				list.PerformItemClick (list.Entries.ToList ().IndexOf (arg));
			else
				Say ("nothing on screen answers: " + line);
			return Settle ();
		}

		static T Find<T> (Activity activity) where T : View => Walk (activity.Content).OfType<T> ().FirstOrDefault ();

		static void Use (IMenu menu, string title, Action<IMenuItem> use)
		{
			var item = Enumerable.Range (0, menu?.Size () ?? 0).Select (i => menu.GetItem (i)).FirstOrDefault (i => i.TitleFormatted.ToString () == title);
			if (item == null)
				Say ("no menu item " + title);
			else
				use (item);
		}

		/// <summary>Only a permission that the manifest declares can be granted.</summary>
		static void Answer (bool grant)
		{
			if (PendingRequest == null) {
				Say ("no permission request is pending");
				return;
			}
			foreach (var permission in PendingRequest)
				if (grant && declared.Contains (permission))
					Grants.Add (permission);
				else if (grant)
					Say (permission + " is not declared in the manifest");
			PendingRequest = null;
		}

		internal static IEnumerable<View> Walk (View view)
			=> view == null ? Enumerable.Empty<View> () : new [] { view }.Concat ((view as ViewGroup)?.Children.SelectMany (Walk) ?? Enumerable.Empty<View> ());

		/// <summary>Starts an activity of the app, or hands the intent to what the device has outside the app.</summary>
		internal static void Launch (Intent intent)
		{
			if (intent.Component != null)
				Show ((Activity) Activator.CreateInstance (intent.Component), intent);
			else if (intent.Action == Intent.ActionView && intent.Data?.Scheme is "http" or "https")
				Say ("browser opened " + intent.Data);
			else if (intent.Action == Intent.ActionChooser)
				Say ($"chooser \"{intent.Extras [Intent.ExtraTitle]}\" for {intent.Extras [Intent.ExtraIntent]}");
			else
				throw new ActivityNotFoundException ("No Activity found to handle Intent { " + intent + " }");
		}

		static void Show (Activity activity, Intent intent) => Post (() => {
			activity.Intent = intent;
			Stack.Add (activity);
			activity.OnCreate (null);
			activity.OnCreateOptionsMenu (activity.OptionsMenu);
		});

		internal static void Finish (Activity activity) => Post (() => {
			if (Stack.Remove (activity))
				activity.OnDestroy ();
		});

		static string Settle ()
		{
			RunQueue ();
			var screen = new StringBuilder ();
			foreach (var line in said)
				screen.AppendLine ("device: " + line);
			said.Clear ();
			foreach (var ad in Stack.AsEnumerable ().Reverse ().TakeWhile (a => a is AdActivity))
				screen.AppendLine ("ad on screen: " + ad);
			var top = Stack.LastOrDefault (a => !(a is AdActivity));
			screen.AppendLine (top == null ? "no activity: the app is not running" : "activity: " + top.GetType ().FullName);
			foreach (var view in Walk (top?.Content).Where (v => v.Id != 0))
				screen.AppendLine ($"  {App.Name (view.Id)}: {view.State}");
			if (top?.OptionsMenu.Size () > 0)
				screen.AppendLine ("  options: " + top.OptionsMenu);
			if (PendingRequest != null)
				screen.AppendLine ("permission request: " + string.Join (", ", PendingRequest));
			return screen.ToString ();
		}

		sealed class AdActivity : Activity {
			readonly string label;
			readonly Action closed;
			public AdActivity (string label, Action closed)
			{
				this.label = label;
				this.closed = closed;
			}
			protected internal override void OnDestroy () => closed ();
			public override string ToString () => label;
		}
	}

	/// <summary>The app's resources: ids from its Resource class, files from its Resources folder.</summary>
	sealed class AppResources {
		readonly Dictionary<string, int> ids = new ();
		readonly Dictionary<int, string> paths = new ();
		readonly XElement[] values;

		public AppResources (Assembly app)
		{
			var designer = app.GetType (app.GetCustomAttribute<ResourceDesignerAttribute> ().FullName, true);
			foreach (var kind in designer.GetNestedTypes ())
				foreach (var field in kind.GetFields ()) {
					var path = kind.Name.ToLowerInvariant () + "/" + field.Name;
					ids [path] = (int) field.GetRawConstantValue ();
					paths [ids [path]] = path;
				}
			values = Directory.GetFiles (Folder ("values"), "*.xml").Select (XElement.Load).ToArray ();
		}

		static string Folder (string path) => Path.Combine (AppContext.BaseDirectory, "Resources", path);

		public int Id (string path) => ids.GetValueOrDefault (path);

		/// <summary>A reference such as "@+id/toolbar" or "@drawable/lakes1"; 0 for none.</summary>
		public int Ref (string reference) => reference == null ? 0 : ids [reference.Replace ("@+", "").TrimStart ('@')];

		public string Name (int id) => paths [id].Split ('/') [1];

		public string FileOf (int id, string extension) => Folder (paths [id] + extension);

		public XElement Xml (int id) => XElement.Load (FileOf (id, ".xml"));

		public int[] ArrayItems (int id) => values.SelectMany (v => v.Elements ("array"))
			.First (a => "array/" + (string) a.Attribute ("name") == paths [id]).Elements ("item").Select (i => Ref (i.Value)).ToArray ();
	}
}
