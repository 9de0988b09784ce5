// Stand-in for the Android framework (Mono.Android's Android.* and Java.* types that the app calls). Activities
// run on the device stand-in (Android.App.Device); layouts, menus, arrays and drawables come from the app's own
// resource files; storage is a folder of the device.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android {
	public static class Manifest {
		public static class Permission {
			public const string WriteExternalStorage = "android.permission.WRITE_EXTERNAL_STORAGE";
		}
	}

	public static class Resource {
		public static class Layout {
			public const int SimpleListItem1 = 17367043;
		}
	}
}

namespace Java.Lang {
	public interface ICharSequence { }

	public sealed class String : ICharSequence {
		readonly string value;
		public String (string value) { this.value = value; }
		public static string ValueOf (int i) => i.ToString ();
		public override string ToString () => value;
	}
}

namespace Java.IO {
	public interface ISerializable : IJavaObject { }

	/// <summary>A path on the real file system.</summary>
	public class File : Java.Lang.Object {
		public static readonly string Separator = "/";
		public File (string pathname) { AbsolutePath = Path.GetFullPath (pathname); }
		public string AbsolutePath { get; }
		public bool Exists () => Directory.Exists (AbsolutePath) || System.IO.File.Exists (AbsolutePath);

		/// <summary>Makes this one folder: false when it exists, its parent does not, or it is in the device's
		/// storage and the app may not write there.</summary>
		public bool Mkdir ()
		{
			bool denied = AbsolutePath.StartsWith (Device.Storage) && !Device.Grants.Contains (Android.Manifest.Permission.WriteExternalStorage);
			if (denied || Exists () || !Directory.Exists (Path.GetDirectoryName (AbsolutePath)))
				return false;
			Directory.CreateDirectory (AbsolutePath);
			return true;
		}
	}
}

