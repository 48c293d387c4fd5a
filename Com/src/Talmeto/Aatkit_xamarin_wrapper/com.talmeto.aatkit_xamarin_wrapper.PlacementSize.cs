/*
 * A managed proxy for a second Java enum, whose constants are placement kinds. It works just like
 * the ad network enum proxy. Each static property reads one Java enum constant through the shared
 * _members and wraps the local reference with GetObject. ValueOf and Values call the enum's static
 * lookup methods. No values are cached on the managed side, and only Java supplies instances,
 * because the constructor is internal.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Talmeto.Aatkit_xamarin_wrapper {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.talmeto.aatkit_xamarin_wrapper']/class[@name='PlacementSize']"
	[global::Android.Runtime.Register ("com/talmeto/aatkit_xamarin_wrapper/PlacementSize", DoNotGenerateAcw=true)]
	public sealed class PlacementSize : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talmeto.aatkit_xamarin_wrapper']/class[@name='PlacementSize']/field[@name='Banner300x250']"
		[Register ("Banner300x250")]
		public static global::Com.Talmeto.Aatkit_xamarin_wrapper.PlacementSize Banner300x250 {
			get {
				// Unlike the other enum, these Java field names are in mixed case. The key must
				// repeat that exact case, followed by the JNI type descriptor of this class, or
				// the read fails when the property is accessed.
				const string __id = "Banner300x250.Lcom/talmeto/aatkit_xamarin_wrapper/PlacementSize;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef gives GetObject ownership of the local reference returned by
				// the field read, so nothing here releases it.
				return GetObject<global::Com.Talmeto.Aatkit_xamarin_wrapper.PlacementSize> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talmeto.aatkit_xamarin_wrapper']/class[@name='PlacementSize']/field[@name='Banner320x53']"
		[Register ("Banner320x53")]
		public static global::Com.Talmeto.Aatkit_xamarin_wrapper.PlacementSize Banner320x53 {
			get {
				const string __id = "Banner320x53.Lcom/talmeto/aatkit_xamarin_wrapper/PlacementSize;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return GetObject<global::Com.Talmeto.Aatkit_xamarin_wrapper.PlacementSize> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talmeto.aatkit_xamarin_wrapper']/class[@name='PlacementSize']/field[@name='Banner468x60']"
		[Register ("Banner468x60")]
		public static global::Com.Talmeto.Aatkit_xamarin_wrapper.PlacementSize Banner468x60 {
			get {
				const string __id = "Banner468x60.Lcom/talmeto/aatkit_xamarin_wrapper/PlacementSize;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return GetObject<global::Com.Talmeto.Aatkit_xamarin_wrapper.PlacementSize> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talmeto.aatkit_xamarin_wrapper']/class[@name='PlacementSize']/field[@name='Banner768x90']"
		[Register ("Banner768x90")]
		public static global::Com.Talmeto.Aatkit_xamarin_wrapper.PlacementSize Banner768x90 {
			get {
				const string __id = "Banner768x90.Lcom/talmeto/aatkit_xamarin_wrapper/PlacementSize;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return GetObject<global::Com.Talmeto.Aatkit_xamarin_wrapper.PlacementSize> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talmeto.aatkit_xamarin_wrapper']/class[@name='PlacementSize']/field[@name='Fullscreen']"
		[Register ("Fullscreen")]
		public static global::Com.Talmeto.Aatkit_xamarin_wrapper.PlacementSize Fullscreen {
			get {
				const string __id = "Fullscreen.Lcom/talmeto/aatkit_xamarin_wrapper/PlacementSize;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return GetObject<global::Com.Talmeto.Aatkit_xamarin_wrapper.PlacementSize> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talmeto.aatkit_xamarin_wrapper']/class[@name='PlacementSize']/field[@name='MultiSizeBanner']"
		[Register ("MultiSizeBanner")]
		public static global::Com.Talmeto.Aatkit_xamarin_wrapper.PlacementSize MultiSizeBanner {
			get {
				// Inside this class, the property name MultiSizeBanner hides the class of the same
				// name in this namespace. Code here that needs the class must use its fully
				// qualified name, as the property type already does.
				const string __id = "MultiSizeBanner.Lcom/talmeto/aatkit_xamarin_wrapper/PlacementSize;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return GetObject<global::Com.Talmeto.Aatkit_xamarin_wrapper.PlacementSize> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talmeto.aatkit_xamarin_wrapper']/class[@name='PlacementSize']/field[@name='Native']"
		[Register ("Native")]
		public static global::Com.Talmeto.Aatkit_xamarin_wrapper.PlacementSize Native {
			get {
				const string __id = "Native.Lcom/talmeto/aatkit_xamarin_wrapper/PlacementSize;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return GetObject<global::Com.Talmeto.Aatkit_xamarin_wrapper.PlacementSize> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talmeto.aatkit_xamarin_wrapper']/class[@name='PlacementSize']/field[@name='Rewarded']"
		[Register ("Rewarded")]
		public static global::Com.Talmeto.Aatkit_xamarin_wrapper.PlacementSize Rewarded {
			get {
				const string __id = "Rewarded.Lcom/talmeto/aatkit_xamarin_wrapper/PlacementSize;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				// Last of the constant getters; each one repeats the read-and-wrap steps with its
				// own key.
				return GetObject<global::Com.Talmeto.Aatkit_xamarin_wrapper.PlacementSize> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Created once, when the type is initialised. Every getter, method and override in this
		/// class resolves the Java class through this name.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/talmeto/aatkit_xamarin_wrapper/PlacementSize", typeof (PlacementSize));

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

		/// <summary>
		/// Used by GetObject to wrap constants coming back from Java. Being internal, it stops
		/// other assemblies from creating values.
		/// </summary>
		internal PlacementSize (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talmeto.aatkit_xamarin_wrapper']/class[@name='PlacementSize']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/talmeto/aatkit_xamarin_wrapper/PlacementSize;", "")]
		public static new unsafe global::Com.Talmeto.Aatkit_xamarin_wrapper.PlacementSize ValueOf (string p0)
		{
			// The local string reference must live until valueOf returns, so it is released only
			// in the finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Java's valueOf matches names exactly. "Fullscreen" resolves, while "FULLSCREEN"
				// throws IllegalArgumentException, which reaches managed code as an exception.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/talmeto/aatkit_xamarin_wrapper/PlacementSize;", __args);
				return GetObject<global::Com.Talmeto.Aatkit_xamarin_wrapper.PlacementSize> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even when valueOf throws, so no local reference is left behind.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talmeto.aatkit_xamarin_wrapper']/class[@name='PlacementSize']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/talmeto/aatkit_xamarin_wrapper/PlacementSize;", "")]
		public static new unsafe global::Com.Talmeto.Aatkit_xamarin_wrapper.PlacementSize[] Values ()
		{
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/talmeto/aatkit_xamarin_wrapper/PlacementSize;", null);
				// Java returns a new array on each call. GetArray copies it into managed wrappers
				// in Java's declaration order and releases the array's local reference.
				return (global::Com.Talmeto.Aatkit_xamarin_wrapper.PlacementSize[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Talmeto.Aatkit_xamarin_wrapper.PlacementSize));
			} finally {
			}
		}
	}
}
