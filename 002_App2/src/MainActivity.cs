/*
 * Shows one image from a category picked by the "type" extra, which selects a resource array of
 * images. A bottom action menu steps through the images, shares the current one, or offers it as
 * wallpaper. The current index is kept only as the hfval TextView's text, which each tap reads and
 * rewrites. Sharing and setting both insert the decoded image into MediaStore and hand its URI to
 * a chooser. Audience Network and AppLovin MAX interstitials are requested at creation and shown
 * when loaded, and the drawer and options menu delegate to CommonFunctions.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Runtime;
using Android.Webkit;
using Android.Widget;
using Android.Content.Res;
using AndroidX.AppCompat.App;
using AndroidX.Core.View;
using Google.Android.Material.Navigation;
using AndroidX.DrawerLayout.Widget;
using Com.Facebook.Ads;
using AndroidX.AppCompat.Widget;
using Android.Net;
using Android.Graphics;
using System.IO;
using Android.Provider;
using Com.Applovin.Sdk;
using Com.Applovin.Mediation.Ads;
using Com.Applovin.Mediation;

namespace App2
{
    [Activity(Label = "@string/app_name", Theme = "@style/AppTheme.NoActionBar")]
    public partial class MainActivity : AppCompatActivity, NavigationView.IOnNavigationItemSelectedListener
    {
        /// <summary>
        /// The activity is this ad's listener, so OnAdLoaded shows it and OnError may reload it.
        /// </summary>
        InterstitialAd interstitialAd;
        /// <summary>
        /// Destroyed in OnDestroy when set.
        /// </summary>
        AdView adView;
        /// <summary>
        /// Loading is started by MaxInitListener once the SDK has initialized, not here.
        /// </summary>
        MaxInterstitialAd iAd;
        /// <summary>
        /// Kept as a field so the menu handler can index it after OnCreate returns and OnDestroy
        /// can recycle it.
        /// </summary>
        TypedArray imgs;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.activity_main);
            var toolbar = FindViewById<AndroidX.AppCompat.Widget.Toolbar>(Resource.Id.toolbar);
            SetSupportActionBar(toolbar);
            SupportActionBar.SetHomeButtonEnabled(true);   //enablinG Drawer for navigation
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            ////I N I T I A L I S I N G  AUDIENCE NETWORK AD
            AudienceNetworkAds.Initialize(this);
            interstitialAd = new InterstitialAd(this, "YOUR_PLACEMENT_ID");
            // The load is requested immediately; the activity, as listener, shows the ad from
            // OnAdLoaded.
            interstitialAd.LoadAd(interstitialAd.BuildLoadAdConfig().WithAdListener(this).Build());

            // Max Ads
            AppLovinSdk.GetInstance(this).MediationProvider = AppLovinMediationProvider.Max;
            iAd = new MaxInterstitialAd("YOUR_MAX_AD_UNIT_ID", this);
            // LoadAd must wait for SDK initialization, so MaxInitListener sets the ad's listener
            // and loads it from its callback.
            AppLovinSdk.InitializeSdk(this, new MaxInitListener(iAd));
            /// Max Ends

            DrawerLayout drawer = FindViewById<DrawerLayout>(Resource.Id.drawer_layout);
            AndroidX.AppCompat.App.ActionBarDrawerToggle toggle = new AndroidX.AppCompat.App.ActionBarDrawerToggle(this, drawer, toolbar, Resource.String.navigation_drawer_open, Resource.String.navigation_drawer_close);
            drawer.AddDrawerListener(toggle);
            // Sets the toolbar's drawer icon to match the drawer's current open or closed state.
            toggle.SyncState();
            AndroidX.AppCompat.Widget.ActionMenuView actionMenuBottom = FindViewById<AndroidX.AppCompat.Widget.ActionMenuView>(Resource.Id.actionMenuBottom);
            ImageViews.Photo.PhotoView imageView = FindViewById<ImageViews.Photo.PhotoView>(Resource.Id.image1);
            IMenu menu = actionMenuBottom.Menu;
            // The menu goes into the bottom ActionMenuView, not the toolbar; the handler below
            // tells its items apart by their titles.
            MenuInflater.Inflate(Resource.Menu.menu_options, menu);
                
            imgs=null;
            // Each recognised type selects its own array; any other value, or a missing extra,
            // leaves imgs null.
            string type = Intent.GetStringExtra("type");
            if (type == "mountains")
            {
                imgs = Resources.ObtainTypedArray(Resource.Array.mountains);
            }
            else if (type == "forests")
            {
                imgs = Resources.ObtainTypedArray(Resource.Array.forests);
            }
                else if (type == "lakes")
            {
                imgs = Resources.ObtainTypedArray(Resource.Array.lakes);
            }
            else if (type == "deserts")
            {
                imgs = Resources.ObtainTypedArray(Resource.Array.deserts);
            }
            else if (type == "nature")
            {
                imgs = Resources.ObtainTypedArray(Resource.Array.nature);
            }
            TextView hfval = FindViewById<TextView>(Resource.Id.hfval);
            hfval.Text = Intent.GetStringExtra("id2");
            // id2 carries a label such as "Image#3"; stripping the prefix gives 3, which is used
            // directly as the array position.
            int i = Convert.ToInt32(hfval.Text.Replace("Image#", ""));
            Com.Bumptech.Glide.Glide.With(this).Load(imgs.GetResourceId(i, -1)).Into(imageView);
            // Counts taps but is never read.
            int interval=0;
            // Each tap re-reads the index from hfval because Forward and Back write the new index
            // back there as a bare number. Replace then has nothing to strip, so "4" parses to 4.
            actionMenuBottom.MenuItemClick += (sender, e) =>
            {
                interval++;
                i = Convert.ToInt32(hfval.Text.Replace("Image#", ""));
                 if(e.Item.TitleFormatted.ToString()== "Forward")
                {
                    int MaxIndex = imgs.Length() - 1;
                    // Forward stops at the last element: with 5 images MaxIndex is 4, so from
                    // index 4 nothing changes.
                    if (i < MaxIndex)
                    {
                        hfval.Text = Java.Lang.String.ValueOf(i + 1);
                        Com.Bumptech.Glide.Glide.With(this).Load(imgs.GetResourceId(i + 1, -1)).Into(imageView);
                    }
                }
                else if (e.Item.TitleFormatted.ToString() == "Back")
                {
                    // Back stops at index 0. Text and image change together, so the next tap reads
                    // the index that is on screen.
                    if (i != 0)
                    {
                        hfval.Text = Java.Lang.String.ValueOf(i - 1);
                        Com.Bumptech.Glide.Glide.With(this).Load(imgs.GetResourceId(i - 1, -1)).Into(imageView);
                    }
                }
                else if (e.Item.TitleFormatted.ToString() == "Share")
                {
                // The directory step runs before the permission check. On M and later, missing
                // write permission triggers a runtime request with code 2, and this tap ends
                // without sharing.
                CheckDir();
                if (Build.VERSION.SdkInt >= BuildVersionCodes.M)
                {
                    if (CheckSelfPermission(Android.Manifest.Permission.WriteExternalStorage) !=
Android.Content.PM.Permission.Granted)
                    {
                        RequestPermissions(new String[] { Android.Manifest.Permission.WriteExternalStorage }, 2);
                        return;
                    }
                    else
                    {
                        this.ShareWallpaper(imgs, i);
                    }

                }
                else
                {
                    // Below M, the permission is granted at install time, so sharing proceeds
                    // directly.
                    this.ShareWallpaper(imgs, i);
                }
                }else if (e.Item.TitleFormatted.ToString() == "Set")
                {
                    // Set takes the same directory and permission steps as Share, then hands off
                    // to SetAsWallpaper.
                    CheckDir();
                    if (Build.VERSION.SdkInt >= BuildVersionCodes.M)
                    {
                        if (CheckSelfPermission(Android.Manifest.Permission.WriteExternalStorage) !=
Android.Content.PM.Permission.Granted)
                        {
                            RequestPermissions(new String[] { Android.Manifest.Permission.WriteExternalStorage }, 2);
                            return;
                        }
                        else
                        {
                            SetAsWallpaper(imgs, i);
                        }
                    }
                    else
                    {
                        SetAsWallpaper(imgs, i);
                    }
                }
            };
            //Navigation Bar Starts
            var navigationView = FindViewById<NavigationView>(Resource.Id.nav_view);
            // Drawer selections arrive at OnNavigationItemSelected on this activity.
            navigationView.SetNavigationItemSelectedListener(this);
            //Navigation Bar End
        }
        /// <summary>
        /// Decodes the chosen resource to a bitmap and inserts it into MediaStore images, titled
        /// with the current time. The returned URI string is then shared through an ACTION_SEND
        /// chooser. Each call adds a new gallery entry.
        /// </summary>
        void ShareWallpaper(TypedArray imgs, int i)
        {
            Android.Graphics.Bitmap bitmap = Android.Graphics.BitmapFactory.DecodeResource(Resources, imgs.GetResourceId(i, -1));
            string path = Android.Provider.MediaStore.Images.Media.InsertImage(ContentResolver, bitmap, System.DateTime.Now.ToString(), null);
            Android.Net.Uri bmpUri = Android.Net.Uri.Parse(path);
            Intent intent = new Intent(Intent.ActionSend);
            intent.SetType("image/*");
            intent.PutExtra(Intent.ExtraStream, bmpUri);
            StartActivity(Intent.CreateChooser(intent, "Share Image using"));
        }
        /// <summary>
        /// Performs the same MediaStore insertion as ShareWallpaper but sends ACTION_ATTACH_DATA
        /// with a JPEG type. The chooser then lists apps that accept an image to use, such as for a
        /// wallpaper.
        /// </summary>
        void SetAsWallpaper(TypedArray imgs, int i)
        {
            Android.Graphics.Bitmap bitmap = Android.Graphics.BitmapFactory.DecodeResource(Resources, imgs.GetResourceId(i, -1));
            string path = Android.Provider.MediaStore.Images.Media.InsertImage(ContentResolver, bitmap, System.DateTime.Now.ToString(), null);
            Android.Net.Uri bmpUri = Android.Net.Uri.Parse(path);
            Intent intent = new Intent(Intent.ActionAttachData);
            intent.AddCategory(Intent.CategoryDefault);
            intent.SetDataAndType(bmpUri, "image/jpeg");
            intent.PutExtra("mimeType", "image/jpeg");
            StartActivity(Intent.CreateChooser(intent, "Set as:"));
        }
        /// <summary>
        /// Creates DCIM and then DCIM/Camera under external storage when absent. Mkdir makes only
        /// one level, so the parent comes first. Any exception, such as denied storage access, is
        /// ignored.
        /// </summary>
        void CheckDir()
        {
            try
            {
                Java.IO.File dir = new Java.IO.File(Android.OS.Environment.ExternalStorageDirectory.AbsolutePath + Java.IO.File.Separator + "DCIM");
                if (!dir.Exists())
                {
                    dir.Mkdir();
                }
                dir = new Java.IO.File(Android.OS.Environment.ExternalStorageDirectory.AbsolutePath + Java.IO.File.Separator + "DCIM" + Java.IO.File.Separator + "Camera");
                if (!dir.Exists())
                {
                    dir.Mkdir();
                }
            }catch(Exception)
            {
            }
        }

        public void OnInterstitialActivityDestroyed()
        {
        }



        /// <summary>
        /// Showing the banner waits until the Audience Network interstitial is dismissed.
        /// </summary>
        public void OnInterstitialDismissed(IAd p0)
        {
            ShowBanner();
        }

        public void OnInterstitialDisplayed(IAd p0)
        {
        }

        public void OnAdClicked(IAd p0)
        {
        }

        public void OnAdLoaded(IAd p0)
        {
            // interstitialAd is made in OnCreate; these guards keep the Audience Network
            // callbacks from throwing should one arrive without it.
            if (interstitialAd != null)
            {
                interstitialAd.Show();
            }
        }

        public void OnError(IAd p0, AdError p1)
        {
            // Only error code 2009 triggers a reload; any other error leaves the ad unloaded.
            if (p1.ErrorCode == 2009)
            {
                if (interstitialAd != null)
                {
                    interstitialAd.LoadAd();
                }
            }
        }

        public void OnLoggingImpression(IAd p0)
        {
        }

        public override void OnBackPressed()
        {
            DrawerLayout drawer = FindViewById<DrawerLayout>(Resource.Id.drawer_layout);
            // Back first closes an open drawer; only when the drawer is closed does the default
            // back handling run.
            if (drawer.IsDrawerOpen(GravityCompat.Start))
            {
                drawer.CloseDrawer(GravityCompat.Start);
            }
            else
            {
                base.OnBackPressed();
            }


        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            MenuInflater.Inflate(Resource.Menu.menu_actionbar, menu);
            return true;
        }
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            // Passes through CommonFunctions' result, which is true for every item.
            return CommonFunctions.OptionsItemSelected(item.ItemId, this);
        }
        //Navigation Bar Starts
        public bool OnNavigationItemSelected(IMenuItem item)
        {
            // A fresh SecondActivity intent is built per selection; CommonFunctions adds the type
            // extra and starts it.
            var intent = new Intent(this, typeof(App.SecondActivity));
            CommonFunctions.NavigationItemSelected(this, intent, item.TitleFormatted.ToString(), this);
            DrawerLayout drawer = FindViewById<DrawerLayout>(Resource.Id.drawer_layout);
            // The drawer is closed even when the "Exit" title has already finished the activities.
            drawer.CloseDrawer(GravityCompat.Start);
            return true;
        }
        protected override void OnDestroy()
        {
            // Destroy ad when activity is destroyed
            if (adView != null) adView.Destroy();
            // The image list is read until the activity ends, so it is recycled here.
            if (imgs != null) imgs.Recycle();
            base.OnDestroy();
        }
        protected override void OnSaveInstanceState(Bundle outState)
        {
            base.OnSaveInstanceState(outState);
        }
    }

}
