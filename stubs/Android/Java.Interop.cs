// Stand-in for Java.Interop and the Java VM behind it: no JVM runs here, so Java objects are
// JavaInstance records kept in a handle table, and Java classes are JavaClass records that the
// stand-ins of the Java side register (see JavaClasses.cs). The binding's calls reach them by
// JNI class name and their "name.signature" ids; a managed peer is called back through the
// connector of its [Register] attribute, as the Android runtime does.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Runtime;

namespace Java.Interop
{
	public interface IJavaPeerable : IDisposable
	{
	}

	public enum JniObjectReferenceType
	{
		Invalid, Local, Global, WeakGlobal
	}

	public struct JniObjectReference
	{
		public IntPtr Handle { get; }
		public JniObjectReferenceType Type { get; }

		public JniObjectReference (IntPtr handle, JniObjectReferenceType type = JniObjectReferenceType.Local)
		{
			Handle = handle;
			Type = type;
		}
	}

	public struct JniArgumentValue
	{
		internal IntPtr l;
		internal int i;

		public JniArgumentValue (IntPtr value) { l = value; i = 0; }
		public JniArgumentValue (int value) { l = IntPtr.Zero; i = value; }
		public JniArgumentValue (bool value) { l = IntPtr.Zero; i = value ? 1 : 0; }
	}

	/// <summary>A Java class of the stand-ins: constructor, methods and fields by "name.signature".</summary>
	public sealed class JavaClass
	{
		public string Name { get; }
		public JavaClass Super { get; }
		public List<string> Interfaces { get; } = new List<string> ();
		public Dictionary<string, Func<JavaInstance, object[], object>> Methods { get; } = new Dictionary<string, Func<JavaInstance, object[], object>> ();
		public Dictionary<string, Func<object[], object>> StaticMethods { get; } = new Dictionary<string, Func<object[], object>> ();
		public Dictionary<string, object> StaticFields { get; } = new Dictionary<string, object> ();
		public Dictionary<string, Action<JavaInstance, object[]>> Constructors { get; } = new Dictionary<string, Action<JavaInstance, object[]>> ();
		internal IntPtr Handle;

		public JavaClass (string name, JavaClass super = null)
		{
			Name = name;
			Super = super;
		}

		public bool IsAssignableTo (string name)
		{
			for (var c = this; c != null; c = c.Super)
				if (c.Name == name || c.Interfaces.Contains (name))
					return true;
			return false;
		}

		internal Func<JavaInstance, object[], object> FindMethod (string id)
		{
			for (var c = this; c != null; c = c.Super)
				if (c.Methods.TryGetValue (id, out var m))
					return m;
			return null;
		}
	}

	/// <summary>A Java object: its class, its fields, the value of a string, box, array or map, and its managed peer.</summary>
	public sealed class JavaInstance
	{
		public JavaClass Class { get; }
		public Dictionary<string, object> Fields { get; } = new Dictionary<string, object> ();
		public object Value { get; set; }
		internal Java.Lang.Object Peer;
		internal Type ManagedType;

		public JavaInstance (JavaClass javaClass, object value = null)
		{
			Class = javaClass;
			Value = value;
		}

		public T Field<T> (string name) => Fields.TryGetValue (name, out var v) && v is T t ? t : default (T);
	}

	/// <summary>The VM: classes by name, objects by handle, and the calls between both sides.</summary>
	public static class JavaVM
	{
		static readonly Dictionary<string, JavaClass> classes = new Dictionary<string, JavaClass> ();
		static readonly Dictionary<IntPtr, object> refs = new Dictionary<IntPtr, object> ();
		static readonly Dictionary<IntPtr, (JavaClass Class, string Id)> methodIds = new Dictionary<IntPtr, (JavaClass, string)> ();
		static long nextHandle = 0x1000;
		static readonly object gate = new object ();

		public const string StringClass = "java/lang/String";

		static JavaVM ()
		{
			JavaClasses.RegisterAll ();
		}

		public static JavaClass Register (JavaClass javaClass)
		{
			lock (gate) {
				classes [javaClass.Name] = javaClass;
				javaClass.Handle = NewRef (javaClass);
			}
			return javaClass;
		}

		public static JavaClass FindClass (string name)
		{
			lock (gate) {
				if (classes.TryGetValue (name, out var c))
					return c;
				// An unknown name gets a new empty class under java/lang/Object instead of
				// failing, where JNI FindClass returns null with NoClassDefFoundError pending.
				return Register (new JavaClass (name, name == "java/lang/Object" ? null : FindClass ("java/lang/Object")));
			}
		}

