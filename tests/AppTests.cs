using System.IO;
using System.Linq;
using Android.App;
using Xunit;

namespace Tests
{
    /// <summary>Drives the app through the device's typed commands, as a user does.</summary>
    public class AppTests
    {
        /// <summary>
        /// xUnit makes a new instance of this class for each test, so Device.Start runs before
        /// every test, and the screen text it returns is kept for the tests that check the first
        /// screen.
        /// </summary>
        readonly string start = Device.Start (typeof (App2.MainActivity).Assembly);

        /// <summary>
        /// Sends the commands in the given order and returns only the screen text after the last
        /// one; with no commands it returns null.
        /// </summary>
        static string Run (params string[] commands)
        {
            string screen = null;
            foreach (var command in commands)
                screen = Device.Command (command);
            return screen;
        }

        /// <summary>
        /// Opens the Mountains list and taps the image. The two backs then close the MAX and
        /// Audience Network interstitials in turn, as the ad test below shows, which leaves the
        /// image screen on top.
        /// </summary>
        static string OpenImage (string image = "Image#2") => Run ("drawer Mountains", "tap " + image, "back", "back");

        /// <summary>
        /// Saved images are expected in this folder under the device storage; the Share and Set
        /// tests count its files or check that it was never created.
        /// </summary>
        static string Camera => Path.Combine (Device.Storage, "DCIM", "Camera");

        [Fact]
        public void StartsOnTheEmptyLauncherList ()
        {
            Assert.Contains ("activity: App.SecondActivity", start);
            Assert.Contains ("drawer_layout: drawer shut", start);
            Assert.Contains ("list: []", start);
        }

        [Fact]
        public void EachCategoryListsItsFiveImages ()
        {
            foreach (var category in new [] { "Mountains", "Forests", "Lakes", "Deserts", "Nature" }) {
                Assert.Contains ("list: [Image#0, Image#1, Image#2, Image#3, Image#4]", Run ("drawer " + category));
                // The list shows entries from Image#0, but the image names count from 1: Image#4
                // shows "<category>5", and Image#2 shows mountains3. The two backs close the
                // interstitials first.
                Assert.Contains ($"image1: {category.ToLower ()}5", Run ("tap Image#4", "back", "back"));
                // This back leaves the image screen, so the next category starts again from the
                // list.
                Run ("back");
            }
        }

        [Fact]
        public void TappingAnImageShowsEachAdOnceThenTheImageAndBanner ()
        {
            var screen = Run ("drawer Mountains", "tap Image#2");
            Assert.Contains ("activity: App2.MainActivity", screen);
            Assert.Contains ("ad on screen: MAX interstitial YOUR_MAX_AD_UNIT_ID", screen);
            Assert.Contains ("ad on screen: Audience Network interstitial YOUR_PLACEMENT_ID", screen);
            // While the interstitials cover the screen, the banner container is still empty. It is
            // only filled once the image itself shows.
            Assert.Contains ("banner_container: \n", screen);
            screen = Run ("back");
            // The first back closes the MAX ad, which was shown last. The Audience Network ad
            // stays up until the second back.
            Assert.DoesNotContain ("MAX", screen);
            Assert.Contains ("Audience Network interstitial", screen);
            screen = Run ("back");
            Assert.DoesNotContain ("ad on screen", screen);
            Assert.Contains ("hfval: \"Image#2\"", screen);
            Assert.Contains ("image1: mountains3", screen);
            Assert.Contains ("banner_container: [Audience Network banner YOUR_BANNER_PLACEMENT_ID, 50dp: loaded]", screen);
        }

        [Fact]
        public void ForwardAndBackStepUntilTheEnds ()
        {
            // Image#3 shows mountains4, so one Forward reaches mountains5, the last image. A
            // second Forward stays there, with hfval now the index "4" instead of the entry name.
            OpenImage ("Image#3");
            Assert.Contains ("image1: mountains5", Run ("menu Forward"));
            var last = Run ("menu Forward");
            Assert.Contains ("hfval: \"4\"", last);
            Assert.Contains ("image1: mountains5", last);
            // Five Backs from index 4 pass 3, 2, 1 and 0, and the fifth stays at 0. This shows the
            // start is also a hard end.
            var first = Run ("menu Back", "menu Back", "menu Back", "menu Back", "menu Back");
            Assert.Contains ("hfval: \"0\"", first);
            Assert.Contains ("image1: mountains1", first);
        }

