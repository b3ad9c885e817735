/*
 * Exposes static Java members that hold an Android Context and report a package name and a default
 * preference path. The class is sealed and has only an internal wrapping constructor, so it is
 * used only through its static properties. Setting Context passes the managed object's handle to
 * Java. Reading it maps the Java result back to a managed Context.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.MM.Sdk.Platformtools {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='MMApplicationContext']"
	[global::Android.Runtime.Register ("com/tencent/mm/sdk/platformtools/MMApplicationContext", DoNotGenerateAcw=true)]
	public sealed class MMApplicationContext : global::Java.Lang.Object {
		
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
		/// Internal, so only the runtime can wrap an existing Java object. No public constructor
		/// creates one.
		/// </summary>
		internal MMApplicationContext (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public static unsafe global::Android.Content.Context Context {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='MMApplicationContext']/method[@name='getContext' and count(parameter)=0]"
			[Register ("getContext", "()Landroid/content/Context;", "GetGetContextHandler")]
			get {
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod ("getContext.()Landroid/content/Context;", null);
					// Maps the returned Java object to its managed Context wrapper and takes over
					// the local reference.
					return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setContext", "(Landroid/content/Context;)V", "GetSetContext_Landroid_content_Context_Handler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is passed to Java as a null reference. Otherwise the context is
					// passed by its Java handle.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.StaticMethods.InvokeVoidMethod ("setContext.(Landroid/content/Context;)V", __args);
				} finally {
				}
			}
		}

		public static unsafe string DefaultPreferencePath {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='MMApplicationContext']/method[@name='getDefaultPreferencePath' and count(parameter)=0]"
			[Register ("getDefaultPreferencePath", "()Ljava/lang/String;", "GetGetDefaultPreferencePathHandler")]
			get {
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod ("getDefaultPreferencePath.()Ljava/lang/String;", null);
					// Copies the Java string into a managed one and releases its local reference.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public static unsafe string PackageName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='MMApplicationContext']/method[@name='getPackageName' and count(parameter)=0]"
			[Register ("getPackageName", "()Ljava/lang/String;", "GetGetPackageNameHandler")]
			get {
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod ("getPackageName.()Ljava/lang/String;", null);
					// Same conversion as DefaultPreferencePath: the string is copied and its local
					// reference released.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Member table bound to the Java class name. Each static call above resolves its method
		/// through this table.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/mm/sdk/platformtools/MMApplicationContext", typeof (MMApplicationContext));
	}
}
