/*
 * Wraps a Java worker-thread class so managed code can reach a static main-thread id, post
 * runnables to the main thread or to a worker, and reset the worker. Calls from managed code pass
 * through the shared _members table, which finds Java members by "name.signature" keys. Each
 * virtual member also has a connector (GetXHandler) that builds a cached delegate to a static n_X
 * method. When Java calls a member that a managed subclass overrides, n_X finds the managed peer
 * and runs the override. The two nested callback interfaces each have an invoker class that wraps
 * a Java-only implementation, caching its class reference and method IDs per instance.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.MM.Sdk.Platformtools {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='MMHandlerThread']"
	[global::Android.Runtime.Register ("com/tencent/mm/sdk/platformtools/MMHandlerThread", DoNotGenerateAcw=true)]
	public class MMHandlerThread : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='MMHandlerThread']/field[@name='mainThreadID']"
		[Register ("mainThreadID")]
		public static long MainThreadID {
			// Reads the Java static field by key on every access (J is the JNI code for long), so
			// the value always comes from Java and nothing is cached here.
			get {
				const string __id = "mainThreadID.J";
				var __v = _members.StaticFields.GetInt64Value (__id);
				return __v;
			}
			// A direct field write runs no Java code, unlike a call to SetMainThreadID.
			set {
				const string __id = "mainThreadID.J";
				try {
					_members.StaticFields.SetValue (__id, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Declared after MainThreadID, but static field initializers run before the type's static
		/// members are first used, so the property above can rely on it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/mm/sdk/platformtools/MMHandlerThread", typeof (MMHandlerThread));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object and by subclasses that chain to it.
		/// </summary>
		protected MMHandlerThread (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='MMHandlerThread']/constructor[@name='MMHandlerThread' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe MMHandlerThread () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When Java creates a managed subclass instance, the handle is already set before this
			// body runs; returning here stops a second Java object from being made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing the runtime type lets a managed subclass get its own Java counterpart
				// class. The handle must be set before FinishCreateInstance runs the Java ()V
				// constructor, so that callbacks made during construction find this peer.
				JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		public static unsafe bool IsMainThread {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='MMHandlerThread']/method[@name='isMainThread' and count(parameter)=0]"
			[Register ("isMainThread", "()Z", "GetIsMainThreadHandler")]
			get {
				try {
					// Null argument pointer because the Java method takes no parameters.
					var __rm = _members.StaticMethods.InvokeBooleanMethod ("isMainThread.()Z", null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Built at most once; Java reaches n_GetLooper through it only after the Register
		/// connector name on Looper has tied the two.
		/// </summary>
		static Delegate cb_getLooper;
#pragma warning disable 0169
		/// <summary>
		/// Found by name through the Register attribute, not by a direct call, hence the
		/// unused-member warning is muted.
		/// </summary>
		static Delegate GetGetLooperHandler ()
		{
			if (cb_getLooper == null)
				cb_getLooper = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLooper);
			return cb_getLooper;
		}

		static IntPtr n_GetLooper (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the JNI caller still owns native__this; taking it over would
			// free a reference Java still uses.
			global::Com.Tencent.MM.Sdk.Platformtools.MMHandlerThread __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Platformtools.MMHandlerThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands Java a fresh local reference to whatever Looper returns, which may be a
			// managed override.
			return JNIEnv.ToLocalJniHandle (__this.Looper);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='MMHandlerThread']/method[@name='getLooper' and count(parameter)=0]"
		public virtual unsafe global::Android.OS.Looper Looper {
			[Register ("getLooper", "()Landroid/os/Looper;", "GetGetLooperHandler")]
			get {
				try {
					// Java.Interop calls virtually when this is exactly MMHandlerThread and
					// non-virtually for a subclass, so an override that calls base does not loop
					// back into itself through n_GetLooper.
					JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getLooper.()Landroid/os/Looper;", this, null);
					// TransferLocalRef lets the wrapper own and release the local reference that
					// the call returned.
					return global::Java.Lang.Object.GetObject<global::Android.OS.Looper> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getWorkerHandler;
#pragma warning disable 0169
		static Delegate GetGetWorkerHandlerHandler ()
		{
			if (cb_getWorkerHandler == null)
				cb_getWorkerHandler = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetWorkerHandler);
			return cb_getWorkerHandler;
		}

		static IntPtr n_GetWorkerHandler (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.MM.Sdk.Platformtools.MMHandlerThread __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Platformtools.MMHandlerThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same route as n_GetLooper, but the result is the handler from the possibly
			// overridden WorkerHandler.
			return JNIEnv.ToLocalJniHandle (__this.WorkerHandler);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='MMHandlerThread']/method[@name='getWorkerHandler' and count(parameter)=0]"
		public virtual unsafe global::Android.OS.Handler WorkerHandler {
			[Register ("getWorkerHandler", "()Landroid/os/Handler;", "GetGetWorkerHandlerHandler")]
			get {
				try {
					JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getWorkerHandler.()Landroid/os/Handler;", this, null);
					return global::Java.Lang.Object.GetObject<global::Android.OS.Handler> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_postAtFrontOfWorker_Lcom_tencent_mm_sdk_platformtools_MMHandlerThread_IWaitWorkThread_;
#pragma warning disable 0169
		static Delegate GetPostAtFrontOfWorker_Lcom_tencent_mm_sdk_platformtools_MMHandlerThread_IWaitWorkThread_Handler ()
		{
			if (cb_postAtFrontOfWorker_Lcom_tencent_mm_sdk_platformtools_MMHandlerThread_IWaitWorkThread_ == null)
				cb_postAtFrontOfWorker_Lcom_tencent_mm_sdk_platformtools_MMHandlerThread_IWaitWorkThread_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_PostAtFrontOfWorker_Lcom_tencent_mm_sdk_platformtools_MMHandlerThread_IWaitWorkThread_);
			return cb_postAtFrontOfWorker_Lcom_tencent_mm_sdk_platformtools_MMHandlerThread_IWaitWorkThread_;
		}

		/// <summary>
		/// Both handles are borrowed from the caller. If p0 is a Java object with no managed peer,
		/// GetObject wraps it in IWaitWorkThreadInvoker, as named in the interface's Register
		/// attribute.
		/// </summary>
		static int n_PostAtFrontOfWorker_Lcom_tencent_mm_sdk_platformtools_MMHandlerThread_IWaitWorkThread_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tencent.MM.Sdk.Platformtools.MMHandlerThread __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Platformtools.MMHandlerThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.MM.Sdk.Platformtools.MMHandlerThread.IWaitWorkThread p0 = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Platformtools.MMHandlerThread.IWaitWorkThread> (native_p0, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.PostAtFrontOfWorker (p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='MMHandlerThread']/method[@name='postAtFrontOfWorker' and count(parameter)=1 and parameter[1][@type='com.tencent.mm.sdk.platformtools.MMHandlerThread.IWaitWorkThread']]"
		[Register ("postAtFrontOfWorker", "(Lcom/tencent/mm/sdk/platformtools/MMHandlerThread$IWaitWorkThread;)I", "GetPostAtFrontOfWorker_Lcom_tencent_mm_sdk_platformtools_MMHandlerThread_IWaitWorkThread_Handler")]
		public virtual unsafe int PostAtFrontOfWorker (global::Com.Tencent.MM.Sdk.Platformtools.MMHandlerThread.IWaitWorkThread p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null p0 is passed to Java as a JNI null rather than rejected here; the cast to
				// Java.Lang.Object needs every implementer to derive from it.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The int result is Java's and is returned unchanged; its meaning is not set on
				// this side.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("postAtFrontOfWorker.(Lcom/tencent/mm/sdk/platformtools/MMHandlerThread$IWaitWorkThread;)I", this, __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='MMHandlerThread']/method[@name='postToMainThread' and count(parameter)=1 and parameter[1][@type='Runnable']]"
		[Register ("postToMainThread", "(Ljava/lang/Runnable;)V", "")]
		public static unsafe void PostToMainThread (global::Java.Lang.IRunnable p0)
		{
			// Static members have no connector, so managed subclasses cannot override the
			// main-thread posting calls.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.StaticMethods.InvokeVoidMethod ("postToMainThread.(Ljava/lang/Runnable;)V", __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='MMHandlerThread']/method[@name='postToMainThreadDelayed' and count(parameter)=2 and parameter[1][@type='Runnable'] and parameter[2][@type='long']]"
		[Register ("postToMainThreadDelayed", "(Ljava/lang/Runnable;J)V", "")]
		public static unsafe void PostToMainThreadDelayed (global::Java.Lang.IRunnable p0, long p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// p1 goes through as a raw JNI long; no range check or unit conversion is made
				// here.
				__args [1] = new JniArgumentValue (p1);
				_members.StaticMethods.InvokeVoidMethod ("postToMainThreadDelayed.(Ljava/lang/Runnable;J)V", __args);
			} finally {
			}
		}

		static Delegate cb_postToWorker_Ljava_lang_Runnable_;
#pragma warning disable 0169
		static Delegate GetPostToWorker_Ljava_lang_Runnable_Handler ()
		{
			if (cb_postToWorker_Ljava_lang_Runnable_ == null)
				cb_postToWorker_Ljava_lang_Runnable_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_PostToWorker_Ljava_lang_Runnable_);
			return cb_postToWorker_Ljava_lang_Runnable_;
		}

		static int n_PostToWorker_Ljava_lang_Runnable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tencent.MM.Sdk.Platformtools.MMHandlerThread __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Platformtools.MMHandlerThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.IRunnable p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.IRunnable> (native_p0, JniHandleOwnership.DoNotTransfer);
			// PostToWorker is virtual, so a managed override handles calls that Java makes on this
			// object too.
			int __ret = __this.PostToWorker (p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='MMHandlerThread']/method[@name='postToWorker' and count(parameter)=1 and parameter[1][@type='Runnable']]"
		[Register ("postToWorker", "(Ljava/lang/Runnable;)I", "GetPostToWorker_Ljava_lang_Runnable_Handler")]
		public virtual unsafe int PostToWorker (global::Java.Lang.IRunnable p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Same virtual or non-virtual choice as Looper, which keeps base calls from an
				// override out of n_PostToWorker.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("postToWorker.(Ljava/lang/Runnable;)I", this, __args);
				return __rm;
			} finally {
			}
		}

		static Delegate cb_reset_Lcom_tencent_mm_sdk_platformtools_MMHandlerThread_IWaitWorkThread_;
#pragma warning disable 0169
		static Delegate GetReset_Lcom_tencent_mm_sdk_platformtools_MMHandlerThread_IWaitWorkThread_Handler ()
		{
			if (cb_reset_Lcom_tencent_mm_sdk_platformtools_MMHandlerThread_IWaitWorkThread_ == null)
				cb_reset_Lcom_tencent_mm_sdk_platformtools_MMHandlerThread_IWaitWorkThread_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_Reset_Lcom_tencent_mm_sdk_platformtools_MMHandlerThread_IWaitWorkThread_);
			return cb_reset_Lcom_tencent_mm_sdk_platformtools_MMHandlerThread_IWaitWorkThread_;
		}

		static int n_Reset_Lcom_tencent_mm_sdk_platformtools_MMHandlerThread_IWaitWorkThread_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tencent.MM.Sdk.Platformtools.MMHandlerThread __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Platformtools.MMHandlerThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.MM.Sdk.Platformtools.MMHandlerThread.IWaitWorkThread p0 = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Platformtools.MMHandlerThread.IWaitWorkThread> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Runs the managed Reset, so a subclass override sees the same IWaitWorkThread that
			// Java passed in.
			int __ret = __this.Reset (p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='MMHandlerThread']/method[@name='reset' and count(parameter)=1 and parameter[1][@type='com.tencent.mm.sdk.platformtools.MMHandlerThread.IWaitWorkThread']]"
		[Register ("reset", "(Lcom/tencent/mm/sdk/platformtools/MMHandlerThread$IWaitWorkThread;)I", "GetReset_Lcom_tencent_mm_sdk_platformtools_MMHandlerThread_IWaitWorkThread_Handler")]
		public virtual unsafe int Reset (global::Com.Tencent.MM.Sdk.Platformtools.MMHandlerThread.IWaitWorkThread p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Reset and PostAtFrontOfWorker take the same callback type; only the Java method
				// they reach differs.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("reset.(Lcom/tencent/mm/sdk/platformtools/MMHandlerThread$IWaitWorkThread;)I", this, __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='MMHandlerThread']/method[@name='setMainThreadID' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("setMainThreadID", "(J)V", "")]
		public static unsafe void SetMainThreadID (long p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// Calls the Java setter method, so any logic it holds runs, unlike the
				// MainThreadID setter.
				_members.StaticMethods.InvokeVoidMethod ("setMainThreadID.(J)V", __args);
			} finally {
			}
		}

		static Delegate cb_syncReset_Lcom_tencent_mm_sdk_platformtools_MMHandlerThread_ResetCallback_;
#pragma warning disable 0169
		static Delegate GetSyncReset_Lcom_tencent_mm_sdk_platformtools_MMHandlerThread_ResetCallback_Handler ()
		{
			if (cb_syncReset_Lcom_tencent_mm_sdk_platformtools_MMHandlerThread_ResetCallback_ == null)
				cb_syncReset_Lcom_tencent_mm_sdk_platformtools_MMHandlerThread_ResetCallback_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_SyncReset_Lcom_tencent_mm_sdk_platformtools_MMHandlerThread_ResetCallback_);
			return cb_syncReset_Lcom_tencent_mm_sdk_platformtools_MMHandlerThread_ResetCallback_;
		}

		static int n_SyncReset_Lcom_tencent_mm_sdk_platformtools_MMHandlerThread_ResetCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tencent.MM.Sdk.Platformtools.MMHandlerThread __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Platformtools.MMHandlerThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java type is ResetCallback, but the managed interface is IResetCallback;
			// IResetCallbackInvoker bridges the two names.
			global::Com.Tencent.MM.Sdk.Platformtools.MMHandlerThread.IResetCallback p0 = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Platformtools.MMHandlerThread.IResetCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.SyncReset (p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='MMHandlerThread']/method[@name='syncReset' and count(parameter)=1 and parameter[1][@type='com.tencent.mm.sdk.platformtools.MMHandlerThread.ResetCallback']]"
		[Register ("syncReset", "(Lcom/tencent/mm/sdk/platformtools/MMHandlerThread$ResetCallback;)I", "GetSyncReset_Lcom_tencent_mm_sdk_platformtools_MMHandlerThread_ResetCallback_Handler")]
		public virtual unsafe int SyncReset (global::Com.Tencent.MM.Sdk.Platformtools.MMHandlerThread.IResetCallback p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The key keeps the Java name ResetCallback, because JNI lookup uses Java names,
				// not managed ones.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("syncReset.(Lcom/tencent/mm/sdk/platformtools/MMHandlerThread$ResetCallback;)I", this, __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='MMHandlerThread']/interface[@name='IWaitWorkThread']"
		[Register ("com/tencent/mm/sdk/platformtools/MMHandlerThread$IWaitWorkThread", "", "Com.Tencent.MM.Sdk.Platformtools.MMHandlerThread/IWaitWorkThreadInvoker")]
		public interface IWaitWorkThread : IJavaObject, IDisposable {
			/// <summary>
			/// The connector string names the invoker type and its assembly, so the runtime can
			/// find GetDoInBackgroundHandler when Java calls a managed implementation.
			/// </summary>
			[Register ("doInBackground", "()Z", "GetDoInBackgroundHandler:Com.Tencent.MM.Sdk.Platformtools.MMHandlerThread/IWaitWorkThreadInvoker, ClassLibrary1")]
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='MMHandlerThread']/interface[@name='IWaitWorkThread']/method[@name='doInBackground' and count(parameter)=0]"
			bool DoInBackground ();

			[Register ("onPostExecute", "()Z", "GetOnPostExecuteHandler:Com.Tencent.MM.Sdk.Platformtools.MMHandlerThread/IWaitWorkThreadInvoker, ClassLibrary1")]
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='MMHandlerThread']/interface[@name='IWaitWorkThread']/method[@name='onPostExecute' and count(parameter)=0]"
			bool OnPostExecute ();
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='MMHandlerThread']/interface[@name='ResetCallback']"
		[Register ("com/tencent/mm/sdk/platformtools/MMHandlerThread$ResetCallback", "", "Com.Tencent.MM.Sdk.Platformtools.MMHandlerThread/IResetCallbackInvoker")]
		public interface IResetCallback : IJavaObject, IDisposable {
			[Register ("callback", "()V", "GetCallbackHandler:Com.Tencent.MM.Sdk.Platformtools.MMHandlerThread/IResetCallbackInvoker, ClassLibrary1")]
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='MMHandlerThread']/interface[@name='ResetCallback']/method[@name='callback' and count(parameter)=0]"
			void Callback ();
		}

		/// <summary>
		/// Lets managed code call a Java object that implements IWaitWorkThread but has no managed
		/// class of its own.
		/// </summary>
		[global::Android.Runtime.Register ("com/tencent/mm/sdk/platformtools/MMHandlerThread$IWaitWorkThread", DoNotGenerateAcw=true)]
		internal class IWaitWorkThreadInvoker : global::Java.Lang.Object, IWaitWorkThread {
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}
			/// <summary>
			/// Global reference to the wrapped object's own Java class, kept for the life of the
			/// invoker; Dispose frees it.
			/// </summary>
			IntPtr class_ref;

			public static IWaitWorkThread GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IWaitWorkThread> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor takes the handle, so a wrong object fails with
			/// InvalidCastException before any wrapper state exists.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.tencent.mm.sdk.platformtools.MMHandlerThread.IWaitWorkThread"));
				return handle;
			}

			/// <summary>
			/// Zeroing class_ref after the delete keeps a second Dispose from deleting the same
			/// global reference twice.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IWaitWorkThreadInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// Uses the object's own class, not the interface, so GetMethodID resolves the
				// implementing method; the class is made global because a local reference would
				// not outlive this native frame.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_doInBackground;
#pragma warning disable 0169
			static Delegate GetDoInBackgroundHandler ()
			{
				if (cb_doInBackground == null)
					cb_doInBackground = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_DoInBackground);
				return cb_doInBackground;
			}

			static bool n_DoInBackground (IntPtr jnienv, IntPtr native__this)
			{
				// Reached when Java calls a managed implementation; the instance is borrowed, not
				// owned.
				global::Com.Tencent.MM.Sdk.Platformtools.MMHandlerThread.IWaitWorkThread __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Platformtools.MMHandlerThread.IWaitWorkThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.DoInBackground ();
			}
#pragma warning restore 0169

			IntPtr id_doInBackground;
			public unsafe bool DoInBackground ()
			{
				// Looked up on first call and kept per instance, since each invoker may wrap a
				// different Java class.
				if (id_doInBackground == IntPtr.Zero)
					id_doInBackground = JNIEnv.GetMethodID (class_ref, "doInBackground", "()Z");
				// A plain virtual JNI call, so the Java implementation of the wrapped object runs.
				var __rm = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_doInBackground);
				return __rm;
			}

			static Delegate cb_onPostExecute;
#pragma warning disable 0169
			static Delegate GetOnPostExecuteHandler ()
			{
				if (cb_onPostExecute == null)
					cb_onPostExecute = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_OnPostExecute);
				return cb_onPostExecute;
			}

			static bool n_OnPostExecute (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Tencent.MM.Sdk.Platformtools.MMHandlerThread.IWaitWorkThread __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Platformtools.MMHandlerThread.IWaitWorkThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.OnPostExecute ();
			}
#pragma warning restore 0169

			IntPtr id_onPostExecute;
			public unsafe bool OnPostExecute ()
			{
				// Same lazy per-instance lookup as DoInBackground, kept in its own field.
				if (id_onPostExecute == IntPtr.Zero)
					id_onPostExecute = JNIEnv.GetMethodID (class_ref, "onPostExecute", "()Z");
				var __rm = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_onPostExecute);
				return __rm;
			}

			/// <summary>
			/// Keyed to the interface's Java name; java_class_ref takes its handle for the Validate
			/// check.
			/// </summary>
			internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/tencent/mm/sdk/platformtools/MMHandlerThread$IWaitWorkThread", typeof (IWaitWorkThreadInvoker));
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Returns the concrete class of the wrapped object, not the interface class that
			/// _members points to.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

		}

		[global::Android.Runtime.Register ("com/tencent/mm/sdk/platformtools/MMHandlerThread$ResetCallback", DoNotGenerateAcw=true)]
		internal class IResetCallbackInvoker : global::Java.Lang.Object, IResetCallback {
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}
			IntPtr class_ref;

			public static IResetCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IResetCallback> (handle, transfer);
			}

			/// <summary>
			/// Checks against ResetCallback, the Java name, and throws InvalidCastException for any
			/// other object.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.tencent.mm.sdk.platformtools.MMHandlerThread.ResetCallback"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IResetCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// Same order as the other invoker: get the class, make it global, then free the
				// local reference at once so local slots are not used up.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_callback;
#pragma warning disable 0169
			static Delegate GetCallbackHandler ()
			{
				if (cb_callback == null)
					cb_callback = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Callback);
				return cb_callback;
			}

			/// <summary>
			/// Reached when Java calls a managed IResetCallback; a void call, so nothing goes back
			/// to Java.
			/// </summary>
			static void n_Callback (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Tencent.MM.Sdk.Platformtools.MMHandlerThread.IResetCallback __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Platformtools.MMHandlerThread.IResetCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Callback ();
			}
#pragma warning restore 0169

			IntPtr id_callback;
			public unsafe void Callback ()
			{
				// The ID is fetched from this instance's own class on first call and reused after
				// that.
				if (id_callback == IntPtr.Zero)
					id_callback = JNIEnv.GetMethodID (class_ref, "callback", "()V");
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_callback);
			}

			internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/tencent/mm/sdk/platformtools/MMHandlerThread$ResetCallback", typeof (IResetCallbackInvoker));
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				// As in IWaitWorkThreadInvoker, this instance's own class is returned rather than
				// the interface class.
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

		}
	}
}
