/*
 * Exposes the instance fields of a Java configuration object as .NET properties. Each property
 * reads or writes one Java field, looked up by name and JNI type signature through the static
 * peer-member table. There are three kinds of field. String fields are copied into a new Java
 * string on set and back into a managed string on get. Java Boolean fields are object references
 * passed as local handles, and int and boolean fields are primitives read and written directly.
 * Every setter that creates a local reference deletes it in a finally block. Construction uses the
 * same create-then-bind sequence as the helper class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Talmeto.Aatkit_xamarin_wrapper
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.talmeto.aatkit_xamarin_wrapper']/class[@name='AATConfiguration']"
    [global::Android.Runtime.Register("com/talmeto/aatkit_xamarin_wrapper/AATConfiguration", DoNotGenerateAcw = true)]
    public class AATConfiguration : global::Java.Lang.Object
    {

        // Metadata.xml XPath field reference: path="/api/package[@name='com.talmeto.aatkit_xamarin_wrapper']/class[@name='AATConfiguration']/field[@name='alternativeBundleID']"
        [Register("alternativeBundleID")]
        public string AlternativeBundleID
        {
            // GetObjectValue yields a local reference; TransferLocalRef hands it to GetString,
            // which copies the characters into a managed string and owns the reference from then
            // on.
            get
            {
                return JNIEnv.GetString(_members.InstanceFields.GetObjectValue("alternativeBundleID.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // The Java field receives its own Java string, so later managed changes to the
                // variable passed in are not seen on the Java side.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    // Once stored, the field keeps its own reference to the string, so deleting
                    // the local reference afterwards does not clear the field.
                    _members.InstanceFields.SetValue("alternativeBundleID.Ljava/lang/String;", this, new JniObjectReference(native_value, JniObjectReferenceType.Local));
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }
        // Metadata.xml XPath field reference: path="/api/package[@name='com.talmeto.aatkit_xamarin_wrapper']/class[@name='AATConfiguration']/field[@name='consentRequired']"
        [Register("consentRequired")]
        public global::Java.Lang.Boolean ConsentRequired
        {
            // The field type is the Java Boolean object type rather than the primitive, so the
            // value comes back as a wrapper object and not as a C# bool.
            get
            {
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean>(_members.InstanceFields.GetObjectValue("consentRequired.Ljava/lang/Boolean;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // ToLocalJniHandle makes a fresh local reference to the wrapped Java object; the
                // finally block below deletes only that reference, not the object.
                IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                try {
                    _members.InstanceFields.SetValue("consentRequired.Ljava/lang/Boolean;", this, new JniObjectReference(native_value, JniObjectReferenceType.Local));
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.talmeto.aatkit_xamarin_wrapper']/class[@name='AATConfiguration']/field[@name='consentString']"
        [Register("consentString")]
        public string ConsentString
        {
            get
            {
                // Same read path as AlternativeBundleID: the local reference from GetObjectValue
                // is passed on together with ownership.
                return JNIEnv.GetString(_members.InstanceFields.GetObjectValue("consentString.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    // The signature suffix "Ljava/lang/String;" must match the Java field type
                    // exactly, or the field lookup fails.
                    _members.InstanceFields.SetValue("consentString.Ljava/lang/String;", this, new JniObjectReference(native_value, JniObjectReferenceType.Local));
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }
        // Metadata.xml XPath field reference: path="/api/package[@name='com.talmeto.aatkit_xamarin_wrapper']/class[@name='AATConfiguration']/field[@name='detailedConsent']"
        [Register("detailedConsent")]
        public int DetailedConsent
        {
            get
            {
                // "I" is the JNI signature for a 32-bit Java int; primitives need no reference
                // handling, so there is no try/finally here.
                int __ret = _members.InstanceFields.GetInt32Value("detailedConsent.I", this);
                return __ret;
            }
            set
            {
                // Stored as is; this wrapper does no range check, so any int value reaches the
                // Java field.
                _members.InstanceFields.SetValue("detailedConsent.I", this, value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.talmeto.aatkit_xamarin_wrapper']/class[@name='AATConfiguration']/field[@name='initialRules']"
        [Register("initialRules")]
        public string InitialRules
        {
            get
            {
                // Returns the field's current Java string, copied into managed memory on each
                // call.
                return JNIEnv.GetString(_members.InstanceFields.GetObjectValue("initialRules.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    _members.InstanceFields.SetValue("initialRules.Ljava/lang/String;", this, new JniObjectReference(native_value, JniObjectReferenceType.Local));
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }
        // Metadata.xml XPath field reference: path="/api/package[@name='com.talmeto.aatkit_xamarin_wrapper']/class[@name='AATConfiguration']/field[@name='shouldCacheRules']"
        [Register("shouldCacheRules")]
        public global::Java.Lang.Boolean ShouldCacheRules
        {
            get
            {
                // Each read wraps the current field reference in a managed Java.Lang.Boolean of
                // the same kind as ConsentRequired.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean>(_members.InstanceFields.GetObjectValue("shouldCacheRules.Ljava/lang/Boolean;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // Set path identical to ConsentRequired: a temporary local handle for the call,
                // deleted in finally.
                IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                try {
                    _members.InstanceFields.SetValue("shouldCacheRules.Ljava/lang/Boolean;", this, new JniObjectReference(native_value, JniObjectReferenceType.Local));
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }
        // Metadata.xml XPath field reference: path="/api/package[@name='com.talmeto.aatkit_xamarin_wrapper']/class[@name='AATConfiguration']/field[@name='shouldReportMetricsUsingAlternativeBundleID']"
        [Register("shouldReportMetricsUsingAlternativeBundleID")]
        public global::Java.Lang.Boolean ShouldReportMetricsUsingAlternativeBundleID
        {
            get
            {
                // Follows the same pattern as ShouldCacheRules; only the field name inside the id
                // string differs.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean>(_members.InstanceFields.GetObjectValue("shouldReportMetricsUsingAlternativeBundleID.Ljava/lang/Boolean;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                try {
                    _members.InstanceFields.SetValue("shouldReportMetricsUsingAlternativeBundleID.Ljava/lang/Boolean;", this, new JniObjectReference(native_value, JniObjectReferenceType.Local));
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }
        // Metadata.xml XPath field reference: path="/api/package[@name='com.talmeto.aatkit_xamarin_wrapper']/class[@name='AATConfiguration']/field[@name='simpleConsent']"
        [Register("simpleConsent")]
        public int SimpleConsent
        {
            get
            {
                // Read directly as a Java int, in the same way as DetailedConsent.
                int __ret = _members.InstanceFields.GetInt32Value("simpleConsent.I", this);
                return __ret;
            }
            set
            {
                _members.InstanceFields.SetValue("simpleConsent.I", this, value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.talmeto.aatkit_xamarin_wrapper']/class[@name='AATConfiguration']/field[@name='testModeAccountID']"
        [Register("testModeAccountID")]
        public int TestModeAccountID
        {
            get
            {
                // Same primitive path; the value goes through unchanged in both directions.
                int __ret = _members.InstanceFields.GetInt32Value("testModeAccountID.I", this);
                return __ret;
            }
            set
            {
                _members.InstanceFields.SetValue("testModeAccountID.I", this, value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.talmeto.aatkit_xamarin_wrapper']/class[@name='AATConfiguration']/field[@name='useGeoLocation']"
        [Register("useGeoLocation")]
        public bool UseGeoLocation
        {
            get
            {
                // "Z" is the JNI primitive boolean, so unlike the Boolean object fields this
                // property maps straight to a C# bool.
                bool __ret = _members.InstanceFields.GetBooleanValue("useGeoLocation.Z", this);
                return __ret;
            }
            set
            {
                _members.InstanceFields.SetValue("useGeoLocation.Z", this, value);
            }
        }

        /// <summary>
        /// Static readonly, so it is set during type initialization, before any property or
        /// constructor can use it, even though it is declared after them.
        /// </summary>
        internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/talmeto/aatkit_xamarin_wrapper/AATConfiguration", typeof(AATConfiguration));

        /// <summary>
        /// Handle of the Java class itself, not of any instance.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Gives the base Java.Lang.Object the member table for this exact type, so base class
        /// calls resolve fields and methods against the right Java class.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// Together with ThresholdType, lets the runtime tell calls on this exact type apart from
        /// calls on a managed subclass.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Used when the runtime wraps an existing Java object instead of constructing a new one.
        /// </summary>
        protected AATConfiguration(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.talmeto.aatkit_xamarin_wrapper']/class[@name='AATConfiguration']/constructor[@name='AATConfiguration' and count(parameter)=0]"
        [Register(".ctor", "()V", "")]
        public unsafe AATConfiguration() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creation when a Java object is already attached, for example when the runtime
            // has bound one before this body runs.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // Creates the Java instance for the actual runtime type; SetHandle then takes
                // ownership of the returned local reference, and FinishCreateInstance completes
                // the "()V" constructor on that bound object.
                var __r = _members.InstanceMethods.StartCreateInstance("()V", ((object)this).GetType(), null);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("()V", this, null);
            } finally {
            }
        }

    }

}
