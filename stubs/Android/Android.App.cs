// Stand-in for Android.App and Android.Content of Mono.Android: contexts, the application and
// activities, run in process (the host in stubs/AndroidHost plays the system's part).
using System;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace Android.Content
{
	[Register ("android/content/Context", DoNotGenerateAcw = true)]
	public abstract class Context : Java.Lang.Object
	{
		public virtual Context ApplicationContext => Android.App.Application.Context;
	}
}

namespace Android.App
{
	using Android.Content;

	[Register ("android/app/Application", DoNotGenerateAcw = true)]
	public class Application : Context
	{
		static Application current;

		/// <summary>The application of this process, made on first use as Android makes it before any activity.</summary>
		public static Context Context => current ?? (current = new Application ());

		public override Context ApplicationContext => this;
	}

	[Register ("android/app/Activity", DoNotGenerateAcw = true)]
	public class Activity : Context
	{
		/// <summary>The window content that SetContentView and AddContentView fill (android.R.id.content).</summary>
		internal FrameLayout Content;

		public Activity ()
		{
			Content = new FrameLayout (this) { Id = Android.Resource.Id.Content };
		}

		public Application Application => (Application)Android.App.Application.Context;

		public void AddContentView (View view, ViewGroup.LayoutParams layoutParams)
		{
			Content.AddView (view, layoutParams);
		}

		public T FindViewById<T> (int id) where T : View => Content.FindViewById<T> (id);
	}
}

namespace Android
{
	public static class Resource
	{
		public static class Id
		{
			public const int Content = 16908290;
		}
	}
}
