/*
 * Wraps a Java object that is built from two strings and offers four operations, including two
 * reset overloads. Each managed method converts its arguments to JNI references and invokes the
 * Java method virtually through _members. Each virtual method is paired with a cached delegate, a
 * getter named in its Register attribute and a static n_ callback. When a managed subclass
 * overrides a method, Java calls on the subclass's Java object come back through that callback
 * into the override. The constructor must give the peer its Java handle before any method is
 * called.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.MM.Sdk.Platformtools
{
    
    [global::Android.Runtime.Register ("com/tencent/mm/sdk/platformtools/TimeLogger", DoNotGenerateAcw=true)]
    
    public class TimeLogger : global::Java.Lang.Object {
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Called by the runtime when a Java object already exists and needs a managed peer; it
        /// creates no new Java object.
        /// </summary>
        protected TimeLogger (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
        
        public unsafe TimeLogger (string p0, string p1) : base (
            IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero handle here means the Java object was created first and is activating this
            // peer; building a second Java object would leave the peer bound to the wrong one.
            if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                return;

            IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
            IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
            const string __id = "(Ljava/lang/String;Ljava/lang/String;)V";
            
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
                __args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
                __args [1] = new JniArgumentValue (native_p1);
                // StartCreateInstance uses the runtime type, so a managed subclass gets an
                // instance of its own Java class. SetHandle then binds the object to this peer and
                // turns the local reference into one the peer owns. FinishCreateInstance completes
                // construction. Keep this order, because the peer must already hold the handle
                // when construction finishes, in case Java calls back into it.
                var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
                JNIEnv.DeleteLocalRef (native_p1);
            }
        }


        /// <summary>
        /// Caches the wrapped callback so the delegate is built once and stays referenced for as
        /// long as native code may call it.
        /// </summary>
        static Delegate cb_addSplit_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// The Register attribute on AddSplit names this getter; the runtime calls it when it
        /// registers native methods for a subclass's Java class.
        /// </summary>
        static Delegate GetAddSplit_Ljava_lang_String_Handler ()
        {
            if (cb_addSplit_Ljava_lang_String_ == null)
                cb_addSplit_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddSplit_Ljava_lang_String_);
            return cb_addSplit_Ljava_lang_String_;
        }

        /// <summary>
        /// Entry point from Java. It finds the existing managed peer and makes a virtual call, so a
        /// subclass override runs.
        /// </summary>
        static void n_AddSplit_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Tencent.MM.Sdk.Platformtools.TimeLogger __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Platformtools.TimeLogger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // DoNotTransfer because the argument reference belongs to the Java caller and is
            // released by JNI when the call returns.
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.AddSplit (p0);
        }
#pragma warning restore 0169

        [global::Android.Runtime.Register ("addSplit", "(Ljava/lang/String;)V", "GetAddSplit_Ljava_lang_String_Handler")]
        public virtual unsafe void AddSplit (string p0)
        {
            IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                __args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
                // The virtual invoke makes a virtual JNI call when this is exactly this type. For
                // a subclass it calls non-virtually, so base.AddSplit from an override reaches the
                // Java code and does not loop back into the override.
                _members.InstanceMethods.InvokeVirtualVoidMethod ("addSplit.(Ljava/lang/String;)V", this, __args);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        static Delegate cb_dumpToLog;
#pragma warning disable 0169
        static Delegate GetDumpToLogHandler ()
        {
            if (cb_dumpToLog == null)
                cb_dumpToLog = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DumpToLog);
            return cb_dumpToLog;
        }

        static void n_DumpToLog (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Tencent.MM.Sdk.Platformtools.TimeLogger __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Platformtools.TimeLogger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.DumpToLog ();
        }
#pragma warning restore 0169

        [global::Android.Runtime.Register ("dumpToLog", "()V", "GetDumpToLogHandler")]
        public virtual unsafe void DumpToLog ()
        {
            try {
                // No arguments, so null is passed in place of an argument array; the empty finally
                // has nothing to release.
                _members.InstanceMethods.InvokeVirtualVoidMethod ("dumpToLog.()V", this, null);
            } finally {
            }
        }

        static Delegate cb_reset;
#pragma warning disable 0169
        static Delegate GetResetHandler ()
        {
            if (cb_reset == null)
                cb_reset = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Reset);
            return cb_reset;
        }

        static void n_Reset (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Tencent.MM.Sdk.Platformtools.TimeLogger __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Platformtools.TimeLogger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Reset ();
        }
#pragma warning restore 0169

        /// <summary>
        /// This overload and the two-string one share a Java name but have distinct signatures,
        /// delegate fields and handler getters, so each is registered and dispatched separately.
        /// </summary>
        [global::Android.Runtime.Register ("reset", "()V", "GetResetHandler")]
        public virtual unsafe void Reset ()
        {
            try {
                _members.InstanceMethods.InvokeVirtualVoidMethod ("reset.()V", this, null);
            } finally {
            }
        }

        static Delegate cb_reset_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetReset_Ljava_lang_String_Ljava_lang_String_Handler ()
        {
            if (cb_reset_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_reset_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Reset_Ljava_lang_String_Ljava_lang_String_);
            return cb_reset_Ljava_lang_String_Ljava_lang_String_;
        }

        static void n_Reset_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::Com.Tencent.MM.Sdk.Platformtools.TimeLogger __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Platformtools.TimeLogger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
            // The overload is chosen by argument count, so this reaches the two-string Reset and
            // not the no-argument one.
            __this.Reset (p0, p1);
        }
#pragma warning restore 0169

        [global::Android.Runtime.Register ("reset", "(Ljava/lang/String;Ljava/lang/String;)V", "GetReset_Ljava_lang_String_Ljava_lang_String_Handler")]
        public virtual unsafe void Reset (string p0, string p1)
        {
            IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
            IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
                __args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
                __args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
                // Both local references are freed in finally after the call, whether it returns or
                // throws.
                _members.InstanceMethods.InvokeVirtualVoidMethod ("reset.(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
            }
        }

        /// <summary>
        /// Maps the Java class name to this type. Derived peers report the same table through
        /// JniPeerMembers, so method lookups resolve against this class's signatures.
        /// </summary>
        internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/tencent/mm/sdk/platformtools/TimeLogger", typeof (TimeLogger));

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }
    }
}
