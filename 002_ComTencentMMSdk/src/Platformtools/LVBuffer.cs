/*
 * Wraps a Java buffer class so managed code can call it through JNI, and lets a managed subclass
 * answer calls that Java makes to it. Each public member packs its arguments, calls the Java
 * method named by a JNI name and signature through the shared _members table, and converts the
 * result back to a managed value. Each overridable member has a static n_ callback and a
 * Get...Handler that builds that callback once. The handler is found by the name given in the
 * member's Register attribute. Any required order of the Init, Put, Get and finish calls is kept
 * by the Java object, not by this class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.MM.Sdk.Platformtools {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='LVBuffer']"
	[global::Android.Runtime.Register ("com/tencent/mm/sdk/platformtools/LVBuffer", DoNotGenerateAcw=true)]
	public class LVBuffer : global::Java.Lang.Object {
		
		/// <summary>
		/// Registered against the Java constant of the same name. As a C# const, its value of 4096
		/// is copied into calling assemblies at build time, so a change on the Java side is not
		/// seen until those assemblies are rebuilt.
		/// </summary>
		[global::Android.Runtime.Register ("LENGTH_ALLOC_PER_NEW")]
		public const int  LengthAllocPerNew = (int) 4096;
		
		/// <summary>
		/// Same rule as above, with the value 2048 copied into callers.
		/// </summary>
		[global::Android.Runtime.Register ("MAX_STRING_LENGTH")]
		public const int  MaxStringLength = (int) 2048;
		
		/// <summary>
		/// Handle of the Java class as resolved by _members. It is internal so that other bindings
		/// in the assembly can reach the class.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		
		/// <summary>
		/// Gives the Java.Lang.Object base the member table that every JNI call below uses.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Tells the base class which Java class this binding stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with the Java class above.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. The transfer value says
		/// whether this wrapper takes over the given JNI reference.
		/// </summary>
		protected LVBuffer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe LVBuffer ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already attached to this wrapper, so a
			// second one must not be created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Creates the Java object for the runtime type of this wrapper. SetHandle then
				// takes ownership of the returned local reference.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java no-argument constructor on the newly created object.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback delegate. It stays null until Java first needs to dispatch getInt to
		/// managed code.
		/// </summary>
		static Delegate cb_getInt;
		static Delegate GetGetIntHandler ()
		{
			// Builds the wrapped delegate only once and reuses it for every later registration
			// request.
			if (cb_getInt == null)
				cb_getInt = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetInt);
			return cb_getInt;
		}

		static int n_GetInt (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed wrapper for the calling Java object without taking its reference,
			// because that reference still belongs to the Java caller.
			global::Com.Tencent.MM.Sdk.Platformtools.LVBuffer __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Platformtools.LVBuffer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Goes through the virtual property, so a managed override is what answers the Java
			// call.
			return __this.Int;
		}

		public virtual unsafe int Int {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='LVBuffer']/method[@name='getInt' and count(parameter)=0]"
			[Register ("getInt", "()I", "GetGetIntHandler")]
			get {
				try {
					// Uses a virtual JNI call, so a Java subclass override of getInt also runs.
					int __ret =  _members.InstanceMethods.InvokeVirtualInt32Method ("getInt.()I", this, null);
					return __ret;
				} finally {
				}
			}
		}

		static Delegate cb_getLong;
		static Delegate GetGetLongHandler ()
		{
			if (cb_getLong == null)
				cb_getLong = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetLong);
			return cb_getLong;
		}

		static long n_GetLong (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.MM.Sdk.Platformtools.LVBuffer __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Platformtools.LVBuffer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same dispatch as n_GetInt, here returning a 64-bit value.
			return __this.Long;
		}

		public virtual unsafe long Long {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='LVBuffer']/method[@name='getLong' and count(parameter)=0]"
			[Register ("getLong", "()J", "GetGetLongHandler")]
			get {
				try {
					long __ret =  _members.InstanceMethods.InvokeVirtualInt64Method ("getLong.()J", this, null);
					return __ret;
				} finally {
				}
			}
		}

		static Delegate cb_getString;
		static Delegate GetGetStringHandler ()
		{
			if (cb_getString == null)
				cb_getString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetString);
			return cb_getString;
		}

		static IntPtr n_GetString (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.MM.Sdk.Platformtools.LVBuffer __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Platformtools.LVBuffer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString makes a new Java string from the managed result, and its local reference
			// is returned to Java as the method result.
			return JNIEnv.NewString (__this.String);
		}

		public virtual unsafe string String {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='LVBuffer']/method[@name='getString' and count(parameter)=0]"
			[Register ("getString", "()Ljava/lang/String;", "GetGetStringHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getString.()Ljava/lang/String;", this, null);
					// TransferLocalRef lets GetString release the local reference once the text
					// has been copied into a managed string.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_buildFinish;
		static Delegate GetBuildFinishHandler ()
		{
			if (cb_buildFinish == null)
				cb_buildFinish = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_BuildFinish);
			return cb_buildFinish;
		}

		static IntPtr n_BuildFinish (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.MM.Sdk.Platformtools.LVBuffer __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Platformtools.LVBuffer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the managed byte array into a new Java array for the Java caller.
			return JNIEnv.NewArray (__this.BuildFinish ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='LVBuffer']/method[@name='buildFinish' and count(parameter)=0]"
		[Register ("buildFinish", "()[B", "GetBuildFinishHandler")]
		public virtual unsafe byte[] BuildFinish ()
		{
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("buildFinish.()[B", this, null);
				// GetArray copies the Java byte[] into a new managed byte[]. After that, changes
				// made to either array are not seen in the other.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		static Delegate cb_checkGetFinish;
		static Delegate GetCheckGetFinishHandler ()
		{
			if (cb_checkGetFinish == null)
				cb_checkGetFinish = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_CheckGetFinish);
			return cb_checkGetFinish;
		}

		static bool n_CheckGetFinish (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.MM.Sdk.Platformtools.LVBuffer __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Platformtools.LVBuffer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Passes the managed boolean straight back to the Java caller.
			return __this.CheckGetFinish ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='LVBuffer']/method[@name='checkGetFinish' and count(parameter)=0]"
		[Register ("checkGetFinish", "()Z", "GetCheckGetFinishHandler")]
		public virtual unsafe bool CheckGetFinish ()
		{
			try {
				bool __ret =  _members.InstanceMethods.InvokeVirtualBooleanMethod ("checkGetFinish.()Z", this, null);
				return __ret;
			} finally {
			}
		}

		static Delegate cb_initBuild;
		static Delegate GetInitBuildHandler ()
		{
			if (cb_initBuild == null)
				cb_initBuild = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_InitBuild);
			return cb_initBuild;
		}

		static int n_InitBuild (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.MM.Sdk.Platformtools.LVBuffer __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Platformtools.LVBuffer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the virtual InitBuild, so a managed override answers the call.
			return __this.InitBuild ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='LVBuffer']/method[@name='initBuild' and count(parameter)=0]"
		[Register ("initBuild", "()I", "GetInitBuildHandler")]
		public virtual unsafe int InitBuild ()
		{
			try {
				int __ret =  _members.InstanceMethods.InvokeVirtualInt32Method ("initBuild.()I", this, null);
				return __ret;
			} finally {
			}
		}

		static Delegate cb_initParse_arrayB;
		static Delegate GetInitParse_arrayBHandler ()
		{
			if (cb_initParse_arrayB == null)
				cb_initParse_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_InitParse_arrayB);
			return cb_initParse_arrayB;
		}

		static int n_InitParse_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tencent.MM.Sdk.Platformtools.LVBuffer __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Platformtools.LVBuffer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java array into a managed array before the managed InitParse runs.
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.InitParse (p0);
			// Anything the managed override wrote into p0 is copied back into the Java array, so
			// the Java caller sees it. This step is skipped when the managed array is null.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='LVBuffer']/method[@name='initParse' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("initParse", "([B)I", "GetInitParse_arrayBHandler")]
		public virtual unsafe int InitParse (byte[] p0)
		{
			// The Java method receives this new Java copy of p0, not p0 itself.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				int __ret =  _members.InstanceMethods.InvokeVirtualInt32Method ("initParse.([B)I", this, __args);
				return __ret;
			} finally {
				// Copies whatever the Java method wrote back into p0, then frees the local
				// reference. Because this is a finally block, it runs even when the call throws.
				// When p0 is null, neither step happens.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		static Delegate cb_putInt_I;
		static Delegate GetPutInt_IHandler ()
		{
			if (cb_putInt_I == null)
				cb_putInt_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_PutInt_I);
			return cb_putInt_I;
		}

		static int n_PutInt_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Tencent.MM.Sdk.Platformtools.LVBuffer __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Platformtools.LVBuffer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Dispatches the int argument to the virtual PutInt and returns its int result to
			// Java.
			return __this.PutInt (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='LVBuffer']/method[@name='putInt' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("putInt", "(I)I", "GetPutInt_IHandler")]
		public virtual unsafe int PutInt (int p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The int is passed to Java by value.
				__args [0] = new JniArgumentValue (p0);
				int __ret =  _members.InstanceMethods.InvokeVirtualInt32Method ("putInt.(I)I", this, __args);
				return __ret;
			} finally {
			}
		}

		static Delegate cb_putLong_J;
		static Delegate GetPutLong_JHandler ()
		{
			if (cb_putLong_J == null)
				cb_putLong_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_PutLong_J);
			return cb_putLong_J;
		}

		static int n_PutLong_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Tencent.MM.Sdk.Platformtools.LVBuffer __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Platformtools.LVBuffer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same dispatch as n_PutInt_I, with a 64-bit argument.
			return __this.PutLong (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='LVBuffer']/method[@name='putLong' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("putLong", "(J)I", "GetPutLong_JHandler")]
		public virtual unsafe int PutLong (long p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				int __ret =  _members.InstanceMethods.InvokeVirtualInt32Method ("putLong.(J)I", this, __args);
				return __ret;
			} finally {
			}
		}

		static Delegate cb_putString_Ljava_lang_String_;
		static Delegate GetPutString_Ljava_lang_String_Handler ()
		{
			if (cb_putString_Ljava_lang_String_ == null)
				cb_putString_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_PutString_Ljava_lang_String_);
			return cb_putString_Ljava_lang_String_;
		}

		static int n_PutString_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tencent.MM.Sdk.Platformtools.LVBuffer __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Platformtools.LVBuffer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the Java string into a managed string. DoNotTransfer leaves the reference with
			// the Java caller.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.PutString (p0);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='LVBuffer']/method[@name='putString' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("putString", "(Ljava/lang/String;)I", "GetPutString_Ljava_lang_String_Handler")]
		public virtual unsafe int PutString (string p0)
		{
			// Creates a local Java copy of p0, which is passed to Java as the argument.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				int __ret =  _members.InstanceMethods.InvokeVirtualInt32Method ("putString.(Ljava/lang/String;)I", this, __args);
				return __ret;
			} finally {
				// Frees the local string reference in finally, so it is released even when the
				// call throws. Without this, repeated calls made without returning to Java could
				// fill the JNI local reference table.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Member table for the Java class name. Every method lookup above is resolved by its
		/// name-and-signature string, so those strings must match the Java class exactly.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/mm/sdk/platformtools/LVBuffer", typeof (LVBuffer));
	}
}
