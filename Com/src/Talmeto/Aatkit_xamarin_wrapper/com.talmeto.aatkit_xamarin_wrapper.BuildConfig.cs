/*
 * Exposes the build settings of the Java library as C# constants, next to a thin proxy for the
 * Java class that holds them. Because they are const, their values are compiled into calling code
 * and reading them never goes through JNI. The remaining members only serve to create or wrap a
 * Java instance through _members, in the same way as the other proxies in this namespace.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Talmeto.Aatkit_xamarin_wrapper {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.talmeto.aatkit_xamarin_wrapper']/class[@name='BuildConfig']"
	[global::Android.Runtime.Register ("com/talmeto/aatkit_xamarin_wrapper/BuildConfig", DoNotGenerateAcw=true)]
	public sealed class BuildConfig : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.talmeto.aatkit_xamarin_wrapper']/class[@name='BuildConfig']/field[@name='APPLICATION_ID']"
		[Register ("APPLICATION_ID")]
		public const string ApplicationId = (string) "com.talmeto.aatkit_xamarin_wrapper";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talmeto.aatkit_xamarin_wrapper']/class[@name='BuildConfig']/field[@name='BUILD_TYPE']"
		[Register ("BUILD_TYPE")]
		public const string BuildType = (string) "release";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talmeto.aatkit_xamarin_wrapper']/class[@name='BuildConfig']/field[@name='DEBUG']"
		[Register ("DEBUG")]
		public const bool Debug = (bool) false;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talmeto.aatkit_xamarin_wrapper']/class[@name='BuildConfig']/field[@name='FLAVOR']"
		[Register ("FLAVOR")]
		public const string Flavor = (string) "";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talmeto.aatkit_xamarin_wrapper']/class[@name='BuildConfig']/field[@name='VERSION_CODE']"
		[Register ("VERSION_CODE")]
		public const int VersionCode = (int) -1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talmeto.aatkit_xamarin_wrapper']/class[@name='BuildConfig']/field[@name='VERSION_NAME']"
		[Register ("VERSION_NAME")]
		public const string VersionName = (string) "";

		/// <summary>
		/// The shared JNI lookup object for this Java class. It is used only by the overrides and
		/// the constructor below, because the constants never touch Java.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/talmeto/aatkit_xamarin_wrapper/BuildConfig", typeof (BuildConfig));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal BuildConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talmeto.aatkit_xamarin_wrapper']/class[@name='BuildConfig']/constructor[@name='BuildConfig' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BuildConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means this object is already bound to a Java instance, so the
			// constructor stops instead of creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Allocates the Java object through its no-argument constructor signature "()V",
				// passing the runtime type so that subclasses are handled. SetHandle then takes
				// ownership of the returned local reference.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor only after SetHandle. This order means the managed
				// object is already linked to its Java object while that constructor runs.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

	}
}
