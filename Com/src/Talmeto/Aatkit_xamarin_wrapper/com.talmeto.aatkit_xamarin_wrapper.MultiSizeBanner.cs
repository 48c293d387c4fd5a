/*
 * A managed proxy for a Java class that provides a banner view and a destroy call. Managed calls
 * go to Java as virtual JNI method calls through the shared _members. Each Register attribute
 * names a static handler method that builds a delegate. Through those delegates Java can call back
 * into n_BannerView and n_Destroy, which look up the managed peer and run its possibly overridden
 * method. The protected constructor only wraps an existing Java reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Talmeto.Aatkit_xamarin_wrapper {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.talmeto.aatkit_xamarin_wrapper']/class[@name='MultiSizeBanner']"
	[global::Android.Runtime.Register ("com/talmeto/aatkit_xamarin_wrapper/MultiSizeBanner", DoNotGenerateAcw=true)]
	public class MultiSizeBanner : global::Java.Lang.Object {

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/talmeto/aatkit_xamarin_wrapper/MultiSizeBanner", typeof (MultiSizeBanner));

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

		protected MultiSizeBanner (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talmeto.aatkit_xamarin_wrapper']/class[@name='MultiSizeBanner']/method[@name='bannerView' and count(parameter)=0]"
		[Register ("bannerView", "()Landroid/view/View;", "GetBannerViewHandler")]
		public virtual unsafe global::Android.Views.View? BannerView ()
		{
			try {
				// The call is virtual, so an override in a Java subclass runs. The View it returns
				// may be null, which is why the result is nullable.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("bannerView.()Landroid/view/View;", this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// The delegate is kept in a static field so that it stays alive as long as Java may call
		/// it, and it is created only once.
		/// </summary>
		static Delegate? cb_bannerView;
		#pragma warning disable 0169
		static Delegate GetBannerViewHandler ()
		{
			if (cb_bannerView == null)
				cb_bannerView = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_BannerView);
			return cb_bannerView;
		}

		static IntPtr n_BannerView (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the calling Java code still owns this reference, so
			// the managed peer must not release it.
			var __this = global::Java.Lang.Object.GetObject<Com.Talmeto.Aatkit_xamarin_wrapper.MultiSizeBanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Java expects a local reference as the return value, so the managed View is converted
			// into a new local handle; a null View gives a zero handle.
			return JNIEnv.ToLocalJniHandle (__this.BannerView ());
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talmeto.aatkit_xamarin_wrapper']/class[@name='MultiSizeBanner']/method[@name='destroy' and count(parameter)=0]"
		[Register ("destroy", "()V", "GetDestroyHandler")]
		public virtual unsafe void Destroy ()
		{
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod ("destroy.()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached in the same way as cb_bannerView, so the callback delegate remains reachable.
		/// </summary>
		static Delegate? cb_destroy;
		#pragma warning disable 0169
		static Delegate GetDestroyHandler ()
		{
			if (cb_destroy == null)
				cb_destroy = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Destroy);
			return cb_destroy;
		}

		static void n_Destroy (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Talmeto.Aatkit_xamarin_wrapper.MultiSizeBanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls the managed Destroy, which may be overridden; the base version forwards to
			// Java's destroy again.
			__this.Destroy ();
		}
		#pragma warning restore 0169

	}
}
