// Stand-in for Mono.Android's Android.Runtime: JNIEnv and the binding attributes, over the JVM
// stand-in (Jvm.cs).
using System;
using System.Linq;
using System.Reflection;
using Java.Interop;

namespace Android.Runtime
{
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

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
	public sealed class RegisterAttribute : Attribute
	{
		public RegisterAttribute (string name) { Name = name; }
		public RegisterAttribute (string name, string signature, string connector)
		{
			Name = name;
			Signature = signature;
			Connector = connector;
		}
		public string Name { get; }
		public string Signature { get; set; }
		public string Connector { get; set; }
		public bool DoNotGenerateAcw { get; set; }
	}

	[AttributeUsage (AttributeTargets.Assembly)]
	public sealed class ResourceDesignerAttribute : Attribute
	{
		public ResourceDesignerAttribute (string fullName) { FullName = fullName; }
		public string FullName { get; }
		public bool IsApplication { get; set; }
	}

	public static class ResourceIdManager
	{
		static bool done;

		/// <summary>Runs the application's Resource.UpdateIdValues once, which hands the app's ids to
		/// the libraries it uses.</summary>
		public static void UpdateIdValues ()
		{
			if (done)
				return;
			done = true;
			foreach (var a in AppDomain.CurrentDomain.GetAssemblies ()) {
				var attr = a.GetCustomAttribute<ResourceDesignerAttribute> ();
				if (attr != null && attr.IsApplication)
					a.GetType (attr.FullName)?.GetMethod ("UpdateIdValues")?.Invoke (null, null);
			}
		}
	}

	/// <summary>Laid out as JniArgumentValue, so the JVM stand-in reads both alike.</summary>
	public struct JValue
	{
		internal long j;
		internal double d;

		public JValue (bool value) { j = value ? 1 : 0; d = 0; }
		public JValue (sbyte value) { j = value; d = 0; }
		public JValue (char value) { j = value; d = 0; }
		public JValue (short value) { j = value; d = 0; }
		public JValue (int value) { j = value; d = 0; }
		public JValue (long value) { j = value; d = 0; }
		public JValue (float value) { j = 0; d = value; }
		public JValue (double value) { j = 0; d = value; }
		public JValue (IntPtr value) { j = (long) value; d = 0; }
	}

	public class XAPeerMembers : JniPeerMembers
	{
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType) { }
	}

	public static class JNINativeWrapper
	{
		/// <summary>
		/// Returns the delegate unwrapped, unlike Mono.Android, which wraps it so that a managed
		/// exception is passed on to Java.
		/// </summary>
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}

	public static class CharSequence
	{
		public static IntPtr ToLocalJniHandle (Java.Lang.ICharSequence value) => value == null ? IntPtr.Zero : JNIEnv.NewLocalRef (value.Handle);
	}

	public static unsafe class JNIEnv
	{
		public static IntPtr NewString (string text) => Jvm.NewRef (text);

		public static string GetString (IntPtr value, JniHandleOwnership transfer)
		{
			var s = (string) Jvm.Deref (value);
			Release (value, transfer);
			return s;
		}

		static void Release (IntPtr handle, JniHandleOwnership transfer)
		{
			if (transfer != JniHandleOwnership.DoNotTransfer)
				Jvm.DeleteRef (handle);
		}

		public static IntPtr NewArray<T> (T [] array) => array == null ? IntPtr.Zero : Jvm.NewRef (array.Clone ());

		public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
		{
			var source = (Array) Jvm.Deref (array_ptr);
			Release (array_ptr, transfer);
			if (source == null)
				return null;
			var result = Array.CreateInstance (element_type, source.Length);
			for (int i = 0; i < source.Length; i++)
				result.SetValue (Jvm.Wrap (source.GetValue (i), element_type), i);
			return result;
		}

		public static void CopyArray<T> (IntPtr src, T [] dest) => Array.Copy ((Array) Jvm.Deref (src), dest, dest.Length);

		public static void CopyArray<T> (T [] src, IntPtr dest) => Array.Copy (src, (Array) Jvm.Deref (dest), src.Length);

		public static IntPtr NewLocalRef (IntPtr handle) => Jvm.NewRef (Jvm.Deref (handle));
		public static IntPtr NewGlobalRef (IntPtr handle) => Jvm.NewRef (Jvm.Deref (handle));
		public static void DeleteLocalRef (IntPtr handle) => Jvm.DeleteRef (handle);
		public static void DeleteGlobalRef (IntPtr handle) => Jvm.DeleteRef (handle);

		public static IntPtr ToLocalJniHandle (IJavaObject value) => value == null ? IntPtr.Zero : NewLocalRef (value.Handle);

		public static IntPtr FindClass (string classname) => Jvm.NewRef (Jvm.FindClass (classname));

		public static IntPtr GetObjectClass (IntPtr jobject) => FindClass (Jvm.JavaNames (Jvm.Deref (jobject)) [0]);

		public static string GetClassNameFromInstance (IntPtr jobject) => Jvm.JavaNames (Jvm.Deref (jobject)) [0].Replace ('/', '.');

		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz) => Jvm.JavaNames (Jvm.Deref (obj)).Contains (((Jvm.JavaClass) Jvm.Deref (clazz)).Name);

		/// <summary>
		/// The class argument is ignored, unlike JNI, which looks the method up in that class and
		/// fails when the class has no such method.
		/// </summary>
		public static IntPtr GetMethodID (IntPtr kls, string name, string signature) => Jvm.MethodId (name, signature);

		static object Call (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			var (name, sig) = Jvm.Method (jmethod);
			return Jvm.Invoke (Jvm.Deref (jobject), null, name, sig, Jvm.ReadArgs (sig, (JniArgumentValue*) parms));
		}

		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod) => Call (jobject, jmethod, null);
		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => Call (jobject, jmethod, parms);
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod) => (bool) Call (jobject, jmethod, null);
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => (bool) Call (jobject, jmethod, parms);
		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => (int) Call (jobject, jmethod, parms);
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod) => Jvm.NewRef (Call (jobject, jmethod, null));
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => Jvm.NewRef (Call (jobject, jmethod, parms));

		/// <summary>Allocates the Java object of a managed class ("mono/…Implementor"); its peer binds to
		/// it when the constructor hands the handle to Java.Lang.Object.</summary>
		public static IntPtr StartCreateInstance (string jniClassName, string signature, params JValue [] constructorParameters) => Jvm.NewRef (new Jvm.Pending ());

		/// <summary>
		/// Runs no Java constructor, unlike Mono.Android, which calls the constructor with these
		/// parameters on the object allocated by StartCreateInstance.
		/// </summary>
		public static void FinishCreateInstance (IntPtr instance, string signature, params JValue [] constructorParameters)
		{
		}
	}
}
