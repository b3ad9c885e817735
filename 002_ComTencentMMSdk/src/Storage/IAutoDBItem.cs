/*
 * Gives an abstract Java class a managed peer and nests MAutoDBInfo, the peer of its inner class,
 * which managed code can also create. Each class keeps its own static _members, keyed by the JNI
 * class name, and the handle and threshold properties read from it. The nested class's public
 * constructor starts with no Java object and asks _members to create one for the runtime type. It
 * then binds that object to the wrapper and finishes construction.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.MM.Sdk.Storage {

	/// <summary>
	/// Despite the I prefix this is an abstract Java class (the base of BaseProfile), so it is bound
	/// as a class; only the nested MAutoDBInfo is used.
	/// </summary>
	[global::Android.Runtime.Register ("com/tencent/mm/sdk/storage/IAutoDBItem", DoNotGenerateAcw=true)]
	public abstract class IAutoDBItem : global::Java.Lang.Object {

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

		protected IAutoDBItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/mm/sdk/storage/IAutoDBItem", typeof (IAutoDBItem));

		[global::Android.Runtime.Register ("com/tencent/mm/sdk/storage/IAutoDBItem$MAutoDBInfo", DoNotGenerateAcw=true)]
		public class MAutoDBInfo : global::Java.Lang.Object {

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

			protected MAutoDBInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe MAutoDBInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// If a handle is already set, the wrapper is already bound to a Java object, and
				// the body makes no second one.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// Passing GetType() lets a managed subclass be created this way as well as
					// MAutoDBInfo itself.
					var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					// This must run after SetHandle, because it acts on this and needs its handle.
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}

			/// <summary>
			/// The $ in the name is how JNI names a nested Java class.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/mm/sdk/storage/IAutoDBItem$MAutoDBInfo", typeof (MAutoDBInfo));
		}
	}
}
