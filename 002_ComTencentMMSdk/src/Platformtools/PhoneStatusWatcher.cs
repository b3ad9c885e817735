/*
 * Exposes a Java phone-status watcher class to C# over JNI: a static IsCalling query, instance
 * Begin/End calls that take an Android Context, and add, remove and clear calls for call
 * listeners. Each C# call goes through the shared _members table, which looks up the Java method
 * by a "name.signature" string and invokes it. The paired static n_* methods, built lazily by the
 * Get*Handler methods, carry calls that start in Java back into possibly overridden C# methods.
 * The PhoneCall event wraps C# handlers in one Java-visible implementor object, registered through
 * AddPhoneCallListener and removed through RemovePhoneCallListener. Java listener objects that
 * have no C# peer are wrapped by IPhoneCallListenerInvoker.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.MM.Sdk.Platformtools
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='PhoneStatusWatcher']"
	[global::Android.Runtime.Register ("com/tencent/mm/sdk/platformtools/PhoneStatusWatcher", DoNotGenerateAcw=true)]
	public class PhoneStatusWatcher : global::Java.Lang.Object {
		/// <summary>
		/// JNI class handle for the Java class, taken from the shared _members table. It is the
		/// same value that ThresholdClass returns.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object this type's table, so method lookups and invocations
		/// resolve against the Java class named in _members.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the base class which Java class and managed type mark
		/// this binding, so calls on a C# subclass can be told apart from calls on this exact type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java instance that already exists; transfer says whether
		/// the wrapper takes over the passed reference.
		/// </summary>
		protected PhoneStatusWatcher (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// One table for the whole type, keyed by the JNI class name. It caches the method IDs that
		/// are looked up through the "name.signature" strings used by every member below.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/mm/sdk/platformtools/PhoneStatusWatcher", typeof (PhoneStatusWatcher));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='PhoneStatusWatcher']/constructor[@name='PhoneStatusWatcher' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe PhoneStatusWatcher () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a subclass or the runtime has already attached a Java object,
			// and creating another would leave a second, orphaned Java instance.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// GetType() rather than this class is passed, so a C# subclass gets an instance of
				// its own Java counterpart. "()V" selects the Java no-argument constructor.
				var __id = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Adopts the new local reference as this object's handle before the Java
				// constructor runs.
				SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
				// The Java constructor runs only after the handle is set, so if it calls an
				// overridden method back into C#, the managed peer can already be found.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='PhoneStatusWatcher']/method[@name='isCalling' and count(parameter)=0]"
		public static unsafe bool IsCalling {
			// Static Java method with no arguments that returns a boolean ("Z"). No instance is
			// needed.
			[Register ("isCalling", "()Z", "GetIsCallingHandler")]
			get {
				try {
					// Each read of the property asks Java again. The value is not cached, so two
					// reads can differ.
					var __rm = _members.StaticMethods.InvokeBooleanMethod ("isCalling.()Z", null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached native callback delegate. It is created on the first request and reused
		/// afterwards.
		/// </summary>
		static Delegate cb_addPhoneCallListener_Lcom_tencent_mm_sdk_platformtools_PhoneStatusWatcher_PhoneCallListener_;
#pragma warning disable 0169
		/// <summary>
		/// Found by name through the Register attribute on AddPhoneCallListener, when Java must be
		/// able to reach a C# override of that method.
		/// </summary>
		static Delegate GetAddPhoneCallListener_Lcom_tencent_mm_sdk_platformtools_PhoneStatusWatcher_PhoneCallListener_Handler ()
		{
			if (cb_addPhoneCallListener_Lcom_tencent_mm_sdk_platformtools_PhoneStatusWatcher_PhoneCallListener_ == null)
				cb_addPhoneCallListener_Lcom_tencent_mm_sdk_platformtools_PhoneStatusWatcher_PhoneCallListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddPhoneCallListener_Lcom_tencent_mm_sdk_platformtools_PhoneStatusWatcher_PhoneCallListener_);
			return cb_addPhoneCallListener_Lcom_tencent_mm_sdk_platformtools_PhoneStatusWatcher_PhoneCallListener_;
		}

		/// <summary>
		/// Java calls this. It turns the raw handles into managed objects without taking ownership,
		/// since Java still owns those references, then dispatches virtually so a C# override runs.
		/// </summary>
		static void n_AddPhoneCallListener_Lcom_tencent_mm_sdk_platformtools_PhoneStatusWatcher_PhoneCallListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Platformtools.PhoneStatusWatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Platformtools.PhoneStatusWatcher.IPhoneCallListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddPhoneCallListener (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='PhoneStatusWatcher']/method[@name='addPhoneCallListener' and count(parameter)=1 and parameter[1][@type='com.tencent.mm.sdk.platformtools.PhoneStatusWatcher.PhoneCallListener']]"
		[Register ("addPhoneCallListener", "(Lcom/tencent/mm/sdk/platformtools/PhoneStatusWatcher$PhoneCallListener;)V", "GetAddPhoneCallListener_Lcom_tencent_mm_sdk_platformtools_PhoneStatusWatcher_PhoneCallListener_Handler")]
		public virtual unsafe void AddPhoneCallListener (global::Com.Tencent.MM.Sdk.Platformtools.PhoneStatusWatcher.IPhoneCallListener p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null listener is passed as a zero handle, which Java sees as null. The cast
				// means a listener that is not a Java.Lang.Object throws InvalidCastException
				// here.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The signature string must match the Java declaration exactly, or the method
				// lookup fails at call time.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addPhoneCallListener.(Lcom/tencent/mm/sdk/platformtools/PhoneStatusWatcher$PhoneCallListener;)V", this, __args);
			} finally {
			}
		}

		static Delegate cb_begin_Landroid_content_Context_;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy, cached handler pattern as for addPhoneCallListener, here for begin.
		/// </summary>
		static Delegate GetBegin_Landroid_content_Context_Handler ()
		{
			if (cb_begin_Landroid_content_Context_ == null)
				cb_begin_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Begin_Landroid_content_Context_);
			return cb_begin_Landroid_content_Context_;
		}

		/// <summary>
		/// Java-to-C# entry for begin: it wraps both handles without ownership and calls the
		/// virtual Begin.
		/// </summary>
		static void n_Begin_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Platformtools.PhoneStatusWatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Begin (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='PhoneStatusWatcher']/method[@name='begin' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("begin", "(Landroid/content/Context;)V", "GetBegin_Landroid_content_Context_Handler")]
		public virtual unsafe void Begin (global::Android.Content.Context p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The Context crosses as its JNI handle. A null Context becomes a Java null.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("begin.(Landroid/content/Context;)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached native callback for clearPhoneCallListener, which takes no arguments, so the
		/// delegate has only the env and this handles.
		/// </summary>
		static Delegate cb_clearPhoneCallListener;
#pragma warning disable 0169
		static Delegate GetClearPhoneCallListenerHandler ()
		{
			if (cb_clearPhoneCallListener == null)
				cb_clearPhoneCallListener = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClearPhoneCallListener);
			return cb_clearPhoneCallListener;
		}

		/// <summary>
		/// Java-to-C# entry that wraps the receiver and calls the virtual ClearPhoneCallListener.
		/// </summary>
		static void n_ClearPhoneCallListener (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Platformtools.PhoneStatusWatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearPhoneCallListener ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='PhoneStatusWatcher']/method[@name='clearPhoneCallListener' and count(parameter)=0]"
		[Register ("clearPhoneCallListener", "()V", "GetClearPhoneCallListenerHandler")]
		public virtual unsafe void ClearPhoneCallListener ()
		{
			try {
				// No arguments are passed, so the argument pointer is null.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("clearPhoneCallListener.()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached native callback for end, built on first use.
		/// </summary>
		static Delegate cb_end;
#pragma warning disable 0169
		static Delegate GetEndHandler ()
		{
			if (cb_end == null)
				cb_end = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_End);
			return cb_end;
		}

		/// <summary>
		/// Java-to-C# entry that wraps the receiver and calls the virtual End.
		/// </summary>
		static void n_End (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Platformtools.PhoneStatusWatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.End ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='PhoneStatusWatcher']/method[@name='end' and count(parameter)=0]"
		[Register ("end", "()V", "GetEndHandler")]
		public virtual unsafe void End ()
		{
			try {
				// Invokes Java end with no arguments, through the same cached lookup as the other
				// instance calls.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("end.()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached native callback for removePhoneCallListener.
		/// </summary>
		static Delegate cb_removePhoneCallListener_Lcom_tencent_mm_sdk_platformtools_PhoneStatusWatcher_PhoneCallListener_;
#pragma warning disable 0169
		static Delegate GetRemovePhoneCallListener_Lcom_tencent_mm_sdk_platformtools_PhoneStatusWatcher_PhoneCallListener_Handler ()
		{
			if (cb_removePhoneCallListener_Lcom_tencent_mm_sdk_platformtools_PhoneStatusWatcher_PhoneCallListener_ == null)
				cb_removePhoneCallListener_Lcom_tencent_mm_sdk_platformtools_PhoneStatusWatcher_PhoneCallListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemovePhoneCallListener_Lcom_tencent_mm_sdk_platformtools_PhoneStatusWatcher_PhoneCallListener_);
			return cb_removePhoneCallListener_Lcom_tencent_mm_sdk_platformtools_PhoneStatusWatcher_PhoneCallListener_;
		}

		/// <summary>
		/// Java-to-C# entry: it wraps the receiver and the listener, then calls the virtual
		/// RemovePhoneCallListener.
		/// </summary>
		static void n_RemovePhoneCallListener_Lcom_tencent_mm_sdk_platformtools_PhoneStatusWatcher_PhoneCallListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Platformtools.PhoneStatusWatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Platformtools.PhoneStatusWatcher.IPhoneCallListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemovePhoneCallListener (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='PhoneStatusWatcher']/method[@name='removePhoneCallListener' and count(parameter)=1 and parameter[1][@type='com.tencent.mm.sdk.platformtools.PhoneStatusWatcher.PhoneCallListener']]"
		[Register ("removePhoneCallListener", "(Lcom/tencent/mm/sdk/platformtools/PhoneStatusWatcher$PhoneCallListener;)V", "GetRemovePhoneCallListener_Lcom_tencent_mm_sdk_platformtools_PhoneStatusWatcher_PhoneCallListener_Handler")]
		public virtual unsafe void RemovePhoneCallListener (global::Com.Tencent.MM.Sdk.Platformtools.PhoneStatusWatcher.IPhoneCallListener p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The listener is identified to Java by its handle. A null listener is passed as
				// Java null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("removePhoneCallListener.(Lcom/tencent/mm/sdk/platformtools/PhoneStatusWatcher$PhoneCallListener;)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Holds the event's single implementor weakly. When its target is gone, EventHelper
		/// creates and registers a new one on the next add.
		/// </summary>
		System.WeakReference weak_implementor_AddPhoneCallListener;

		public event EventHandler<global::Com.Tencent.MM.Sdk.Platformtools.PhoneStatusWatcher.PhoneCallEventArgs> PhoneCall {
			add {
				// If there is no live implementor, one is created and passed to
				// AddPhoneCallListener. The handler is then combined into that implementor's
				// delegate, so Java sees one listener however many C# handlers are attached.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Tencent.MM.Sdk.Platformtools.PhoneStatusWatcher.IPhoneCallListener, global::Com.Tencent.MM.Sdk.Platformtools.PhoneStatusWatcher.IPhoneCallListenerImplementor>(
						ref weak_implementor_AddPhoneCallListener,
						__CreateIPhoneCallListenerImplementor,
						AddPhoneCallListener,
						__v => __v.Handler += value);
			}
			remove {
				// The handler is taken off the implementor. Once __IsEmpty reports that no handler
				// is left, the implementor is passed to RemovePhoneCallListener and the weak
				// reference is cleared. If no implementor exists, nothing happens.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Tencent.MM.Sdk.Platformtools.PhoneStatusWatcher.IPhoneCallListener, global::Com.Tencent.MM.Sdk.Platformtools.PhoneStatusWatcher.IPhoneCallListenerImplementor>(
						ref weak_implementor_AddPhoneCallListener,
						global::Com.Tencent.MM.Sdk.Platformtools.PhoneStatusWatcher.IPhoneCallListenerImplementor.__IsEmpty,
						__v => RemovePhoneCallListener (__v),
						__v => __v.Handler -= value);
			}
		}

		/// <summary>
		/// Registered under its own Java class name so Java can call onPhoneCall on it, which is
		/// routed to the C# OnPhoneCall below.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/tencent/mm/sdk/platformtools/PhoneStatusWatcher_PhoneCallListenerImplementor")]
		internal sealed class IPhoneCallListenerImplementor : global::Java.Lang.Object, IPhoneCallListener
		{
			/// <summary>
			/// The watcher that created this implementor. It is passed as the sender of every
			/// PhoneCall event.
			/// </summary>
			object sender;

			public EventHandler<PhoneCallEventArgs> Handler;

			/// <summary>
			/// The Java counterpart is created with its no-argument constructor and finished before
			/// sender is stored.
			/// </summary>
			public IPhoneCallListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/tencent/mm/sdk/platformtools/PhoneStatusWatcher_PhoneCallListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			/// <summary>
			/// The handler is copied to a local first, so a removal between the null check and the
			/// call cannot cause a null dereference. With no handlers, the call is ignored.
			/// </summary>
			public void OnPhoneCall (int p0)
			{
				var __h = Handler;
				if (__h != null)
					__h (sender, new PhoneCallEventArgs (p0));
			}

			/// <summary>
			/// The removal path uses this test to decide when to unregister from Java.
			/// </summary>
			internal static bool __IsEmpty (IPhoneCallListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		/// <summary>
		/// Passed to EventHelper as the factory. It makes this watcher the event sender.
		/// </summary>
		private IPhoneCallListenerImplementor __CreateIPhoneCallListenerImplementor ()
		{
			return new IPhoneCallListenerImplementor (this);
		}

		/// <summary>
		/// Wraps a Java object that implements PhoneCallListener but has no C# peer, such as a
		/// listener created in Java and passed in through n_AddPhoneCallListener.
		/// </summary>
		[global::Android.Runtime.Register ("com/tencent/mm/sdk/platformtools/PhoneStatusWatcher$PhoneCallListener", DoNotGenerateAcw=true)]
		internal class IPhoneCallListenerInvoker : global::Java.Lang.Object, IPhoneCallListener {

			/// <summary>
			/// Separate table for the listener interface type.
			/// </summary>
			internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/tencent/mm/sdk/platformtools/PhoneStatusWatcher$PhoneCallListener", typeof (IPhoneCallListenerInvoker));

			/// <summary>
			/// The interface class. Validate uses it to check incoming handles.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Unlike the outer class, this returns the object's own concrete Java class, not the
			/// interface.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the concrete Java class. It is owned by this wrapper and
			/// released in Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns the existing managed peer for the handle, or a wrapper for it.
			/// </summary>
			public static IPhoneCallListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IPhoneCallListener> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Runs before the base constructor, so a handle that does not implement the
				// interface throws before the wrapper adopts it.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.tencent.mm.sdk.platformtools.PhoneStatusWatcher.PhoneCallListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// The global reference is deleted once and zeroed, so a second Dispose does not
				// delete it again.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IPhoneCallListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference, which is only valid in the current JNI
				// frame. It is promoted to a global one and the local is freed so it does not pile
				// up in the local reference table.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Cached native callback for onPhoneCall on wrapped Java listeners.
			/// </summary>
			static Delegate cb_onPhoneCall_I;
#pragma warning disable 0169
			static Delegate GetOnPhoneCall_IHandler ()
			{
				if (cb_onPhoneCall_I == null)
					cb_onPhoneCall_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnPhoneCall_I);
				return cb_onPhoneCall_I;
			}

			/// <summary>
			/// Java-to-C# entry: it resolves the receiver as an IPhoneCallListener and forwards the
			/// int unchanged.
			/// </summary>
			static void n_OnPhoneCall_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Platformtools.PhoneStatusWatcher.IPhoneCallListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnPhoneCall (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID of onPhoneCall on the concrete class. It is looked up on first call and
			/// reused.
			/// </summary>
			IntPtr id_onPhoneCall_I;
			public unsafe void OnPhoneCall (int p0)
			{
				// The lookup is against class_ref, so it finds the method of the object's actual
				// Java class.
				if (id_onPhoneCall_I == IntPtr.Zero)
					id_onPhoneCall_I = JNIEnv.GetMethodID (class_ref, "onPhoneCall", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Calls the Java listener's onPhoneCall with the int as its only argument.
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onPhoneCall_I, __args);
			}

		}
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='PhoneStatusWatcher']/interface[@name='PhoneStatusWatcher.PhoneCallListener']"
		[Register ("com/tencent/mm/sdk/platformtools/PhoneStatusWatcher$PhoneCallListener", "", "Com.Tencent.MM.Sdk.Platformtools.PhoneStatusWatcher/IPhoneCallListenerInvoker")]
		public interface IPhoneCallListener : IJavaObject {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='PhoneStatusWatcher']/interface[@name='PhoneStatusWatcher.PhoneCallListener']/method[@name='onPhoneCall' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("onPhoneCall", "(I)V", "GetOnPhoneCall_IHandler:Com.Tencent.MM.Sdk.Platformtools.PhoneStatusWatcher/IPhoneCallListenerInvoker, ClassLibrary1")]
			void OnPhoneCall (int p0);

		}
		/// <summary>
		/// Carries the int from onPhoneCall to PhoneCall event handlers. P0 exposes it unchanged.
		/// </summary>
		public class PhoneCallEventArgs : global::System.EventArgs {

			public PhoneCallEventArgs (int p0){
					this.p0 = p0;
			}

			int p0;
			public int P0 {
				get { return p0; }
			}
		}
	}
}