		/// <summary>
		/// Local and global references are the same kind of table entry and live until DeleteRef;
		/// nothing frees local references when a native call returns, as a JVM does.
		/// </summary>
		public static IntPtr NewRef (object target)
		{
			if (target == null)
				return IntPtr.Zero;
			lock (gate) {
				var handle = new IntPtr (nextHandle++);
				refs [handle] = target;
				return handle;
			}
		}

		public static object Deref (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			lock (gate) {
				if (refs.TryGetValue (handle, out var target))
					return target;
			}
			throw new InvalidOperationException ("JNI ERROR: invalid or deleted reference 0x" + handle.ToString ("x"));
		}

		public static void DeleteRef (IntPtr handle)
		{
			lock (gate)
				refs.Remove (handle);
		}

		/// <summary>A managed value as a Java one: strings and peers become Java objects.</summary>
		public static object ToJava (object value)
		{
			switch (value) {
			case null: return null;
			case string s: return new JavaInstance (FindClass (StringClass), s);
			case Java.Lang.Object peer: return peer.Instance;
			default: return value;
			}
		}

		/// <summary>A Java value as the stand-ins use it: a Java string is a managed string.</summary>
		public static object FromJava (object value)
		{
			return value is JavaInstance j && j.Class.Name == StringClass ? j.Value : value;
		}

		internal static IntPtr NewLocal (object value)
		{
			return NewRef (value is JavaInstance ? value : ToJava (value));
		}

		internal static JavaInstance Instance (IntPtr handle)
		{
			var target = Deref (handle);
			if (target is JavaInstance j)
				return j;
			throw new InvalidOperationException ("JNI ERROR: 0x" + handle.ToString ("x") + " is not an object");
		}

		internal static IntPtr MethodId (JavaClass javaClass, string id)
		{
			lock (gate) {
				var handle = new IntPtr (nextHandle++);
				methodIds [handle] = (javaClass, id);
				return handle;
			}
		}

		internal static string MethodName (IntPtr methodId)
		{
			lock (gate)
				return methodIds [methodId].Id;
		}

		/// <summary>Arguments in a signature: I, Z, or an object type.</summary>
		public static List<char> ParameterKinds (string signature)
		{
			var kinds = new List<char> ();
			var end = signature.IndexOf (')');
			for (var i = signature.IndexOf ('(') + 1; i < end; i++) {
				var c = signature [i];
				if (c == 'L' || c == '[') {
					while (signature [i] == '[')
						i++;
					if (signature [i] == 'L')
						i = signature.IndexOf (';', i);
					c = 'L';
				}
				kinds.Add (c);
			}
			return kinds;
		}

		/// <summary>The arguments of a call by the kinds of its signature; Java strings become managed ones.</summary>
		internal static object[] DecodeArguments (string id, Func<int, (IntPtr l, int i)> raw)
		{
			var kinds = ParameterKinds (id);
			var args = new object [kinds.Count];
			for (var i = 0; i < kinds.Count; i++) {
				var v = raw (i);
				switch (kinds [i]) {
				case 'I': args [i] = v.i; break;
				case 'Z': args [i] = v.i != 0; break;
				default: args [i] = FromJava (Deref (v.l)); break;
				}
			}
			return args;
		}

		/// <summary>Runs the Java method of the object's class (a call from managed code).</summary>
		public static object CallJava (JavaInstance self, string id, params object[] args)
		{
			var method = self.Class.FindMethod (id);
			if (method == null)
				throw new Java.Lang.NoSuchMethodError (self.Class.Name + "." + id);
			return method (self, args);
		}

		/// <summary>
		/// A virtual call made on the Java side: a managed peer that implements the method (of a
		/// Java interface) is reached through its connector; otherwise the Java method runs.
		/// </summary>
		public static object Call (JavaInstance self, string id, params object[] args)
		{
			if (self.ManagedType != null) {
				var connector = FindManagedOverride (self.ManagedType, id);
				if (connector != null)
					return CallConnector (self, connector, id, args);
			}
			return CallJava (self, id, args);
		}

		public static object CallStatic (JavaClass javaClass, string id, params object[] args)
		{
			for (var c = javaClass; c != null; c = c.Super)
				if (c.StaticMethods.TryGetValue (id, out var m))
					return m (args);
			throw new Java.Lang.NoSuchMethodError (javaClass.Name + "." + id);
		}

		/// <summary>The connector of the method a managed peer implements for a Java interface method.</summary>
		static (MethodInfo Handler, Type Declaring)? FindManagedOverride (Type type, string id)
		{
			var dot = id.IndexOf ('.');
			string name = id.Substring (0, dot), signature = id.Substring (dot + 1);
			foreach (var iface in type.GetInterfaces ()) {
				var m = iface.GetMethods ().FirstOrDefault (x => Matches (x, name, signature));
				if (m != null)
					return (ConnectorHandler (m, iface), iface);
			}
			return null;
		}