        [Fact]
        public void MoreAppsFallsBackToTheBrowser ()
        {
            // The option menu is used straight from the launcher screen. The expected text is the
            // browser URL of the store search, not a store app.
            Assert.Contains ("device: browser opened http://play.google.com/store/search?q=pub:Example+Studio", Run ("option More Apps"));
        }

        [Fact]
        public void PrivacyPolicyOpensOnlyThePolicy ()
        {
            OpenImage ();
            var screen = Run ("drawer Privacy Policy");
            Assert.Contains ("device: browser opened https://privacy.example/privacy-policy", screen);
            Assert.Contains ("activity: App2.MainActivity", screen);
            // Three stack entries means the launcher, the image screen and only one entry added by
            // the policy. The ads were already closed by OpenImage.
            Assert.Equal (3, Device.Stack.Count);
        }

        [Fact]
        public void ExitFinishesEveryActivity ()
        {
            OpenImage ();
            // Exit is taken from the drawer on the image screen. It must empty the whole stack,
            // the launcher beneath included.
            Assert.Contains ("no activity: the app is not running", Run ("drawer Exit"));
            Assert.Empty (Device.Stack);
        }

        [Fact]
        public void BackClosesTheDrawerBeforeLeaving ()
        {
            // "drawer" with no category only opens the drawer. The first back must shut it and
            // stay on the launcher; only the second back leaves the app.
            Assert.Contains ("drawer open", Run ("drawer"));
            var screen = Run ("back");
            Assert.Contains ("drawer shut", screen);
            Assert.Contains ("activity: App.SecondActivity", screen);
            Assert.Contains ("no activity", Run ("back"));
        }

        [Fact]
        public void ShareAsksPermissionThenSavesAndOffersTheImage ()
        {
            OpenImage ();
            // The first Share only asks for the storage permission. After "grant", a second Share
            // saves exactly one file and offers it through the chooser as content URI 1.
            Assert.Contains ("permission request: android.permission.WRITE_EXTERNAL_STORAGE", Run ("menu Share"));
            Run ("grant");
            var screen = Run ("menu Share");
            Assert.Single (Directory.GetFiles (Camera));
            Assert.Contains ("device: chooser \"Share Image using\" for action=android.intent.action.SEND type=image/* extra android.intent.extra.STREAM=content://media/external/images/media/1", screen);
        }

        [Fact]
        public void DeniedShareSavesAndSharesNothing ()
        {
            OpenImage ();
            // After "deny", Share asks again rather than saving, so no Camera folder is ever made
            // and no chooser appears.
            var screen = Run ("menu Share", "deny", "menu Share");
            Assert.False (Directory.Exists (Camera));
            Assert.DoesNotContain ("chooser", screen);
            Assert.Contains ("permission request", screen);
        }

        [Fact]
        public void SetOffersTheSavedImageAsWallpaper ()
        {
            OpenImage ();
            var screen = Run ("menu Set", "grant", "menu Set");
            Assert.Single (Directory.GetFiles (Camera));
            Assert.Contains ("device: chooser \"Set as:\" for action=android.intent.action.ATTACH_DATA categories=android.intent.category.DEFAULT type=image/jpeg data=content://media/external/images/media/1 extra mimeType=image/jpeg", screen);
        }

        [Fact]
        public void AudienceNetworkError2009ReloadsOtherErrorsAreIgnored ()
        {
            // "fail-next-ad 2009" makes the next ad load fail with code 2009. The Audience Network
            // interstitial still shows, because that code leads to a reload.
            Assert.Contains ("Audience Network interstitial", Run ("fail-next-ad 2009", "drawer Mountains", "tap Image#0"));
            // Three backs close the ads and the image, so the next tap opens a fresh image screen
            // with new ad loads.
            Run ("back", "back", "back");
            // Code 1001 is not reloaded, so that screen shows only the MAX interstitial.
            var screen = Run ("fail-next-ad 1001", "tap Image#0");
            Assert.Contains ("MAX interstitial", screen);
            Assert.DoesNotContain ("Audience Network interstitial", screen);
        }

        [Fact]
        public void BannerIsDestroyedWhenLeavingTheImage ()
        {
            Assert.Contains ("50dp: loaded", OpenImage ());
            // Leaving the image screen must destroy the loaded banner, and the device reports it.
            Assert.Contains ("device: Audience Network banner YOUR_BANNER_PLACEMENT_ID destroyed", Run ("back"));
        }
    }
}
