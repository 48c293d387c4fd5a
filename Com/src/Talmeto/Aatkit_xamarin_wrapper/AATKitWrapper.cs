/*
 * Exposes a Java class and its nested callback interface to managed code over JNI. Each public
 * virtual method packs its arguments into a stack-allocated JNI argument array, invokes the Java
 * method through the shared static _members using a "name.signature" key, and converts the result
 * back. It also frees any local reference it created. Each method also has a static n_ handler and
 * a Get...Handler that lazily caches a delegate; the Register attribute names that handler so Java
 * can reach a managed override. IDelegateInvoker works the same two directions for IDelegate,
 * caching its Java class and method IDs per instance.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Android.App;
using Android.Views;
using Java.Lang;
using System.Collections.Generic;

namespace Com.Talmeto.Aatkit_xamarin_wrapper {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.talmeto.aatkit_xamarin_wrapper']/class[@name='AATKitWrapper']"
	[global::Android.Runtime.Register ("com/talmeto/aatkit_xamarin_wrapper/AATKitWrapper", DoNotGenerateAcw=true)]
	public class AATKitWrapper : Java.Lang.Object {
		/// <summary>
		/// Per-type JNI metadata shared by every instance. It resolves the Java class named here
		/// and caches method lookups keyed by the __id strings below. The class name must match the
		/// Register attribute and the Java class that is actually loaded, or no call can find its
		/// method.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/talmeto/aatkit_xamarin_wrapper/AATKitWrapper", typeof (AATKitWrapper));
		/// <summary>
		/// Hides the base member with this type's JNI class handle. The handle belongs to _members,
		/// so callers must not delete it.
		/// </summary>
		internal static new unsafe IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		/// <summary>
		/// Returns the shared _members so the base Java.Lang.Object and the invoke helpers resolve
		/// methods against this Java class rather than against a base class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and managed type this wrapper is
		/// bound to. Both come from _members, so they stay in step with JniPeerMembers.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists, such as one handed back
		/// from Java. transfer states whether this wrapper takes over the incoming reference or
		/// only copies it.
		/// </summary>
		protected AATKitWrapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talmeto.aatkit_xamarin_wrapper']/class[@name='AATKitWrapper']/constructor[@name='AATKitWrapper' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe AATKitWrapper () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the no-argument Java constructor. StartCreateInstance and
			// FinishCreateInstance both use it as their lookup key.
			const string __id = "()V";
			// A nonzero handle here means the runtime is building this managed object for a Java
			// instance that already exists. Creating a second Java object would leave one of the
			// two without its peer, so the constructor returns early.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// Passing GetType() rather than typeof(AATKitWrapper) lets a managed subclass get
				// an instance of its own Java class. The result is a local reference.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				// TransferLocalRef hands the local reference over to this object, which keeps its
				// own reference from then on. The local reference must not be used or deleted
				// again after this line.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction only after the handle is attached. This way, a Java
				// constructor that calls an overridden method can already find this managed peer.
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached marshaling delegate for aatkitDebugInfo. It is built on first request and shared
		/// by all instances. Holding it in a static field keeps the delegate reachable for as long
		/// as Java may call the native entry point made from it.
		/// </summary>
		static Delegate cb_aatkitDebugInfo;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the Register attribute on AatkitDebugInfo. The runtime
		/// asks for it when a managed subclass overrides that method, and gets back a delegate Java
		/// can call as a native method. There is no lock, so two threads asking at once may each
		/// build one; the last assignment is the one kept.
		/// </summary>
		static Delegate GetAatkitDebugInfoHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps n_AatkitDebugInfo so that an exception thrown
			// in managed code is handled by the runtime instead of unwinding through the JNI
			// frame.
			if (cb_aatkitDebugInfo == null)
				cb_aatkitDebugInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AatkitDebugInfo);
			return cb_aatkitDebugInfo;
		}

		/// <summary>
		/// Entry point for Java calling aatkitDebugInfo on an object whose managed class overrides
		/// it. jnienv and native__this arrive as raw JNI pointers. The IntPtr returned must be a
		/// local reference to a Java string.
		/// </summary>
		static IntPtr n_AatkitDebugInfo (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the JNI caller still owns native__this. The lookup returns the
			// managed peer already registered for that Java object and does not take the reference
			// over.
			global::Com.Talmeto.Aatkit_xamarin_wrapper.AATKitWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Talmeto.Aatkit_xamarin_wrapper.AATKitWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method, so the managed override runs. The managed string is then
			// copied into a new Java string, and that local reference becomes the value Java
			// receives.
			return JNIEnv.NewString (__this.AatkitDebugInfo ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talmeto.aatkit_xamarin_wrapper']/class[@name='AATKitWrapper']/method[@name='aatkitDebugInfo' and count(parameter)=0]"
		[Register ("aatkitDebugInfo", "()Ljava/lang/String;", "GetAatkitDebugInfoHandler")]
		public virtual unsafe string AatkitDebugInfo ()
		{
			// Lookup key of the form name.signature. It must match the Java method exactly, return
			// type included, or the method ID cannot be resolved.
			const string __id = "aatkitDebugInfo.()Ljava/lang/String;";
			try {
				// A virtual invocation dispatches inside Java. Whichever implementation the
				// object's Java class resolves to is the one that runs, including a managed
				// override registered through the handler above.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets GetString read the characters and then delete the returned
				// local reference. That is why the finally block has nothing to release.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Same lazy cache as cb_aatkitDebugInfo, for aatkitHaveAd. The _I suffix mirrors the
		/// single int parameter in the JNI signature (I)V.
		/// </summary>
		static Delegate cb_aatkitHaveAd_I;
#pragma warning disable 0169
		static Delegate GetAatkitHaveAd_IHandler ()
		{
			if (cb_aatkitHaveAd_I == null)
				cb_aatkitHaveAd_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_AatkitHaveAd_I);
			return cb_aatkitHaveAd_I;
		}

		/// <summary>
		/// Java-to-managed path for aatkitHaveAd. An int crosses JNI unchanged, so only the peer
		/// lookup is needed before the virtual call, and there is no result to marshal back.
		/// </summary>
		static void n_AatkitHaveAd_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Talmeto.Aatkit_xamarin_wrapper.AATKitWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Talmeto.Aatkit_xamarin_wrapper.AATKitWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AatkitHaveAd (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talmeto.aatkit_xamarin_wrapper']/class[@name='AATKitWrapper']/method[@name='aatkitHaveAd' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("aatkitHaveAd", "(I)V", "GetAatkitHaveAd_IHandler")]
		public virtual unsafe void AatkitHaveAd (int p0)
		{
			const string __id = "aatkitHaveAd.(I)V";
			try {
				// One-slot argument array on the stack. It lives only for this call, so the
				// pointer given to the invoke helper must not be kept beyond it.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A primitive is stored by value and creates no JNI reference, so the finally
				// block has nothing to free. Changing p0 after this line cannot affect the call.
				__args [0] = new JniArgumentValue (p0);
				// Calls aatkitHaveAd on the Java object this wrapper holds. Java.Interop raises a
				// pending Java exception from the call as a managed exception.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cache for the aatkitNoAd handler of this class. It is a separate field from the
		/// identically named one in IDelegateInvoker, which serves the interface callback rather
		/// than this class's method.
		/// </summary>
		static Delegate cb_aatkitNoAd_I;
#pragma warning disable 0169
		static Delegate GetAatkitNoAd_IHandler ()
		{
			if (cb_aatkitNoAd_I == null)
				cb_aatkitNoAd_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_AatkitNoAd_I);
			return cb_aatkitNoAd_I;
		}

		/// <summary>
		/// Mirrors n_AatkitHaveAd_I for aatkitNoAd: a peer lookup without ownership, then the
		/// virtual call with p0 passed through as received.
		/// </summary>
		static void n_AatkitNoAd_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Talmeto.Aatkit_xamarin_wrapper.AATKitWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Talmeto.Aatkit_xamarin_wrapper.AATKitWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AatkitNoAd (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talmeto.aatkit_xamarin_wrapper']/class[@name='AATKitWrapper']/method[@name='aatkitNoAd' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("aatkitNoAd", "(I)V", "GetAatkitNoAd_IHandler")]
		public virtual unsafe void AatkitNoAd (int p0)
		{
			// Keyed by aatkitNoAd.(I)V. Only the name differs from the AatkitHaveAd call, so a
			// typo in either string sends the call to the wrong Java method or to none.
			const string __id = "aatkitNoAd.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cache for the handler whose only parameter is a boolean; the _Z suffix is the JNI type
		/// code for boolean.
		/// </summary>
		static Delegate cb_aatkitObtainedAdRules_Z;
#pragma warning disable 0169
		static Delegate GetAatkitObtainedAdRules_ZHandler ()
		{
			if (cb_aatkitObtainedAdRules_Z == null)
				cb_aatkitObtainedAdRules_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_AatkitObtainedAdRules_Z);
			return cb_aatkitObtainedAdRules_Z;
		}

		/// <summary>
		/// The delegate type declares p0 as bool, so the JNI boolean arrives already converted and
		/// is forwarded as is.
		/// </summary>
		static void n_AatkitObtainedAdRules_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Talmeto.Aatkit_xamarin_wrapper.AATKitWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Talmeto.Aatkit_xamarin_wrapper.AATKitWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AatkitObtainedAdRules (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talmeto.aatkit_xamarin_wrapper']/class[@name='AATKitWrapper']/method[@name='aatkitObtainedAdRules' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("aatkitObtainedAdRules", "(Z)V", "GetAatkitObtainedAdRules_ZHandler")]
		public virtual unsafe void AatkitObtainedAdRules (bool p0)
		{
			const string __id = "aatkitObtainedAdRules.(Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// JniArgumentValue has a bool overload that stores the value as a JNI boolean,
				// which Java reads as true or false.
				__args [0] = new JniArgumentValue (p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cache for aatkitPauseForAd. The pause and resume methods each have their own handler and
		/// delegate, so overriding one in a managed subclass does not register the other.
		/// </summary>
		static Delegate cb_aatkitPauseForAd_I;
#pragma warning disable 0169
		static Delegate GetAatkitPauseForAd_IHandler ()
		{
			if (cb_aatkitPauseForAd_I == null)
				cb_aatkitPauseForAd_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_AatkitPauseForAd_I);
			return cb_aatkitPauseForAd_I;
		}

		/// <summary>
		/// Peer lookup followed by the virtual call. If a managed subclass overrides
		/// AatkitPauseForAd, Java calling aatkitPauseForAd lands in that override.
		/// </summary>
		static void n_AatkitPauseForAd_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Talmeto.Aatkit_xamarin_wrapper.AATKitWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Talmeto.Aatkit_xamarin_wrapper.AATKitWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AatkitPauseForAd (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talmeto.aatkit_xamarin_wrapper']/class[@name='AATKitWrapper']/method[@name='aatkitPauseForAd' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("aatkitPauseForAd", "(I)V", "GetAatkitPauseForAd_IHandler")]
		public virtual unsafe void AatkitPauseForAd (int p0)
		{
			const string __id = "aatkitPauseForAd.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// Same single-int argument pattern, keyed by aatkitPauseForAd.(I)V.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cache for the aatkitResumeAfterAd handler, built on first request like the others.
		/// </summary>
		static Delegate cb_aatkitResumeAfterAd_I;
#pragma warning disable 0169
		static Delegate GetAatkitResumeAfterAd_IHandler ()
		{
			if (cb_aatkitResumeAfterAd_I == null)
				cb_aatkitResumeAfterAd_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_AatkitResumeAfterAd_I);
			return cb_aatkitResumeAfterAd_I;
		}

		/// <summary>
		/// Forwards Java's aatkitResumeAfterAd call to the managed virtual method with the int
		/// unchanged.
		/// </summary>
		static void n_AatkitResumeAfterAd_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Talmeto.Aatkit_xamarin_wrapper.AATKitWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Talmeto.Aatkit_xamarin_wrapper.AATKitWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AatkitResumeAfterAd (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talmeto.aatkit_xamarin_wrapper']/class[@name='AATKitWrapper']/method[@name='aatkitResumeAfterAd' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("aatkitResumeAfterAd", "(I)V", "GetAatkitResumeAfterAd_IHandler")]
		public virtual unsafe void AatkitResumeAfterAd (int p0)
		{
			const string __id = "aatkitResumeAfterAd.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// Invokes aatkitResumeAfterAd on the Java object. No reference is created for the
				// int, so the finally block stays empty.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cache for the aatkitShowingEmpty handler. The delegate type Action&lt;IntPtr, IntPtr,
		/// int&gt; must match n_AatkitShowingEmpty_I exactly, or the cast fails when the handler is
		/// first requested.
		/// </summary>
		static Delegate cb_aatkitShowingEmpty_I;
#pragma warning disable 0169
		static Delegate GetAatkitShowingEmpty_IHandler ()
		{
			if (cb_aatkitShowingEmpty_I == null)
				cb_aatkitShowingEmpty_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_AatkitShowingEmpty_I);
			return cb_aatkitShowingEmpty_I;
		}

		/// <summary>
		/// Java-to-managed forwarding for aatkitShowingEmpty. DoNotTransfer leaves native__this
		/// with the JNI caller.
		/// </summary>
		static void n_AatkitShowingEmpty_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Talmeto.Aatkit_xamarin_wrapper.AATKitWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Talmeto.Aatkit_xamarin_wrapper.AATKitWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AatkitShowingEmpty (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talmeto.aatkit_xamarin_wrapper']/class[@name='AATKitWrapper']/method[@name='aatkitShowingEmpty' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("aatkitShowingEmpty", "(I)V", "GetAatkitShowingEmpty_IHandler")]
		public virtual unsafe void AatkitShowingEmpty (int p0)
		{
			const string __id = "aatkitShowingEmpty.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// Invokes aatkitShowingEmpty on the Java object with p0 copied into the single
				// argument slot.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cache for the aatkitUnknownBundleId handler. The Action carries only the two JNI
		/// pointers because the method has no argument and no result.
		/// </summary>
		static Delegate cb_aatkitUnknownBundleId;
#pragma warning disable 0169
		static Delegate GetAatkitUnknownBundleIdHandler ()
		{
			if (cb_aatkitUnknownBundleId == null)
				cb_aatkitUnknownBundleId = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_AatkitUnknownBundleId);
			return cb_aatkitUnknownBundleId;
		}

		/// <summary>
		/// Only the peer lookup is needed here before the call, since nothing else crosses JNI.
		/// </summary>
		static void n_AatkitUnknownBundleId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talmeto.Aatkit_xamarin_wrapper.AATKitWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Talmeto.Aatkit_xamarin_wrapper.AATKitWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AatkitUnknownBundleId ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talmeto.aatkit_xamarin_wrapper']/class[@name='AATKitWrapper']/method[@name='aatkitUnknownBundleId' and count(parameter)=0]"
		[Register ("aatkitUnknownBundleId", "()V", "GetAatkitUnknownBundleIdHandler")]
		public virtual unsafe void AatkitUnknownBundleId ()
		{
			const string __id = "aatkitUnknownBundleId.()V";
			try {
				// Passing null as the argument pointer is how a parameterless Java method is
				// invoked, so no stack array is allocated.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cache for the aatkitUserEarnedIncentive handler.
		/// </summary>
		static Delegate cb_aatkitUserEarnedIncentive_I;
#pragma warning disable 0169
		static Delegate GetAatkitUserEarnedIncentive_IHandler ()
		{
			if (cb_aatkitUserEarnedIncentive_I == null)
				cb_aatkitUserEarnedIncentive_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_AatkitUserEarnedIncentive_I);
			return cb_aatkitUserEarnedIncentive_I;
		}

		/// <summary>
		/// Forwards Java's aatkitUserEarnedIncentive call to the managed method with p0 as
		/// received.
		/// </summary>
		static void n_AatkitUserEarnedIncentive_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Talmeto.Aatkit_xamarin_wrapper.AATKitWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Talmeto.Aatkit_xamarin_wrapper.AATKitWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AatkitUserEarnedIncentive (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talmeto.aatkit_xamarin_wrapper']/class[@name='AATKitWrapper']/method[@name='aatkitUserEarnedIncentive' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("aatkitUserEarnedIncentive", "(I)V", "GetAatkitUserEarnedIncentive_IHandler")]
		public virtual unsafe void AatkitUserEarnedIncentive (int p0)
		{
			const string __id = "aatkitUserEarnedIncentive.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// Invokes aatkitUserEarnedIncentive on the Java object with a single int argument.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cache for the aatkitVersion handler, which returns a Java string reference rather than a
		/// primitive.
		/// </summary>
		static Delegate cb_aatkitVersion;
#pragma warning disable 0169
		static Delegate GetAatkitVersionHandler ()
		{
			if (cb_aatkitVersion == null)
				cb_aatkitVersion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AatkitVersion);
			return cb_aatkitVersion;
		}

		/// <summary>
		/// Same string-returning shape as n_AatkitDebugInfo. The managed result is copied into a
		/// new Java string whose local reference Java receives as the return value.
		/// </summary>
		static IntPtr n_AatkitVersion (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talmeto.Aatkit_xamarin_wrapper.AATKitWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Talmeto.Aatkit_xamarin_wrapper.AATKitWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.AatkitVersion ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talmeto.aatkit_xamarin_wrapper']/class[@name='AATKitWrapper']/method[@name='aatkitVersion' and count(parameter)=0]"
		[Register ("aatkitVersion", "()Ljava/lang/String;", "GetAatkitVersionHandler")]
		public virtual unsafe string AatkitVersion ()
		{
			const string __id = "aatkitVersion.()Ljava/lang/String;";
			try {
				// Object-returning virtual call. The result is a local reference that must be
				// released once read.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString reads the Java string and, because of TransferLocalRef, deletes the
				// local reference itself.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cache for the handler of the AdNetwork-taking method. The long name encodes the Java
		/// parameter type so that overloads of the same name cannot collide.
		/// </summary>
		static Delegate cb_addAdNetworkForKeywordTargeting_Lcom_talmeto_aatkit_xamarin_wrapper_AdNetwork_;
#pragma warning disable 0169
		static Delegate GetAddAdNetworkForKeywordTargeting_Lcom_talmeto_aatkit_xamarin_wrapper_AdNetwork_Handler ()
		{
			if (cb_addAdNetworkForKeywordTargeting_Lcom_talmeto_aatkit_xamarin_wrapper_AdNetwork_ == null)
				cb_addAdNetworkForKeywordTargeting_Lcom_talmeto_aatkit_xamarin_wrapper_AdNetwork_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddAdNetworkForKeywordTargeting_Lcom_talmeto_aatkit_xamarin_wrapper_AdNetwork_);
			return cb_addAdNetworkForKeywordTargeting_Lcom_talmeto_aatkit_xamarin_wrapper_AdNetwork_;
		}

		/// <summary>
		/// Java-to-managed path with an object argument. Both the receiver and the AdNetwork are
		/// looked up or wrapped without taking over their references.
		/// </summary>
		static void n_AddAdNetworkForKeywordTargeting_Lcom_talmeto_aatkit_xamarin_wrapper_AdNetwork_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talmeto.Aatkit_xamarin_wrapper.AATKitWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Talmeto.Aatkit_xamarin_wrapper.AATKitWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetObject returns the managed peer already registered for that Java object if there
			// is one, otherwise a new wrapper. The reference stays owned by the JNI caller.
			global::Com.Talmeto.Aatkit_xamarin_wrapper.AdNetwork p0 = global::Java.Lang.Object.GetObject<global::Com.Talmeto.Aatkit_xamarin_wrapper.AdNetwork> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddAdNetworkForKeywordTargeting (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talmeto.aatkit_xamarin_wrapper']/class[@name='AATKitWrapper']/method[@name='addAdNetworkForKeywordTargeting' and count(parameter)=1 and parameter[1][@type='com.talmeto.aatkit_xamarin_wrapper.AdNetwork']]"
		[Register ("addAdNetworkForKeywordTargeting", "(Lcom/talmeto/aatkit_xamarin_wrapper/AdNetwork;)V", "GetAddAdNetworkForKeywordTargeting_Lcom_talmeto_aatkit_xamarin_wrapper_AdNetwork_Handler")]
		public virtual unsafe void AddAdNetworkForKeywordTargeting (global::Com.Talmeto.Aatkit_xamarin_wrapper.AdNetwork p0)
		{
			const string __id = "addAdNetworkForKeywordTargeting.(Lcom/talmeto/aatkit_xamarin_wrapper/AdNetwork;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null argument becomes a JNI null reference. Otherwise the wrapper's existing
				// handle is passed without creating a new reference, so nothing needs freeing
				// afterwards.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cache for the createPlacement handler, which takes a string and a PlacementSize and
		/// returns an int.
		/// </summary>
		static Delegate cb_createPlacement_Ljava_lang_String_Lcom_talmeto_aatkit_xamarin_wrapper_PlacementSize_;
#pragma warning disable 0169
		static Delegate GetCreatePlacement_Ljava_lang_String_Lcom_talmeto_aatkit_xamarin_wrapper_PlacementSize_Handler ()
		{
			if (cb_createPlacement_Ljava_lang_String_Lcom_talmeto_aatkit_xamarin_wrapper_PlacementSize_ == null)
				cb_createPlacement_Ljava_lang_String_Lcom_talmeto_aatkit_xamarin_wrapper_PlacementSize_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_CreatePlacement_Ljava_lang_String_Lcom_talmeto_aatkit_xamarin_wrapper_PlacementSize_);
			return cb_createPlacement_Ljava_lang_String_Lcom_talmeto_aatkit_xamarin_wrapper_PlacementSize_;
		}

		/// <summary>
		/// Converts both incoming references without owning them. The string becomes a managed
		/// copy, and the PlacementSize becomes its managed peer.
		/// </summary>
		static int n_CreatePlacement_Ljava_lang_String_Lcom_talmeto_aatkit_xamarin_wrapper_PlacementSize_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Talmeto.Aatkit_xamarin_wrapper.AATKitWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Talmeto.Aatkit_xamarin_wrapper.AATKitWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Talmeto.Aatkit_xamarin_wrapper.PlacementSize p1 = global::Java.Lang.Object.GetObject<global::Com.Talmeto.Aatkit_xamarin_wrapper.PlacementSize> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The int result needs no marshaling and goes straight back to Java as the native
			// method's return value.
			int __ret = __this.CreatePlacement (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talmeto.aatkit_xamarin_wrapper']/class[@name='AATKitWrapper']/method[@name='createPlacement' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.talmeto.aatkit_xamarin_wrapper.PlacementSize']]"
		[Register ("createPlacement", "(Ljava/lang/String;Lcom/talmeto/aatkit_xamarin_wrapper/PlacementSize;)I", "GetCreatePlacement_Ljava_lang_String_Lcom_talmeto_aatkit_xamarin_wrapper_PlacementSize_Handler")]
		public virtual unsafe int CreatePlacement (string p0, global::Com.Talmeto.Aatkit_xamarin_wrapper.PlacementSize p1)
		{
			const string __id = "createPlacement.(Ljava/lang/String;Lcom/talmeto/aatkit_xamarin_wrapper/PlacementSize;)I";
			// The managed string is copied into a new Java string before the try block. The
			// finally block deletes that local reference even if the Java call throws, so repeated
			// calls do not fill the JNI local reference table.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// PlacementSize follows the same null-to-null-reference rule as the other object
				// arguments. Its handle is borrowed, not duplicated.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// InvokeVirtualInt32Method returns the jint directly, so the result leaves no
				// reference to release.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cache for the createRewardedVideoPlacement handler, with a single string argument and an
		/// int result.
		/// </summary>
		static Delegate cb_createRewardedVideoPlacement_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetCreateRewardedVideoPlacement_Ljava_lang_String_Handler ()
		{
			if (cb_createRewardedVideoPlacement_Ljava_lang_String_ == null)
				cb_createRewardedVideoPlacement_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_CreateRewardedVideoPlacement_Ljava_lang_String_);
			return cb_createRewardedVideoPlacement_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java string into a managed string, leaves the reference with the caller, and
		/// returns the managed int unchanged.
		/// </summary>
		static int n_CreateRewardedVideoPlacement_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talmeto.Aatkit_xamarin_wrapper.AATKitWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Talmeto.Aatkit_xamarin_wrapper.AATKitWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.CreateRewardedVideoPlacement (p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talmeto.aatkit_xamarin_wrapper']/class[@name='AATKitWrapper']/method[@name='createRewardedVideoPlacement' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("createRewardedVideoPlacement", "(Ljava/lang/String;)I", "GetCreateRewardedVideoPlacement_Ljava_lang_String_Handler")]
		public virtual unsafe int CreateRewardedVideoPlacement (string p0)
		{
			const string __id = "createRewardedVideoPlacement.(Ljava/lang/String;)I";
			// New Java string for p0; it is freed in the finally block below whether the call
			// returns or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cache for the getPlacementId handler, taking a string and returning an int.
		/// </summary>
		static Delegate cb_getPlacementId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetPlacementId_Ljava_lang_String_Handler ()
		{
			if (cb_getPlacementId_Ljava_lang_String_ == null)
				cb_getPlacementId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_GetPlacementId_Ljava_lang_String_);
			return cb_getPlacementId_Ljava_lang_String_;
		}

		/// <summary>
		/// Forwards Java's getPlacementId call to the managed override and returns its int.
		/// </summary>
		static int n_GetPlacementId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talmeto.Aatkit_xamarin_wrapper.AATKitWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Talmeto.Aatkit_xamarin_wrapper.AATKitWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.GetPlacementId (p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talmeto.aatkit_xamarin_wrapper']/class[@name='AATKitWrapper']/method[@name='getPlacementId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getPlacementId", "(Ljava/lang/String;)I", "GetGetPlacementId_Ljava_lang_String_Handler")]
		public virtual unsafe int GetPlacementId (string p0)
		{
			const string __id = "getPlacementId.(Ljava/lang/String;)I";
			// Same string-argument lifetime as CreateRewardedVideoPlacement: the reference is
			// created before the try block and deleted in the finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cache for the getPlacementName handler, which maps an int argument to a string result.
		/// </summary>
		static Delegate cb_getPlacementName_I;
#pragma warning disable 0169
		static Delegate GetGetPlacementName_IHandler ()
		{
			if (cb_getPlacementName_I == null)
				cb_getPlacementName_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetPlacementName_I);
			return cb_getPlacementName_I;
		}

		/// <summary>
		/// The int argument passes straight through, and the managed string result is copied into a
		/// new Java string for the caller.
		/// </summary>
		static IntPtr n_GetPlacementName_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Talmeto.Aatkit_xamarin_wrapper.AATKitWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Talmeto.Aatkit_xamarin_wrapper.AATKitWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetPlacementName (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talmeto.aatkit_xamarin_wrapper']/class[@name='AATKitWrapper']/method[@name='getPlacementName' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getPlacementName", "(I)Ljava/lang/String;", "GetGetPlacementName_IHandler")]
		public virtual unsafe string GetPlacementName (int p0)
		{
			const string __id = "getPlacementName.(I)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// Object-returning call with an int argument. The returned string reference is
				// local and is consumed on the next line.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cache for the getPlacementView handler, whose result is an Android View.
		/// </summary>
		static Delegate cb_getPlacementView_I;
#pragma warning disable 0169
		static Delegate GetGetPlacementView_IHandler ()
		{
			if (cb_getPlacementView_I == null)
				cb_getPlacementView_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetPlacementView_I);
			return cb_getPlacementView_I;
		}

		/// <summary>
		/// The managed override returns a View wrapper. ToLocalJniHandle turns it into a local
		/// reference to that View's Java object, which Java takes as the return value.
		/// </summary>
		static IntPtr n_GetPlacementView_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Talmeto.Aatkit_xamarin_wrapper.AATKitWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Talmeto.Aatkit_xamarin_wrapper.AATKitWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetPlacementView (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talmeto.aatkit_xamarin_wrapper']/class[@name='AATKitWrapper']/method[@name='getPlacementView' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getPlacementView", "(I)Landroid/view/View;", "GetGetPlacementView_IHandler")]
		public virtual unsafe global::Android.Views.View GetPlacementView (int p0)
		{
			const string __id = "getPlacementView.(I)Landroid/view/View;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// Returns a local reference to the Java View.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// With TransferLocalRef, GetObject takes over the returned local reference. It
				// yields the managed View already registered for that Java object if one exists,
				// otherwise a new wrapper.
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cache for the hasAdForPlacement handler, an int-to-boolean query.
		/// </summary>
		static Delegate cb_hasAdForPlacement_I;
#pragma warning disable 0169
		static Delegate GetHasAdForPlacement_IHandler ()
		{
			if (cb_hasAdForPlacement_I == null)
				cb_hasAdForPlacement_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_HasAdForPlacement_I);
			return cb_hasAdForPlacement_I;
		}

		/// <summary>
		/// Both the int argument and the bool result cross JNI as primitives, so only the receiver
		/// lookup is needed.
		/// </summary>
		static bool n_HasAdForPlacement_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Talmeto.Aatkit_xamarin_wrapper.AATKitWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Talmeto.Aatkit_xamarin_wrapper.AATKitWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasAdForPlacement (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talmeto.aatkit_xamarin_wrapper']/class[@name='AATKitWrapper']/method[@name='hasAdForPlacement' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("hasAdForPlacement", "(I)Z", "GetHasAdForPlacement_IHandler")]
		public virtual unsafe bool HasAdForPlacement (int p0)
		{
			const string __id = "hasAdForPlacement.(I)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// InvokeVirtualBooleanMethod returns the Java boolean already converted to a
				// managed bool.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Cache for the two-argument init handler. The three init overloads share the Java name
		/// and are told apart only by signature, so each has its own field, handler and __id.
		/// </summary>
		static Delegate cb_init_Landroid_app_Application_Lcom_talmeto_aatkit_xamarin_wrapper_AATKitWrapper_Delegate_;
#pragma warning disable 0169
		static Delegate GetInit_Landroid_app_Application_Lcom_talmeto_aatkit_xamarin_wrapper_AATKitWrapper_Delegate_Handler ()
		{
			if (cb_init_Landroid_app_Application_Lcom_talmeto_aatkit_xamarin_wrapper_AATKitWrapper_Delegate_ == null)
				cb_init_Landroid_app_Application_Lcom_talmeto_aatkit_xamarin_wrapper_AATKitWrapper_Delegate_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Init_Landroid_app_Application_Lcom_talmeto_aatkit_xamarin_wrapper_AATKitWrapper_Delegate_);
			return cb_init_Landroid_app_Application_Lcom_talmeto_aatkit_xamarin_wrapper_AATKitWrapper_Delegate_;
		}

		/// <summary>
		/// Resolves the Application and the callback object to managed peers. The IDelegate lookup
		/// may produce an IDelegateInvoker when the Java object has no managed implementation
		/// behind it.
		/// </summary>
		static void n_Init_Landroid_app_Application_Lcom_talmeto_aatkit_xamarin_wrapper_AATKitWrapper_Delegate_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Talmeto.Aatkit_xamarin_wrapper.AATKitWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Talmeto.Aatkit_xamarin_wrapper.AATKitWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Application p0 = global::Java.Lang.Object.GetObject<global::Android.App.Application> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Talmeto.Aatkit_xamarin_wrapper.AATKitWrapper.IDelegate p1 = global::Java.Lang.Object.GetObject<global::Com.Talmeto.Aatkit_xamarin_wrapper.AATKitWrapper.IDelegate> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Init (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talmeto.aatkit_xamarin_wrapper']/class[@name='AATKitWrapper']/method[@name='init' and count(parameter)=2 and parameter[1][@type='android.app.Application'] and parameter[2][@type='com.talmeto.aatkit_xamarin_wrapper.AATKitWrapper.Delegate']]"
		[Register ("init", "(Landroid/app/Application;Lcom/talmeto/aatkit_xamarin_wrapper/AATKitWrapper$Delegate;)V", "GetInit_Landroid_app_Application_Lcom_talmeto_aatkit_xamarin_wrapper_AATKitWrapper_Delegate_Handler")]
		public virtual unsafe void Init (global::Android.App.Application p0, global::Com.Talmeto.Aatkit_xamarin_wrapper.AATKitWrapper.IDelegate p1)
		{
			const string __id = "init.(Landroid/app/Application;Lcom/talmeto/aatkit_xamarin_wrapper/AATKitWrapper$Delegate;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The Application handle is borrowed as is, and null becomes a JNI null reference.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The cast to Java.Lang.Object means an IDelegate passed here must derive from
				// Java.Lang.Object, as both IDelegateInvoker and managed implementations with a
				// Java peer do; any other implementation throws InvalidCastException before the
				// call.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cache for the four-argument init handler. The signature ends in Z and
		/// Ljava/lang/String;, for a boolean and a string.
		/// </summary>
		static Delegate cb_init_Landroid_app_Application_Lcom_talmeto_aatkit_xamarin_wrapper_AATKitWrapper_Delegate_ZLjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetInit_Landroid_app_Application_Lcom_talmeto_aatkit_xamarin_wrapper_AATKitWrapper_Delegate_ZLjava_lang_String_Handler ()
		{
			if (cb_init_Landroid_app_Application_Lcom_talmeto_aatkit_xamarin_wrapper_AATKitWrapper_Delegate_ZLjava_lang_String_ == null)
				cb_init_Landroid_app_Application_Lcom_talmeto_aatkit_xamarin_wrapper_AATKitWrapper_Delegate_ZLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_Init_Landroid_app_Application_Lcom_talmeto_aatkit_xamarin_wrapper_AATKitWrapper_Delegate_ZLjava_lang_String_);
			return cb_init_Landroid_app_Application_Lcom_talmeto_aatkit_xamarin_wrapper_AATKitWrapper_Delegate_ZLjava_lang_String_;
		}

		/// <summary>
		/// Converts each argument in order: Application and IDelegate to peers, the boolean by
		/// value, and the string to a managed copy.
		/// </summary>
		static void n_Init_Landroid_app_Application_Lcom_talmeto_aatkit_xamarin_wrapper_AATKitWrapper_Delegate_ZLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2, IntPtr native_p3)
		{
			global::Com.Talmeto.Aatkit_xamarin_wrapper.AATKitWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Talmeto.Aatkit_xamarin_wrapper.AATKitWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Application p0 = global::Java.Lang.Object.GetObject<global::Android.App.Application> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Talmeto.Aatkit_xamarin_wrapper.AATKitWrapper.IDelegate p1 = global::Java.Lang.Object.GetObject<global::Com.Talmeto.Aatkit_xamarin_wrapper.AATKitWrapper.IDelegate> (native_p1, JniHandleOwnership.DoNotTransfer);
			string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.Init (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talmeto.aatkit_xamarin_wrapper']/class[@name='AATKitWrapper']/method[@name='init' and count(parameter)=4 and parameter[1][@type='android.app.Application'] and parameter[2][@type='com.talmeto.aatkit_xamarin_wrapper.AATKitWrapper.Delegate'] and parameter[3][@type='boolean'] and parameter[4][@type='java.lang.String']]"
		[Register ("init", "(Landroid/app/Application;Lcom/talmeto/aatkit_xamarin_wrapper/AATKitWrapper$Delegate;ZLjava/lang/String;)V", "GetInit_Landroid_app_Application_Lcom_talmeto_aatkit_xamarin_wrapper_AATKitWrapper_Delegate_ZLjava_lang_String_Handler")]
		public virtual unsafe void Init (global::Android.App.Application p0, global::Com.Talmeto.Aatkit_xamarin_wrapper.AATKitWrapper.IDelegate p1, bool p2, string p3)
		{
			const string __id = "init.(Landroid/app/Application;Lcom/talmeto/aatkit_xamarin_wrapper/AATKitWrapper$Delegate;ZLjava/lang/String;)V";
			// Only the string argument needs a new JNI reference, so it is the only one deleted in
			// the finally block.
			IntPtr native_p3 = JNIEnv.NewString (p3);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Boolean stored by value in the third slot. The slot order must match the Java
				// parameter order in __id.
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (native_p3);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Releases the Java string for p3 even when the Java init throws.
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}

		/// <summary>
		/// Cache for the init handler that takes an AATConfiguration as its third argument.
		/// </summary>
		static Delegate cb_init_Landroid_app_Application_Lcom_talmeto_aatkit_xamarin_wrapper_AATKitWrapper_Delegate_Lcom_talmeto_aatkit_xamarin_wrapper_AATConfiguration_;
#pragma warning disable 0169
		static Delegate GetInit_Landroid_app_Application_Lcom_talmeto_aatkit_xamarin_wrapper_AATKitWrapper_Delegate_Lcom_talmeto_aatkit_xamarin_wrapper_AATConfiguration_Handler ()
		{
			if (cb_init_Landroid_app_Application_Lcom_talmeto_aatkit_xamarin_wrapper_AATKitWrapper_Delegate_Lcom_talmeto_aatkit_xamarin_wrapper_AATConfiguration_ == null)
				cb_init_Landroid_app_Application_Lcom_talmeto_aatkit_xamarin_wrapper_AATKitWrapper_Delegate_Lcom_talmeto_aatkit_xamarin_wrapper_AATConfiguration_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Init_Landroid_app_Application_Lcom_talmeto_aatkit_xamarin_wrapper_AATKitWrapper_Delegate_Lcom_talmeto_aatkit_xamarin_wrapper_AATConfiguration_);
			return cb_init_Landroid_app_Application_Lcom_talmeto_aatkit_xamarin_wrapper_AATKitWrapper_Delegate_Lcom_talmeto_aatkit_xamarin_wrapper_AATConfiguration_;
		}

		/// <summary>
		/// All three arguments are Java objects. Each is resolved to its managed peer without
		/// taking over the caller's reference.
		/// </summary>
		static void n_Init_Landroid_app_Application_Lcom_talmeto_aatkit_xamarin_wrapper_AATKitWrapper_Delegate_Lcom_talmeto_aatkit_xamarin_wrapper_AATConfiguration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Talmeto.Aatkit_xamarin_wrapper.AATKitWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Talmeto.Aatkit_xamarin_wrapper.AATKitWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Application p0 = global::Java.Lang.Object.GetObject<global::Android.App.Application> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Talmeto.Aatkit_xamarin_wrapper.AATKitWrapper.IDelegate p1 = global::Java.Lang.Object.GetObject<global::Com.Talmeto.Aatkit_xamarin_wrapper.AATKitWrapper.IDelegate> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Talmeto.Aatkit_xamarin_wrapper.AATConfiguration p2 = global::Java.Lang.Object.GetObject<global::Com.Talmeto.Aatkit_xamarin_wrapper.AATConfiguration> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.Init (p0, p1, p2);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talmeto.aatkit_xamarin_wrapper']/class[@name='AATKitWrapper']/method[@name='init' and count(parameter)=3 and parameter[1][@type='android.app.Application'] and parameter[2][@type='com.talmeto.aatkit_xamarin_wrapper.AATKitWrapper.Delegate'] and parameter[3][@type='com.talmeto.aatkit_xamarin_wrapper.AATConfiguration']]"
		[Register ("init", "(Landroid/app/Application;Lcom/talmeto/aatkit_xamarin_wrapper/AATKitWrapper$Delegate;Lcom/talmeto/aatkit_xamarin_wrapper/AATConfiguration;)V", "GetInit_Landroid_app_Application_Lcom_talmeto_aatkit_xamarin_wrapper_AATKitWrapper_Delegate_Lcom_talmeto_aatkit_xamarin_wrapper_AATConfiguration_Handler")]
		public virtual unsafe void Init (global::Android.App.Application p0, global::Com.Talmeto.Aatkit_xamarin_wrapper.AATKitWrapper.IDelegate p1, global::Com.Talmeto.Aatkit_xamarin_wrapper.AATConfiguration p2)
		{
			const string __id = "init.(Landroid/app/Application;Lcom/talmeto/aatkit_xamarin_wrapper/AATKitWrapper$Delegate;Lcom/talmeto/aatkit_xamarin_wrapper/AATConfiguration;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// The configuration handle is borrowed like the other two. All three slots hold
				// handles owned by their managed wrappers, so the finally block has nothing to
				// free.
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cache for the isNetworkEnabled handler, which takes an AdNetwork and returns a boolean.
		/// </summary>
		static Delegate cb_isNetworkEnabled_Lcom_talmeto_aatkit_xamarin_wrapper_AdNetwork_;
#pragma warning disable 0169
		static Delegate GetIsNetworkEnabled_Lcom_talmeto_aatkit_xamarin_wrapper_AdNetwork_Handler ()
		{
			if (cb_isNetworkEnabled_Lcom_talmeto_aatkit_xamarin_wrapper_AdNetwork_ == null)
				cb_isNetworkEnabled_Lcom_talmeto_aatkit_xamarin_wrapper_AdNetwork_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsNetworkEnabled_Lcom_talmeto_aatkit_xamarin_wrapper_AdNetwork_);
			return cb_isNetworkEnabled_Lcom_talmeto_aatkit_xamarin_wrapper_AdNetwork_;
		}

		/// <summary>
		/// Looks up the AdNetwork peer, then returns the managed override's bool to Java.
		/// </summary>
		static bool n_IsNetworkEnabled_Lcom_talmeto_aatkit_xamarin_wrapper_AdNetwork_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talmeto.Aatkit_xamarin_wrapper.AATKitWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Talmeto.Aatkit_xamarin_wrapper.AATKitWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Talmeto.Aatkit_xamarin_wrapper.AdNetwork p0 = global::Java.Lang.Object.GetObject<global::Com.Talmeto.Aatkit_xamarin_wrapper.AdNetwork> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsNetworkEnabled (p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talmeto.aatkit_xamarin_wrapper']/class[@name='AATKitWrapper']/method[@name='isNetworkEnabled' and count(parameter)=1 and parameter[1][@type='com.talmeto.aatkit_xamarin_wrapper.AdNetwork']]"
		[Register ("isNetworkEnabled", "(Lcom/talmeto/aatkit_xamarin_wrapper/AdNetwork;)Z", "GetIsNetworkEnabled_Lcom_talmeto_aatkit_xamarin_wrapper_AdNetwork_Handler")]
		public virtual unsafe bool IsNetworkEnabled (global::Com.Talmeto.Aatkit_xamarin_wrapper.AdNetwork p0)
		{
			const string __id = "isNetworkEnabled.(Lcom/talmeto/aatkit_xamarin_wrapper/AdNetwork;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null becomes a JNI null reference. How the Java method treats a null network is
				// up to that method.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Boolean result returned directly, with no reference to release.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Cache for the onActivityPause handler, which takes an Android Activity.
		/// </summary>
		static Delegate cb_onActivityPause_Landroid_app_Activity_;
#pragma warning disable 0169
		static Delegate GetOnActivityPause_Landroid_app_Activity_Handler ()
		{
			if (cb_onActivityPause_Landroid_app_Activity_ == null)
				cb_onActivityPause_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnActivityPause_Landroid_app_Activity_);
			return cb_onActivityPause_Landroid_app_Activity_;
		}

		/// <summary>
		/// The Activity reference is matched to its managed peer, often the running Activity's own
		/// wrapper, without taking over the reference.
		/// </summary>
		static void n_OnActivityPause_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talmeto.Aatkit_xamarin_wrapper.AATKitWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Talmeto.Aatkit_xamarin_wrapper.AATKitWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnActivityPause (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talmeto.aatkit_xamarin_wrapper']/class[@name='AATKitWrapper']/method[@name='onActivityPause' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register ("onActivityPause", "(Landroid/app/Activity;)V", "GetOnActivityPause_Landroid_app_Activity_Handler")]
		public virtual unsafe void OnActivityPause (global::Android.App.Activity p0)
		{
			const string __id = "onActivityPause.(Landroid/app/Activity;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passes the Activity's existing handle. Null becomes a JNI null reference.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cache for the onActivityResume handler, the counterpart of onActivityPause.
		/// </summary>
		static Delegate cb_onActivityResume_Landroid_app_Activity_;
#pragma warning disable 0169
		static Delegate GetOnActivityResume_Landroid_app_Activity_Handler ()
		{
			if (cb_onActivityResume_Landroid_app_Activity_ == null)
				cb_onActivityResume_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnActivityResume_Landroid_app_Activity_);
			return cb_onActivityResume_Landroid_app_Activity_;
		}

		/// <summary>
		/// Same shape as n_OnActivityPause_Landroid_app_Activity_, forwarding to OnActivityResume.
		/// </summary>
		static void n_OnActivityResume_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talmeto.Aatkit_xamarin_wrapper.AATKitWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Talmeto.Aatkit_xamarin_wrapper.AATKitWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnActivityResume (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talmeto.aatkit_xamarin_wrapper']/class[@name='AATKitWrapper']/method[@name='onActivityResume' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register ("onActivityResume", "(Landroid/app/Activity;)V", "GetOnActivityResume_Landroid_app_Activity_Handler")]
		public virtual unsafe void OnActivityResume (global::Android.App.Activity p0)
		{
			const string __id = "onActivityResume.(Landroid/app/Activity;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passes the Activity handle borrowed from its wrapper to onActivityResume.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cache for the reconfigure handler, which takes an AATConfiguration.
		/// </summary>
		static Delegate cb_reconfigure_Lcom_talmeto_aatkit_xamarin_wrapper_AATConfiguration_;
#pragma warning disable 0169
		static Delegate GetReconfigure_Lcom_talmeto_aatkit_xamarin_wrapper_AATConfiguration_Handler ()
		{
			if (cb_reconfigure_Lcom_talmeto_aatkit_xamarin_wrapper_AATConfiguration_ == null)
				cb_reconfigure_Lcom_talmeto_aatkit_xamarin_wrapper_AATConfiguration_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Reconfigure_Lcom_talmeto_aatkit_xamarin_wrapper_AATConfiguration_);
			return cb_reconfigure_Lcom_talmeto_aatkit_xamarin_wrapper_AATConfiguration_;
		}

		/// <summary>
		/// Resolves the configuration peer and forwards it to the managed Reconfigure.
		/// </summary>
		static void n_Reconfigure_Lcom_talmeto_aatkit_xamarin_wrapper_AATConfiguration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talmeto.Aatkit_xamarin_wrapper.AATKitWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Talmeto.Aatkit_xamarin_wrapper.AATKitWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Talmeto.Aatkit_xamarin_wrapper.AATConfiguration p0 = global::Java.Lang.Object.GetObject<global::Com.Talmeto.Aatkit_xamarin_wrapper.AATConfiguration> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Reconfigure (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talmeto.aatkit_xamarin_wrapper']/class[@name='AATKitWrapper']/method[@name='reconfigure' and count(parameter)=1 and parameter[1][@type='com.talmeto.aatkit_xamarin_wrapper.AATConfiguration']]"
		[Register ("reconfigure", "(Lcom/talmeto/aatkit_xamarin_wrapper/AATConfiguration;)V", "GetReconfigure_Lcom_talmeto_aatkit_xamarin_wrapper_AATConfiguration_Handler")]
		public virtual unsafe void Reconfigure (global::Com.Talmeto.Aatkit_xamarin_wrapper.AATConfiguration p0)
		{
			const string __id = "reconfigure.(Lcom/talmeto/aatkit_xamarin_wrapper/AATConfiguration;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The configuration handle is borrowed, and null becomes a JNI null reference.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cache for the one-argument reloadPlacement overload. The two-argument overload below has
		/// its own field because the JNI signatures differ.
		/// </summary>
		static Delegate cb_reloadPlacement_I;
#pragma warning disable 0169
		static Delegate GetReloadPlacement_IHandler ()
		{
			if (cb_reloadPlacement_I == null)
				cb_reloadPlacement_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_ReloadPlacement_I);
			return cb_reloadPlacement_I;
		}

		/// <summary>
		/// Int in, bool out, both primitives; only the receiver lookup is needed.
		/// </summary>
		static bool n_ReloadPlacement_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Talmeto.Aatkit_xamarin_wrapper.AATKitWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Talmeto.Aatkit_xamarin_wrapper.AATKitWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ReloadPlacement (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talmeto.aatkit_xamarin_wrapper']/class[@name='AATKitWrapper']/method[@name='reloadPlacement' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("reloadPlacement", "(I)Z", "GetReloadPlacement_IHandler")]
		public virtual unsafe bool ReloadPlacement (int p0)
		{
			const string __id = "reloadPlacement.(I)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// Boolean result of reloadPlacement.(I)Z returned directly.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Cache for reloadPlacement with an extra boolean; the IZ suffix is the JNI code for int
		/// followed by boolean.
		/// </summary>
		static Delegate cb_reloadPlacement_IZ;
#pragma warning disable 0169
		static Delegate GetReloadPlacement_IZHandler ()
		{
			if (cb_reloadPlacement_IZ == null)
				cb_reloadPlacement_IZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool, bool>) n_ReloadPlacement_IZ);
			return cb_reloadPlacement_IZ;
		}

		/// <summary>
		/// Passes the int and bool through unchanged and returns the override's bool.
		/// </summary>
		static bool n_ReloadPlacement_IZ (IntPtr jnienv, IntPtr native__this, int p0, bool p1)
		{
			global::Com.Talmeto.Aatkit_xamarin_wrapper.AATKitWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Talmeto.Aatkit_xamarin_wrapper.AATKitWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ReloadPlacement (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talmeto.aatkit_xamarin_wrapper']/class[@name='AATKitWrapper']/method[@name='reloadPlacement' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='boolean']]"
		[Register ("reloadPlacement", "(IZ)Z", "GetReloadPlacement_IZHandler")]
		public virtual unsafe bool ReloadPlacement (int p0, bool p1)
		{
			const string __id = "reloadPlacement.(IZ)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				// The boolean goes in the second slot, matching the (IZ) order in __id.
				__args [1] = new JniArgumentValue (p1);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Cache for the removeAdNetworkForKeywordTargeting handler, the counterpart of the add
		/// method above.
		/// </summary>
		static Delegate cb_removeAdNetworkForKeywordTargeting_Lcom_talmeto_aatkit_xamarin_wrapper_AdNetwork_;
#pragma warning disable 0169
		static Delegate GetRemoveAdNetworkForKeywordTargeting_Lcom_talmeto_aatkit_xamarin_wrapper_AdNetwork_Handler ()
		{
			if (cb_removeAdNetworkForKeywordTargeting_Lcom_talmeto_aatkit_xamarin_wrapper_AdNetwork_ == null)
				cb_removeAdNetworkForKeywordTargeting_Lcom_talmeto_aatkit_xamarin_wrapper_AdNetwork_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveAdNetworkForKeywordTargeting_Lcom_talmeto_aatkit_xamarin_wrapper_AdNetwork_);
			return cb_removeAdNetworkForKeywordTargeting_Lcom_talmeto_aatkit_xamarin_wrapper_AdNetwork_;
		}

		/// <summary>
		/// Resolves the AdNetwork peer without owning the reference, then calls the managed
		/// override.
		/// </summary>
		static void n_RemoveAdNetworkForKeywordTargeting_Lcom_talmeto_aatkit_xamarin_wrapper_AdNetwork_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talmeto.Aatkit_xamarin_wrapper.AATKitWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Talmeto.Aatkit_xamarin_wrapper.AATKitWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Talmeto.Aatkit_xamarin_wrapper.AdNetwork p0 = global::Java.Lang.Object.GetObject<global::Com.Talmeto.Aatkit_xamarin_wrapper.AdNetwork> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveAdNetworkForKeywordTargeting (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talmeto.aatkit_xamarin_wrapper']/class[@name='AATKitWrapper']/method[@name='removeAdNetworkForKeywordTargeting' and count(parameter)=1 and parameter[1][@type='com.talmeto.aatkit_xamarin_wrapper.AdNetwork']]"
		[Register ("removeAdNetworkForKeywordTargeting", "(Lcom/talmeto/aatkit_xamarin_wrapper/AdNetwork;)V", "GetRemoveAdNetworkForKeywordTargeting_Lcom_talmeto_aatkit_xamarin_wrapper_AdNetwork_Handler")]
		public virtual unsafe void RemoveAdNetworkForKeywordTargeting (global::Com.Talmeto.Aatkit_xamarin_wrapper.AdNetwork p0)
		{
			const string __id = "removeAdNetworkForKeywordTargeting.(Lcom/talmeto/aatkit_xamarin_wrapper/AdNetwork;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Borrowed AdNetwork handle, with null passed as a JNI null reference.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cache for the setDebugEnabled handler, which takes one boolean.
		/// </summary>
		static Delegate cb_setDebugEnabled_Z;
#pragma warning disable 0169
		static Delegate GetSetDebugEnabled_ZHandler ()
		{
			if (cb_setDebugEnabled_Z == null)
				cb_setDebugEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetDebugEnabled_Z);
			return cb_setDebugEnabled_Z;
		}

		/// <summary>
		/// Forwards the boolean from Java unchanged.
		/// </summary>
		static void n_SetDebugEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Talmeto.Aatkit_xamarin_wrapper.AATKitWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Talmeto.Aatkit_xamarin_wrapper.AATKitWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetDebugEnabled (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talmeto.aatkit_xamarin_wrapper']/class[@name='AATKitWrapper']/method[@name='setDebugEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setDebugEnabled", "(Z)V", "GetSetDebugEnabled_ZHandler")]
		public virtual unsafe void SetDebugEnabled (bool p0)
		{
			const string __id = "setDebugEnabled.(Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Boolean stored by value, so no reference is created.
				__args [0] = new JniArgumentValue (p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cache for the setDebugShakeEnabled handler. It is kept apart from setDebugEnabled
		/// because the two have different Java names.
		/// </summary>
		static Delegate cb_setDebugShakeEnabled_Z;
#pragma warning disable 0169
		static Delegate GetSetDebugShakeEnabled_ZHandler ()
		{
			if (cb_setDebugShakeEnabled_Z == null)
				cb_setDebugShakeEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetDebugShakeEnabled_Z);
			return cb_setDebugShakeEnabled_Z;
		}

		/// <summary>
		/// Forwards Java's setDebugShakeEnabled to the managed method.
		/// </summary>
		static void n_SetDebugShakeEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Talmeto.Aatkit_xamarin_wrapper.AATKitWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Talmeto.Aatkit_xamarin_wrapper.AATKitWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetDebugShakeEnabled (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talmeto.aatkit_xamarin_wrapper']/class[@name='AATKitWrapper']/method[@name='setDebugShakeEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setDebugShakeEnabled", "(Z)V", "GetSetDebugShakeEnabled_ZHandler")]
		public virtual unsafe void SetDebugShakeEnabled (bool p0)
		{
			const string __id = "setDebugShakeEnabled.(Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Boolean argument stored by value in the single slot.
				__args [0] = new JniArgumentValue (p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cache for the setNetworkEnabled handler, which takes an AdNetwork and a boolean.
		/// </summary>
		static Delegate cb_setNetworkEnabled_Lcom_talmeto_aatkit_xamarin_wrapper_AdNetwork_Z;
#pragma warning disable 0169
		static Delegate GetSetNetworkEnabled_Lcom_talmeto_aatkit_xamarin_wrapper_AdNetwork_ZHandler ()
		{
			if (cb_setNetworkEnabled_Lcom_talmeto_aatkit_xamarin_wrapper_AdNetwork_Z == null)
				cb_setNetworkEnabled_Lcom_talmeto_aatkit_xamarin_wrapper_AdNetwork_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_SetNetworkEnabled_Lcom_talmeto_aatkit_xamarin_wrapper_AdNetwork_Z);
			return cb_setNetworkEnabled_Lcom_talmeto_aatkit_xamarin_wrapper_AdNetwork_Z;
		}

		/// <summary>
		/// Resolves the AdNetwork peer and passes the boolean through as received.
		/// </summary>
		static void n_SetNetworkEnabled_Lcom_talmeto_aatkit_xamarin_wrapper_AdNetwork_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::Com.Talmeto.Aatkit_xamarin_wrapper.AATKitWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Talmeto.Aatkit_xamarin_wrapper.AATKitWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Talmeto.Aatkit_xamarin_wrapper.AdNetwork p0 = global::Java.Lang.Object.GetObject<global::Com.Talmeto.Aatkit_xamarin_wrapper.AdNetwork> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetNetworkEnabled (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talmeto.aatkit_xamarin_wrapper']/class[@name='AATKitWrapper']/method[@name='setNetworkEnabled' and count(parameter)=2 and parameter[1][@type='com.talmeto.aatkit_xamarin_wrapper.AdNetwork'] and parameter[2][@type='boolean']]"
		[Register ("setNetworkEnabled", "(Lcom/talmeto/aatkit_xamarin_wrapper/AdNetwork;Z)V", "GetSetNetworkEnabled_Lcom_talmeto_aatkit_xamarin_wrapper_AdNetwork_ZHandler")]
		public virtual unsafe void SetNetworkEnabled (global::Com.Talmeto.Aatkit_xamarin_wrapper.AdNetwork p0, bool p1)
		{
			const string __id = "setNetworkEnabled.(Lcom/talmeto/aatkit_xamarin_wrapper/AdNetwork;Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Object argument first and boolean second, matching the order in the signature.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cache for the setTargetingInfo overload that takes an int and a Map.
		/// </summary>
		static Delegate cb_setTargetingInfo_ILjava_util_Map_;
#pragma warning disable 0169
		static Delegate GetSetTargetingInfo_ILjava_util_Map_Handler ()
		{
			if (cb_setTargetingInfo_ILjava_util_Map_ == null)
				cb_setTargetingInfo_ILjava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_SetTargetingInfo_ILjava_util_Map_);
			return cb_setTargetingInfo_ILjava_util_Map_;
		}

		/// <summary>
		/// Converts the Java Map for the managed call without copying it eagerly.
		/// </summary>
		static void n_SetTargetingInfo_ILjava_util_Map_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Talmeto.Aatkit_xamarin_wrapper.AATKitWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Talmeto.Aatkit_xamarin_wrapper.AATKitWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// FromJniHandle returns the managed dictionary already registered for that Java Map if
			// there is one, otherwise a JavaDictionary wrapping it. Entries are read from the Java
			// object rather than copied up front.
			global::System.Collections.Generic.IDictionary<string, global::System.Collections.Generic.IList<string>> p1 = Android.Runtime.JavaDictionary<string, global::System.Collections.Generic.IList<string>>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetTargetingInfo (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talmeto.aatkit_xamarin_wrapper']/class[@name='AATKitWrapper']/method[@name='setTargetingInfo' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.util.List&lt;java.lang.String&gt;&gt;']]"
		[Register ("setTargetingInfo", "(ILjava/util/Map;)V", "GetSetTargetingInfo_ILjava_util_Map_Handler")]
		public virtual unsafe void SetTargetingInfo (int p0, global::System.Collections.Generic.IDictionary<string, global::System.Collections.Generic.IList<string>> p1)
		{
			const string __id = "setTargetingInfo.(ILjava/util/Map;)V";
			// Produces a local reference to a Java Map for p1, with its list values converted as
			// well. The reference is created before the try block so the finally block can always
			// release it.
			IntPtr native_p1 = Android.Runtime.JavaDictionary<string, global::System.Collections.Generic.IList<string>>.ToLocalJniHandle (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				// The Map reference goes in the second slot, after the int, matching
				// (ILjava/util/Map;).
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deletes the Map's local reference even if the Java call throws, so repeated
				// calls do not accumulate local references.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Cache for the one-argument setTargetingInfo overload. It differs from the one above only
		/// in lacking the int, so the signatures keep them apart.
		/// </summary>
		static Delegate cb_setTargetingInfo_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetSetTargetingInfo_Ljava_util_Map_Handler ()
		{
			if (cb_setTargetingInfo_Ljava_util_Map_ == null)
				cb_setTargetingInfo_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTargetingInfo_Ljava_util_Map_);
			return cb_setTargetingInfo_Ljava_util_Map_;
		}

		/// <summary>
		/// Same Map conversion as the two-argument handler, forwarded to the one-argument override.
		/// </summary>
		static void n_SetTargetingInfo_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Talmeto.Aatkit_xamarin_wrapper.AATKitWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Talmeto.Aatkit_xamarin_wrapper.AATKitWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, global::System.Collections.Generic.IList<string>> p0 = Android.Runtime.JavaDictionary<string, global::System.Collections.Generic.IList<string>>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetTargetingInfo (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talmeto.aatkit_xamarin_wrapper']/class[@name='AATKitWrapper']/method[@name='setTargetingInfo' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.util.List&lt;java.lang.String&gt;&gt;']]"
		[Register ("setTargetingInfo", "(Ljava/util/Map;)V", "GetSetTargetingInfo_Ljava_util_Map_Handler")]
		public virtual unsafe void SetTargetingInfo (global::System.Collections.Generic.IDictionary<string, global::System.Collections.Generic.IList<string>> p0)
		{
			const string __id = "setTargetingInfo.(Ljava/util/Map;)V";
			// Local reference to a Java Map holding p0's entries. It is owned by this method and
			// freed below.
			IntPtr native_p0 = Android.Runtime.JavaDictionary<string, global::System.Collections.Generic.IList<string>>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Releases the Map's local reference regardless of how the call ends.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cache for the showConsentDialog handler, which has no argument and no result.
		/// </summary>
		static Delegate cb_showConsentDialog;
#pragma warning disable 0169
		static Delegate GetShowConsentDialogHandler ()
		{
			if (cb_showConsentDialog == null)
				cb_showConsentDialog = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ShowConsentDialog);
			return cb_showConsentDialog;
		}

		/// <summary>
		/// Nothing but the receiver crosses JNI, so the handler is a lookup and a call.
		/// </summary>
		static void n_ShowConsentDialog (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talmeto.Aatkit_xamarin_wrapper.AATKitWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Talmeto.Aatkit_xamarin_wrapper.AATKitWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShowConsentDialog ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talmeto.aatkit_xamarin_wrapper']/class[@name='AATKitWrapper']/method[@name='showConsentDialog' and count(parameter)=0]"
		[Register ("showConsentDialog", "()V", "GetShowConsentDialogHandler")]
		public virtual unsafe void ShowConsentDialog ()
		{
			const string __id = "showConsentDialog.()V";
			try {
				// Parameterless call with a null argument pointer.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cache for showConsentDialogIfNeeded. It is a different Java method from
		/// showConsentDialog, so its handler and delegate are kept separately.
		/// </summary>
		static Delegate cb_showConsentDialogIfNeeded;
#pragma warning disable 0169
		static Delegate GetShowConsentDialogIfNeededHandler ()
		{
			if (cb_showConsentDialogIfNeeded == null)
				cb_showConsentDialogIfNeeded = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ShowConsentDialogIfNeeded);
			return cb_showConsentDialogIfNeeded;
		}

		/// <summary>
		/// Forwards Java's showConsentDialogIfNeeded call to the managed override.
		/// </summary>
		static void n_ShowConsentDialogIfNeeded (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Talmeto.Aatkit_xamarin_wrapper.AATKitWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Talmeto.Aatkit_xamarin_wrapper.AATKitWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShowConsentDialogIfNeeded ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talmeto.aatkit_xamarin_wrapper']/class[@name='AATKitWrapper']/method[@name='showConsentDialogIfNeeded' and count(parameter)=0]"
		[Register ("showConsentDialogIfNeeded", "()V", "GetShowConsentDialogIfNeededHandler")]
		public virtual unsafe void ShowConsentDialogIfNeeded ()
		{
			const string __id = "showConsentDialogIfNeeded.()V";
			try {
				// Parameterless call keyed by showConsentDialogIfNeeded.()V.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cache for the showPlacement handler, an int argument with a boolean result.
		/// </summary>
		static Delegate cb_showPlacement_I;
#pragma warning disable 0169
		static Delegate GetShowPlacement_IHandler ()
		{
			if (cb_showPlacement_I == null)
				cb_showPlacement_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_ShowPlacement_I);
			return cb_showPlacement_I;
		}

		/// <summary>
		/// Returns the managed override's bool straight back to Java.
		/// </summary>
		static bool n_ShowPlacement_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Talmeto.Aatkit_xamarin_wrapper.AATKitWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Talmeto.Aatkit_xamarin_wrapper.AATKitWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ShowPlacement (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talmeto.aatkit_xamarin_wrapper']/class[@name='AATKitWrapper']/method[@name='showPlacement' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("showPlacement", "(I)Z", "GetShowPlacement_IHandler")]
		public virtual unsafe bool ShowPlacement (int p0)
		{
			const string __id = "showPlacement.(I)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// Boolean result of showPlacement returned directly to the caller.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Cache for the startPlacementAutoReload handler, paired with stopPlacementAutoReload
		/// below; each is registered on its own.
		/// </summary>
		static Delegate cb_startPlacementAutoReload_I;
#pragma warning disable 0169
		static Delegate GetStartPlacementAutoReload_IHandler ()
		{
			if (cb_startPlacementAutoReload_I == null)
				cb_startPlacementAutoReload_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_StartPlacementAutoReload_I);
			return cb_startPlacementAutoReload_I;
		}

		/// <summary>
		/// Forwards the int unchanged to the managed StartPlacementAutoReload.
		/// </summary>
		static void n_StartPlacementAutoReload_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Talmeto.Aatkit_xamarin_wrapper.AATKitWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Talmeto.Aatkit_xamarin_wrapper.AATKitWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StartPlacementAutoReload (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talmeto.aatkit_xamarin_wrapper']/class[@name='AATKitWrapper']/method[@name='startPlacementAutoReload' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("startPlacementAutoReload", "(I)V", "GetStartPlacementAutoReload_IHandler")]
		public virtual unsafe void StartPlacementAutoReload (int p0)
		{
			const string __id = "startPlacementAutoReload.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// Invokes startPlacementAutoReload with one int argument.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cache for the stopPlacementAutoReload handler.
		/// </summary>
		static Delegate cb_stopPlacementAutoReload_I;
#pragma warning disable 0169
		static Delegate GetStopPlacementAutoReload_IHandler ()
		{
			if (cb_stopPlacementAutoReload_I == null)
				cb_stopPlacementAutoReload_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_StopPlacementAutoReload_I);
			return cb_stopPlacementAutoReload_I;
		}

		/// <summary>
		/// Forwards the int unchanged to the managed StopPlacementAutoReload.
		/// </summary>
		static void n_StopPlacementAutoReload_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Talmeto.Aatkit_xamarin_wrapper.AATKitWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Talmeto.Aatkit_xamarin_wrapper.AATKitWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopPlacementAutoReload (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talmeto.aatkit_xamarin_wrapper']/class[@name='AATKitWrapper']/method[@name='stopPlacementAutoReload' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("stopPlacementAutoReload", "(I)V", "GetStopPlacementAutoReload_IHandler")]
		public virtual unsafe void StopPlacementAutoReload (int p0)
		{
			const string __id = "stopPlacementAutoReload.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// Invokes stopPlacementAutoReload with one int argument. It is the last method
				// that calls the outer class's Java methods.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.talmeto.aatkit_xamarin_wrapper']/interface[@name='AATKitWrapper.Delegate']"
		[Register ("com/talmeto/aatkit_xamarin_wrapper/AATKitWrapper$Delegate", "", "Com.Talmeto.Aatkit_xamarin_wrapper.AATKitWrapper/IDelegateInvoker")]
		public interface IDelegate : IJavaObject, IJavaPeerable {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.talmeto.aatkit_xamarin_wrapper']/interface[@name='AATKitWrapper.Delegate']/method[@name='aatkitHaveAd' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("aatkitHaveAd", "(I)V", "GetAatkitHaveAd_IHandler:Com.Talmeto.Aatkit_xamarin_wrapper.AATKitWrapper/IDelegateInvoker, AATKitBindingLibrary")]
			void AatkitHaveAd (int p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.talmeto.aatkit_xamarin_wrapper']/interface[@name='AATKitWrapper.Delegate']/method[@name='aatkitHaveAdForPlacementWithBannerView' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.talmeto.aatkit_xamarin_wrapper.MultiSizeBanner']]"
			[Register ("aatkitHaveAdForPlacementWithBannerView", "(ILcom/talmeto/aatkit_xamarin_wrapper/MultiSizeBanner;)V", "GetAatkitHaveAdForPlacementWithBannerView_ILcom_talmeto_aatkit_xamarin_wrapper_MultiSizeBanner_Handler:Com.Talmeto.Aatkit_xamarin_wrapper.AATKitWrapper/IDelegateInvoker, AATKitBindingLibrary")]
			void AatkitHaveAdForPlacementWithBannerView (int p0, global::Com.Talmeto.Aatkit_xamarin_wrapper.MultiSizeBanner p1);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.talmeto.aatkit_xamarin_wrapper']/interface[@name='AATKitWrapper.Delegate']/method[@name='aatkitManagedConsentCompletion' and count(parameter)=0]"
			[Register ("aatkitManagedConsentCompletion", "()V", "GetAatkitManagedConsentCompletionHandler:Com.Talmeto.Aatkit_xamarin_wrapper.AATKitWrapper/IDelegateInvoker, AATKitBindingLibrary")]
			void AatkitManagedConsentCompletion ();

			// Metadata.xml XPath method reference: path="/api/package[@name='com.talmeto.aatkit_xamarin_wrapper']/interface[@name='AATKitWrapper.Delegate']/method[@name='aatkitManagedConsentNeedsUserInterface' and count(parameter)=0]"
			[Register ("aatkitManagedConsentNeedsUserInterface", "()V", "GetAatkitManagedConsentNeedsUserInterfaceHandler:Com.Talmeto.Aatkit_xamarin_wrapper.AATKitWrapper/IDelegateInvoker, AATKitBindingLibrary")]
			void AatkitManagedConsentNeedsUserInterface ();

			// Metadata.xml XPath method reference: path="/api/package[@name='com.talmeto.aatkit_xamarin_wrapper']/interface[@name='AATKitWrapper.Delegate']/method[@name='aatkitNoAd' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("aatkitNoAd", "(I)V", "GetAatkitNoAd_IHandler:Com.Talmeto.Aatkit_xamarin_wrapper.AATKitWrapper/IDelegateInvoker, AATKitBindingLibrary")]
			void AatkitNoAd (int p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.talmeto.aatkit_xamarin_wrapper']/interface[@name='AATKitWrapper.Delegate']/method[@name='aatkitObtainedAdRules' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("aatkitObtainedAdRules", "(Z)V", "GetAatkitObtainedAdRules_ZHandler:Com.Talmeto.Aatkit_xamarin_wrapper.AATKitWrapper/IDelegateInvoker, AATKitBindingLibrary")]
			void AatkitObtainedAdRules (bool p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.talmeto.aatkit_xamarin_wrapper']/interface[@name='AATKitWrapper.Delegate']/method[@name='aatkitPauseForAd' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("aatkitPauseForAd", "(I)V", "GetAatkitPauseForAd_IHandler:Com.Talmeto.Aatkit_xamarin_wrapper.AATKitWrapper/IDelegateInvoker, AATKitBindingLibrary")]
			void AatkitPauseForAd (int p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.talmeto.aatkit_xamarin_wrapper']/interface[@name='AATKitWrapper.Delegate']/method[@name='aatkitResumeAfterAd' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("aatkitResumeAfterAd", "(I)V", "GetAatkitResumeAfterAd_IHandler:Com.Talmeto.Aatkit_xamarin_wrapper.AATKitWrapper/IDelegateInvoker, AATKitBindingLibrary")]
			void AatkitResumeAfterAd (int p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.talmeto.aatkit_xamarin_wrapper']/interface[@name='AATKitWrapper.Delegate']/method[@name='aatkitShowingEmpty' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("aatkitShowingEmpty", "(I)V", "GetAatkitShowingEmpty_IHandler:Com.Talmeto.Aatkit_xamarin_wrapper.AATKitWrapper/IDelegateInvoker, AATKitBindingLibrary")]
			void AatkitShowingEmpty (int p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.talmeto.aatkit_xamarin_wrapper']/interface[@name='AATKitWrapper.Delegate']/method[@name='aatkitUserEarnedIncentive' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("aatkitUserEarnedIncentive", "(I)V", "GetAatkitUserEarnedIncentive_IHandler:Com.Talmeto.Aatkit_xamarin_wrapper.AATKitWrapper/IDelegateInvoker, AATKitBindingLibrary")]
			void AatkitUserEarnedIncentive (int p0);

		}

		/// <summary>
		/// Wraps a Java object that implements the callback interface so managed code can call it
		/// as an IDelegate. The interface's Register attribute names this class, so the runtime
		/// uses it when a Java implementation with no managed peer reaches managed code.
		/// </summary>
		[global::Android.Runtime.Register ("com/talmeto/aatkit_xamarin_wrapper/AATKitWrapper$Delegate", DoNotGenerateAcw=true)]
		internal class IDelegateInvoker : global::Java.Lang.Object, IDelegate {

			/// <summary>
			/// Metadata for the interface's Java type. It supplies java_class_ref for Validate,
			/// while method calls use the per-instance class_ref instead.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/talmeto/aatkit_xamarin_wrapper/AATKitWrapper$Delegate", typeof (IDelegateInvoker));

			/// <summary>
			/// Static handle of the interface's Java class, owned by _members. It is used only to
			/// check that an incoming object implements the interface.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Returns the interface metadata so base-class machinery resolves against the
			/// interface type.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Unlike in AATKitWrapper, class_ref here is the instance field declared below. It
			/// hides the outer static of the same name and refers to the concrete Java class of the
			/// wrapped object.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Managed type taken from the interface metadata, so it is IDelegateInvoker.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the wrapped object's own Java class. It is created in the
			/// constructor and deleted in Dispose. Every method ID below is looked up on it, so
			/// calls made after Dispose would use a zero class.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Gives the managed IDelegate for a handle: the registered peer if there is one,
			/// otherwise a wrapper. transfer decides whether the handle's reference is taken over.
			/// </summary>
			public static IDelegate GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IDelegate> (handle, transfer);
			}

			/// <summary>
			/// Runs as the base constructor argument, before the wrapper exists. A Java object that
			/// does not implement the interface throws InvalidCastException naming both types, and
			/// no wrapper is built.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.talmeto.aatkit_xamarin_wrapper.AATKitWrapper.Delegate"));
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference once and zeroes it, so a second Dispose does not
			/// delete it again. The base then releases the object reference itself.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// The base constructor runs first with the validated handle, so Handle is set before
			/// the class lookup below.
			/// </summary>
			public IDelegateInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns the concrete class, not the interface, as a local
				// reference.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				// Promoted to a global reference so it stays valid across calls and threads after
				// this constructor returns.
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				// The local reference is no longer needed once the global one exists. Dropping it
				// keeps local references from piling up.
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// The static handlers in this class serve the other direction, Java calling a managed
			/// IDelegate implementation. The interface's Register attributes reach them through
			/// "HandlerName:Com.Talmeto.Aatkit_xamarin_wrapper.AATKitWrapper/IDelegateInvoker,
			/// AATKitBindingLibrary". The handler names, the nested class name and the assembly
			/// name must therefore stay as written.
			/// </summary>
			static Delegate cb_aatkitHaveAd_I;
#pragma warning disable 0169
			/// <summary>
			/// Requested through the IDelegate Register attribute when a managed class implements
			/// aatkitHaveAd. The same lazy, unlocked caching applies as in the outer class.
			/// </summary>
			static Delegate GetAatkitHaveAd_IHandler ()
			{
				if (cb_aatkitHaveAd_I == null)
					cb_aatkitHaveAd_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_AatkitHaveAd_I);
				return cb_aatkitHaveAd_I;
			}

			/// <summary>
			/// Looks up the managed IDelegate behind the Java object and calls its AatkitHaveAd.
			/// DoNotTransfer leaves the reference with the caller.
			/// </summary>
			static void n_AatkitHaveAd_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Talmeto.Aatkit_xamarin_wrapper.AATKitWrapper.IDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Talmeto.Aatkit_xamarin_wrapper.AATKitWrapper.IDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.AatkitHaveAd (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance method ID. Zero means not yet resolved; after the first call it is
			/// reused. Two wrappers of the same Java class each resolve it once.
			/// </summary>
			IntPtr id_aatkitHaveAd_I;
			/// <summary>
			/// Managed-to-Java call on the wrapped object. It uses the older JNIEnv API with JValue
			/// arguments and a method ID from class_ref, not _members.
			/// </summary>
			public unsafe void AatkitHaveAd (int p0)
			{
				if (id_aatkitHaveAd_I == IntPtr.Zero)
					id_aatkitHaveAd_I = JNIEnv.GetMethodID (class_ref, "aatkitHaveAd", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// CallVoidMethod performs a virtual call, so the Java object's own implementation
				// of aatkitHaveAd runs.
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_aatkitHaveAd_I, __args);
			}

			static Delegate cb_aatkitHaveAdForPlacementWithBannerView_ILcom_talmeto_aatkit_xamarin_wrapper_MultiSizeBanner_;
#pragma warning disable 0169
			/// <summary>
			/// Cache for the banner callback's handler. The IDelegate Register attribute names it
			/// together with this class and the assembly.
			/// </summary>
			static Delegate GetAatkitHaveAdForPlacementWithBannerView_ILcom_talmeto_aatkit_xamarin_wrapper_MultiSizeBanner_Handler ()
			{
				if (cb_aatkitHaveAdForPlacementWithBannerView_ILcom_talmeto_aatkit_xamarin_wrapper_MultiSizeBanner_ == null)
					cb_aatkitHaveAdForPlacementWithBannerView_ILcom_talmeto_aatkit_xamarin_wrapper_MultiSizeBanner_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_AatkitHaveAdForPlacementWithBannerView_ILcom_talmeto_aatkit_xamarin_wrapper_MultiSizeBanner_);
				return cb_aatkitHaveAdForPlacementWithBannerView_ILcom_talmeto_aatkit_xamarin_wrapper_MultiSizeBanner_;
			}

			/// <summary>
			/// Resolves both the receiver and the MultiSizeBanner to managed objects, then calls
			/// the managed implementation.
			/// </summary>
			static void n_AatkitHaveAdForPlacementWithBannerView_ILcom_talmeto_aatkit_xamarin_wrapper_MultiSizeBanner_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
			{
				global::Com.Talmeto.Aatkit_xamarin_wrapper.AATKitWrapper.IDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Talmeto.Aatkit_xamarin_wrapper.AATKitWrapper.IDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Talmeto.Aatkit_xamarin_wrapper.MultiSizeBanner p1 = global::Java.Lang.Object.GetObject<global::Com.Talmeto.Aatkit_xamarin_wrapper.MultiSizeBanner> (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.AatkitHaveAdForPlacementWithBannerView (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for the int-and-banner callback, resolved on first use against the
			/// concrete class.
			/// </summary>
			IntPtr id_aatkitHaveAdForPlacementWithBannerView_ILcom_talmeto_aatkit_xamarin_wrapper_MultiSizeBanner_;
			public unsafe void AatkitHaveAdForPlacementWithBannerView (int p0, global::Com.Talmeto.Aatkit_xamarin_wrapper.MultiSizeBanner p1)
			{
				if (id_aatkitHaveAdForPlacementWithBannerView_ILcom_talmeto_aatkit_xamarin_wrapper_MultiSizeBanner_ == IntPtr.Zero)
					id_aatkitHaveAdForPlacementWithBannerView_ILcom_talmeto_aatkit_xamarin_wrapper_MultiSizeBanner_ = JNIEnv.GetMethodID (class_ref, "aatkitHaveAdForPlacementWithBannerView", "(ILcom/talmeto/aatkit_xamarin_wrapper/MultiSizeBanner;)V");
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				// The JValue built from the banner stores that object's existing handle. No new
				// reference is created, so nothing is deleted after the call.
				__args [1] = new JValue (p1);
				// Two-argument virtual call. The slot order follows
				// (ILcom/talmeto/aatkit_xamarin_wrapper/MultiSizeBanner;)V.
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_aatkitHaveAdForPlacementWithBannerView_ILcom_talmeto_aatkit_xamarin_wrapper_MultiSizeBanner_, __args);
			}

			static Delegate cb_aatkitManagedConsentCompletion;
#pragma warning disable 0169
			/// <summary>
			/// Cache for the handler of the parameterless aatkitManagedConsentCompletion callback.
			/// </summary>
			static Delegate GetAatkitManagedConsentCompletionHandler ()
			{
				if (cb_aatkitManagedConsentCompletion == null)
					cb_aatkitManagedConsentCompletion = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_AatkitManagedConsentCompletion);
				return cb_aatkitManagedConsentCompletion;
			}

			/// <summary>
			/// Only the receiver crosses JNI, so this is a lookup and a call.
			/// </summary>
			static void n_AatkitManagedConsentCompletion (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Talmeto.Aatkit_xamarin_wrapper.AATKitWrapper.IDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Talmeto.Aatkit_xamarin_wrapper.AATKitWrapper.IDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.AatkitManagedConsentCompletion ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for aatkitManagedConsentCompletion, cached per instance on first use.
			/// </summary>
			IntPtr id_aatkitManagedConsentCompletion;
			public unsafe void AatkitManagedConsentCompletion ()
			{
				if (id_aatkitManagedConsentCompletion == IntPtr.Zero)
					id_aatkitManagedConsentCompletion = JNIEnv.GetMethodID (class_ref, "aatkitManagedConsentCompletion", "()V");
				// Uses the CallVoidMethod overload without an argument array because the method
				// takes no arguments.
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_aatkitManagedConsentCompletion);
			}

			static Delegate cb_aatkitManagedConsentNeedsUserInterface;
#pragma warning disable 0169
			/// <summary>
			/// Cache for the handler of aatkitManagedConsentNeedsUserInterface, another
			/// parameterless callback.
			/// </summary>
			static Delegate GetAatkitManagedConsentNeedsUserInterfaceHandler ()
			{
				if (cb_aatkitManagedConsentNeedsUserInterface == null)
					cb_aatkitManagedConsentNeedsUserInterface = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_AatkitManagedConsentNeedsUserInterface);
				return cb_aatkitManagedConsentNeedsUserInterface;
			}

			/// <summary>
			/// Forwards Java's call to the managed implementation of
			/// AatkitManagedConsentNeedsUserInterface.
			/// </summary>
			static void n_AatkitManagedConsentNeedsUserInterface (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Talmeto.Aatkit_xamarin_wrapper.AATKitWrapper.IDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Talmeto.Aatkit_xamarin_wrapper.AATKitWrapper.IDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.AatkitManagedConsentNeedsUserInterface ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance method ID for aatkitManagedConsentNeedsUserInterface.
			/// </summary>
			IntPtr id_aatkitManagedConsentNeedsUserInterface;
			public unsafe void AatkitManagedConsentNeedsUserInterface ()
			{
				if (id_aatkitManagedConsentNeedsUserInterface == IntPtr.Zero)
					id_aatkitManagedConsentNeedsUserInterface = JNIEnv.GetMethodID (class_ref, "aatkitManagedConsentNeedsUserInterface", "()V");
				// No-argument virtual call on the wrapped Java object.
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_aatkitManagedConsentNeedsUserInterface);
			}

			static Delegate cb_aatkitNoAd_I;
#pragma warning disable 0169
			/// <summary>
			/// Cache for the interface's aatkitNoAd handler. It is separate from AATKitWrapper's
			/// own cb_aatkitNoAd_I because it dispatches to an IDelegate rather than to the outer
			/// class.
			/// </summary>
			static Delegate GetAatkitNoAd_IHandler ()
			{
				if (cb_aatkitNoAd_I == null)
					cb_aatkitNoAd_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_AatkitNoAd_I);
				return cb_aatkitNoAd_I;
			}

			/// <summary>
			/// Calls AatkitNoAd on the managed IDelegate resolved from native__this.
			/// </summary>
			static void n_AatkitNoAd_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Talmeto.Aatkit_xamarin_wrapper.AATKitWrapper.IDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Talmeto.Aatkit_xamarin_wrapper.AATKitWrapper.IDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.AatkitNoAd (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for aatkitNoAd, resolved once per wrapper.
			/// </summary>
			IntPtr id_aatkitNoAd_I;
			public unsafe void AatkitNoAd (int p0)
			{
				if (id_aatkitNoAd_I == IntPtr.Zero)
					id_aatkitNoAd_I = JNIEnv.GetMethodID (class_ref, "aatkitNoAd", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Virtual call carrying the int in a single JValue slot.
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_aatkitNoAd_I, __args);
			}

			static Delegate cb_aatkitObtainedAdRules_Z;
#pragma warning disable 0169
			/// <summary>
			/// Cache for the interface's boolean aatkitObtainedAdRules handler.
			/// </summary>
			static Delegate GetAatkitObtainedAdRules_ZHandler ()
			{
				if (cb_aatkitObtainedAdRules_Z == null)
					cb_aatkitObtainedAdRules_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_AatkitObtainedAdRules_Z);
				return cb_aatkitObtainedAdRules_Z;
			}

			/// <summary>
			/// The boolean arrives already converted through the delegate type and is forwarded
			/// unchanged.
			/// </summary>
			static void n_AatkitObtainedAdRules_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Com.Talmeto.Aatkit_xamarin_wrapper.AATKitWrapper.IDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Talmeto.Aatkit_xamarin_wrapper.AATKitWrapper.IDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.AatkitObtainedAdRules (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for aatkitObtainedAdRules, looked up with the (Z)V signature.
			/// </summary>
			IntPtr id_aatkitObtainedAdRules_Z;
			public unsafe void AatkitObtainedAdRules (bool p0)
			{
				if (id_aatkitObtainedAdRules_Z == IntPtr.Zero)
					id_aatkitObtainedAdRules_Z = JNIEnv.GetMethodID (class_ref, "aatkitObtainedAdRules", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				// JValue has a bool overload that stores the value as a JNI boolean.
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_aatkitObtainedAdRules_Z, __args);
			}

			static Delegate cb_aatkitPauseForAd_I;
#pragma warning disable 0169
			/// <summary>
			/// Cache for the interface's aatkitPauseForAd handler.
			/// </summary>
			static Delegate GetAatkitPauseForAd_IHandler ()
			{
				if (cb_aatkitPauseForAd_I == null)
					cb_aatkitPauseForAd_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_AatkitPauseForAd_I);
				return cb_aatkitPauseForAd_I;
			}

			/// <summary>
			/// Forwards the int to the managed implementation's AatkitPauseForAd.
			/// </summary>
			static void n_AatkitPauseForAd_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Talmeto.Aatkit_xamarin_wrapper.AATKitWrapper.IDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Talmeto.Aatkit_xamarin_wrapper.AATKitWrapper.IDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.AatkitPauseForAd (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for aatkitPauseForAd, cached per instance.
			/// </summary>
			IntPtr id_aatkitPauseForAd_I;
			public unsafe void AatkitPauseForAd (int p0)
			{
				if (id_aatkitPauseForAd_I == IntPtr.Zero)
					id_aatkitPauseForAd_I = JNIEnv.GetMethodID (class_ref, "aatkitPauseForAd", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Calls aatkitPauseForAd on the wrapped object with p0 in one JValue.
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_aatkitPauseForAd_I, __args);
			}

			static Delegate cb_aatkitResumeAfterAd_I;
#pragma warning disable 0169
			/// <summary>
			/// Cache for the interface's aatkitResumeAfterAd handler.
			/// </summary>
			static Delegate GetAatkitResumeAfterAd_IHandler ()
			{
				if (cb_aatkitResumeAfterAd_I == null)
					cb_aatkitResumeAfterAd_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_AatkitResumeAfterAd_I);
				return cb_aatkitResumeAfterAd_I;
			}

			/// <summary>
			/// Forwards the int to the managed implementation's AatkitResumeAfterAd.
			/// </summary>
			static void n_AatkitResumeAfterAd_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Talmeto.Aatkit_xamarin_wrapper.AATKitWrapper.IDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Talmeto.Aatkit_xamarin_wrapper.AATKitWrapper.IDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.AatkitResumeAfterAd (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for aatkitResumeAfterAd, resolved against the concrete class on first use.
			/// </summary>
			IntPtr id_aatkitResumeAfterAd_I;
			public unsafe void AatkitResumeAfterAd (int p0)
			{
				if (id_aatkitResumeAfterAd_I == IntPtr.Zero)
					id_aatkitResumeAfterAd_I = JNIEnv.GetMethodID (class_ref, "aatkitResumeAfterAd", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Virtual call carrying the single int argument.
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_aatkitResumeAfterAd_I, __args);
			}

			static Delegate cb_aatkitShowingEmpty_I;
#pragma warning disable 0169
			/// <summary>
			/// Cache for the interface's aatkitShowingEmpty handler.
			/// </summary>
			static Delegate GetAatkitShowingEmpty_IHandler ()
			{
				if (cb_aatkitShowingEmpty_I == null)
					cb_aatkitShowingEmpty_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_AatkitShowingEmpty_I);
				return cb_aatkitShowingEmpty_I;
			}

			/// <summary>
			/// Forwards the int to the managed implementation's AatkitShowingEmpty.
			/// </summary>
			static void n_AatkitShowingEmpty_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Talmeto.Aatkit_xamarin_wrapper.AATKitWrapper.IDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Talmeto.Aatkit_xamarin_wrapper.AATKitWrapper.IDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.AatkitShowingEmpty (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for aatkitShowingEmpty, cached per instance.
			/// </summary>
			IntPtr id_aatkitShowingEmpty_I;
			public unsafe void AatkitShowingEmpty (int p0)
			{
				if (id_aatkitShowingEmpty_I == IntPtr.Zero)
					id_aatkitShowingEmpty_I = JNIEnv.GetMethodID (class_ref, "aatkitShowingEmpty", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Calls aatkitShowingEmpty on the wrapped Java object.
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_aatkitShowingEmpty_I, __args);
			}

			static Delegate cb_aatkitUserEarnedIncentive_I;
#pragma warning disable 0169
			/// <summary>
			/// Cache for the interface's aatkitUserEarnedIncentive handler, the last callback
			/// declared on IDelegate.
			/// </summary>
			static Delegate GetAatkitUserEarnedIncentive_IHandler ()
			{
				if (cb_aatkitUserEarnedIncentive_I == null)
					cb_aatkitUserEarnedIncentive_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_AatkitUserEarnedIncentive_I);
				return cb_aatkitUserEarnedIncentive_I;
			}

			/// <summary>
			/// Forwards the int to the managed implementation's AatkitUserEarnedIncentive.
			/// </summary>
			static void n_AatkitUserEarnedIncentive_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Talmeto.Aatkit_xamarin_wrapper.AATKitWrapper.IDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Talmeto.Aatkit_xamarin_wrapper.AATKitWrapper.IDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.AatkitUserEarnedIncentive (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for aatkitUserEarnedIncentive. Like the others, it is zero until the first
			/// call resolves it.
			/// </summary>
			IntPtr id_aatkitUserEarnedIncentive_I;
			public unsafe void AatkitUserEarnedIncentive (int p0)
			{
				if (id_aatkitUserEarnedIncentive_I == IntPtr.Zero)
					id_aatkitUserEarnedIncentive_I = JNIEnv.GetMethodID (class_ref, "aatkitUserEarnedIncentive", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Virtual call with one int argument. The stack array lives only for this call,
				// and no JNI reference is created.
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_aatkitUserEarnedIncentive_I, __args);
			}

		}
	}
}
