/*
 * Calls two static methods of a Java class from C#. The first takes one string and returns a
 * string; the second takes two strings and returns nothing. Each call converts its strings to JNI
 * local references and packs them into a stack-allocated argument array. It then invokes through
 * the shared _members table and frees the references in a finally block.
 */
using System;

namespace Com.Tencent.MM.Sdk.Platformtools
{
    
    [global::Android.Runtime.Register ("com/tencent/mm/sdk/platformtools/SystemProperty", DoNotGenerateAcw=true)]
    
    public sealed class SystemProperty : global::Java.Lang.Object {
        /// <summary>
        /// Handle of the bound Java class as resolved by _members, so the class is looked up
        /// through one shared table and not per call.
        /// </summary>
        internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}


        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}


        /// <summary>
        /// Together with ThresholdType, tells the runtime which Java class and managed type this
        /// binding stands for, so it can tell them apart from a managed subclass.
        /// </summary>
        protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer decides whether
		/// this peer takes over the given reference.
		/// </summary>
		internal SystemProperty (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register ("getProperty", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public unsafe static string GetProperty (string p0)
		{
			// NewString creates a local reference; the finally block frees it even when the Java
			// call throws, so repeated calls do not fill the local reference table.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				// The key is the Java method name, a dot, then its JNI signature: one String in, a
				// String out. A mismatch shows up only when the call runs.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getProperty.(Ljava/lang/String;)Ljava/lang/String;", __args);
				// TransferLocalRef lets GetString release the returned reference once its text has
				// been copied into a managed string.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[global::Android.Runtime.Register ("setProperty", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe static void SetProperty (string p0, string p1)
		{
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				// The signature ends in V, so the void invoke is used and no result has to be
				// converted or freed.
				_members.StaticMethods.InvokeVoidMethod ("setProperty.(Ljava/lang/String;Ljava/lang/String;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}

        /// <summary>
        /// Binds the Java class name to this managed type; every property and call above resolves
        /// through this table using the name-plus-signature keys.
        /// </summary>
        internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/tencent/mm/sdk/platformtools/SystemProperty", typeof (SystemProperty));
    }
}