namespace Java.Util {
	[Register ("java/util/EnumSet", DoNotGenerateAcw = true)]
	public class EnumSet : Java.Lang.Object {
		protected EnumSet (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Android.OS {
	public class Bundle { }

	public interface IParcelable { }

	public enum BuildVersionCodes { M = 23, P = 28 }

	public static class Build {
		public static class VERSION {
			public static BuildVersionCodes SdkInt => BuildVersionCodes.P;
		}
	}

	public static class Environment {
		public static Java.IO.File ExternalStorageDirectory => new Java.IO.File (Device.Storage);
	}
}

namespace Android.Net {
	public class Uri : IParcelable {
		readonly string text;
		Uri (string text) { this.text = text; }
		public static Uri Parse (string uriString) => new Uri (uriString ?? throw new ArgumentNullException (nameof (uriString)));
		public string Scheme => text.Split (':') [0];
		public override string ToString () => text;
	}
}

namespace Android.Content.PM {
	public enum Permission { Denied = -1, Granted = 0 }
}

namespace Android.Content.Res {
	public class Resources {
		internal static readonly Resources App = new Resources ();
		public TypedArray ObtainTypedArray (int id) => new TypedArray (Device.App.ArrayItems (id));
		public int GetIdentifier (string name, string defType, string defPackage) => Device.App.Id (defType + "/" + name);
	}

	public class TypedArray {
		int[] ids;
		internal TypedArray (int[] ids) { this.ids = ids; }
		int[] Ids => ids ?? throw new InvalidOperationException ("Cannot make calls to a recycled instance!");
		public int GetResourceId (int index, int defValue) => index >= 0 && index < Ids.Length ? ids [index] : defValue;
		public int Length () => Ids.Length;
		public void Recycle () => ids = null;
	}
}

namespace Android.Content {
	public class Context : Java.Lang.Object {
		public virtual void StartActivity (Intent intent) => Device.Launch (intent);
		public Resources Resources => Resources.App;
		public ContentResolver ContentResolver { get; } = new ContentResolver ();
		public string PackageName => Device.Package;
	}

	public class ContentResolver { }

	public class ActivityNotFoundException : Exception {
		public ActivityNotFoundException (string message) : base (message) { }
	}

	public class Intent : IParcelable {
		public const string ActionView = "android.intent.action.VIEW";
		public const string ActionSend = "android.intent.action.SEND";
		public const string ActionAttachData = "android.intent.action.ATTACH_DATA";
		public const string ActionChooser = "android.intent.action.CHOOSER";
		public const string CategoryDefault = "android.intent.category.DEFAULT";
		public const string ExtraStream = "android.intent.extra.STREAM";
		public const string ExtraIntent = "android.intent.extra.INTENT";
		public const string ExtraTitle = "android.intent.extra.TITLE";

		public Intent (string action) { Action = action; }
		public Intent (string action, Android.Net.Uri uri) : this (action) { Data = uri; }
		public Intent (Context packageContext, System.Type type) { Component = type; }

		public string Action { get; }
		public System.Type Component { get; }
		public Android.Net.Uri Data { get; private set; }
		public string Type { get; private set; }
		internal List<string> Categories { get; } = new ();
		internal Dictionary<string, object> Extras { get; } = new ();

		public Intent PutExtra (string name, string value) => Put (name, value);
		public Intent PutExtra (string name, IParcelable value) => Put (name, value);
		public string GetStringExtra (string name) => Extras.GetValueOrDefault (name) as string;
		public Intent SetType (string type) { Type = type; return this; }
		public Intent AddCategory (string category) { Categories.Add (category); return this; }
		public Intent SetDataAndType (Android.Net.Uri data, string type) { Data = data; Type = type; return this; }
		public static Intent CreateChooser (Intent target, string title) => new Intent (ActionChooser).Put (ExtraIntent, target).Put (ExtraTitle, title);

		Intent Put (string name, object value) { Extras [name] = value; return this; }

		public override string ToString () => $"action={Action}" + (Categories.Count > 0 ? $" categories={string.Join (",", Categories)}" : "")
			+ (Type != null ? $" type={Type}" : "") + (Data != null ? $" data={Data}" : "")
			+ string.Concat (Extras.Select (e => $" extra {e.Key}={e.Value}"));
	}
}

namespace Android.Graphics {
	public class Bitmap {
		internal Bitmap (byte[] data) { Data = data; }
		internal byte[] Data { get; }
	}

	public static class BitmapFactory {
		public static Bitmap DecodeResource (Resources res, int id) => new Bitmap (File.ReadAllBytes (Device.App.FileOf (id, ".png")));
	}
}

namespace Android.Provider {
	public static class MediaStore {
		public static class Images {
			public static class Media {
				/// <summary>Saves into DCIM/Camera of the device's storage; null when that folder is missing.</summary>
				public static string InsertImage (ContentResolver cr, Android.Graphics.Bitmap source, string title, string description)
				{
					var folder = Path.Combine (Device.Storage, "DCIM", "Camera");
					if (!Directory.Exists (folder))
						return null;
					int n = Directory.GetFiles (folder).Length + 1;
					File.WriteAllBytes (Path.Combine (folder, $"image{n}.png"), source.Data);
					return "content://media/external/images/media/" + n;
				}
			}
		}
	}
}

namespace Android.Webkit {
	/// <summary>Only here because the app imports this namespace.</summary>
	public class WebView : View { }
}

namespace Android.App {
	[AttributeUsage (AttributeTargets.Class)]
	public sealed class ActivityAttribute : Attribute {
		public string Label { get; set; }
		public string Theme { get; set; }
		public bool MainLauncher { get; set; }
	}

	public class Activity : Context {
		public Intent Intent { get; internal set; }
		internal View Content { get; private set; }
		internal IMenu OptionsMenu { get; } = new Menu ();
		public MenuInflater MenuInflater { get; } = new MenuInflater ();

		protected internal virtual void OnCreate (Bundle savedInstanceState) { }
		protected internal virtual void OnDestroy () { }
		protected virtual void OnSaveInstanceState (Bundle outState) { }
		public virtual void OnBackPressed () => Finish ();
		public virtual bool OnCreateOptionsMenu (IMenu menu) => true;
		public virtual bool OnOptionsItemSelected (IMenuItem item) => false;

		public void SetContentView (int layoutResID) => Content = LayoutInflater.Inflate (Device.App.Xml (layoutResID));
		public T FindViewById<T> (int id) where T : View => Device.Walk (Content).FirstOrDefault (v => v.Id == id) as T;
		public void Finish () => Device.Finish (this);
		public void FinishAffinity () => Device.Stack.ForEach (Device.Finish);
		public Permission CheckSelfPermission (string permission) => Device.Grants.Contains (permission) ? Permission.Granted : Permission.Denied;
		public void RequestPermissions (string[] permissions, int requestCode) => Device.PendingRequest = permissions;
	}
}

namespace Android.Views {
	public class View : Java.Lang.Object {
		public View () { }
		protected View (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public int Id { get; set; }

		/// <summary>What the device prints for this view; a view with a Java side (an ad banner) describes itself.</summary>
		internal virtual string State => JavaVM.Deref (Handle) is JavaObject java ? java.ToString () : "";
	}

	public class ViewGroup : View {
		internal readonly List<View> Children = new ();
		public ViewGroup () { }
		protected ViewGroup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public void AddView (View child) => Children.Add (child);
		internal override string State => string.Join (" ", Children.Where (c => c.Id == 0).Select (c => c.State).Prepend (base.State).Where (s => s != ""));
	}

	public interface IMenu {
		int Size ();
		IMenuItem GetItem (int index);
	}

	public interface IMenuItem {
		int ItemId { get; }
		Java.Lang.ICharSequence TitleFormatted { get; }
	}

	sealed class Menu : IMenu {
		readonly List<IMenuItem> items = new ();
		public int Size () => items.Count;
		public IMenuItem GetItem (int index) => items [index];
		public void Add (int id, string title) => items.Add (new MenuItem (id, new Java.Lang.String (title)));
		public override string ToString () => string.Join (" | ", items.Select (i => i.TitleFormatted));
		record MenuItem (int ItemId, Java.Lang.ICharSequence TitleFormatted) : IMenuItem;
	}

	public class MenuInflater {
		public void Inflate (int menuRes, IMenu menu)
		{
			foreach (var item in Device.App.Xml (menuRes).Descendants ("item"))
				((Menu) menu).Add (Device.App.Ref ((string) item.Attribute (LayoutInflater.Android + "id")), (string) item.Attribute (LayoutInflater.Android + "title"));
		}
	}

	/// <summary>Builds a layout's views by the simple name of each element.</summary>
	static class LayoutInflater {
		internal static readonly XNamespace Android = "http://schemas.android.com/apk/res/android";
		static readonly XNamespace App = "http://schemas.android.com/apk/res-auto";
		static readonly Dictionary<string, System.Type> views = typeof (View).Assembly.GetTypes ()
			.Where (t => typeof (View).IsAssignableFrom (t)).ToDictionary (t => t.Name);

		internal static View Inflate (XElement element)
		{
			var view = (View) Activator.CreateInstance (views [element.Name.LocalName.Split ('.').Last ()]);
			view.Id = Device.App.Ref ((string) element.Attribute (Android + "id"));
			if (view is Google.Android.Material.Navigation.NavigationView navigation)
				new MenuInflater ().Inflate (Device.App.Ref ((string) element.Attribute (App + "menu")), navigation.Menu);
			foreach (var child in element.Elements ())
				((ViewGroup) view).AddView (Inflate (child));
			return view;
		}
	}
}

namespace Android.Widget {
	public class TextView : View {
		public string Text { get; set; }
		internal override string State => $"\"{Text}\"";
	}

	public class ImageView : View {
		int resId;
		public void SetImageResource (int resId) => this.resId = resId;
		internal override string State => resId == 0 ? "no image" : Device.App.Name (resId);
	}

	public class LinearLayout : ViewGroup { }

	public class RelativeLayout : ViewGroup {
		public RelativeLayout () { }
		protected RelativeLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	public interface IListAdapter {
		int Count { get; }
		object GetItem (int position);
	}

	public class ArrayAdapter<T> : IListAdapter {
		readonly IList<T> objects;
		public ArrayAdapter (Context context, int textViewResourceId, IList<T> objects) { this.objects = objects; }
		public int Count => objects.Count;
		public object GetItem (int position) => objects [position];
	}

	public class AdapterView : ViewGroup {
		public class ItemClickEventArgs : EventArgs {
			public ItemClickEventArgs (int position) { Position = position; }
			public int Position { get; }
		}
	}

	public class ListView : AdapterView {
		public IListAdapter Adapter { get; set; }
		public event EventHandler<ItemClickEventArgs> ItemClick;
		internal IEnumerable<string> Entries => Enumerable.Range (0, Adapter?.Count ?? 0).Select (i => Adapter.GetItem (i).ToString ());
		internal void PerformItemClick (int position) => ItemClick?.Invoke (this, new ItemClickEventArgs (position));
		internal override string State => "[" + string.Join (", ", Entries) + "]";
	}
}