		static bool Matches (MethodInfo m, string name, string signature)
		{
			var r = m.GetCustomAttribute<RegisterAttribute> ();
			return r != null && r.Name == name && r.Signature == signature && !string.IsNullOrEmpty (r.Connector);
		}

		static MethodInfo ConnectorHandler (MethodInfo m, Type declaring)
		{
			var connector = m.GetCustomAttribute<RegisterAttribute> ().Connector;
			var parts = connector.Split (new [] { ':' }, 2);
			var type = declaring;
			if (parts.Length > 1) {
				var typeName = parts [1].Split (',') [0].Trim ().Replace ('/', '+');
				type = declaring.Assembly.GetType (typeName) ?? Type.GetType (parts [1].Replace ('/', '+'), true);
			}
			return type.GetMethod (parts [0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
		}

		static object CallConnector (JavaInstance self, (MethodInfo Handler, Type Declaring)? found, string id, object[] args)
		{
			var callback = (Delegate)found.Value.Handler.Invoke (null, null);
			var parameters = callback.Method.GetParameters ();
			var kinds = ParameterKinds (id);
			var native = new object [parameters.Length];
			var locals = new List<IntPtr> ();
			// The JNIEnv argument is zero here; a JVM passes the calling thread's JNI environment.
			native [0] = IntPtr.Zero;
			native [1] = NewRef (self);
			locals.Add ((IntPtr)native [1]);
			for (var i = 0; i < kinds.Count; i++) {
				if (kinds [i] == 'L') {
					var h = NewLocal (args [i]);
					locals.Add (h);
					native [i + 2] = h;
				} else {
					native [i + 2] = args [i];
				}
			}
			try {
				var result = callback.DynamicInvoke (native);
				if (result is IntPtr ret && id.EndsWith (";", StringComparison.Ordinal)) {
					var value = FromJava (Deref (ret));
					DeleteRef (ret);
					return value;
				}
				return result;
			} catch (TargetInvocationException e) {
				throw e.InnerException;
			} finally {
				foreach (var h in locals)
					DeleteRef (h);
			}
		}

		/// <summary>Whether the Java object is of the class or interface: for a managed peer, through the [Register] names of its types.</summary>
		public static bool IsInstanceOf (JavaInstance instance, JavaClass javaClass)
		{
			if (instance.Class.IsAssignableTo (javaClass.Name))
				return true;
			if (instance.ManagedType == null)
				return false;
			for (var t = instance.ManagedType; t != null; t = t.BaseType)
				if (t.GetCustomAttribute<RegisterAttribute> (false)?.Name == javaClass.Name)
					return true;
			return instance.ManagedType.GetInterfaces ().Any (i => i.GetCustomAttribute<RegisterAttribute> ()?.Name == javaClass.Name);
		}
	}

	public class JniPeerType
	{
		readonly JavaClass javaClass;

		internal JniPeerType (JavaClass javaClass)
		{
			this.javaClass = javaClass;
		}

		public JniObjectReference PeerReference => new JniObjectReference (javaClass.Handle, JniObjectReferenceType.Global);
		internal JavaClass Class => javaClass;
	}

	public class JniPeerMembers
	{
		JniPeerType peerType;
		readonly string jniPeerTypeName;

		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			this.jniPeerTypeName = jniPeerTypeName;
			ManagedPeerType = managedPeerType;
			InstanceMethods = new JniInstanceMethods (this);
			StaticMethods = new JniStaticMethods (this);
			InstanceFields = new JniInstanceFields (this);
			StaticFields = new JniStaticFields (this);
		}

		public Type ManagedPeerType { get; }
		public JniPeerType JniPeerType => peerType ?? (peerType = new JniPeerType (JavaVM.FindClass (jniPeerTypeName)));
		public JniInstanceMethods InstanceMethods { get; }
		public JniStaticMethods StaticMethods { get; }
		public JniInstanceFields InstanceFields { get; }
		public JniStaticFields StaticFields { get; }

		internal JavaClass Class => JniPeerType.Class;

		internal static unsafe object[] Raw (JniArgumentValue* args, string id)
		{
			var values = new List<JniArgumentValue> ();
			for (var i = 0; args != null && i < JavaVM.ParameterKinds (id).Count; i++)
				values.Add (args [i]);
			return JavaVM.DecodeArguments (id, i => (values [i].l, values [i].i));
		}

		internal static JniObjectReference Return (object value)
		{
			return new JniObjectReference (JavaVM.NewLocal (value), JniObjectReferenceType.Local);
		}
	}

	public class JniInstanceMethods
	{
		readonly JniPeerMembers members;

