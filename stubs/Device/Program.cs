// Stand-in for the phone: starts the app's launcher activity and takes typed commands (see README).
using System;

static class Program
{
	static void Main () => Android.App.Device.Run (typeof (App2.MainActivity).Assembly, Console.In, Console.Out);
}
