/*
 * Binds a Java utility class of static network-status queries so .NET code can call them. Each
 * static method packs its arguments into stack-allocated JNI slots, passing a Context as its Java
 * handle or a null reference. It then calls the Java static method through the shared _members
 * table, keyed by a name-and-signature string, and returns the Java result as an int, bool or .NET
 * string. Several names come as a pair, one taking a Context and one taking an int, and the
 * signature key tells them apart. No state is held besides the class lookup table, and the public
 * constructor only creates a plain Java instance.
 */
using Android.Content;
using Android.OS;
using Android.Runtime;
using Java.Interop;
using System;
using System.Text;

namespace Com.Tencent.MM.Sdk.Platformtools {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='NetStatusUtil']"
	[global::Android.Runtime.Register ("com/tencent/mm/sdk/platformtools/NetStatusUtil", DoNotGenerateAcw=true)]
	public class NetStatusUtil : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='NetStatusUtil']/field[@name='CMNET']"
		[Register ("CMNET")]
		public const int Cmnet = (int) 6;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='NetStatusUtil']/field[@name='CMWAP']"
		[Register ("CMWAP")]
		public const int Cmwap = (int) 5;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='NetStatusUtil']/field[@name='CTNET']"
		[Register ("CTNET")]
		public const int Ctnet = (int) 8;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='NetStatusUtil']/field[@name='CTWAP']"
		[Register ("CTWAP")]
		public const int Ctwap = (int) 7;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='NetStatusUtil']/field[@name='LTE']"
		[Register ("LTE")]
		public const int Lte = (int) 10;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='NetStatusUtil']/field[@name='MOBILE']"
		[Register ("MOBILE")]
		public const int Mobile = (int) 9;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='NetStatusUtil']/field[@name='NET_3G']"
		[Register ("NET_3G")]
		public const int Net3g = (int) 4;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='NetStatusUtil']/field[@name='NON_NETWORK']"
		[Register ("NON_NETWORK")]
		public const int NonNetwork = (int) -1;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='NetStatusUtil']/field[@name='NO_SIM_OPERATOR']"
		[Register ("NO_SIM_OPERATOR")]
		public const int NoSimOperator = (int) 0;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='NetStatusUtil']/field[@name='POLICY_NONE']"
		[Register ("POLICY_NONE")]
		public const int PolicyNone = 0;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='NetStatusUtil']/field[@name='POLICY_REJECT_METERED_BACKGROUND']"
		[Register ("POLICY_REJECT_METERED_BACKGROUND")]
		public const int PolicyRejectMeteredBackground = 1;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='NetStatusUtil']/field[@name='TBACKGROUND_DATA_LIMITED']"
		[Register ("TBACKGROUND_DATA_LIMITED")]
		public const int TbackgroundDataLimited = 2;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='NetStatusUtil']/field[@name='TBACKGROUND_NOT_LIMITED']"
		[Register ("TBACKGROUND_NOT_LIMITED")]
		public const int TbackgroundNotLimited = 0;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='NetStatusUtil']/field[@name='TBACKGROUND_PROCESS_LIMITED']"
		[Register ("TBACKGROUND_PROCESS_LIMITED")]
		public const int TbackgroundProcessLimited = 1;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='NetStatusUtil']/field[@name='TBACKGROUND_WIFI_LIMITED']"
		[Register ("TBACKGROUND_WIFI_LIMITED")]
		public const int TbackgroundWifiLimited = 3;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='NetStatusUtil']/field[@name='UNINET']"
		[Register ("UNINET")]
		public const int Uninet = (int) 1;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='NetStatusUtil']/field[@name='UNIWAP']"
		[Register ("UNIWAP")]
		public const int Uniwap = (int) 2;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='NetStatusUtil']/field[@name='WAP_3G']"
		[Register ("WAP_3G")]
		public const int Wap3g = (int) 3;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='NetStatusUtil']/field[@name='WIFI']"
		[Register ("WIFI")]
		public const int Wifi = (int) 0;

		/// <summary>
		/// Java class handle from _members; new hides the base Java.Lang.Object member, so this
		/// binding reports its own class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base runtime this class's lookup table, which the constructor below and every
		/// static call use.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// With ThresholdType, tells the base runtime which Java class and managed type this
		/// binding level corresponds to.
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
		/// Wraps an existing Java object handed to .NET; transfer decides whether the wrapper owns
		/// the incoming reference.
		/// </summary>
		protected NetStatusUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='NetStatusUtil']/constructor[@name='NetStatusUtil' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NetStatusUtil ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java peer is already attached, so one wrapper never creates a
			// second Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// There are no arguments, so null is passed for the argument pointer; GetType()
				// lets a managed subclass map to its own Java class.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Binding the local reference before the Java constructor runs lets any callback
				// made during construction find this wrapper; ownership of that local reference
				// passes to the wrapper.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='NetStatusUtil']/method[@name='checkFromXml' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("checkFromXml", "(I)Z", "")]
		public static unsafe bool CheckFromXml (int p0)
		{
			// Static calls carry no this object, only the argument slots; the int crosses as a JNI
			// int, and the JNI boolean comes back as a .NET bool with whatever value the Java
			// method decides.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("checkFromXml.(I)Z", __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='NetStatusUtil']/method[@name='dumpNetStatus' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("dumpNetStatus", "(Landroid/content/Context;)V", "")]
		public static unsafe void DumpNetStatus (global::Android.Content.Context p0)
		{
			// A null Context is sent to Java as a null reference; any Java exception from the call
			// comes back as a managed exception.
			try {
				// The slot lives on this method's stack, so it is valid only for the duration of
				// the call below.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((object) p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.StaticMethods.InvokeVoidMethod ("dumpNetStatus.(Landroid/content/Context;)V", __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='NetStatusUtil']/method[@name='getBackgroundLimitType' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getBackgroundLimitType", "(Landroid/content/Context;)I", "")]
		public static unsafe int GetBackgroundLimitType (global::Android.Content.Context p0)
		{
			// Returns the Java int as is; no range check or mapping happens here, so any value
			// Java produces reaches the caller.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((object) p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.StaticMethods.InvokeInt32Method ("getBackgroundLimitType.(Landroid/content/Context;)I", __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='NetStatusUtil']/method[@name='getISPCode' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getISPCode", "(Landroid/content/Context;)I", "")]
		public static unsafe int GetISPCode (global::Android.Content.Context p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((object) p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.StaticMethods.InvokeInt32Method ("getISPCode.(Landroid/content/Context;)I", __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='NetStatusUtil']/method[@name='getISPName' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getISPName", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public static unsafe string GetISPName (global::Android.Content.Context p0)
		{
			// Java returns a string reference; JNIEnv.GetString copies it into a .NET string and,
			// with TransferLocalRef, frees the local reference, so repeated calls do not pile up
			// local references; a null Java string yields null.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((object) p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getISPName.(Landroid/content/Context;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='NetStatusUtil']/method[@name='getNetType' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getNetType", "(Landroid/content/Context;)I", "")]
		public static unsafe int GetNetType (global::Android.Content.Context p0)
		{
			// The integer constants above are C# consts, so reading them makes no JNI call, unlike
			// this method, which asks Java every time it is called.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((object) p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.StaticMethods.InvokeInt32Method ("getNetType.(Landroid/content/Context;)I", __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='NetStatusUtil']/method[@name='getNetTypeString' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getNetTypeString", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public static unsafe string GetNetTypeString (global::Android.Content.Context p0)
		{
			// Same string handling as GetISPName: GetString releases the local reference, and a
			// null result maps to null.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((object) p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getNetTypeString.(Landroid/content/Context;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='NetStatusUtil']/method[@name='getWifiSleeepPolicy' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getWifiSleeepPolicy", "(Landroid/content/Context;)I", "")]
		public static unsafe int GetWifiSleeepPolicy (global::Android.Content.Context p0)
		{
			// The method name in the key must match the Java method's spelling exactly; a key that
			// matches no Java method makes the lookup throw.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((object) p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.StaticMethods.InvokeInt32Method ("getWifiSleeepPolicy.(Landroid/content/Context;)I", __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='NetStatusUtil']/method[@name='guessNetSpeed' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("guessNetSpeed", "(Landroid/content/Context;)I", "")]
		public static unsafe int GuessNetSpeed (global::Android.Content.Context p0)
		{
			// After the first call the method ID is cached under this key, so later calls cost a
			// JNI transition but no further lookup.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((object) p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.StaticMethods.InvokeInt32Method ("guessNetSpeed.(Landroid/content/Context;)I", __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='NetStatusUtil']/method[@name='is2G' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("is2G", "(Landroid/content/Context;)Z", "")]
		public static unsafe bool Is2G (global::Android.Content.Context p0)
		{
			// Context form; the signature (Landroid/content/Context;)Z is what tells it apart from
			// the int form below in the Java lookup.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((object) p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("is2G.(Landroid/content/Context;)Z", __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='NetStatusUtil']/method[@name='is2G' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("is2G", "(I)Z", "")]
		public static unsafe bool Is2G (int p0)
		{
			// Int form: the caller's value goes to Java unchanged, with no check against the
			// constants on this class.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("is2G.(I)Z", __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='NetStatusUtil']/method[@name='is3G' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("is3G", "(Landroid/content/Context;)Z", "")]
		public static unsafe bool Is3G (global::Android.Content.Context p0)
		{
			// The Context and int forms are separate Java methods; C# picks one by argument type
			// at compile time, and the signature key picks the matching Java method at run time.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((object) p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("is3G.(Landroid/content/Context;)Z", __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='NetStatusUtil']/method[@name='is3G' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("is3G", "(I)Z", "")]
		public static unsafe bool Is3G (int p0)
		{
			// A plain int slot needs no null handling, unlike the Context forms.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("is3G.(I)Z", __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='NetStatusUtil']/method[@name='is4G' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("is4G", "(Landroid/content/Context;)Z", "")]
		public static unsafe bool Is4G (global::Android.Content.Context p0)
		{
			// Context already derives from Java.Lang.Object, so the cast only exposes its Handle;
			// the (object) cast before the null test bypasses any overloaded == operator.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((object) p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("is4G.(Landroid/content/Context;)Z", __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='NetStatusUtil']/method[@name='is4G' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("is4G", "(I)Z", "")]
		public static unsafe bool Is4G (int p0)
		{
			// stackalloc reserves a single slot whose memory goes away when the method returns, so
			// the pointer must not outlive this call.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("is4G.(I)Z", __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='NetStatusUtil']/method[@name='isConnected' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("isConnected", "(Landroid/content/Context;)Z", "")]
		public static unsafe bool IsConnected (global::Android.Content.Context p0)
		{
			// Asks Java on every call; nothing is cached on the .NET side, so two calls in a row
			// can return different answers if Java's answer changes.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((object) p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("isConnected.(Landroid/content/Context;)Z", __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='NetStatusUtil']/method[@name='isImmediatelyDestroyActivities' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("isImmediatelyDestroyActivities", "(Landroid/content/Context;)Z", "")]
		public static unsafe bool IsImmediatelyDestroyActivities (global::Android.Content.Context p0)
		{
			// Pass-through only: Context in, Java boolean out, with no state kept in this class.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((object) p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("isImmediatelyDestroyActivities.(Landroid/content/Context;)Z", __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='NetStatusUtil']/method[@name='isLimited' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("isLimited", "(I)Z", "")]
		public static unsafe bool IsLimited (int p0)
		{
			// Only an int form exists for this name in this class; the key (I)Z selects it.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("isLimited.(I)Z", __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='NetStatusUtil']/method[@name='isMobile' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("isMobile", "(Landroid/content/Context;)Z", "")]
		public static unsafe bool IsMobile (global::Android.Content.Context p0)
		{
			// _members.StaticMethods invokes on the class itself, so no NetStatusUtil instance is
			// needed or created.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((object) p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("isMobile.(Landroid/content/Context;)Z", __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='NetStatusUtil']/method[@name='isMobile' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("isMobile", "(I)Z", "")]
		public static unsafe bool IsMobile (int p0)
		{
			// Int form of IsMobile; any int, including the negative NonNetwork value, is passed
			// through unchanged.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("isMobile.(I)Z", __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='NetStatusUtil']/method[@name='isRestrictBacground' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("isRestrictBacground", "(Landroid/content/Context;)Z", "")]
		public static unsafe bool IsRestrictBacground (global::Android.Content.Context p0)
		{
			// Renaming the C# method leaves the binding working, but the Java name in this key
			// must stay exactly as it is.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((object) p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("isRestrictBacground.(Landroid/content/Context;)Z", __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='NetStatusUtil']/method[@name='isWap' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("isWap", "(Landroid/content/Context;)Z", "")]
		public static unsafe bool IsWap (global::Android.Content.Context p0)
		{
			// Context form; a null Context reaches Java as null.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((object) p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("isWap.(Landroid/content/Context;)Z", __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='NetStatusUtil']/method[@name='isWap' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("isWap", "(I)Z", "")]
		public static unsafe bool IsWap (int p0)
		{
			// Same (I)Z shape as the other int forms; only the method name in the key differs, so
			// reusing one of them as a template means changing that name.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("isWap.(I)Z", __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='NetStatusUtil']/method[@name='isWifi' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("isWifi", "(Landroid/content/Context;)Z", "")]
		public static unsafe bool IsWifi (global::Android.Content.Context p0)
		{
			// The try has no catch, so any Java exception from the call propagates out of this
			// method as a managed exception.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((object) p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("isWifi.(Landroid/content/Context;)Z", __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='NetStatusUtil']/method[@name='isWifi' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("isWifi", "(I)Z", "")]
		public static unsafe bool IsWifi (int p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("isWifi.(I)Z", __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='NetStatusUtil']/method[@name='runRootCommand' and count(parameter)=0]"
		[Register ("runRootCommand", "()Z", "")]
		public static unsafe bool RunRootCommand ()
		{
			// Takes no arguments, so a null argument pointer is passed, and the Java boolean is
			// returned unchanged.
			try {
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("runRootCommand.()Z", null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='NetStatusUtil']/method[@name='startSettingItent' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int']]"
		[Register ("startSettingItent", "(Landroid/content/Context;I)V", "")]
		public static unsafe void StartSettingItent (global::Android.Content.Context p0, int p1)
		{
			// Two slots, filled in Java parameter order with the Context handle first and the int
			// second; swapping them would not match (Landroid/content/Context;I)V.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((object) p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				_members.StaticMethods.InvokeVoidMethod ("startSettingItent.(Landroid/content/Context;I)V", __args);
			} finally {
			}
		}

		/// <summary>
		/// Per-class table that every static call above resolves through, caching method IDs by
		/// their name-and-signature keys so each Java method is looked up once.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/mm/sdk/platformtools/NetStatusUtil", typeof (NetStatusUtil));
	}
}
