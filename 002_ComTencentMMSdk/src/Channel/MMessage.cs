/*
 * Binds the Java class MMessage and its nested CallBack interface so managed code can hold and
 * pass their instances. Both types keep a static JniPeerMembers entry that resolves the Java class
 * by name and supplies the handles and types the runtime needs. ICallBackInvoker wraps a Java
 * object implementing CallBack. Its constructor checks the instance's type before wrapping, then
 * holds the object's runtime class in a global reference that Dispose releases.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.MM.Sdk.Channel {

	[global::Android.Runtime.Register ("com/tencent/mm/sdk/channel/MMessage", DoNotGenerateAcw=true)]
	public class MMessage : global::Java.Lang.Object {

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
		/// Lets the runtime wrap an existing Java MMessage; transfer says whether the wrapper takes
		/// over the given JNI reference.
		/// </summary>
		protected MMessage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/mm/sdk/channel/MMessage", typeof (MMessage));

		/// <summary>
		/// Only used as a parameter type of IMMPluginAPI; the Java interface's own method is not
		/// bound.
		/// </summary>
		[Register ("com/tencent/mm/sdk/channel/MMessage$CallBack", "", "Com.Tencent.MM.Sdk.Channel.MMessage/ICallBackInvoker")]
		public interface ICallBack : IJavaObject {
		}

		[global::Android.Runtime.Register ("com/tencent/mm/sdk/channel/MMessage$CallBack", DoNotGenerateAcw=true)]
		internal class ICallBackInvoker : global::Java.Lang.Object, ICallBack {

			/// <summary>
			/// Global reference to the wrapped object's own class, set in the constructor and
			/// cleared in Dispose; it is zero after disposal.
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

			public static ICallBack GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<ICallBack> (handle, transfer);
			}

			/// <summary>
			/// Runs inside the base constructor call, so a handle to an object that does not
			/// implement CallBack throws before any wrapper owns it.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.tencent.mm.sdk.channel.MMessage.CallBack"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// The zero check and the reset make a second Dispose skip the delete instead of
				// freeing the reference twice.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public ICallBackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass yields a local reference, valid only within the current JNI
				// frame. A global copy keeps the class reachable for the wrapper's life, and the
				// local one is freed at once.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/tencent/mm/sdk/channel/MMessage$CallBack", typeof (ICallBackInvoker));
		}
	}
}
