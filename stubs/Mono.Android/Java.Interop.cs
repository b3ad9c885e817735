// Stand-in for Java.Interop as Mono.Android holds it: argument values, references and the member
// tables through which bindings reach their Java class in the JVM stand-in (Jvm.cs).
using System;
using System.Collections.Generic;

namespace Java.Interop
{
	public struct JniArgumentValue
	{
		internal long j;
		internal double d;

		public JniArgumentValue (bool value) { j = value ? 1 : 0; d = 0; }
		public JniArgumentValue (sbyte value) { j = value; d = 0; }
		public JniArgumentValue (char value) { j = value; d = 0; }
		public JniArgumentValue (short value) { j = value; d = 0; }
		public JniArgumentValue (int value) { j = value; d = 0; }
		public JniArgumentValue (long value) { j = value; d = 0; }
		public JniArgumentValue (float value) { j = 0; d = value; }
		public JniArgumentValue (double value) { j = 0; d = value; }
		public JniArgumentValue (IntPtr value) { j = (long) value; d = 0; }
		public JniArgumentValue (JniObjectReference value) { j = (long) value.Handle; d = 0; }
	}

	public struct JniObjectReference
	{
		public IntPtr Handle { get; }
		public JniObjectReference (IntPtr handle) { Handle = handle; }
	}

	public interface IJavaPeerable
	{
		JniObjectReference PeerReference { get; }
	}

	public sealed class JniType
	{
		public JniType (string name)
		{
			Name = name;
			// Never fails here, since FindClass yields a class with no type for an unknown name,
			// whereas JNI's FindClass fails with NoClassDefFoundError.
			PeerReference = new JniObjectReference (Jvm.NewRef (Jvm.FindClass (name)));
		}
		public string Name { get; }
		public JniObjectReference PeerReference { get; }
	}

	public class JniPeerMembers
	{
		readonly Lazy<JniType> type;

		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			ManagedPeerType = managedPeerType;
			type = new Lazy<JniType> (() => new JniType (jniPeerTypeName));
			InstanceMethods = new JniInstanceMethods (this);
			StaticMethods = new JniStaticMethods (this);
			InstanceFields = new JniInstanceFields (this);
			StaticFields = new JniStaticFields (this);
		}

		public JniType JniPeerType => type.Value;
		public Type ManagedPeerType { get; }
		public JniInstanceMethods InstanceMethods { get; }
		public JniStaticMethods StaticMethods { get; }
		public JniInstanceFields InstanceFields { get; }
		public JniStaticFields StaticFields { get; }

		internal Jvm.JavaClass Class => Jvm.FindClass (JniPeerType.Name);

		internal static object Target (IJavaPeerable self) => Jvm.Deref (self.PeerReference.Handle);

		internal static JniObjectReference Local (object javaObject) => new JniObjectReference (Jvm.NewRef (javaObject));

