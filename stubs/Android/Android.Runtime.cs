// Stand-in for Android.Runtime of Mono.Android: the JNI helpers that bindings call, working on
// the handle table of the Java VM stand-in (Java.Interop.cs).
using System;
using System.Collections.Generic;
using System.Linq;
using Java.Interop;

namespace Android.Runtime
{
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
	public sealed class RegisterAttribute : Attribute
	{
		public RegisterAttribute (string name)
		{
			Name = name;
		}

		public RegisterAttribute (string name, string signature, string connector)
		{
			Name = name;
			Signature = signature;
			Connector = connector;
		}

		public string Name { get; }
		public string Signature { get; }
		public string Connector { get; }
		public bool DoNotGenerateAcw { get; set; }
	}

	public enum JniHandleOwnership
	{
		DoNotTransfer = 0,
		TransferLocalRef = 1,
		TransferGlobalRef = 2,
	}

	public interface IJavaObject : IDisposable
	{
		IntPtr Handle { get; }
	}

	public class XAPeerMembers : JniPeerMembers
	{
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType)
		{
		}
	}

	/// <summary>
	/// Holds only an object handle and an int slot, with constructors for objects, ints and
	/// booleans; Mono.Android's JValue also takes long, float, double and the other primitives.
	/// </summary>
	public struct JValue
	{
		internal IntPtr l;
		internal int i;

		public JValue (IJavaObject value) { l = value == null ? IntPtr.Zero : value.Handle; i = 0; }
		public JValue (int value) { l = IntPtr.Zero; i = value; }
		public JValue (bool value) { l = IntPtr.Zero; i = value ? 1 : 0; }
	}

	public static class JNINativeWrapper
	{
		/// <summary>
		/// Returns the delegate unchanged, unlike Mono.Android, which wraps it so that an exception
		/// thrown in managed code is caught before it reaches Java.
		/// </summary>
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}

	public static class ResourceIdManager
	{
		/// <summary>
		/// Does nothing in this stub, unlike Mono.Android, which looks up the app's Resource class
		/// and has it update its id values.
		/// </summary>
		public static void UpdateIdValues ()
		{
		}
	}

	public static class JNIEnv
	{
		public static IntPtr NewString (string text) => text == null ? IntPtr.Zero : JavaVM.NewLocal (text);

		public static string GetString (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle == IntPtr.Zero)
				return null;
			var text = (string)JavaVM.FromJava (JavaVM.Deref (handle));
			Release (handle, transfer);
			return text;
		}

		internal static void Release (IntPtr handle, JniHandleOwnership transfer)
		{
			if (transfer != JniHandleOwnership.DoNotTransfer)
				JavaVM.DeleteRef (handle);
		}

		public static void DeleteLocalRef (IntPtr handle) => JavaVM.DeleteRef (handle);
		public static void DeleteGlobalRef (IntPtr handle) => JavaVM.DeleteRef (handle);
		public static IntPtr NewGlobalRef (IntPtr handle) => JavaVM.NewRef (JavaVM.Deref (handle));

		public static IntPtr ToLocalJniHandle (IJavaObject value)
		{
			return value == null ? IntPtr.Zero : JavaVM.NewRef (((Java.Lang.Object)value).Instance);
		}

		public static IntPtr GetObjectClass (IntPtr handle) => JavaVM.NewRef (JavaVM.Instance (handle).Class);

		public static string GetClassNameFromInstance (IntPtr handle) => JavaVM.Instance (handle).Class.Name.Replace ('/', '.');

		public static bool IsInstanceOf (IntPtr handle, IntPtr classHandle)
		{
			return JavaVM.IsInstanceOf (JavaVM.Instance (handle), (JavaClass)JavaVM.Deref (classHandle));
		}

		public static IntPtr GetMethodID (IntPtr classHandle, string name, string signature)
		{
			var javaClass = (JavaClass)JavaVM.Deref (classHandle);
			return JavaVM.MethodId (javaClass, name + "." + signature);
		}

		public static unsafe void CallVoidMethod (IntPtr handle, IntPtr methodId, JValue* args)
		{
			var id = JavaVM.MethodName (methodId);
			var values = new List<JValue> ();
			for (var i = 0; args != null && i < JavaVM.ParameterKinds (id).Count; i++)
				values.Add (args [i]);
			JavaVM.Call (JavaVM.Instance (handle), id, JavaVM.DecodeArguments (id, i => (values [i].l, values [i].i)));
		}

		public static unsafe void CallVoidMethod (IntPtr handle, IntPtr methodId) => CallVoidMethod (handle, methodId, null);

		/// <summary>A Java array as a managed one of the element type.</summary>
		public static Array GetArray (IntPtr handle, JniHandleOwnership transfer, Type elementType)
		{
			if (handle == IntPtr.Zero)
				return null;
			var items = (object[])JavaVM.Instance (handle).Value;
			var result = Array.CreateInstance (elementType, items.Length);
			for (var i = 0; i < items.Length; i++) {
				var item = JavaVM.FromJava (items [i]);
				if (item is JavaInstance j)
					item = Java.Lang.Object.GetObject (JavaVM.NewRef (j), JniHandleOwnership.TransferLocalRef, elementType);
				result.SetValue (item, i);
			}
			Release (handle, transfer);
			return result;
		}
	}

	/// <summary>A java.util.Map seen from managed code; a copy of its entries.</summary>
	public class JavaDictionary<K, V> : Dictionary<K, V>
	{
		public static IntPtr ToLocalJniHandle (IDictionary<K, V> dictionary)
		{
			if (dictionary == null)
				return IntPtr.Zero;
			var map = dictionary.ToDictionary (e => (object)e.Key, e => e.Value is IEnumerable<string> list && !(e.Value is string) ? (object)list.ToList () : e.Value);
			return JavaVM.NewRef (new JavaInstance (JavaVM.FindClass ("java/util/HashMap"), map));
		}

		public static JavaDictionary<K, V> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle == IntPtr.Zero)
				return null;
			var result = new JavaDictionary<K, V> ();
			foreach (var entry in (Dictionary<object, object>)JavaVM.Instance (handle).Value) {
				object value = entry.Value;
				if (value is List<string> list && typeof (V) == typeof (IList<string>))
					value = list.ToList ();
				result [(K)entry.Key] = (V)value;
			}
			JNIEnv.Release (handle, transfer);
			return result;
		}
	}
}
