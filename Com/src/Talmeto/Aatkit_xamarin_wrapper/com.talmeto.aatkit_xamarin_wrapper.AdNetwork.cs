/*
 * A managed proxy for a Java enum class. Each static property reads one enum constant from Java
 * when it is accessed, and ValueOf and Values call the enum's static lookup methods. Every one of
 * these goes through the single static _members object. That object holds the Java class name and
 * the managed type, and it performs the JNI field reads and method calls. No constant is stored on
 * the managed side. Each access crosses into Java and wraps the returned reference in an AdNetwork
 * instance through GetObject. Managed code cannot create new values, because the only constructor
 * is internal and wraps an existing Java reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Talmeto.Aatkit_xamarin_wrapper {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.talmeto.aatkit_xamarin_wrapper']/class[@name='AdNetwork']"
	[global::Android.Runtime.Register ("com/talmeto/aatkit_xamarin_wrapper/AdNetwork", DoNotGenerateAcw=true)]
	public sealed class AdNetwork : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talmeto.aatkit_xamarin_wrapper']/class[@name='AdNetwork']/field[@name='ADCOLONY']"
		[Register ("ADCOLONY")]
		public static global::Com.Talmeto.Aatkit_xamarin_wrapper.AdNetwork Adcolony {
			get {
				// The lookup key is the Java field name, then a dot, then the field's JNI type
				// descriptor. Both parts must match the Java class exactly, including case. A
				// mismatch fails at run time when the property is read, not at compile time.
				const string __id = "ADCOLONY.Lcom/talmeto/aatkit_xamarin_wrapper/AdNetwork;";

				// GetObjectValue returns a local JNI reference to the constant. Local references
				// belong to the current JNI frame, so this value must not be kept beyond this
				// getter.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef hands the local reference to GetObject, which takes over
				// releasing it, so the getter never deletes it itself. A zero handle gives null
				// instead of a wrapper.
				return GetObject<global::Com.Talmeto.Aatkit_xamarin_wrapper.AdNetwork> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talmeto.aatkit_xamarin_wrapper']/class[@name='AdNetwork']/field[@name='ADMOB']"
		[Register ("ADMOB")]
		public static global::Com.Talmeto.Aatkit_xamarin_wrapper.AdNetwork Admob {
			get {
				// Every property repeats the same three steps and differs only in this key.
				// Exposing another Java constant needs its own property, with a key that names the
				// new field exactly.
				const string __id = "ADMOB.Lcom/talmeto/aatkit_xamarin_wrapper/AdNetwork;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				// Nothing is cached here. Each access repeats the JNI field read and the wrapping.
				return GetObject<global::Com.Talmeto.Aatkit_xamarin_wrapper.AdNetwork> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talmeto.aatkit_xamarin_wrapper']/class[@name='AdNetwork']/field[@name='ADX']"
		[Register ("ADX")]
		public static global::Com.Talmeto.Aatkit_xamarin_wrapper.AdNetwork Adx {
			get {
				const string __id = "ADX.Lcom/talmeto/aatkit_xamarin_wrapper/AdNetwork;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return GetObject<global::Com.Talmeto.Aatkit_xamarin_wrapper.AdNetwork> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talmeto.aatkit_xamarin_wrapper']/class[@name='AdNetwork']/field[@name='AMAZON']"
		[Register ("AMAZON")]
		public static global::Com.Talmeto.Aatkit_xamarin_wrapper.AdNetwork Amazon {
			get {
				const string __id = "AMAZON.Lcom/talmeto/aatkit_xamarin_wrapper/AdNetwork;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				// Java holds each enum constant as a single instance, so a read never creates a
				// constant on the Java side; it only hands back a reference to the existing one.
				return GetObject<global::Com.Talmeto.Aatkit_xamarin_wrapper.AdNetwork> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talmeto.aatkit_xamarin_wrapper']/class[@name='AdNetwork']/field[@name='APPLOVIN']"
		[Register ("APPLOVIN")]
		public static global::Com.Talmeto.Aatkit_xamarin_wrapper.AdNetwork Applovin {
			get {
				const string __id = "APPLOVIN.Lcom/talmeto/aatkit_xamarin_wrapper/AdNetwork;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return GetObject<global::Com.Talmeto.Aatkit_xamarin_wrapper.AdNetwork> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talmeto.aatkit_xamarin_wrapper']/class[@name='AdNetwork']/field[@name='APPNEXUS']"
		[Register ("APPNEXUS")]
		public static global::Com.Talmeto.Aatkit_xamarin_wrapper.AdNetwork Appnexus {
			get {
				const string __id = "APPNEXUS.Lcom/talmeto/aatkit_xamarin_wrapper/AdNetwork;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return GetObject<global::Com.Talmeto.Aatkit_xamarin_wrapper.AdNetwork> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talmeto.aatkit_xamarin_wrapper']/class[@name='AdNetwork']/field[@name='APPNEXUSHBDFP']"
		[Register ("APPNEXUSHBDFP")]
		public static global::Com.Talmeto.Aatkit_xamarin_wrapper.AdNetwork Appnexushbdfp {
			get {
				const string __id = "APPNEXUSHBDFP.Lcom/talmeto/aatkit_xamarin_wrapper/AdNetwork;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				// The C# name keeps the Java field name's letters but lowercases all except the
				// first. The Register attribute above keeps the exact Java spelling that the key
				// must also use.
				return GetObject<global::Com.Talmeto.Aatkit_xamarin_wrapper.AdNetwork> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talmeto.aatkit_xamarin_wrapper']/class[@name='AdNetwork']/field[@name='APPNEXUSHBMOPUB']"
		[Register ("APPNEXUSHBMOPUB")]
		public static global::Com.Talmeto.Aatkit_xamarin_wrapper.AdNetwork Appnexushbmopub {
			get {
				const string __id = "APPNEXUSHBMOPUB.Lcom/talmeto/aatkit_xamarin_wrapper/AdNetwork;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return GetObject<global::Com.Talmeto.Aatkit_xamarin_wrapper.AdNetwork> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talmeto.aatkit_xamarin_wrapper']/class[@name='AdNetwork']/field[@name='CRITEO']"
		[Register ("CRITEO")]
		public static global::Com.Talmeto.Aatkit_xamarin_wrapper.AdNetwork Criteo {
			get {
				const string __id = "CRITEO.Lcom/talmeto/aatkit_xamarin_wrapper/AdNetwork;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return GetObject<global::Com.Talmeto.Aatkit_xamarin_wrapper.AdNetwork> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talmeto.aatkit_xamarin_wrapper']/class[@name='AdNetwork']/field[@name='DFP']"
		[Register ("DFP")]
		public static global::Com.Talmeto.Aatkit_xamarin_wrapper.AdNetwork Dfp {
			get {
				const string __id = "DFP.Lcom/talmeto/aatkit_xamarin_wrapper/AdNetwork;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				// The type argument of GetObject fixes the managed wrapper type. The key's type
				// descriptor must name this same enum class so the wrapper matches the Java
				// object.
				return GetObject<global::Com.Talmeto.Aatkit_xamarin_wrapper.AdNetwork> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talmeto.aatkit_xamarin_wrapper']/class[@name='AdNetwork']/field[@name='EMPTY']"
		[Register ("EMPTY")]
		public static global::Com.Talmeto.Aatkit_xamarin_wrapper.AdNetwork Empty {
			get {
				const string __id = "EMPTY.Lcom/talmeto/aatkit_xamarin_wrapper/AdNetwork;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				// This constant is read exactly like the others; nothing in this class treats it
				// differently.
				return GetObject<global::Com.Talmeto.Aatkit_xamarin_wrapper.AdNetwork> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talmeto.aatkit_xamarin_wrapper']/class[@name='AdNetwork']/field[@name='FACEBOOK']"
		[Register ("FACEBOOK")]
		public static global::Com.Talmeto.Aatkit_xamarin_wrapper.AdNetwork Facebook {
			get {
				const string __id = "FACEBOOK.Lcom/talmeto/aatkit_xamarin_wrapper/AdNetwork;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return GetObject<global::Com.Talmeto.Aatkit_xamarin_wrapper.AdNetwork> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talmeto.aatkit_xamarin_wrapper']/class[@name='AdNetwork']/field[@name='FLURRY']"
		[Register ("FLURRY")]
		public static global::Com.Talmeto.Aatkit_xamarin_wrapper.AdNetwork Flurry {
			get {
				const string __id = "FLURRY.Lcom/talmeto/aatkit_xamarin_wrapper/AdNetwork;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return GetObject<global::Com.Talmeto.Aatkit_xamarin_wrapper.AdNetwork> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talmeto.aatkit_xamarin_wrapper']/class[@name='AdNetwork']/field[@name='GENERICVAST']"
		[Register ("GENERICVAST")]
		public static global::Com.Talmeto.Aatkit_xamarin_wrapper.AdNetwork Genericvast {
			get {
				const string __id = "GENERICVAST.Lcom/talmeto/aatkit_xamarin_wrapper/AdNetwork;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return GetObject<global::Com.Talmeto.Aatkit_xamarin_wrapper.AdNetwork> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talmeto.aatkit_xamarin_wrapper']/class[@name='AdNetwork']/field[@name='HOUSE']"
		[Register ("HOUSE")]
		public static global::Com.Talmeto.Aatkit_xamarin_wrapper.AdNetwork House {
			get {
				const string __id = "HOUSE.Lcom/talmeto/aatkit_xamarin_wrapper/AdNetwork;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return GetObject<global::Com.Talmeto.Aatkit_xamarin_wrapper.AdNetwork> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talmeto.aatkit_xamarin_wrapper']/class[@name='AdNetwork']/field[@name='INMOBI']"
		[Register ("INMOBI")]
		public static global::Com.Talmeto.Aatkit_xamarin_wrapper.AdNetwork Inmobi {
			get {
				const string __id = "INMOBI.Lcom/talmeto/aatkit_xamarin_wrapper/AdNetwork;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return GetObject<global::Com.Talmeto.Aatkit_xamarin_wrapper.AdNetwork> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talmeto.aatkit_xamarin_wrapper']/class[@name='AdNetwork']/field[@name='INNERACTIVE']"
		[Register ("INNERACTIVE")]
		public static global::Com.Talmeto.Aatkit_xamarin_wrapper.AdNetwork Inneractive {
			get {
				const string __id = "INNERACTIVE.Lcom/talmeto/aatkit_xamarin_wrapper/AdNetwork;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return GetObject<global::Com.Talmeto.Aatkit_xamarin_wrapper.AdNetwork> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talmeto.aatkit_xamarin_wrapper']/class[@name='AdNetwork']/field[@name='LOOPME']"
		[Register ("LOOPME")]
		public static global::Com.Talmeto.Aatkit_xamarin_wrapper.AdNetwork Loopme {
			get {
				const string __id = "LOOPME.Lcom/talmeto/aatkit_xamarin_wrapper/AdNetwork;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				// The field is looked up through _members when the property is read. A Java class
				// without this field therefore only fails when this property is accessed, not when
				// the type is loaded.
				return GetObject<global::Com.Talmeto.Aatkit_xamarin_wrapper.AdNetwork> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talmeto.aatkit_xamarin_wrapper']/class[@name='AdNetwork']/field[@name='MOPUB']"
		[Register ("MOPUB")]
		public static global::Com.Talmeto.Aatkit_xamarin_wrapper.AdNetwork Mopub {
			get {
				const string __id = "MOPUB.Lcom/talmeto/aatkit_xamarin_wrapper/AdNetwork;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return GetObject<global::Com.Talmeto.Aatkit_xamarin_wrapper.AdNetwork> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talmeto.aatkit_xamarin_wrapper']/class[@name='AdNetwork']/field[@name='OGURY']"
		[Register ("OGURY")]
		public static global::Com.Talmeto.Aatkit_xamarin_wrapper.AdNetwork Ogury {
			get {
				const string __id = "OGURY.Lcom/talmeto/aatkit_xamarin_wrapper/AdNetwork;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return GetObject<global::Com.Talmeto.Aatkit_xamarin_wrapper.AdNetwork> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talmeto.aatkit_xamarin_wrapper']/class[@name='AdNetwork']/field[@name='ONEBYAOL']"
		[Register ("ONEBYAOL")]
		public static global::Com.Talmeto.Aatkit_xamarin_wrapper.AdNetwork Onebyaol {
			get {
				const string __id = "ONEBYAOL.Lcom/talmeto/aatkit_xamarin_wrapper/AdNetwork;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return GetObject<global::Com.Talmeto.Aatkit_xamarin_wrapper.AdNetwork> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talmeto.aatkit_xamarin_wrapper']/class[@name='AdNetwork']/field[@name='OPENX']"
		[Register ("OPENX")]
		public static global::Com.Talmeto.Aatkit_xamarin_wrapper.AdNetwork Openx {
			get {
				const string __id = "OPENX.Lcom/talmeto/aatkit_xamarin_wrapper/AdNetwork;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return GetObject<global::Com.Talmeto.Aatkit_xamarin_wrapper.AdNetwork> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talmeto.aatkit_xamarin_wrapper']/class[@name='AdNetwork']/field[@name='PERMODO']"
		[Register ("PERMODO")]
		public static global::Com.Talmeto.Aatkit_xamarin_wrapper.AdNetwork Permodo {
			get {
				const string __id = "PERMODO.Lcom/talmeto/aatkit_xamarin_wrapper/AdNetwork;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return GetObject<global::Com.Talmeto.Aatkit_xamarin_wrapper.AdNetwork> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talmeto.aatkit_xamarin_wrapper']/class[@name='AdNetwork']/field[@name='RUBICON']"
		[Register ("RUBICON")]
		public static global::Com.Talmeto.Aatkit_xamarin_wrapper.AdNetwork Rubicon {
			get {
				const string __id = "RUBICON.Lcom/talmeto/aatkit_xamarin_wrapper/AdNetwork;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return GetObject<global::Com.Talmeto.Aatkit_xamarin_wrapper.AdNetwork> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talmeto.aatkit_xamarin_wrapper']/class[@name='AdNetwork']/field[@name='SMAATO']"
		[Register ("SMAATO")]
		public static global::Com.Talmeto.Aatkit_xamarin_wrapper.AdNetwork Smaato {
			get {
				const string __id = "SMAATO.Lcom/talmeto/aatkit_xamarin_wrapper/AdNetwork;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return GetObject<global::Com.Talmeto.Aatkit_xamarin_wrapper.AdNetwork> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talmeto.aatkit_xamarin_wrapper']/class[@name='AdNetwork']/field[@name='SMARTAD']"
		[Register ("SMARTAD")]
		public static global::Com.Talmeto.Aatkit_xamarin_wrapper.AdNetwork Smartad {
			get {
				const string __id = "SMARTAD.Lcom/talmeto/aatkit_xamarin_wrapper/AdNetwork;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return GetObject<global::Com.Talmeto.Aatkit_xamarin_wrapper.AdNetwork> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talmeto.aatkit_xamarin_wrapper']/class[@name='AdNetwork']/field[@name='SPOTX']"
		[Register ("SPOTX")]
		public static global::Com.Talmeto.Aatkit_xamarin_wrapper.AdNetwork Spotx {
			get {
				const string __id = "SPOTX.Lcom/talmeto/aatkit_xamarin_wrapper/AdNetwork;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return GetObject<global::Com.Talmeto.Aatkit_xamarin_wrapper.AdNetwork> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talmeto.aatkit_xamarin_wrapper']/class[@name='AdNetwork']/field[@name='THIRDPRESENCE']"
		[Register ("THIRDPRESENCE")]
		public static global::Com.Talmeto.Aatkit_xamarin_wrapper.AdNetwork Thirdpresence {
			get {
				const string __id = "THIRDPRESENCE.Lcom/talmeto/aatkit_xamarin_wrapper/AdNetwork;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return GetObject<global::Com.Talmeto.Aatkit_xamarin_wrapper.AdNetwork> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talmeto.aatkit_xamarin_wrapper']/class[@name='AdNetwork']/field[@name='UNITYADS']"
		[Register ("UNITYADS")]
		public static global::Com.Talmeto.Aatkit_xamarin_wrapper.AdNetwork Unityads {
			get {
				const string __id = "UNITYADS.Lcom/talmeto/aatkit_xamarin_wrapper/AdNetwork;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return GetObject<global::Com.Talmeto.Aatkit_xamarin_wrapper.AdNetwork> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.talmeto.aatkit_xamarin_wrapper']/class[@name='AdNetwork']/field[@name='VUNGLE']"
		[Register ("VUNGLE")]
		public static global::Com.Talmeto.Aatkit_xamarin_wrapper.AdNetwork Vungle {
			get {
				const string __id = "VUNGLE.Lcom/talmeto/aatkit_xamarin_wrapper/AdNetwork;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				// Last of the constant getters. The properties appear in alphabetical order of
				// their Java names, and Values below returns them in Java's declaration order
				// instead.
				return GetObject<global::Com.Talmeto.Aatkit_xamarin_wrapper.AdNetwork> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Created once, when the type is first initialised. It names the Java class in
		/// slash-separated JNI form and pairs it with the managed type. Every property, method and
		/// override in this class reads from it, so a renamed Java class must be changed in this
		/// string.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/talmeto/aatkit_xamarin_wrapper/AdNetwork", typeof (AdNetwork));

		internal static IntPtr class_ref {
			// Returns the raw JNI handle of the Java class that _members holds. No new reference
			// is created, so callers must not delete it.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning this type's _members makes the inherited Java.Lang.Object code use this
			// class's JNI lookups instead of the base class's.
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			// Reports the Java class handle of this wrapper to the inherited base-class logic,
			// taken from the same _members as everything else.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			// Reports the matching managed type, which keeps the class handle above and the type
			// in agreement.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// GetObject calls this to wrap a reference coming back from Java. transfer decides whether
		/// the new wrapper owns the handle and later releases it. Because it is internal, code
		/// outside the assembly cannot build instances, so every value comes from a Java constant.
		/// </summary>
		internal AdNetwork (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talmeto.aatkit_xamarin_wrapper']/class[@name='AdNetwork']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/talmeto/aatkit_xamarin_wrapper/AdNetwork;", "")]
		public static new unsafe global::Com.Talmeto.Aatkit_xamarin_wrapper.AdNetwork ValueOf (string p0)
		{
			// Converts the name into a new Java string held as a local reference. The string must
			// stay alive until valueOf returns, which is why it is deleted only in the finally
			// block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// One stack slot for the one Java parameter. stackalloc needs the unsafe context
				// declared on the method, and the memory is freed when the method returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The key is the method name, a dot and its JNI signature. Java's enum valueOf
				// matches names exactly and throws IllegalArgumentException for an unknown name.
				// For example, "EMPTY" resolves while "Empty" fails, and the exception surfaces in
				// managed code.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/talmeto/aatkit_xamarin_wrapper/AdNetwork;", __args);
				// As in the properties, ownership of the returned local reference passes to
				// GetObject.
				return GetObject<global::Com.Talmeto.Aatkit_xamarin_wrapper.AdNetwork> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs whether the call succeeded or threw. It releases the string's local
				// reference so that repeated calls do not pile up references in the current JNI
				// frame.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talmeto.aatkit_xamarin_wrapper']/class[@name='AdNetwork']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/talmeto/aatkit_xamarin_wrapper/AdNetwork;", "")]
		public static new unsafe global::Com.Talmeto.Aatkit_xamarin_wrapper.AdNetwork[] Values ()
		{
			try {
				// values takes no parameters, so no argument array is passed. Java returns a fresh
				// array of all constants, in declaration order, on every call.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/talmeto/aatkit_xamarin_wrapper/AdNetwork;", null);
				// GetArray copies the Java array into a managed array of AdNetwork wrappers, one
				// per element and in the same order. TransferLocalRef lets it release the array
				// reference. Changing the managed array does not touch Java.
				return (global::Com.Talmeto.Aatkit_xamarin_wrapper.AdNetwork[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Talmeto.Aatkit_xamarin_wrapper.AdNetwork));
			} finally {
			}
		}
	}
}
