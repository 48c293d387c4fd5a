// Stand-in for Java.Lang of Mono.Android: managed peers of Java objects, boxes, enums and the
// Java exceptions that surface in managed code.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
	/// <summary>
	/// Each Java object, held as a JavaInstance behind a JavaVM handle, is tied to one .NET peer.
	/// SetHandle takes a new reference for the peer, releases the caller's reference as the
	/// ownership flag says, and records the peer on the instance. GetObject returns that peer while
	/// its handle is live. Otherwise it builds a new peer through the (IntPtr, JniHandleOwnership)
	/// constructor.
	/// </summary>
	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public class Object : IJavaObject, IJavaPeerable
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));
		static Dictionary<string, Type> boundTypes;

		IntPtr handle;
		internal JavaInstance Instance;

		/// <summary>A managed object with a Java side of its own (an Android callable wrapper).</summary>
		public Object ()
		{
			var instance = new JavaInstance (JavaVM.FindClass (JavaNameOf (GetType ())));
			instance.ManagedType = GetType ();
			SetHandle (JavaVM.NewRef (instance), JniHandleOwnership.TransferLocalRef);
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		public IntPtr Handle => handle;
		public virtual JniPeerMembers JniPeerMembers => _members;
		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected virtual Type ThresholdType => typeof (Object);

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			Instance = JavaVM.Instance (value);
			handle = JavaVM.NewRef (Instance);
			JNIEnv.Release (value, transfer);
			Instance.Peer = this;
		}

		public void Dispose ()
		{
			Dispose (true);
		}

		protected virtual void Dispose (bool disposing)
		{
			if (handle == IntPtr.Zero)
				return;
			JavaVM.DeleteRef (handle);
			handle = IntPtr.Zero;
		}

		public override string ToString ()
		{
			// Mono.Android's ToString calls Java's toString(); this one gives the held value's
			// text, or the .NET type name when no value is held.
			return Instance?.Value?.ToString () ?? base.ToString ();
		}

		static string JavaNameOf (Type type)
		{
			for (var t = type; t != null; t = t.BaseType) {
				var name = t.GetCustomAttribute<RegisterAttribute> (false)?.Name;
				if (name != null)
					return name;
			}
			return "java/lang/Object";
		}

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class
		{
			return (T)GetObject (handle, transfer, typeof (T));
		}

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class
		{
			return GetObject<T> (handle, transfer);
		}

		/// <summary>The peer of a Java object: the existing one, else a new one made through the (IntPtr, JniHandleOwnership) constructor.</summary>
		internal static object GetObject (IntPtr handle, JniHandleOwnership transfer, Type type)
		{
			if (handle == IntPtr.Zero)
				return null;
			var instance = JavaVM.Instance (handle);
			if (instance.Peer != null && instance.Peer.Handle != IntPtr.Zero) {
				JNIEnv.Release (handle, transfer);
				return instance.Peer;
			}
			var peerType = type;
			if (type.IsInterface) {
				var invoker = type.GetCustomAttribute<RegisterAttribute> ().Connector.Replace ('/', '+');
				peerType = type.Assembly.GetType (invoker, true);
			} else if (BoundType (instance.Class.Name) is Type bound && type.IsAssignableFrom (bound)) {
				peerType = bound;
			}
			var ctor = peerType.GetConstructor (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new [] { typeof (IntPtr), typeof (JniHandleOwnership) }, null);
			try {
				return ctor.Invoke (new object [] { handle, transfer });
			} catch (TargetInvocationException e) {
				throw e.InnerException;
			}
		}

		static Type BoundType (string javaName)
		{
			if (boundTypes == null) {
				var found = new Dictionary<string, Type> ();
				foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies ()) {
					Type[] types;
					try {
						types = assembly.GetTypes ();
					} catch (ReflectionTypeLoadException e) {
						types = e.Types.Where (t => t != null).ToArray ();
					}
					foreach (var t in types) {
						var r = t.GetCustomAttribute<RegisterAttribute> (false);
						if (r != null && r.DoNotGenerateAcw && !t.IsInterface && !t.IsAbstract && !found.ContainsKey (r.Name))
							found [r.Name] = t;
					}
				}
				boundTypes = found;
			}
			boundTypes.TryGetValue (javaName, out var type);
			return type;
		}
	}

	[Register ("java/lang/Enum", DoNotGenerateAcw = true)]
	public abstract class Enum : Object
	{
		protected Enum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public string Name () => Instance.Field<string> ("name");
		public int Ordinal () => Instance.Field<int> ("ordinal");
		public override string ToString () => Name ();
	}

	[Register ("java/lang/Boolean", DoNotGenerateAcw = true)]
	public sealed class Boolean : Object
	{
		public Boolean (bool value) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			SetHandle (JavaVM.NewRef (new JavaInstance (JavaVM.FindClass ("java/lang/Boolean"), value)), JniHandleOwnership.TransferLocalRef);
		}

		internal Boolean (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public bool BooleanValue () => (bool)Instance.Value;

		public static explicit operator bool (Boolean value) => value.BooleanValue ();
	}

	public class Throwable : System.Exception
	{
		public Throwable (string message) : base (message) { }
	}

	public class Exception : Throwable
	{
		public Exception (string message) : base (message) { }
	}

	public class RuntimeException : Exception
	{
		public RuntimeException (string message) : base (message) { }
	}

	public class IllegalArgumentException : RuntimeException
	{
		public IllegalArgumentException (string message) : base (message) { }
	}

	public class NullPointerException : RuntimeException
	{
		public NullPointerException (string message) : base (message) { }
	}

	public class IllegalStateException : RuntimeException
	{
		public IllegalStateException (string message) : base (message) { }
	}

	public class Error : Throwable
	{
		public Error (string message) : base (message) { }
	}

	public class NoSuchMethodError : Error
	{
		public NoSuchMethodError (string message) : base (message) { }
	}

	public class NoSuchFieldError : Error
	{
		public NoSuchFieldError (string message) : base (message) { }
	}
}
