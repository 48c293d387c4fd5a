/*
 * Lets .NET code call a Java helper class through JNI. A static peer-member table names the Java
 * class and serves the constructor, the static boolean property and the static void method. The
 * constructor either keeps a Java object that is already attached or creates a new one through the
 * no-argument Java constructor. SetPluginVersion turns its managed string into a JNI local
 * reference, passes it as the only argument and releases that reference afterwards.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Talmeto.Aatkit_xamarin_wrapper;

namespace Com.Dallaza.Talmeto
{
    [global::Android.Runtime.Register("com/dallaza/talmeto/AATKitHelper", DoNotGenerateAcw = true)]
	public class AATKitHelper : global::Java.Lang.Object
	{
		/// <summary>
		/// Built once per type; it pairs the JNI class name with this managed type so every later
		/// lookup by name and signature string goes through it.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/dallaza/talmeto/AATKitHelper", typeof (AATKitHelper));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists; transfer says whether
		/// this wrapper takes over the JNI reference.
		/// </summary>
		protected AATKitHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dallaza.talmeto']/class[@name='AATKitHelper']/constructor[@name='AATKitHelper' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe AATKitHelper () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set means a Java object is attached, so creating another would
			// replace it.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// The handle is bound between the start and finish calls so that finishing the
				// "()V" constructor acts on this wrapper's Java object.
				var __rm = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		public static unsafe bool IsInitialized {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dallaza.talmeto']/class[@name='AATKitHelper']/method[@name='isInitialized' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isInitialized", "()Z", "")]
			get {
				// The id is the Java method name followed by its signature; "()Z" means no
				// arguments and a Java boolean result.
				const string __id = "isInitialized.()Z";
				try {
					bool __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dallaza.talmeto']/class[@name='AATKitHelper']/method[@name='setPluginVersion' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setPluginVersion", "(Ljava/lang/String;)V", "")]
		public static unsafe void SetPluginVersion (string p0)
		{
			const string __id = "setPluginVersion.(Ljava/lang/String;)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Runs even if the Java call throws, so repeated calls do not pile up local
				// references.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
