/*
 * Wraps a Java location class that extends BroadcastReceiver. Through it, managed code can build
 * the class with a Context and a location listener, start it, request or remove GPS updates, read
 * the GPS and network-provider flags and the text locations, and set a static location cache. Each
 * method and property wrapper calls the Java method named in its Register attribute, looked up by
 * name and JNI signature through the shared _members table. Each static n_ callback does the
 * reverse: it lets a Java call reach a managed override. Location results come back through
 * IOnLocationGotListener, where the invoker wraps Java listener objects and the implementor turns
 * the seven callback values into LocationGotEventArgs for a managed EventHandler.
 */
using Android.Runtime;
using System;
using Java.Interop;
using Android.Content;

namespace Com.Tencent.MM.Sdk.Platformtools
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='LBSManager']"
	[global::Android.Runtime.Register("com/tencent/mm/sdk/platformtools/LBSManager", DoNotGenerateAcw = true)]
	public class LBSManager : global::Android.Content.BroadcastReceiver
	{
		// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='LBSManager.LocationCache']"
		[global::Android.Runtime.Register("com/tencent/mm/sdk/platformtools/LBSManager$LocationCache", DoNotGenerateAcw = true)]
		public class LocationCache : global::Java.Lang.Object
		{

			/// <summary>
			/// Binds this wrapper to a Java LocationCache object that already exists; the ownership
			/// flag says whether the caller's reference is taken over.
			/// </summary>
			protected LocationCache (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{ }

			/// <summary>
			/// Peer table for the nested Java class, which has its own JNI name with the $
			/// separator and so cannot share the outer class's table.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/mm/sdk/platformtools/LBSManager$LocationCache", typeof (LBSManager.LocationCache));

			/// <summary>
			/// Handle of the Java class object held by the peer table; it belongs to _members and
			/// is only read here.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Returning the nested class's own table means base-class calls on this wrapper
			/// resolve against the nested Java class.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Tells the runtime which Java class marks this exact wrapper type, so it can tell it
			/// apart from managed subclasses.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Type compared with the object's runtime type to decide between virtual and
			/// non-virtual Java dispatch.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

		}

		/// <summary>
		/// Peer table for the outer Java class; every instance and static wrapper below finds its
		/// Java method through it by name and JNI signature.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/mm/sdk/platformtools/LBSManager", typeof (LBSManager));

		/// <summary>
		/// Java class handle owned by _members; callers must not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Register ties each constant to its Java field name. Because these are C# consts, their
		/// values are compiled into every caller.
		/// </summary>
		[global::Android.Runtime.Register ("FILTER_GPS")]
		public const string FilterGps = (string) "filter_gps";

		[global::Android.Runtime.Register ("INVALID_ACC")]
		public const int InvalidAcc = (int) -1000;

		/// <summary>
		/// InvalidLat and InvalidLng hold the same -1000 value as InvalidAcc, in float form, so a
		/// single comparison value covers all three.
		/// </summary>
		[global::Android.Runtime.Register ("INVALID_LAT")]
		public const float InvalidLat = (float) -1000f;

		[global::Android.Runtime.Register ("INVALID_LNG")]
		public const float InvalidLng = (float) -1000f;

		/// <summary>
		/// The source codes 0, 1, 3 and 4 are plain ints; compare against these constants rather
		/// than literals.
		/// </summary>
		[global::Android.Runtime.Register ("MM_SOURCE_HARDWARE")]
		public const int MmSourceHardware = (int) 0;

		[global::Android.Runtime.Register ("MM_SOURCE_NET")]
		public const int MmSourceNet = (int) 1;

		[global::Android.Runtime.Register ("MM_SOURCE_REPORT_HARWARE")]
		public const int MmSourceReportHarware = (int) 3;

		[global::Android.Runtime.Register ("MM_SOURCE_REPORT_NETWORK")]
		public const int MmSourceReportNetwork = (int) 4;

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// When the object's runtime type is a managed subclass rather than ThresholdType,
		/// Java.Interop makes the call non-virtually. A subclass override that calls base therefore
		/// reaches the Java code instead of recursing into itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Binds to an existing Java object without running any Java constructor; this is the path
		/// used when Java hands a reference to managed code.
		/// </summary>
		protected LBSManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The Java constructor takes a Context and an OnLocationGotListener; that listener is how
		/// location results later come back.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Lcom/tencent/mm/sdk/platformtools/LBSManager$OnLocationGotListener;)V", "")]
		public unsafe LBSManager (global::Android.Content.Context p0, global::Com.Tencent.MM.Sdk.Platformtools.LBSManager.IOnLocationGotListener p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already bound to this wrapper, so making a
			// second one here is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Stack buffer sized to the signature's two parameters, so nothing has to be freed
				// afterwards.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null Context or listener is passed to Java as a null reference rather than
				// rejected here.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Passing GetType() lets a managed subclass get an instance of its own Java
				// counterpart while still using this constructor signature.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/tencent/mm/sdk/platformtools/LBSManager$OnLocationGotListener;)V", this.GetType (), __args);
				// The new local reference is bound first, with TransferLocalRef so the wrapper
				// takes ownership. FinishCreateInstance then works on this handle and may still
				// run the Java constructor on it.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/tencent/mm/sdk/platformtools/LBSManager$OnLocationGotListener;)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of isGpsEnable; it stays null until the
		/// handler getter first runs.
		/// </summary>
		static Delegate cb_isGpsEnable;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on IsGpsEnable. The delegate is created once and kept in
		/// a static field, so every request gets the same instance and it stays reachable while
		/// Java can call it.
		/// </summary>
		static Delegate GetIsGpsEnableHandler ()
		{
			if (cb_isGpsEnable == null)
				cb_isGpsEnable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsGpsEnable);
			return cb_isGpsEnable;
		}

		/// <summary>
		/// Runs when Java calls isGpsEnable on an object with a managed peer. It reads the virtual
		/// property, so a managed override's value is what Java receives.
		/// </summary>
		static bool n_IsGpsEnable (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer, because the this-reference belongs to the calling Java frame.
			global::Com.Tencent.MM.Sdk.Platformtools.LBSManager __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Platformtools.LBSManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsGpsEnable;
		}
#pragma warning restore 0169

		public virtual unsafe bool IsGpsEnable {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='LBSManager']/method[@name='isGpsEnable' and count(parameter)=0]"
			[Register ("isGpsEnable", "()Z", "GetIsGpsEnableHandler")]
			get {
				try {
					 // Reads the Java boolean directly, with no arguments, so the result is
					 // whatever the Java method reports at this moment.
					 bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("isGpsEnable.()Z", this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_isNetworkPrividerEnable;
#pragma warning disable 0169
		/// <summary>
		/// Same once-only delegate caching as the GPS handler, for the network-provider flag.
		/// </summary>
		static Delegate GetIsNetworkPrividerEnableHandler ()
		{
			if (cb_isNetworkPrividerEnable == null)
				cb_isNetworkPrividerEnable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsNetworkPrividerEnable);
			return cb_isNetworkPrividerEnable;
		}

		static bool n_IsNetworkPrividerEnable (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.MM.Sdk.Platformtools.LBSManager __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Platformtools.LBSManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsNetworkPrividerEnable;
		}
#pragma warning restore 0169

		/// <summary>
		/// The name in the signature string must match the Java method exactly, because the lookup
		/// is by name and signature at run time.
		/// </summary>
		public virtual unsafe bool IsNetworkPrividerEnable {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='LBSManager']/method[@name='isNetworkPrividerEnable' and count(parameter)=0]"
			[Register ("isNetworkPrividerEnable", "()Z", "GetIsNetworkPrividerEnableHandler")]
			get {
				try {
					 bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("isNetworkPrividerEnable.()Z", this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the Java-to-managed getTelLocation callback.
		/// </summary>
		static Delegate cb_getTelLocation;
#pragma warning disable 0169
		static Delegate GetGetTelLocationHandler ()
		{
			if (cb_getTelLocation == null)
				cb_getTelLocation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTelLocation);
			return cb_getTelLocation;
		}

		static IntPtr n_GetTelLocation (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.MM.Sdk.Platformtools.LBSManager __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Platformtools.LBSManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result becomes a new Java string, whose local reference is returned to
			// the Java caller.
			return JNIEnv.NewString (__this.TelLocation);
		}
#pragma warning restore 0169

		public virtual unsafe string TelLocation {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='LBSManager']/method[@name='getTelLocation' and count(parameter)=0]"
			[Register ("getTelLocation", "()Ljava/lang/String;", "GetGetTelLocationHandler")]
			get {
				try {
					 // Returns a local reference to a Java string, or a null reference.
					 global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getTelLocation.()Ljava/lang/String;", this, null);
					// TransferLocalRef makes GetString release the local reference after copying
					// the text, so repeated reads don't pile up references.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getWIFILocation callback, built the same way as the one for
		/// TelLocation.
		/// </summary>
		static Delegate cb_getWIFILocation;
#pragma warning disable 0169
		static Delegate GetGetWIFILocationHandler ()
		{
			if (cb_getWIFILocation == null)
				cb_getWIFILocation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetWIFILocation);
			return cb_getWIFILocation;
		}

		static IntPtr n_GetWIFILocation (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.MM.Sdk.Platformtools.LBSManager __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Platformtools.LBSManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed override's string into a Java string for the caller.
			return JNIEnv.NewString (__this.WIFILocation);
		}
#pragma warning restore 0169

		public virtual unsafe string WIFILocation {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='LBSManager']/method[@name='getWIFILocation' and count(parameter)=0]"
			[Register ("getWIFILocation", "()Ljava/lang/String;", "GetGetWIFILocationHandler")]
			get {
				try {
					 global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getWIFILocation.()Ljava/lang/String;", this, null);
					// Copies the Java string into managed memory and frees its local reference.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for onReceive; it lets broadcasts reach an OnReceive override in a
		/// managed subclass.
		/// </summary>
		static Delegate cb_onReceive_Landroid_content_Context_Landroid_content_Intent_;
#pragma warning disable 0169
		static Delegate GetOnReceive_Landroid_content_Context_Landroid_content_Intent_Handler ()
		{
			if (cb_onReceive_Landroid_content_Context_Landroid_content_Intent_ == null)
				cb_onReceive_Landroid_content_Context_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnReceive_Landroid_content_Context_Landroid_content_Intent_);
			return cb_onReceive_Landroid_content_Context_Landroid_content_Intent_;
		}

		/// <summary>
		/// Called when Java delivers a broadcast to an object with a managed peer. It unwraps this,
		/// the Context and the Intent, then calls the virtual OnReceive.
		/// </summary>
		static void n_OnReceive_Landroid_content_Context_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Tencent.MM.Sdk.Platformtools.LBSManager __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Platformtools.LBSManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Context and Intent wrappers are found or created without taking ownership of the
			// incoming references.
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Intent p1 = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnReceive (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='LBSManager']/method[@name='onReceive' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.content.Intent']]"
		[Register ("onReceive", "(Landroid/content/Context;Landroid/content/Intent;)V", "GetOnReceive_Landroid_content_Context_Landroid_content_Intent_Handler")]
		public override unsafe void OnReceive (global::Android.Content.Context p0, global::Android.Content.Intent p1)
		{
			// Overrides BroadcastReceiver.OnReceive by handing the same Context and Intent to the
			// Java implementation.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Null arguments reach Java as null references; how they are handled is up to the
				// Java method.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onReceive.(Landroid/content/Context;Landroid/content/Intent;)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for removeGpsUpdate.
		/// </summary>
		static Delegate cb_removeGpsUpdate;
#pragma warning disable 0169
		static Delegate GetRemoveGpsUpdateHandler ()
		{
			if (cb_removeGpsUpdate == null)
				cb_removeGpsUpdate = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RemoveGpsUpdate);
			return cb_removeGpsUpdate;
		}

		/// <summary>
		/// Lets Java's removeGpsUpdate land on a managed override.
		/// </summary>
		static void n_RemoveGpsUpdate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.MM.Sdk.Platformtools.LBSManager __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Platformtools.LBSManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RemoveGpsUpdate ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='LBSManager']/method[@name='removeGpsUpdate' and count(parameter)=0]"
		[Register ("removeGpsUpdate", "()V", "GetRemoveGpsUpdateHandler")]
		public virtual unsafe void RemoveGpsUpdate ()
		{
			// Forwards to Java removeGpsUpdate, with no arguments.
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod ("removeGpsUpdate.()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for removeListener.
		/// </summary>
		static Delegate cb_removeListener;
#pragma warning disable 0169
		static Delegate GetRemoveListenerHandler ()
		{
			if (cb_removeListener == null)
				cb_removeListener = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RemoveListener);
			return cb_removeListener;
		}

		/// <summary>
		/// Dispatches a Java removeListener call to the managed virtual method.
		/// </summary>
		static void n_RemoveListener (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.MM.Sdk.Platformtools.LBSManager __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Platformtools.LBSManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RemoveListener ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='LBSManager']/method[@name='removeListener' and count(parameter)=0]"
		[Register ("removeListener", "()V", "GetRemoveListenerHandler")]
		public virtual unsafe void RemoveListener ()
		{
			// Forwards to Java removeListener; what gets detached is decided on the Java side.
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod ("removeListener.()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the no-argument requestGpsUpdate overload.
		/// </summary>
		static Delegate cb_requestGpsUpdate;
#pragma warning disable 0169
		static Delegate GetRequestGpsUpdateHandler ()
		{
			if (cb_requestGpsUpdate == null)
				cb_requestGpsUpdate = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RequestGpsUpdate);
			return cb_requestGpsUpdate;
		}

		/// <summary>
		/// Dispatches a Java call of the no-argument overload to managed code.
		/// </summary>
		static void n_RequestGpsUpdate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.MM.Sdk.Platformtools.LBSManager __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Platformtools.LBSManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RequestGpsUpdate ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='LBSManager']/method[@name='requestGpsUpdate' and count(parameter)=0]"
		[Register ("requestGpsUpdate", "()V", "GetRequestGpsUpdateHandler")]
		public virtual unsafe void RequestGpsUpdate ()
		{
			// Calls the "()V" overload; the int overload below is a separate Java method.
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod ("requestGpsUpdate.()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Separate cache for the int overload: Java tells overloads apart by signature, so each
		/// one needs its own delegate and handler getter.
		/// </summary>
		static Delegate cb_requestGpsUpdate_I;
#pragma warning disable 0169
		static Delegate GetRequestGpsUpdate_IHandler ()
		{
			if (cb_requestGpsUpdate_I == null)
				cb_requestGpsUpdate_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_RequestGpsUpdate_I);
			return cb_requestGpsUpdate_I;
		}

		/// <summary>
		/// The int arrives as a plain JNI value and is passed through unchanged.
		/// </summary>
		static void n_RequestGpsUpdate_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Tencent.MM.Sdk.Platformtools.LBSManager __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Platformtools.LBSManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RequestGpsUpdate (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='LBSManager']/method[@name='requestGpsUpdate' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("requestGpsUpdate", "(I)V", "GetRequestGpsUpdate_IHandler")]
		public virtual unsafe void RequestGpsUpdate (int p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passed as given; its meaning and range are set by the Java method.
				__args [0] = new JniArgumentValue (p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("requestGpsUpdate.(I)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for resetForContinueGetLocation.
		/// </summary>
		static Delegate cb_resetForContinueGetLocation;
#pragma warning disable 0169
		static Delegate GetResetForContinueGetLocationHandler ()
		{
			if (cb_resetForContinueGetLocation == null)
				cb_resetForContinueGetLocation = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ResetForContinueGetLocation);
			return cb_resetForContinueGetLocation;
		}

		/// <summary>
		/// Dispatches a Java resetForContinueGetLocation call to the managed virtual method.
		/// </summary>
		static void n_ResetForContinueGetLocation (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.MM.Sdk.Platformtools.LBSManager __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Platformtools.LBSManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ResetForContinueGetLocation ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='LBSManager']/method[@name='resetForContinueGetLocation' and count(parameter)=0]"
		[Register ("resetForContinueGetLocation", "()V", "GetResetForContinueGetLocationHandler")]
		public virtual unsafe void ResetForContinueGetLocation ()
		{
			// Forwards to Java; any state it resets lives in the Java object.
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod ("resetForContinueGetLocation.()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='LBSManager']/method[@name='setLocationCache' and count(parameter)=4 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("setLocationCache", "(FFII)V", "")]
		public static unsafe void SetLocationCache (float p0, float p1, int p2, int p3)
		{
			// A static call needs no object, so it goes through StaticMethods. The empty handler
			// name in Register means no n_ callback exists, so Java cannot dispatch this to
			// managed code.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				// The four values go to Java in signature order: float, float, int, int.
				_members.StaticMethods.InvokeVoidMethod ("setLocationCache.(FFII)V", __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for start.
		/// </summary>
		static Delegate cb_start;
#pragma warning disable 0169
		static Delegate GetStartHandler ()
		{
			if (cb_start == null)
				cb_start = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Start);
			return cb_start;
		}

		/// <summary>
		/// Dispatches a Java start call to the managed virtual method.
		/// </summary>
		static void n_Start (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.MM.Sdk.Platformtools.LBSManager __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Platformtools.LBSManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Start ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='LBSManager']/method[@name='start' and count(parameter)=0]"
		[Register ("start", "()V", "GetStartHandler")]
		public virtual unsafe void Start ()
		{
			// Forwards to Java start(); any location requests it makes happen on the Java side.
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod ("start.()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/interface[@name='LBSManager.OnLocationGotListener']"
		[Register ("com/tencent/mm/sdk/platformtools/LBSManager$OnLocationGotListener", "", "Com.Tencent.MM.Sdk.Platformtools.LBSManager/IOnLocationGotListenerInvoker")]
		public interface IOnLocationGotListener : IJavaObject, IDisposable
		{

			/// <summary>
			/// The third Register part names the callback handler and the invoker type used for
			/// Java-backed listeners; the seven values follow the Java signature order.
			/// </summary>
			[Register ("onLocationGot", "(FFIILjava/lang/String;Ljava/lang/String;Z)V", "GetOnLocationGot_FFIILjava_lang_String_Ljava_lang_String_ZHandler:Com.Tencent.MM.Sdk.Platformtools.LBSManager/IOnLocationGotListenerInvoker, ClassLibrary1")]
			void OnLocationGot (float p0, float p1, int p2, int p3, string p4, string p5, bool p6);

		}

		/// <summary>
		/// Wraps a Java object that implements the listener interface, so managed code can call it
		/// through IOnLocationGotListener.
		/// </summary>
		[global::Android.Runtime.Register ("com/tencent/mm/sdk/platformtools/LBSManager$OnLocationGotListener", DoNotGenerateAcw=true)]
		internal class IOnLocationGotListenerInvoker : global::Java.Lang.Object, IOnLocationGotListener {

			/// <summary>
			/// Plain JniPeerMembers, unlike the outer classes' XAPeerMembers; Validate's class
			/// handle and ThresholdType come from it.
			/// </summary>
			internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/tencent/mm/sdk/platformtools/LBSManager$OnLocationGotListener", typeof (IOnLocationGotListenerInvoker));

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Returns the managed wrapper for a Java listener handle; transfer says whether the
			/// caller's reference is consumed.
			/// </summary>
			public static IOnLocationGotListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnLocationGotListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor. A handle of the wrong Java type is rejected with
			/// InvalidCastException naming both types, before any wrapper state is set.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.tencent.mm.sdk.platformtools.LBSManager.OnLocationGotListener"));
				return handle;
			}

			/// <summary>
			/// Deletes the per-instance global class reference once and zeroes it, so a repeated
			/// Dispose skips the delete, then lets the base release the object handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Global reference to the wrapped object's actual Java class, which may differ from
			/// the interface class; it is created in the constructor and freed in Dispose.
			/// </summary>
			IntPtr class_ref;

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Uses the object's own class rather than the interface class, matching the class that
			/// method ids are looked up on.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Validate runs on the handle first, so the body only executes for a handle of the
			/// right type.
			/// </summary>
			public IOnLocationGotListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass gives a local reference. It is promoted to a global one so it
				// outlives this call, then the local reference is released.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Delegate cache for calls from Java into a managed IOnLocationGotListener
			/// implementation.
			/// </summary>
			static Delegate cb_onLocationGot_FFIILjava_lang_String_Ljava_lang_String_Z;
#pragma warning disable 0169
			static Delegate GetOnLocationGot_FFIILjava_lang_String_Ljava_lang_String_ZHandler ()
			{
				if (cb_onLocationGot_FFIILjava_lang_String_Ljava_lang_String_Z == null)
					cb_onLocationGot_FFIILjava_lang_String_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float, int, int, IntPtr, IntPtr, bool>) n_OnLocationGot_FFIILjava_lang_String_Ljava_lang_String_Z);
				return cb_onLocationGot_FFIILjava_lang_String_Ljava_lang_String_Z;
			}

			/// <summary>
			/// Unwraps this and the two strings and calls the managed OnLocationGot; the floats,
			/// ints and boolean arrive as plain JNI values.
			/// </summary>
			static void n_OnLocationGot_FFIILjava_lang_String_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, float p0, float p1, int p2, int p3, IntPtr native_p4, IntPtr native_p5, bool p6)
			{
				global::Com.Tencent.MM.Sdk.Platformtools.LBSManager.IOnLocationGotListener __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Platformtools.LBSManager.IOnLocationGotListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// DoNotTransfer, because the calling Java frame still owns these string
				// references.
				string p4 = JNIEnv.GetString (native_p4, JniHandleOwnership.DoNotTransfer);
				string p5 = JNIEnv.GetString (native_p5, JniHandleOwnership.DoNotTransfer);
				__this.OnLocationGot (p0, p1, p2, p3, p4, p5, p6);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method id cached per invoker after the first call; zero means it has not been looked
			/// up yet.
			/// </summary>
			IntPtr id_onLocationGot_FFIILjava_lang_String_Ljava_lang_String_Z;
			public unsafe void OnLocationGot (float p0, float p1, int p2, int p3, string p4, string p5, bool p6)
			{
				if (id_onLocationGot_FFIILjava_lang_String_Ljava_lang_String_Z == IntPtr.Zero)
					id_onLocationGot_FFIILjava_lang_String_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "onLocationGot", "(FFIILjava/lang/String;Ljava/lang/String;Z)V");
				// Local Java strings made for this call; they are deleted after CallVoidMethod so
				// the references don't accumulate across repeated callbacks.
				IntPtr native_p4 = JNIEnv.NewString (p4);
				IntPtr native_p5 = JNIEnv.NewString (p5);
				// Seven JNI values in signature order: two floats, two ints, two string references
				// and one boolean.
				JValue* __args = stackalloc JValue [7];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (native_p4);
				__args [5] = new JValue (native_p5);
				__args [6] = new JValue (p6);
				// The call is made directly on the wrapped object through the cached id, so
				// dispatch follows the object's Java class.
				JNIEnv.CallVoidMethod  (Handle, id_onLocationGot_FFIILjava_lang_String_Ljava_lang_String_Z, __args);
				JNIEnv.DeleteLocalRef (native_p4);
				JNIEnv.DeleteLocalRef (native_p5);
			}

		}

		/// <summary>
		/// Carries the seven onLocationGot values to managed event handlers; P0 through P6 return
		/// them unchanged, in the same order and types.
		/// </summary>
		public class LocationGotEventArgs : global::System.EventArgs {

			float p0;
			float p1;
			int p2;
			int p3;
			string p4;
			string p5;
			bool p6;

			/// <summary>
			/// Stored as given, with no check against the Invalid constants.
			/// </summary>
			public LocationGotEventArgs (float p0, float p1, int p2, int p3, string p4, string p5, bool p6)
			{
				this.p0 = p0;
				this.p1 = p1;
				this.p2 = p2;
				this.p3 = p3;
				this.p4 = p4;
				this.p5 = p5;
				this.p6 = p6;
			}

			public float P0 { get { return p0; } }
			public float P1 { get { return p1; } }
			public int P2 { get { return p2; } }
			public int P3 { get { return p3; } }
			public string P4 { get { return p4; } }
			public string P5 { get { return p5; } }
			public bool P6 { get { return p6; } }
		}

		/// <summary>
		/// Java-side listener backed by a managed EventHandler. It is registered under its own Java
		/// name so Java can hold it as an OnLocationGotListener and call back here.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/tencent/mm/sdk/platformtools/LBSManager_OnLocationGotListenerImplementor")]
		internal sealed class IOnLocationGotListenerImplementor : global::Java.Lang.Object, IOnLocationGotListener {

			object sender;

			/// <summary>
			/// StartCreateInstance makes the Java object with its no-argument constructor, and the
			/// base takes over that local reference with TransferLocalRef.
			/// </summary>
			public IOnLocationGotListenerImplementor (object sender) : base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/tencent/mm/sdk/platformtools/LBSManager_OnLocationGotListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
			{
				// Completes Java construction on the handle the base constructor bound.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				// Stored after the Java side exists, then passed as the sender on every callback.
				this.sender = sender;
			}

			/// <summary>
			/// A public field rather than an event: the owner combines or clears delegates itself,
			/// and a null value makes callbacks do nothing.
			/// </summary>
			public EventHandler<global::Com.Tencent.MM.Sdk.Platformtools.LBSManager.LocationGotEventArgs> Handler;
			public void OnLocationGot (float p0, float p1, int p2, int p3, string p4, string p5, bool p6)
			{
				// Read into a local first, so a Handler cleared between the check and the call
				// cannot cause a null invocation.
				var __h = Handler;
				if (__h != null)
					__h (sender, new global::Com.Tencent.MM.Sdk.Platformtools.LBSManager.LocationGotEventArgs (p0, p1, p2, p3, p4, p5, p6));
			}

			/// <summary>
			/// True when no handler is attached, in which case every callback would be ignored.
			/// </summary>
			internal static bool __IsEmpty (global::Com.Tencent.MM.Sdk.Platformtools.LBSManager.IOnLocationGotListenerImplementor value)
			{
				return value.Handler == null;
			}
		}
	}
}
