/*
 * Wraps a Java timer class that is built with a callback object and a flag, and can be started
 * with a long value, stopped, and asked whether it is stopped. Managed code reaches Java through
 * the _members table. The n_ callbacks let Java reach managed overrides of StartTimer, StopTimer
 * and Stopped. Two nested interfaces describe Java callbacks: managed classes implement them to
 * receive calls, and each Invoker class wraps a Java object that implements one so managed code
 * can call it. Fire and InitAlarmBumper are static and have an empty handler name, so Java never
 * routes them to managed code.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.MM.Sdk.Platformtools {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='MAlarmHandler']"
	[global::Android.Runtime.Register ("com/tencent/mm/sdk/platformtools/MAlarmHandler", DoNotGenerateAcw=true)]
	public class MAlarmHandler : global::Java.Lang.Object {
		
		/// <summary>
		/// 9223372036854775807 is long.MaxValue. As a const, this value is compiled into every
		/// caller.
		/// </summary>
		[global::Android.Runtime.Register ("NEXT_FIRE_INTERVAL")]
		public const long NextFireInterval = (long) 9223372036854775807;
		/// <summary>
		/// Delegates cached for the three overridable instance methods. Each one is filled on first
		/// request by its Get...Handler below.
		/// </summary>
		static Delegate cb_startTimer_J;
		static Delegate cb_stopTimer;
		static Delegate cb_stopped;
		/// <summary>
		/// Member table used by every call in the outer class. The two invoker classes keep their
		/// own tables.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/mm/sdk/platformtools/MAlarmHandler", typeof (MAlarmHandler));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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
		/// Used by the runtime to wrap an existing Java object. The transfer value says who owns
		/// the reference.
		/// </summary>
		protected MAlarmHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='MAlarmHandler']/constructor[@name='MAlarmHandler' and count(parameter)=2 and parameter[1][@type='com.tencent.mm.sdk.platformtools.MAlarmHandler.CallBack'] and parameter[2][@type='boolean']]"
		[Register (".ctor", "(Lcom/tencent/mm/sdk/platformtools/MAlarmHandler$CallBack;Z)V", "")]
		public unsafe MAlarmHandler (global::Com.Tencent.MM.Sdk.Platformtools.MAlarmHandler.ICallBack p0, bool p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips Java construction when a Java object is already attached to this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A non-null callback is cast to Java.Lang.Object to get its handle. An
				// implementation that does not derive from Java.Lang.Object therefore fails here
				// with InvalidCastException. A null callback reaches Java as a null reference.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				// Creates the Java object for the runtime type of this wrapper. SetHandle then
				// takes ownership of the returned local reference.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/tencent/mm/sdk/platformtools/MAlarmHandler$CallBack;Z)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// The Java two-argument constructor receives the same argument array, holding the
				// callback and the boolean.
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/tencent/mm/sdk/platformtools/MAlarmHandler$CallBack;Z)V", this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='MAlarmHandler']/method[@name='fire' and count(parameter)=0]"
		[Register ("fire", "()J", "")]
		public static unsafe long Fire ()
		{
			try {
				// A static call: no instance is needed, and the long result is returned unchanged.
				long __ret =  _members.StaticMethods.InvokeInt64Method ("fire.()J", null);
				return __ret;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='MAlarmHandler']/method[@name='initAlarmBumper' and count(parameter)=1 and parameter[1][@type='com.tencent.mm.sdk.platformtools.MAlarmHandler.IBumper']]"
		[Register ("initAlarmBumper", "(Lcom/tencent/mm/sdk/platformtools/MAlarmHandler$IBumper;)V", "")]
		public static unsafe void InitAlarmBumper (global::Com.Tencent.MM.Sdk.Platformtools.MAlarmHandler.IBumper p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same cast rule as the constructor: the bumper must be a Java.Lang.Object or
				// null.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.StaticMethods.InvokeVoidMethod ("initAlarmBumper.(Lcom/tencent/mm/sdk/platformtools/MAlarmHandler$IBumper;)V", __args);
			} finally {
			}
		}

		static Delegate GetStartTimer_JHandler ()
		{
			// Builds the wrapped delegate once and reuses it for later registration requests.
			if (cb_startTimer_J == null)
				cb_startTimer_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_StartTimer_J);
			return cb_startTimer_J;
		}

		static void n_StartTimer_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Tencent.MM.Sdk.Platformtools.MAlarmHandler __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Platformtools.MAlarmHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the virtual method, so a managed override handles the Java call.
			__this.StartTimer (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='MAlarmHandler']/method[@name='startTimer' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("startTimer", "(J)V", "GetStartTimer_JHandler")]
		public virtual unsafe void StartTimer (long p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// The long argument is passed by value to the virtual Java method.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("startTimer.(J)V", this, __args);
			} finally {
			}
		}

		static Delegate GetStopTimerHandler ()
		{
			if (cb_stopTimer == null)
				cb_stopTimer = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopTimer);
			return cb_stopTimer;
		}

		static void n_StopTimer (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.MM.Sdk.Platformtools.MAlarmHandler __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Platformtools.MAlarmHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Routes a Java stopTimer call to the managed virtual StopTimer.
			__this.StopTimer ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='MAlarmHandler']/method[@name='stopTimer' and count(parameter)=0]"
		[Register ("stopTimer", "()V", "GetStopTimerHandler")]
		public virtual unsafe void StopTimer ()
		{
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod ("stopTimer.()V", this, null);
			} finally {
			}
		}

		static Delegate GetStoppedHandler ()
		{
			if (cb_stopped == null)
				cb_stopped = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_Stopped);
			return cb_stopped;
		}

		static bool n_Stopped (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.MM.Sdk.Platformtools.MAlarmHandler __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Platformtools.MAlarmHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed override's answer to the Java caller.
			return __this.Stopped ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='MAlarmHandler']/method[@name='stopped' and count(parameter)=0]"
		[Register ("stopped", "()Z", "GetStoppedHandler")]
		public virtual unsafe bool Stopped ()
		{
			try {
				// Returns Java's boolean result unchanged.
				bool __ret =  _members.InstanceMethods.InvokeVirtualBooleanMethod ("stopped.()Z", this, null);
				return __ret;
			} finally {
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/interface[@name='MAlarmHandler.CallBack']"
		[Register ("com/tencent/mm/sdk/platformtools/MAlarmHandler$CallBack", "", "Com.Tencent.MM.Sdk.Platformtools.MAlarmHandler/ICallBackInvoker")]
		public interface ICallBack : IJavaObject, IDisposable {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/interface[@name='MAlarmHandler.CallBack']/method[@name='onTimerExpired' and count(parameter)=0]"
			[Register ("onTimerExpired", "()Z", "GetOnTimerExpiredHandler:Com.Tencent.MM.Sdk.Platformtools.MAlarmHandler/ICallBackInvoker, ClassLibrary1")]
			bool OnTimerExpired ();

		}

		/// <summary>
		/// Wraps a Java object that implements the CallBack interface, so managed code can call
		/// OnTimerExpired on it. The Register entry on ICallBack names this class as its invoker.
		/// </summary>
		[global::Android.Runtime.Register ("com/tencent/mm/sdk/platformtools/MAlarmHandler$CallBack", DoNotGenerateAcw=true)]
		internal class ICallBackInvoker : global::Java.Lang.Object, MAlarmHandler.ICallBack {

			/// <summary>
			/// Global reference to the wrapped object's own runtime class, used to look up method
			/// IDs. It stays valid until Dispose releases it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Handle of the interface class itself, which Validate checks against.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Reports the object's actual class rather than the interface.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Returns the managed wrapper for the handle. The transfer value says whether the
			/// caller's reference is taken over.
			/// </summary>
			public static MAlarmHandler.ICallBack GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<MAlarmHandler.ICallBack> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Runs before the base constructor takes the handle, so a Java object that does
				// not implement the interface is rejected with InvalidCastException before it is
				// wrapped.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.tencent.mm.sdk.platformtools.MAlarmHandler.CallBack"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Frees the global class reference once and then zeroes it, so a second Dispose
				// cannot free it again. The base class then releases the object handle.
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public ICallBackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// Gets the wrapped object's class as a local reference and promotes it to a global
				// one that stays valid across later JNI calls. The local reference is then freed.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_onTimerExpired;
#pragma warning disable 0169
			static Delegate GetOnTimerExpiredHandler ()
			{
				if (cb_onTimerExpired == null)
					cb_onTimerExpired = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_OnTimerExpired);
				return cb_onTimerExpired;
			}

			static bool n_OnTimerExpired (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Tencent.MM.Sdk.Platformtools.MAlarmHandler.ICallBack __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Platformtools.MAlarmHandler.ICallBack> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Calls the managed implementation of the interface for a Java caller and returns
				// its result.
				return __this.OnTimerExpired ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cached per invoker instance. It stays zero until the first call.
			/// </summary>
			IntPtr id_onTimerExpired;
			public bool OnTimerExpired ()
			{
				// Looks up onTimerExpired on the object's own class only once. Later calls reuse
				// the cached ID.
				if (id_onTimerExpired == IntPtr.Zero)
					id_onTimerExpired = JNIEnv.GetMethodID (class_ref, "onTimerExpired", "()Z");
				// Calls the Java method on the wrapped object and returns its boolean result.
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_onTimerExpired);
			}

			/// <summary>
			/// Member table bound to the Java interface name, used for the class check in Validate.
			/// </summary>
			internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/tencent/mm/sdk/platformtools/MAlarmHandler$CallBack", typeof (MAlarmHandler.ICallBackInvoker));
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/interface[@name='MAlarmHandler.IBumper']"
		[Register ("com/tencent/mm/sdk/platformtools/MAlarmHandler$IBumper", "", "Com.Tencent.MM.Sdk.Platformtools.MAlarmHandler/IBumperInvoker")]
		public interface IBumper : IJavaObject, IDisposable {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/interface[@name='MAlarmHandler.IBumper']/method[@name='cancel' and count(parameter)=0]"
			[Register ("cancel", "()V", "GetCancelHandler:Com.Tencent.MM.Sdk.Platformtools.MAlarmHandler/IBumperInvoker, ClassLibrary1")]
			void Cancel ();

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/interface[@name='MAlarmHandler.IBumper']/method[@name='prepare' and count(parameter)=0]"
			[Register ("prepare", "()V", "GetPrepareHandler:Com.Tencent.MM.Sdk.Platformtools.MAlarmHandler/IBumperInvoker, ClassLibrary1")]
			void Prepare ();

		}

		/// <summary>
		/// Wraps a Java object that implements the IBumper interface, so managed code can call
		/// Cancel and Prepare on it. It follows the same pattern as ICallBackInvoker above.
		/// </summary>
		[global::Android.Runtime.Register ("com/tencent/mm/sdk/platformtools/MAlarmHandler$IBumper", DoNotGenerateAcw=true)]
		internal class IBumperInvoker : global::Java.Lang.Object, MAlarmHandler.IBumper {

			/// <summary>
			/// Global reference to the wrapped object's runtime class. Cancel and Prepare use it to
			/// look up their method IDs.
			/// </summary>
			IntPtr class_ref;

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			public static MAlarmHandler.IBumper GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<MAlarmHandler.IBumper> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Rejects any handle whose object does not implement IBumper, before the base
				// constructor wraps it.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.tencent.mm.sdk.platformtools.MAlarmHandler.IBumper"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Releases the global class reference only once, then lets the base class free the
				// object handle.
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IBumperInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// Promotes the object's class to a global reference so the cached method IDs can
				// keep being looked up on it. The temporary local reference is then freed.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_cancel;
#pragma warning disable 0169
			/// <summary>
			/// Reached only by name, through the Register string on IBumper.Cancel.
			/// </summary>
			static Delegate GetCancelHandler ()
			{
				if (cb_cancel == null)
					cb_cancel = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Cancel);
				return cb_cancel;
			}

			static void n_Cancel (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Tencent.MM.Sdk.Platformtools.MAlarmHandler.IBumper __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Platformtools.MAlarmHandler.IBumper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Runs the managed implementation of Cancel for a Java caller.
				__this.Cancel ();
			}
#pragma warning restore 0169

			IntPtr id_cancel;
			public void Cancel ()
			{
				// The ID for cancel is looked up on the first call and cached for this instance.
				if (id_cancel == IntPtr.Zero)
					id_cancel = JNIEnv.GetMethodID (class_ref, "cancel", "()V");
				// Makes a void call on the wrapped Java object. Nothing is returned.
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_cancel);
			}

			static Delegate cb_prepare;
#pragma warning disable 0169
			/// <summary>
			/// Reached only by name, through the Register string on IBumper.Prepare.
			/// </summary>
			static Delegate GetPrepareHandler ()
			{
				if (cb_prepare == null)
					cb_prepare = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Prepare);
				return cb_prepare;
			}

			static void n_Prepare (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Tencent.MM.Sdk.Platformtools.MAlarmHandler.IBumper __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Platformtools.MAlarmHandler.IBumper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Runs the managed implementation of Prepare for a Java caller.
				__this.Prepare ();
			}
#pragma warning restore 0169

			IntPtr id_prepare;
			public void Prepare ()
			{
				// The ID for prepare is looked up on the first call and reused afterwards.
				if (id_prepare == IntPtr.Zero)
					id_prepare = JNIEnv.GetMethodID (class_ref, "prepare", "()V");
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_prepare);
			}

			/// <summary>
			/// Member table bound to the Java IBumper interface name, used for the class check in
			/// Validate.
			/// </summary>
			internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/tencent/mm/sdk/platformtools/MAlarmHandler$IBumper", typeof (MAlarmHandler.IBumperInvoker));
		}

	}
}
