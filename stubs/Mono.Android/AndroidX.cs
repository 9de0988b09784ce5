// Stand-in for the AndroidX, Material, PhotoView and Glide bindings (outside code): the members the app calls,
// on the framework stand-in's views.
using System;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;

namespace AndroidX.Core.View {
	public static class GravityCompat {
		public const int Start = 8388611;
	}
}

namespace AndroidX.DrawerLayout.Widget {
	public class DrawerLayout : ViewGroup {
		bool open;
		public interface IDrawerListener { }
		public void AddDrawerListener (IDrawerListener listener) { }
		public void OpenDrawer (int gravity) => open = true;
		public void CloseDrawer (int gravity) => open = false;
		public bool IsDrawerOpen (int gravity) => open;
		internal override string State => open ? "drawer open" : "drawer shut";
	}
}

namespace AndroidX.AppCompat.Widget {
	public class Toolbar : ViewGroup { }

	public class ActionMenuView : ViewGroup {
		public IMenu Menu { get; } = new Menu ();
		public event EventHandler<MenuItemClickEventArgs> MenuItemClick;
		internal void PerformClick (IMenuItem item) => MenuItemClick?.Invoke (this, new MenuItemClickEventArgs (item));
		internal override string State => Menu.ToString ();

		public class MenuItemClickEventArgs : EventArgs {
			public MenuItemClickEventArgs (IMenuItem item) { Item = item; }
			public IMenuItem Item { get; }
		}
	}
}

namespace AndroidX.AppCompat.App {
	public class ActionBar {
		public void SetHomeButtonEnabled (bool enabled) { }
		public void SetDisplayHomeAsUpEnabled (bool showHomeAsUp) { }
	}

	public class AppCompatActivity : Activity {
		public ActionBar SupportActionBar { get; private set; }
		public void SetSupportActionBar (AndroidX.AppCompat.Widget.Toolbar toolbar) => SupportActionBar = new ActionBar ();
	}

	public class ActionBarDrawerToggle : AndroidX.DrawerLayout.Widget.DrawerLayout.IDrawerListener {
		public ActionBarDrawerToggle (Activity activity, AndroidX.DrawerLayout.Widget.DrawerLayout drawerLayout, AndroidX.AppCompat.Widget.Toolbar toolbar, int openDrawerContentDescRes, int closeDrawerContentDescRes) { }
		public void SyncState () { }
	}
}

namespace Google.Android.Material.Navigation {
	public class NavigationView : ViewGroup {
		public IMenu Menu { get; } = new Menu ();
		internal IOnNavigationItemSelectedListener Listener { get; private set; }
		public void SetNavigationItemSelectedListener (IOnNavigationItemSelectedListener listener) => Listener = listener;
		internal override string State => Menu.ToString ();

		public interface IOnNavigationItemSelectedListener {
			bool OnNavigationItemSelected (IMenuItem menuItem);
		}
	}
}

namespace ImageViews.Photo {
	public class PhotoView : ImageView { }
}

namespace Com.Bumptech.Glide {
	public static class Glide {
		public static RequestManager With (Context context) => new RequestManager ();
	}

	public class RequestManager {
		public RequestBuilder Load (int resourceId) => new RequestBuilder (resourceId);
	}

	public class RequestBuilder {
		readonly int resourceId;
		internal RequestBuilder (int resourceId) { this.resourceId = resourceId; }
		public void Into (ImageView view) => view.SetImageResource (resourceId);
	}
}
