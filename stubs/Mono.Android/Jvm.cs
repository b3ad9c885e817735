// Stand-in for the Java VM that Mono.Android talks to through JNI. Handles are ids in one table
// of Java objects: strings, arrays, boxed primitives, instances of the jar's classes (written in
// C# in stubs/libammsdk, named as the Java classes) and managed peers that have no Java side.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Java.Interop
{
	public static class Jvm
	{
		/// <summary>A Java class as JNI sees it: its name "a/b/C$D" and the C# type on the Java side, if any.</summary>
		public sealed class JavaClass
		{
			public string Name;
			public Type Type;
		}

		/// <summary>The Java object of a "mono/…Implementor" until its managed peer is bound.</summary>
		internal sealed class Pending { }

		static readonly object gate = new object ();
		static readonly Dictionary<IntPtr, object> table = new Dictionary<IntPtr, object> ();
		static readonly ConditionalWeakTable<object, Java.Lang.Object> peers = new ConditionalWeakTable<object, Java.Lang.Object> ();
		static readonly List<(string Name, string Sig)> methods = new List<(string, string)> ();
		static long next;

		public static IntPtr NewRef (object javaObject)
		{
			if (javaObject == null)
				return IntPtr.Zero;
			lock (gate) {
				var h = (IntPtr) (++next);
				table [h] = javaObject;
				return h;
			}
		}

		public static object Deref (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			lock (gate) {
				if (table.TryGetValue (handle, out var o))
					return o;
			}
			// Throws an exception here, whereas Android with CheckJNI enabled aborts the process
			// with this message.
			throw new InvalidOperationException ("JNI ERROR (app bug): accessed stale or invalid reference 0x" + handle.ToString ("x"));
		}

		public static void DeleteRef (IntPtr handle)
		{
			lock (gate)
				table.Remove (handle);
		}

		internal static void BindPeer (object javaObject, Java.Lang.Object peer)
		{
			lock (gate)
				peers.AddOrUpdate (javaObject, peer);
		}

		public static Java.Lang.Object PeerOf (object javaObject)
		{
			if (javaObject is Java.Lang.Object p)
				return p;
			lock (gate)
				return javaObject != null && peers.TryGetValue (javaObject, out var peer) ? peer : null;
		}

		internal static IntPtr MethodId (string name, string sig)
		{
			lock (gate) {
				methods.Add ((name, sig));
				return (IntPtr) methods.Count;
			}
		}

		internal static (string Name, string Sig) Method (IntPtr id)
		{
			lock (gate)
				return methods [(int) id - 1];
		}

		// ---- classes ----

		static readonly Dictionary<string, JavaClass> classes = new Dictionary<string, JavaClass> ();
		static Dictionary<string, List<Type>> bindings;
		static int bindingAssemblies;

		public static JavaClass FindClass (string name)
		{
			lock (gate) {
				if (!classes.TryGetValue (name, out var c))
					classes [name] = c = new JavaClass { Name = name, Type = JavaSideType (name) };
				return c;
			}
		}

		static Type JavaSideType (string name)
		{
			if (name.StartsWith ("mono/", StringComparison.Ordinal))
				return null;
			var csName = name.Replace ('/', '.').Replace ('$', '+');
			try {
				var t = Assembly.Load ("libammsdk").GetType (csName);
				if (t != null)
					return t;
			} catch (System.IO.FileNotFoundException) {
			}
			return AppDomain.CurrentDomain.GetAssemblies ().Select (a => a.GetType (csName)).FirstOrDefault (t => t != null);
		}

		/// <summary>The Java names of an object's class, most derived first, then its interfaces.</summary>
		public static List<string> JavaNames (object o)
		{
			var names = new List<string> ();
			switch (o) {
			case string _: names.Add ("java/lang/String"); names.Add ("java/lang/CharSequence"); break;
			case int _: names.Add ("java/lang/Integer"); break;
			case long _: names.Add ("java/lang/Long"); break;
			case bool _: names.Add ("java/lang/Boolean"); break;
			// An array gets '[' plus the C# element type name, so int[] gives "[Int32", unlike
			// JNI's "[I".
			case Array a: names.Add ("[" + a.GetType ().GetElementType ().Name); break;
			}
			for (var t = o.GetType (); t != null && t != typeof (object); t = t.BaseType)
				AddName (names, t);
			foreach (var i in o.GetType ().GetInterfaces ())
				AddName (names, i);
			names.Add ("java/lang/Object");
			return names;
		}

		static void AddName (List<string> names, Type t)
		{
			var reg = t.GetCustomAttribute<RegisterAttribute> (false);
			if (reg != null)
				names.Add (reg.Name);
			else if (t.Assembly.GetName ().Name == "libammsdk")
				names.Add (t.FullName.Replace ('.', '/').Replace ('+', '$'));
		}

		static Dictionary<string, List<Type>> Bindings ()
		{
			var assemblies = AppDomain.CurrentDomain.GetAssemblies ();
			lock (gate) {
				if (bindings != null && bindingAssemblies == assemblies.Length)
					return bindings;
				var map = new Dictionary<string, List<Type>> ();
				foreach (var a in assemblies) {
					Type [] types;
					try { types = a.GetTypes (); } catch (ReflectionTypeLoadException e) { types = e.Types.Where (t => t != null).ToArray (); }
					foreach (var t in types) {
						var reg = t.GetCustomAttribute<RegisterAttribute> (false);
						if (reg == null || !reg.DoNotGenerateAcw || t.IsInterface || t.IsAbstract)
							continue;
						if (!map.TryGetValue (reg.Name, out var list))
							map [reg.Name] = list = new List<Type> ();
						list.Add (t);
					}
				}
				bindingAssemblies = assemblies.Length;
				return bindings = map;
			}
		}

		// ---- peers ----

		/// <summary>The managed peer of a Java object as type t: its own peer, else a new wrapper
		/// of the most derived binding type registered for its class, else t's invoker.</summary>
		public static object Wrap (object o, Type t)
		{
			if (o == null)
				return null;
			if (t.IsInstanceOfType (o) && !(t == typeof (object)))
				return o;
			var peer = PeerOf (o);
			if (peer != null && t.IsInstanceOfType (peer))
				return peer;
			Type wrapper = null;
			var map = Bindings ();
			foreach (var name in JavaNames (o)) {
				if (map.TryGetValue (name, out var list) && (wrapper = list.FirstOrDefault (t.IsAssignableFrom)) != null)
					break;
			}
			if (wrapper == null && t.IsInterface) {
				var reg = t.GetCustomAttribute<RegisterAttribute> (false);
				if (reg?.Connector != null)
					wrapper = t.Assembly.GetType (reg.Connector.Replace ('/', '+'));
			}
			if (wrapper == null)
				throw new InvalidCastException ("Unable to convert instance of type '" + string.Join (", ", JavaNames (o).Take (1)) + "' to type '" + t.FullName + "'.");
			var h = NewRef (o);
			try {
				return Activator.CreateInstance (wrapper, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object [] { h, JniHandleOwnership.DoNotTransfer }, null);
			} finally {
				DeleteRef (h);
			}
		}

		// ---- calls ----

		/// <summary>Parameter and return type letters of a JNI signature, e.g. "(ILjava/lang/String;)Z".</summary>
		public static (List<string> Params, string Return) ParseSignature (string sig)
		{
			var ps = new List<string> ();
			int i = sig.IndexOf ('(') + 1;
			while (sig [i] != ')')
				ps.Add (ReadType (sig, ref i));
			i++;
			return (ps, ReadType (sig, ref i));
		}

		static string ReadType (string sig, ref int i)
		{
			int start = i;
			while (sig [i] == '[')
				i++;
			if (sig [i] == 'L')
				i = sig.IndexOf (';', i);
			i++;
			return sig.Substring (start, i - start);
		}

		static bool IsObject (string t) => t [0] == 'L' || t [0] == '[';

		internal static unsafe object [] ReadArgs (string sig, JniArgumentValue* args)
		{
			var ps = ParseSignature (sig).Params;
			var values = new object [ps.Count];
			for (int i = 0; i < ps.Count; i++)
				values [i] = FromJni (ps [i], args [i].j, args [i].d);
			return values;
		}

		static object FromJni (string t, long j, double d)
		{
			switch (t [0]) {
			case 'Z': return j != 0;
			case 'B': return (sbyte) j;
			case 'C': return (char) j;
			case 'S': return (short) j;
			case 'I': return (int) j;
			case 'J': return j;
			case 'F': return (float) d;
			case 'D': return d;
			default: return Deref ((IntPtr) j);
			}
		}

		/// <summary>Runs a Java method: "name" with JNI signature sig on target (a Java object), or
		/// the static method of javaClass when target is null. A managed peer is called through the
		/// connector that its [Register] names, as Mono.Android does.</summary>
		public static object Invoke (object target, JavaClass javaClass, string name, string sig, object [] args)
		{
			if (target is Java.Lang.Object peer)
				return InvokePeer (peer, name, sig, args);
			var type = target?.GetType () ?? javaClass?.Type ?? throw new InvalidOperationException ("java.lang.NoClassDefFoundError: " + javaClass?.Name);
			var flags = BindingFlags.Public | (target == null ? BindingFlags.Static : BindingFlags.Instance);
			var ps = ParseSignature (sig).Params;
			// The method is picked by name and by whether the arguments fit, ignoring the return
			// type in sig, and any primitive argument fits any primitive parameter (then converted
			// by Convert); JNI resolves a method by its exact name and signature.
			var method = type.GetMethods (flags).FirstOrDefault (m => m.Name == name && Fits (m.GetParameters (), ps, args));
			if (method == null)
				throw new InvalidOperationException ("java.lang.NoSuchMethodError: no method " + name + sig + " in " + type.FullName);
			try {
				return method.Invoke (target, Convert (method.GetParameters (), args));
			} catch (TargetInvocationException e) {
				ExceptionDispatchInfoThrow (e.InnerException);
				throw;
			}
		}

		/// <summary>A call from the Java side, with Java objects as arguments.</summary>
		public static object Call (object target, string name, string sig, params object [] args)
		{
			return Invoke (target, null, name, sig, args);
		}

		static void ExceptionDispatchInfoThrow (Exception e) => System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture (e).Throw ();

		static bool Fits (ParameterInfo [] ps, List<string> sig, object [] args)
		{
			if (ps.Length != sig.Count)
				return false;
			for (int i = 0; i < ps.Length; i++) {
				var pt = ps [i].ParameterType;
				if (args [i] == null) {
					if (pt.IsValueType)
						return false;
				} else if (!pt.IsInstanceOfType (args [i]) && !(pt.IsPrimitive && args [i].GetType ().IsPrimitive))
					return false;
			}
			return true;
		}

		static object [] Convert (ParameterInfo [] ps, object [] args)
		{
			var r = new object [args.Length];
			for (int i = 0; i < args.Length; i++)
				r [i] = args [i] != null && ps [i].ParameterType.IsPrimitive && !ps [i].ParameterType.IsInstanceOfType (args [i])
					? System.Convert.ChangeType (args [i], ps [i].ParameterType)
					: args [i];
			return r;
		}

		static object InvokePeer (Java.Lang.Object peer, string name, string sig, object [] args)
		{
			var connector = FindConnector (peer.GetType (), name, sig)
				?? throw new InvalidOperationException ("java.lang.AbstractMethodError: " + peer.GetType ().FullName + "." + name + sig);
			var handler = (Delegate) connector.Invoke (null, null);
			var (ps, ret) = ParseSignature (sig);
			var refs = new List<IntPtr> ();
			var native = new object [args.Length + 2];
			// The JNIEnv pointer is passed as zero, whereas a real JNI callback gets a valid
			// environment pointer.
			native [0] = IntPtr.Zero;
			native [1] = NewRef (peer);
			refs.Add ((IntPtr) native [1]);
			for (int i = 0; i < args.Length; i++) {
				if (IsObject (ps [i])) {
					var h = NewRef (args [i]);
					refs.Add (h);
					native [i + 2] = h;
				} else
					native [i + 2] = args [i];
			}
			try {
				var result = handler.DynamicInvoke (native);
				if (!IsObject (ret))
					return result;
				var rh = (IntPtr) result;
				var o = Deref (rh);
				DeleteRef (rh);
				return o;
			} catch (TargetInvocationException e) {
				ExceptionDispatchInfoThrow (e.InnerException);
				throw;
			} finally {
				foreach (var h in refs)
					DeleteRef (h);
			}
		}

		static MethodInfo FindConnector (Type type, string name, string sig)
		{
			var types = new List<Type> ();
			for (var t = type; t != null; t = t.BaseType)
				types.Add (t);
			types.AddRange (type.GetInterfaces ());
			foreach (var t in types) {
				const BindingFlags all = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
				var members = t.GetMethods (all).Cast<MemberInfo> ()
					.Concat (t.GetProperties (all).SelectMany (p => new MemberInfo [] { p.GetMethod, p.SetMethod }.Where (m => m != null)));
				foreach (var m in members) {
					var reg = m.GetCustomAttribute<RegisterAttribute> (false);
					if (reg == null || reg.Name != name || reg.Signature != sig || string.IsNullOrEmpty (reg.Connector))
						continue;
					var parts = reg.Connector.Split (new [] { ':' }, 2);
					var declaring = parts.Length == 2 ? Type.GetType (parts [1].Replace ('/', '+'), true) : t;
					return declaring.GetMethod (parts [0], BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static);
				}
			}
			return null;
		}

		// ---- fields ----

		static MemberInfo Field (Type type, string name, bool isStatic)
		{
			var flags = BindingFlags.Public | (isStatic ? BindingFlags.Static : BindingFlags.Instance);
			// Fields resolve by name alone, and a C# property serves as a field; JNI's field
			// lookup also needs the type signature.
			return (MemberInfo) type.GetField (name, flags) ?? type.GetProperty (name, flags)
				?? throw new InvalidOperationException ("java.lang.NoSuchFieldError: " + name + " in " + type.FullName);
		}

		public static object GetField (object target, JavaClass javaClass, string encoded)
		{
			var name = encoded.Substring (0, encoded.IndexOf ('.'));
			var m = Field (target?.GetType () ?? javaClass.Type, name, target == null);
			return m is FieldInfo f ? f.GetValue (target) : ((PropertyInfo) m).GetValue (target);
		}

		public static void SetField (object target, JavaClass javaClass, string encoded, object value)
		{
			var name = encoded.Substring (0, encoded.IndexOf ('.'));
			var m = Field (target?.GetType () ?? javaClass.Type, name, target == null);
			if (m is FieldInfo f)
				f.SetValue (target, value);
			else
				((PropertyInfo) m).SetValue (target, value);
		}
	}
}
