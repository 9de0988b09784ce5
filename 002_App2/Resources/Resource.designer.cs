// Resource ids of the app, in the form the Xamarin build writes them from the Resources folder.
[assembly: global::Android.Runtime.ResourceDesigner("App2.Resource", IsApplication=true)]

namespace App2
{
    public partial class Resource
    {
        public partial class Array
        {
            public const int deserts = 0x7f030000;
            public const int forests = 0x7f030001;
            public const int lakes = 0x7f030002;
            public const int mountains = 0x7f030003;
            public const int nature = 0x7f030004;
        }

        public partial class Drawable
        {
            public const int mountains1 = 0x7f020000;
            public const int mountains2 = 0x7f020001;
            public const int mountains3 = 0x7f020002;
            public const int mountains4 = 0x7f020003;
            public const int mountains5 = 0x7f020004;
            public const int forests1 = 0x7f020005;
            public const int forests2 = 0x7f020006;
            public const int forests3 = 0x7f020007;
            public const int forests4 = 0x7f020008;
            public const int forests5 = 0x7f020009;
            public const int lakes1 = 0x7f02000a;
            public const int lakes2 = 0x7f02000b;
            public const int lakes3 = 0x7f02000c;
            public const int lakes4 = 0x7f02000d;
            public const int lakes5 = 0x7f02000e;
            public const int deserts1 = 0x7f02000f;
            public const int deserts2 = 0x7f020010;
            public const int deserts3 = 0x7f020011;
            public const int deserts4 = 0x7f020012;
            public const int deserts5 = 0x7f020013;
            public const int nature1 = 0x7f020014;
            public const int nature2 = 0x7f020015;
            public const int nature3 = 0x7f020016;
            public const int nature4 = 0x7f020017;
            public const int nature5 = 0x7f020018;
        }

        public partial class Id
        {
            public const int action_more = 0x7f080000;
            public const int actionMenuBottom = 0x7f080001;
            public const int banner_container = 0x7f080002;
            public const int drawer_layout = 0x7f080003;
            public const int hfval = 0x7f080004;
            public const int image1 = 0x7f080005;
            public const int list = 0x7f080006;
            public const int nav_view = 0x7f080007;
            public const int toolbar = 0x7f080008;
        }

        public partial class Layout
        {
            public const int activity_main = 0x7f0a0000;
            public const int activity_second = 0x7f0a0001;
        }

        public partial class Menu
        {
            public const int activity_main_drawer = 0x7f0c0000;
            public const int menu_actionbar = 0x7f0c0001;
            public const int menu_options = 0x7f0c0002;
        }

        public partial class String
        {
            public const int app_name = 0x7f0e0000;
            public const int navigation_drawer_close = 0x7f0e0001;
            public const int navigation_drawer_open = 0x7f0e0002;
        }
    }
}
