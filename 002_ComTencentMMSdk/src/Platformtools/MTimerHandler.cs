/*
 * Exposes a Java timer handler class to .NET and lets managed subclasses override its three timer
 * methods. Managed calls to StartTimer, StopTimer and Stopped go out through JNI using the shared
 * _members table. In the other direction, the static n_ methods route Java-side calls into the
 * managed overrides; each is wrapped by a Get...Handler method and cached in a cb_ field.
 * Construction either adopts an existing Java handle or creates a new Java instance from the
 * callback and flag arguments. The nested invoker wraps Java objects that implement the callback
 * interface, keeping their class reference and method ID so it can call onTimerExpired.
 */
using Android.Content;
using Android.OS;
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Tencent.MM.Sdk.Platformtools {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='MTimerHandler']"
	[global::Android.Runtime.Register ("com/tencent/mm/sdk/platformtools/MTimerHandler", DoNotGenerateAcw=true)]
	public class MTimerHandler : global::Android.OS.Handler {
		/// <summary>
		/// Holds the delegate Java calls for startTimer once GetStartTimer_JHandler has built it,
		/// so later registrations reuse it instead of wrapping n_StartTimer_J again; the two fields
		/// below serve stopTimer and stopped the same way.
		/// </summary>
		static Delegate cb_startTimer_J;
		static Delegate cb_stopTimer;
		static Delegate cb_stopped;

		/// <summary>
		/// Handle of this Java class as resolved by _members; new hides the Handler base member, so
		/// code in this binding gets the timer class rather than android.os.Handler.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this class's table makes the base runtime resolve constructors and methods
		/// against the timer class rather than the Handler base class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Paired with ThresholdType below, this tells the base runtime which Java class and
		/// managed type this binding level stands for when it decides how to dispatch calls.
		/// </summary>
		protected override global::System.IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps a Java object that already exists, as when a Java reference is handed back to
		/// .NET; transfer states whether the wrapper takes over that reference or only borrows it.
		/// </summary>
		protected MTimerHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The Register attribute on StartTimer names this method, so the runtime calls it when a
		/// managed subclass overrides StartTimer and needs a native entry point that Java can call.
		/// </summary>
		static Delegate GetStartTimer_JHandler ()
		{
			if (cb_startTimer_J == null)
				cb_startTimer_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_StartTimer_J);
			return cb_startTimer_J;
		}

		/// <summary>
		/// Entry point from Java: it finds or creates the managed peer for the Java this pointer
		/// without taking ownership of that borrowed reference, then calls StartTimer virtually so
		/// a managed override runs.
		/// </summary>
		static void n_StartTimer_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			MTimerHandler __this = global::Java.Lang.Object.GetObject<MTimerHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StartTimer (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='MTimerHandler']/constructor[@name='MTimerHandler' and count(parameter)=2 and parameter[1][@type='com.tencent.mm.sdk.platformtools.MTimerHandler.CallBack'] and parameter[2][@type='boolean']]"
		[Register (".ctor", "(Lcom/tencent/mm/sdk/platformtools/MTimerHandler$CallBack;Z)V", "")]
		public unsafe MTimerHandler (global::Com.Tencent.MM.Sdk.Platformtools.MTimerHandler.ICallBack p0, bool p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java peer is already attached, for example because Java code started this
			// construction, creating a second Java object would orphan one of them, so return
			// early.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One argument slot per Java constructor parameter; a null callback is passed to
				// Java as a null reference rather than failing here.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				// GetType() lets a managed subclass get its own Java counterpart instead of the
				// plain timer class; the signature string must match the Java constructor exactly.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/tencent/mm/sdk/platformtools/MTimerHandler$CallBack;Z)V", GetType (), __args);
				// The handle is bound before FinishCreateInstance runs the Java constructor, so
				// any call Java makes back into managed overrides during construction already
				// finds this wrapper.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/tencent/mm/sdk/platformtools/MTimerHandler$CallBack;Z)V", this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='MTimerHandler']/constructor[@name='MTimerHandler' and count(parameter)=3 and parameter[1][@type='android.os.Looper'] and parameter[2][@type='com.tencent.mm.sdk.platformtools.MTimerHandler.CallBack'] and parameter[3][@type='boolean']]"
		[Register (".ctor", "(Landroid/os/Looper;Lcom/tencent/mm/sdk/platformtools/MTimerHandler$CallBack;Z)V", "")]
		public unsafe MTimerHandler (global::Android.OS.Looper p0, global::Com.Tencent.MM.Sdk.Platformtools.MTimerHandler.ICallBack p1, bool p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same path as the two-argument constructor, with the Looper's handle in the first of
			// three argument slots and the callback and flag each shifted one place.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (((object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Looper;Lcom/tencent/mm/sdk/platformtools/MTimerHandler$CallBack;Z)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Looper;Lcom/tencent/mm/sdk/platformtools/MTimerHandler$CallBack;Z)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Builds and caches the delegate for stopTimer overrides; GetStoppedHandler below does the
		/// same for stopped.
		/// </summary>
		static Delegate GetStopTimerHandler ()
		{
			if (cb_stopTimer == null)
				cb_stopTimer = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopTimer);
			return cb_stopTimer;
		}

		static void n_StopTimer (IntPtr jnienv, IntPtr native__this)
		{
			MTimerHandler __this = global::Java.Lang.Object.GetObject<MTimerHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopTimer ();
		}

		static Delegate GetStoppedHandler ()
		{
			if (cb_stopped == null)
				cb_stopped = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_Stopped);
			return cb_stopped;
		}

		/// <summary>
		/// The managed override's bool is handed back to Java as the JNI boolean result.
		/// </summary>
		static bool n_Stopped (IntPtr jnienv, IntPtr native__this)
		{
			MTimerHandler __this = global::Java.Lang.Object.GetObject<MTimerHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Stopped ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='MTimerHandler']/method[@name='startTimer' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("startTimer", "(J)V", "GetStartTimer_JHandler")]
		public virtual unsafe void StartTimer (long p0)
		{
			// Calls the Java method virtually, so a Java subclass's override of startTimer runs if
			// there is one; p0 crosses as a JNI long without conversion.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("startTimer.(J)V", this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='MTimerHandler']/method[@name='stopTimer' and count(parameter)=0]"
		[Register ("stopTimer", "()V", "GetStopTimerHandler")]
		public virtual unsafe void StopTimer ()
		{
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod ("stopTimer.()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='MTimerHandler']/method[@name='stopped' and count(parameter)=0]"
		[Register ("stopped", "()Z", "GetStoppedHandler")]
		public virtual unsafe bool Stopped ()
		{
			try {
				// The JNI boolean comes back as a .NET bool; a Java exception raised during the
				// call surfaces here as a managed exception.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("stopped.()Z", this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Per-class table that every member above resolves through; it finds the Java class on
		/// demand and caches method IDs under their name-and-signature keys.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/mm/sdk/platformtools/MTimerHandler", typeof (MTimerHandler));

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='MTimerHandler']/interface[@name='MTimerHandler.CallBack']"
		[Register ("com/tencent/mm/sdk/platformtools/MTimerHandler$CallBack", "", "Com.Tencent.MM.Sdk.Platformtools.MTimerHandler/ICallBackInvoker")]
		public interface ICallBack : IJavaObject {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='MTimerHandler']/interface[@name='MTimerHandler.CallBack']/method[@name='onTimerExpired' and count(parameter)=0]"
			[Register ("onTimerExpired", "()Z", "GetOnTimerExpiredHandler:Com.Tencent.MM.Sdk.Platformtools.MTimerHandler/ICallBackInvoker, ClassLibrary1")]
			bool OnTimerExpired ();
		}

		/// <summary>
		/// Stands in for a Java object that implements the callback interface but has no managed
		/// class of its own; the interface's Register attribute names this type, so the runtime
		/// creates it when such an object crosses into .NET.
		/// </summary>
		[global::Android.Runtime.Register ("com/tencent/mm/sdk/platformtools/MTimerHandler$CallBack", DoNotGenerateAcw=true)]
		internal class ICallBackInvoker : global::Java.Lang.Object, ICallBack {
			/// <summary>
			/// Global reference to the wrapped object's own class, created in the constructor and
			/// released in Dispose; it differs from java_class_ref, which is the interface itself.
			/// </summary>
			IntPtr class_ref;

			static IntPtr java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}
		
			public static  ICallBack GetObject (System.IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<ICallBack> (handle, transfer);
			}
		
			/// <summary>
			/// Runs before the base constructor takes the handle, so an object that doesn't
			/// implement the interface is rejected with InvalidCastException and no wrapper is left
			/// half built.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.tencent.mm.sdk.platformtools.MTimerHandler.CallBack"));
				return handle;
			}
		
			/// <summary>
			/// Zeroing class_ref after deleting it means a second Dispose call won't delete the
			/// same global reference twice.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}
		
			public ICallBackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// A local class reference dies when the current native frame ends, so it is
				// promoted to a global one for the invoker's lifetime and the local one is freed
				// at once.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate GetOnTimerExpiredHandler ()
			{
				if (cb_onTimerExpired == null)
					cb_onTimerExpired = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_OnTimerExpired);
				return cb_onTimerExpired;
			}

			static bool n_OnTimerExpired (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Tencent.MM.Sdk.Platformtools.MTimerHandler.ICallBack __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Platformtools.MTimerHandler.ICallBack> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.OnTimerExpired ();
			}
		
			/// <summary>
			/// Looked up from this instance's class on the first OnTimerExpired call and reused
			/// afterwards.
			/// </summary>
			IntPtr id_onTimerExpired;
			
			public unsafe bool OnTimerExpired ()
			{
				if (id_onTimerExpired == IntPtr.Zero)
					id_onTimerExpired = JNIEnv.GetMethodID (class_ref, "onTimerExpired", "()Z");
				// Virtual JNI call on the wrapped object, returning its boolean result as is.
				return JNIEnv.CallBooleanMethod  (Handle, id_onTimerExpired);
			}
		
			static Delegate cb_onTimerExpired;
			
			/// <summary>
			/// Keyed to the interface's Java name; java_class_ref and ThresholdType both read from
			/// it.
			/// </summary>
			internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/tencent/mm/sdk/platformtools/MTimerHandler$CallBack", typeof (ICallBackInvoker));
		}
	}
}
