/*
 * Routes menu choices shared across activities. An options item id opens a store search for the
 * publisher, and falls back to the web store page when the first launch throws. A navigation title
 * sets a matching "type" extra on an intent the caller supplies and then starts it. The exceptions
 * are "Exit", which finishes the task's activities, and "Privacy Policy", which only opens the
 * browser.
 */
using System;
using Android.Content;
using Android.Net;

namespace App2
{
    class CommonFunctions
    {
        //Options Item Selected
        internal static bool OptionsItemSelected(int id, Context context)
        {
            switch (id)
            {
                case Resource.Id.action_more:
                    {
                        // StartActivity throws when no installed app resolves the market: scheme,
                        // and the catch then retries with the http store URL. Any exception from
                        // the first launch leads to the fallback.
                        try
                        {
                            context.StartActivity(new Intent(Intent.ActionView, Android.Net.Uri.Parse("market://search?q=pub:" + "Example+Studio")));
                        }
                        catch (Exception)
                        {
                            context.StartActivity(new Intent(Intent.ActionView, Android.Net.Uri.Parse("http://play.google.com/store/search?q=pub:" + "Example+Studio")));
                        }
                        break;
                    }
            }
            // True is returned for every id, including ids the switch does not handle, so the menu
            // event is always reported as consumed.
            return true;
        }
        internal static Intent NavigationItemSelected(Context context, Intent intent, string title, Android.App.Activity activity)
        {
            if (title == "Mountains")
            {
                intent.PutExtra("type", "mountains");
            }
            else if (title == "Forests")
            {
                intent.PutExtra("type", "forests");
            }
            else if (title == "Lakes")
            {
                intent.PutExtra("type", "lakes");
            }
            else if (title == "Deserts")
            {
                intent.PutExtra("type", "deserts");
            }
            else if (title == "Nature")
            {
                intent.PutExtra("type", "nature");
            }
            else if (title == "Privacy Policy")
            {
                // The policy branch only opens the browser; the intent below is not started.
                context.StartActivity(new Intent(Intent.ActionView, Android.Net.Uri.Parse("https://privacy.example/privacy-policy")));
            }
            // "Exit" and "Privacy Policy" skip starting the intent; any unmatched title still
            // launches it with no "type" extra.
            if (title == "Exit")
            {
                activity.FinishAffinity();
            }
            else if (title != "Privacy Policy")
            {
                context.StartActivity(intent);
            }

            // The intent comes back carrying whatever extra was added; MainActivity ignores this
            // return value.
            return intent;
        }

    }
}