		internal JniInstanceMethods (JniPeerMembers members)
		{
			this.members = members;
		}

		public unsafe JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters)
		{
			var instance = new JavaInstance (members.Class);
			if (declaringType != members.ManagedPeerType)
				instance.ManagedType = declaringType;
			return new JniObjectReference (JavaVM.NewRef (instance), JniObjectReferenceType.Local);
		}

		public unsafe void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters)
		{
			var instance = ((Java.Lang.Object)self).Instance;
			for (var c = instance.Class; c != null; c = c.Super) {
				// If no class in the chain has the constructor, the object stays as allocated and
				// nothing is thrown; JNI would fail the lookup with NoSuchMethodError.
				if (c.Constructors.TryGetValue (constructorSignature, out var ctor)) {
					ctor (instance, JniPeerMembers.Raw (parameters, "." + constructorSignature));
					return;
				}
			}
		}

		unsafe object Invoke (string id, IJavaPeerable self, JniArgumentValue* parameters)
		{
			// Calls the Java method of the class chain directly, so a managed peer's override
			// reached through a connector never runs, unlike a virtual call in a JVM.
			return JavaVM.CallJava (((Java.Lang.Object)self).Instance, id, JniPeerMembers.Raw (parameters, id));
		}

		public unsafe void InvokeVirtualVoidMethod (string id, IJavaPeerable self, JniArgumentValue* parameters) => Invoke (id, self, parameters);
		public unsafe bool InvokeVirtualBooleanMethod (string id, IJavaPeerable self, JniArgumentValue* parameters) => (bool)Invoke (id, self, parameters);
		public unsafe int InvokeVirtualInt32Method (string id, IJavaPeerable self, JniArgumentValue* parameters) => (int)Invoke (id, self, parameters);
		public unsafe JniObjectReference InvokeVirtualObjectMethod (string id, IJavaPeerable self, JniArgumentValue* parameters) => JniPeerMembers.Return (Invoke (id, self, parameters));
	}

	public class JniStaticMethods
	{
		readonly JniPeerMembers members;

		internal JniStaticMethods (JniPeerMembers members)
		{
			this.members = members;
		}

		unsafe object Invoke (string id, JniArgumentValue* parameters) => JavaVM.CallStatic (members.Class, id, JniPeerMembers.Raw (parameters, id));

		public unsafe void InvokeVoidMethod (string id, JniArgumentValue* parameters) => Invoke (id, parameters);
		public unsafe bool InvokeBooleanMethod (string id, JniArgumentValue* parameters) => (bool)Invoke (id, parameters);
		public unsafe JniObjectReference InvokeObjectMethod (string id, JniArgumentValue* parameters) => JniPeerMembers.Return (Invoke (id, parameters));
	}

	public class JniInstanceFields
	{
		readonly JniPeerMembers members;

		internal JniInstanceFields (JniPeerMembers members)
		{
			this.members = members;
		}

		/// <summary>
		/// Fields are keyed by name alone: the signature after the dot is dropped, where JNI looks
		/// a field up by name and signature.
		/// </summary>
		static string Name (string id) => id.Substring (0, id.IndexOf ('.'));

		object Get (string id, IJavaPeerable self)
		{
			((Java.Lang.Object)self).Instance.Fields.TryGetValue (Name (id), out var value);
			return value;
		}

		void Set (string id, IJavaPeerable self, object value) => ((Java.Lang.Object)self).Instance.Fields [Name (id)] = value;

		public JniObjectReference GetObjectValue (string id, IJavaPeerable self) => JniPeerMembers.Return (Get (id, self));
		public int GetInt32Value (string id, IJavaPeerable self) => Get (id, self) is int i ? i : 0;
		public bool GetBooleanValue (string id, IJavaPeerable self) => Get (id, self) is bool b && b;
		public void SetValue (string id, IJavaPeerable self, int value) => Set (id, self, value);
		public void SetValue (string id, IJavaPeerable self, bool value) => Set (id, self, value);
		public void SetValue (string id, IJavaPeerable self, JniObjectReference value) => Set (id, self, JavaVM.FromJava (JavaVM.Deref (value.Handle)));
	}

	public class JniStaticFields
	{
		readonly JniPeerMembers members;

		internal JniStaticFields (JniPeerMembers members)
		{
			this.members = members;
		}

		public JniObjectReference GetObjectValue (string id)
		{
			var name = id.Substring (0, id.IndexOf ('.'));
			for (var c = members.Class; c != null; c = c.Super)
				if (c.StaticFields.TryGetValue (name, out var value))
					return JniPeerMembers.Return (value);
			throw new Java.Lang.NoSuchFieldError (members.Class.Name + "." + id);
		}
	}
}