		internal static (string Name, string Sig) Split (string encodedMember)
		{
			int i = encodedMember.IndexOf ('.');
			return (encodedMember.Substring (0, i), encodedMember.Substring (i + 1));
		}
	}

	public sealed unsafe class JniInstanceMethods
	{
		readonly JniPeerMembers members;
		internal JniInstanceMethods (JniPeerMembers members) { this.members = members; }

		object Call (string encodedMember, IJavaPeerable self, JniArgumentValue* args)
		{
			var (name, sig) = JniPeerMembers.Split (encodedMember);
			return Jvm.Invoke (JniPeerMembers.Target (self), members.Class, name, sig, Jvm.ReadArgs (sig, args));
		}

		/// <summary>Runs the Java constructor of the member table's class with the arguments.</summary>
		public JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* args)
		{
			var cls = members.Class;
			if (cls.Type == null)
				throw new InvalidOperationException ("java.lang.NoClassDefFoundError: " + cls.Name);
			var values = Jvm.ReadArgs (constructorSignature, args);
			// The constructor is chosen by parameter count alone, ignoring the types in the
			// signature, whereas JNI looks it up by its exact signature.
			var ctor = Array.Find (cls.Type.GetConstructors (), c => c.GetParameters ().Length == values.Length)
				?? throw new InvalidOperationException ("java.lang.NoSuchMethodError: <init>" + constructorSignature);
			try {
				return JniPeerMembers.Local (ctor.Invoke (values));
			} catch (System.Reflection.TargetInvocationException e) {
				System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
				throw;
			}
		}

		/// <summary>
		/// Empty here, because the constructor already ran in StartCreateInstance; Java.Interop can
		/// instead call the Java constructor at this step on an object that StartCreateInstance
		/// only allocated.
		/// </summary>
		public void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgumentValue* args)
		{
		}

		public void InvokeVirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* args) => Call (encodedMember, self, args);
		public bool InvokeVirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* args) => (bool) Call (encodedMember, self, args);
		public int InvokeVirtualInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* args) => (int) Call (encodedMember, self, args);
		public long InvokeVirtualInt64Method (string encodedMember, IJavaPeerable self, JniArgumentValue* args) => (long) Call (encodedMember, self, args);
		public JniObjectReference InvokeVirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* args) => JniPeerMembers.Local (Call (encodedMember, self, args));
		public JniObjectReference InvokeAbstractObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* args) => JniPeerMembers.Local (Call (encodedMember, self, args));
	}

	public sealed unsafe class JniStaticMethods
	{
		readonly JniPeerMembers members;
		internal JniStaticMethods (JniPeerMembers members) { this.members = members; }

		object Call (string encodedMember, JniArgumentValue* args)
		{
			var (name, sig) = JniPeerMembers.Split (encodedMember);
			return Jvm.Invoke (null, members.Class, name, sig, Jvm.ReadArgs (sig, args));
		}

		public void InvokeVoidMethod (string encodedMember, JniArgumentValue* args) => Call (encodedMember, args);
		public bool InvokeBooleanMethod (string encodedMember, JniArgumentValue* args) => (bool) Call (encodedMember, args);
		public int InvokeInt32Method (string encodedMember, JniArgumentValue* args) => (int) Call (encodedMember, args);
		public long InvokeInt64Method (string encodedMember, JniArgumentValue* args) => (long) Call (encodedMember, args);
		public JniObjectReference InvokeObjectMethod (string encodedMember, JniArgumentValue* args) => JniPeerMembers.Local (Call (encodedMember, args));
	}

	public sealed class JniStaticFields
	{
		readonly JniPeerMembers members;
		internal JniStaticFields (JniPeerMembers members) { this.members = members; }

		object Get (string encodedMember) => Jvm.GetField (null, members.Class, encodedMember);

		public int GetInt32Value (string encodedMember) => (int) Get (encodedMember);
		public long GetInt64Value (string encodedMember) => (long) Get (encodedMember);
		public bool GetBooleanValue (string encodedMember) => (bool) Get (encodedMember);
		public JniObjectReference GetObjectValue (string encodedMember) => JniPeerMembers.Local (Get (encodedMember));
		public void SetValue (string encodedMember, int value) => Jvm.SetField (null, members.Class, encodedMember, value);
		public void SetValue (string encodedMember, long value) => Jvm.SetField (null, members.Class, encodedMember, value);
		public void SetValue (string encodedMember, bool value) => Jvm.SetField (null, members.Class, encodedMember, value);
		public void SetValue (string encodedMember, JniObjectReference value) => Jvm.SetField (null, members.Class, encodedMember, Jvm.Deref (value.Handle));
	}

	public sealed class JniInstanceFields
	{
		readonly JniPeerMembers members;
		internal JniInstanceFields (JniPeerMembers members) { this.members = members; }

		object Get (string encodedMember, IJavaPeerable self) => Jvm.GetField (JniPeerMembers.Target (self), members.Class, encodedMember);
		void Set (string encodedMember, IJavaPeerable self, object value) => Jvm.SetField (JniPeerMembers.Target (self), members.Class, encodedMember, value);

		public int GetInt32Value (string encodedMember, IJavaPeerable self) => (int) Get (encodedMember, self);
		public long GetInt64Value (string encodedMember, IJavaPeerable self) => (long) Get (encodedMember, self);
		public bool GetBooleanValue (string encodedMember, IJavaPeerable self) => (bool) Get (encodedMember, self);
		public JniObjectReference GetObjectValue (string encodedMember, IJavaPeerable self) => JniPeerMembers.Local (Get (encodedMember, self));
		public void SetValue (string encodedMember, IJavaPeerable self, int value) => Set (encodedMember, self, value);
		public void SetValue (string encodedMember, IJavaPeerable self, long value) => Set (encodedMember, self, value);
		public void SetValue (string encodedMember, IJavaPeerable self, bool value) => Set (encodedMember, self, value);
		public void SetValue (string encodedMember, IJavaPeerable self, JniObjectReference value) => Set (encodedMember, self, Jvm.Deref (value.Handle));
	}

	[AttributeUsage (AttributeTargets.Method | AttributeTargets.Constructor)]
	public sealed class ExportAttribute : Attribute
	{
		public ExportAttribute () { }
		public ExportAttribute (string name) { Name = name; }
		public string Name { get; }
	}

	public static class EventHelper
	{
		public static void AddEventHandler<TInterface, TImplementor> (ref WeakReference implementor, Func<TImplementor> creator, Action<TInterface> setListener, Action<TImplementor> add)
			where TImplementor : Java.Lang.Object, TInterface
		{
			var impl = implementor?.Target as TImplementor;
			if (impl == null) {
				impl = creator ();
				implementor = new WeakReference (impl, true);
				setListener (impl);
			}
			add (impl);
		}

		public static void RemoveEventHandler<TInterface, TImplementor> (ref WeakReference implementor, Func<TImplementor, bool> empty, Action<TInterface> unsetListener, Action<TImplementor> remove)
			where TImplementor : Java.Lang.Object, TInterface
		{
			var impl = implementor?.Target as TImplementor;
			if (impl == null)
				return;
			remove (impl);
			if (empty (impl)) {
				unsetListener (impl);
				implementor = null;
			}
		}
	}
}
