/*
 * Exposes a set of Java utility classes to managed code through JNI. Each wrapper class keeps one
 * static JniPeerMembers table bound to its Java class name, and its static method and field
 * accessors go through that table. A call packs its arguments into a stack-allocated
 * JniArgumentValue array, invokes the Java member by a "name.signature" key, and converts the
 * returned reference into a managed string, array or peer object. Managed strings and arrays
 * become JNI local references before a call and are released in finally blocks, so a Java
 * exception does not leave them behind. Static fields such as the channel and update settings live
 * in the Java class and are read or written there on every property access.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.MM.Sdk.Platformtools
{
	/// <summary>
	/// DoNotGenerateAcw means no Java callable wrapper is produced for this type, so it only wraps
	/// the existing Java class.
	/// </summary>
	[Register("com/tencent/mm/sdk/platformtools/BluetoothUtil", DoNotGenerateAcw = true)]
	public class BluetoothUtil : Java.Lang.Object
	{
		/// <summary>
		/// Per-class cache of Java method and field IDs, keyed by the Java class name and tied to
		/// this managed type; every member below resolves through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers("com/tencent/mm/sdk/platformtools/BluetoothUtil", typeof(BluetoothUtil));

		/// <summary>
		/// JNI handle of the Java class, the same value ThresholdClass returns.
		/// </summary>
		internal static IntPtr class_ref
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the runtime this binding's Java class and managed
		/// type, which it uses to tell this class apart from managed subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this peer takes over the given
		/// reference or only borrows it.
		/// </summary>
		protected BluetoothUtil(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[Register(".ctor", "()V", "")]
		public unsafe BluetoothUtil() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string id = "()V";
			// A handle already set here means the Java object was created elsewhere and this peer
			// is only being attached to it, so creating a second Java object must be skipped.
			if (Handle != IntPtr.Zero)
				return;
			// Creation runs in two steps around SetHandle, so the handle is attached to this peer
			// before construction finishes; keep this order when editing.
			var reference = _members.InstanceMethods.StartCreateInstance(id, GetType(), null);
			SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance(id, this, null);
		}

		[Register("startBluetooth", "(Landroid/media/AudioManager;)Z", "")]
		public static unsafe bool StartBluetooth(Android.Media.AudioManager p0)
		{
			// A single argument slot is needed; a null AudioManager is sent as a null Java
			// reference (IntPtr.Zero) instead of throwing in managed code.
			JniArgumentValue* args = stackalloc JniArgumentValue[1];
			args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
			// The key is the Java method name, a dot, and its JNI signature; the Z return type
			// comes back as a bool.
			return _members.StaticMethods.InvokeBooleanMethod("startBluetooth.(Landroid/media/AudioManager;)Z", args);
		}

		[Register("stopBluetooth", "(Landroid/media/AudioManager;)V", "")]
		public static unsafe void StopBluetooth(Android.Media.AudioManager p0)
		{
			JniArgumentValue* args = stackalloc JniArgumentValue[1];
			args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
			// Same argument packing as StartBluetooth, but the V signature returns nothing.
			_members.StaticMethods.InvokeVoidMethod("stopBluetooth.(Landroid/media/AudioManager;)V", args);
		}
	}

	/// <summary>
	/// Sealed, with only an internal wrapping constructor, so managed code cannot create instances;
	/// all useful members are static.
	/// </summary>
	[Register("com/tencent/mm/sdk/platformtools/ChannelUtil", DoNotGenerateAcw = true)]
	public sealed class ChannelUtil : Java.Lang.Object
	{
		/// <summary>
		/// These const values are copied into calling assemblies at compile time, so callers keep
		/// the numbers 0, 1 and 2 even if the Java class changes.
		/// </summary>
		[Register("FLAG_NULL")]
		public const int FlagNull = 0;

		[Register("FLAG_UPDATE_EXTERNAL")]
		public const int FlagUpdateExternal = 1;

		[Register("FLAG_UPDATE_NOTIP")]
		public const int FlagUpdateNotip = 2;

		internal static readonly JniPeerMembers _members = new XAPeerMembers("com/tencent/mm/sdk/platformtools/ChannelUtil", typeof(ChannelUtil));

		[Register("buildRev")]
		public static int BuildRev
		{
			get { return _members.StaticFields.GetInt32Value("buildRev.I"); }
			set { _members.StaticFields.SetValue("buildRev.I", value); }
		}

		[Register("channelId")]
		public static int ChannelId
		{
			get { return _members.StaticFields.GetInt32Value("channelId.I"); }
			set { _members.StaticFields.SetValue("channelId.I", value); }
		}

		[Register("fullVersionInfo")]
		public static bool FullVersionInfo
		{
			// The Z suffix marks a Java boolean field.
			get { return _members.StaticFields.GetBooleanValue("fullVersionInfo.Z"); }
			set { _members.StaticFields.SetValue("fullVersionInfo.Z", value); }
		}

		[Register("marketURL")]
		public static string MarketURL
		{
			get
			{
				// GetObjectValue yields a local reference; TransferLocalRef lets GetString release
				// it after copying, and a null Java field gives a null string.
				var reference = _members.StaticFields.GetObjectValue("marketURL.Ljava/lang/String;");
				return JNIEnv.GetString(reference.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set
			{
				// NewString makes a local Java string, or IntPtr.Zero for a null value, which
				// stores null in the field.
				IntPtr nativeValue = JNIEnv.NewString(value);
				try
				{
					_members.StaticFields.SetValue("marketURL.Ljava/lang/String;", new JniObjectReference(nativeValue));
				}
				finally
				{
					// The static field keeps its own reference to the string, so the local one can
					// go; finally releases it even if SetValue throws.
					JNIEnv.DeleteLocalRef(nativeValue);
				}
			}
		}

		[Register("profileDeviceType")]
		public static string ProfileDeviceType
		{
			get
			{
				// Same read pattern as MarketURL, for a second String field.
				var reference = _members.StaticFields.GetObjectValue("profileDeviceType.Ljava/lang/String;");
				return JNIEnv.GetString(reference.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set
			{
				IntPtr nativeValue = JNIEnv.NewString(value);
				try
				{
					// Same write pattern as MarketURL: local string created, stored, then released
					// in finally.
					_members.StaticFields.SetValue("profileDeviceType.Ljava/lang/String;", new JniObjectReference(nativeValue));
				}
				finally
				{
					JNIEnv.DeleteLocalRef(nativeValue);
				}
			}
		}

		[Register("shouldShowGprsAlert")]
		public static bool ShouldShowGprsAlert
		{
			// Boolean static field accessed directly on each use, like FullVersionInfo.
			get { return _members.StaticFields.GetBooleanValue("shouldShowGprsAlert.Z"); }
			set { _members.StaticFields.SetValue("shouldShowGprsAlert.Z", value); }
		}

		[Register("updateMode")]
		public static int UpdateMode
		{
			// Int static field read and written on every access, like BuildRev.
			get { return _members.StaticFields.GetInt32Value("updateMode.I"); }
			set { _members.StaticFields.SetValue("updateMode.I", value); }
		}

		internal static IntPtr class_ref
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		protected override IntPtr ThresholdClass
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal only, used by the runtime to wrap Java objects of this class.
		/// </summary>
		internal ChannelUtil(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[Register("formatVersion", "(Landroid/content/Context;I)Ljava/lang/String;", "")]
		public static unsafe string FormatVersion(Android.Content.Context p0, int p1)
		{
			// Two slots: the Context handle (IntPtr.Zero when null) and the int passed unchanged.
			JniArgumentValue* args = stackalloc JniArgumentValue[2];
			args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
			args[1] = new JniArgumentValue(p1);
			var result = _members.StaticMethods.InvokeObjectMethod("formatVersion.(Landroid/content/Context;I)Ljava/lang/String;", args);
			// The returned String's local reference is converted and released by GetString; a null
			// Java result becomes null.
			return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register("loadProfile", "(Landroid/content/Context;)V", "")]
		public static unsafe void LoadProfile(Android.Content.Context p0)
		{
			JniArgumentValue* args = stackalloc JniArgumentValue[1];
			// The Context's own handle is passed, so no local reference is created and none needs
			// deleting.
			args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
			_members.StaticMethods.InvokeVoidMethod("loadProfile.(Landroid/content/Context;)V", args);
		}

		[Register("setupChannelId", "(Landroid/content/Context;)V", "")]
		public static unsafe void SetupChannelId(Android.Content.Context p0)
		{
			JniArgumentValue* args = stackalloc JniArgumentValue[1];
			// Same single-Context packing as LoadProfile.
			args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
			_members.StaticMethods.InvokeVoidMethod("setupChannelId.(Landroid/content/Context;)V", args);
		}
	}

	[Register("com/tencent/mm/sdk/platformtools/CharSequences", DoNotGenerateAcw = true)]
	public class CharSequences : Java.Lang.Object
	{
		internal static readonly JniPeerMembers _members = new XAPeerMembers("com/tencent/mm/sdk/platformtools/CharSequences", typeof(CharSequences));

		internal static IntPtr class_ref
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		protected override IntPtr ThresholdClass
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		protected CharSequences(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[Register(".ctor", "()V", "")]
		public unsafe CharSequences() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string id = "()V";
			if (Handle != IntPtr.Zero)
				return;
			var reference = _members.InstanceMethods.StartCreateInstance(id, GetType(), null);
			SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance(id, this, null);
		}

		[Register("compareToIgnoreCase", "(Ljava/lang/CharSequence;Ljava/lang/CharSequence;)I", "")]
		public static unsafe int CompareToIgnoreCase(Java.Lang.ICharSequence p0, Java.Lang.ICharSequence p1)
		{
			// ToLocalJniHandle makes a fresh local reference for each argument; both are made
			// before the try and both are deleted in finally.
			IntPtr nativeP0 = CharSequence.ToLocalJniHandle(p0);
			IntPtr nativeP1 = CharSequence.ToLocalJniHandle(p1);
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[2];
				args[0] = new JniArgumentValue(nativeP0);
				args[1] = new JniArgumentValue(nativeP1);
				// The Java int result is returned as is, so only its sign should be relied on.
				return _members.StaticMethods.InvokeInt32Method("compareToIgnoreCase.(Ljava/lang/CharSequence;Ljava/lang/CharSequence;)I", args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(nativeP0);
				JNIEnv.DeleteLocalRef(nativeP1);
			}
		}

		public static int CompareToIgnoreCase(string p0, string p1)
		{
			// Each non-null string is wrapped in a Java.Lang.String and null stays null, so Java
			// receives a null reference for it; the wrappers are disposed once the result is
			// known.
			var javaP0 = p0 == null ? null : new Java.Lang.String(p0);
			var javaP1 = p1 == null ? null : new Java.Lang.String(p1);
			int result = CompareToIgnoreCase(javaP0, javaP1);
			javaP0?.Dispose();
			javaP1?.Dispose();
			return result;
		}

		/// <summary>
		/// Because the parameters are ICharSequence, calls with two such arguments bind here and
		/// not to object.Equals(object, object).
		/// </summary>
		[Register("equals", "(Ljava/lang/CharSequence;Ljava/lang/CharSequence;)Z", "")]
		public static unsafe bool Equals(Java.Lang.ICharSequence p0, Java.Lang.ICharSequence p1)
		{
			IntPtr nativeP0 = CharSequence.ToLocalJniHandle(p0);
			IntPtr nativeP1 = CharSequence.ToLocalJniHandle(p1);
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[2];
				args[0] = new JniArgumentValue(nativeP0);
				args[1] = new JniArgumentValue(nativeP1);
				return _members.StaticMethods.InvokeBooleanMethod("equals.(Ljava/lang/CharSequence;Ljava/lang/CharSequence;)Z", args);
			}
			finally
			{
				// Both local references are released whatever the Java call returns or throws.
				JNIEnv.DeleteLocalRef(nativeP0);
				JNIEnv.DeleteLocalRef(nativeP1);
			}
		}

		public static bool Equals(string p0, string p1)
		{
			// Same wrap, call and dispose sequence as the string CompareToIgnoreCase overload,
			// returning the Java boolean.
			var javaP0 = p0 == null ? null : new Java.Lang.String(p0);
			var javaP1 = p1 == null ? null : new Java.Lang.String(p1);
			bool result = Equals(javaP0, javaP1);
			javaP0?.Dispose();
			javaP1?.Dispose();
			return result;
		}

		[Register("forAsciiBytes", "([B)Ljava/lang/CharSequence;", "")]
		public static unsafe Java.Lang.ICharSequence ForAsciiBytesFormatted(byte[] p0)
		{
			// NewArray copies the managed bytes into a new Java byte array, so Java works on a
			// copy, not on p0 itself.
			IntPtr nativeP0 = JNIEnv.NewArray(p0);
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(nativeP0);
				var result = _members.StaticMethods.InvokeObjectMethod("forAsciiBytes.([B)Ljava/lang/CharSequence;", args);
				// GetObject wraps the returned CharSequence as a managed peer and takes over its
				// local reference.
				return GetObject<Java.Lang.ICharSequence>(result.Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				// The Java array is copied back into p0 so that any writes made by Java show up in
				// the managed array; with a null p0 no Java array exists and both steps are
				// skipped.
				if (p0 != null)
				{
					JNIEnv.CopyArray(nativeP0, p0);
					JNIEnv.DeleteLocalRef(nativeP0);
				}
			}
		}

		public static string ForAsciiBytes(byte[] p0)
		{
			// Converts the CharSequence result to a managed string; a null result gives null
			// through the null-conditional call.
			var result = ForAsciiBytesFormatted(p0);
			return result?.ToString();
		}

		[Register("forAsciiBytes", "([BII)Ljava/lang/CharSequence;", "")]
		public static unsafe Java.Lang.ICharSequence ForAsciiBytesFormatted(byte[] p0, int p1, int p2)
		{
			IntPtr nativeP0 = JNIEnv.NewArray(p0);
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[3];
				args[0] = new JniArgumentValue(nativeP0);
				args[1] = new JniArgumentValue(p1);
				args[2] = new JniArgumentValue(p2);
				var result = _members.StaticMethods.InvokeObjectMethod("forAsciiBytes.([BII)Ljava/lang/CharSequence;", args);
				return GetObject<Java.Lang.ICharSequence>(result.Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				if (p0 != null)
				{
					// Same copy-back and release as the one-argument overload.
					JNIEnv.CopyArray(nativeP0, p0);
					JNIEnv.DeleteLocalRef(nativeP0);
				}
			}
		}

		public static string ForAsciiBytes(byte[] p0, int p1, int p2)
		{
			// String form of the three-argument overload; null stays null.
			var result = ForAsciiBytesFormatted(p0, p1, p2);
			return result?.ToString();
		}
	}

	[Register("com/tencent/mm/sdk/platformtools/FilePathGenerator", DoNotGenerateAcw = true)]
	public class FilePathGenerator : Java.Lang.Object
	{
		/// <summary>
		/// Compile-time constants mirroring Java fields; callers embed these values when they are
		/// compiled.
		/// </summary>
		[Register("ANDROID_DIR_SEP")]
		public const string AndroidDirSep = "/";

		[Register("HASH_TYPE_ALL_MD5")]
		public const int HashTypeAllMd5 = 2;

		[Register("HASH_TYPE_HEAD_2_BYTE")]
		public const int HashTypeHead2Byte = 1;

		[Register("NO_MEDIA_FILENAME")]
		public const string NoMediaFilename = ".nomedia";

		internal static readonly JniPeerMembers _members = new XAPeerMembers("com/tencent/mm/sdk/platformtools/FilePathGenerator", typeof(FilePathGenerator));

		internal static IntPtr class_ref
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		protected override IntPtr ThresholdClass
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		protected FilePathGenerator(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[Register(".ctor", "()V", "")]
		public unsafe FilePathGenerator() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string id = "()V";
			if (Handle != IntPtr.Zero)
				return;
			var reference = _members.InstanceMethods.StartCreateInstance(id, GetType(), null);
			SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance(id, this, null);
		}

		[Register("defGenPathWithOld", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;I)Ljava/lang/String;", "")]
		public static unsafe string DefGenPathWithOld(string p0, string p1, string p2, string p3, string p4, int p5)
		{
			// All five strings become local references before the try; a null string becomes
			// IntPtr.Zero, and finally deletes all five.
			IntPtr nativeP0 = JNIEnv.NewString(p0);
			IntPtr nativeP1 = JNIEnv.NewString(p1);
			IntPtr nativeP2 = JNIEnv.NewString(p2);
			IntPtr nativeP3 = JNIEnv.NewString(p3);
			IntPtr nativeP4 = JNIEnv.NewString(p4);
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[6];
				args[0] = new JniArgumentValue(nativeP0);
				args[1] = new JniArgumentValue(nativeP1);
				args[2] = new JniArgumentValue(nativeP2);
				args[3] = new JniArgumentValue(nativeP3);
				args[4] = new JniArgumentValue(nativeP4);
				args[5] = new JniArgumentValue(p5);
				var result = _members.StaticMethods.InvokeObjectMethod("defGenPathWithOld.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;I)Ljava/lang/String;", args);
				// The String result is converted to a managed string and its local reference is
				// released.
				return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(nativeP0);
				JNIEnv.DeleteLocalRef(nativeP1);
				JNIEnv.DeleteLocalRef(nativeP2);
				JNIEnv.DeleteLocalRef(nativeP3);
				JNIEnv.DeleteLocalRef(nativeP4);
			}
		}

		[Register("genPath", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;I)Ljava/lang/String;", "")]
		public static unsafe string GenPath(string p0, string p1, string p2, string p3, int p4)
		{
			// Same pattern as DefGenPathWithOld with four strings and a trailing int; the four
			// local references are deleted in finally.
			IntPtr nativeP0 = JNIEnv.NewString(p0);
			IntPtr nativeP1 = JNIEnv.NewString(p1);
			IntPtr nativeP2 = JNIEnv.NewString(p2);
			IntPtr nativeP3 = JNIEnv.NewString(p3);
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[5];
				args[0] = new JniArgumentValue(nativeP0);
				args[1] = new JniArgumentValue(nativeP1);
				args[2] = new JniArgumentValue(nativeP2);
				args[3] = new JniArgumentValue(nativeP3);
				args[4] = new JniArgumentValue(p4);
				var result = _members.StaticMethods.InvokeObjectMethod("genPath.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;I)Ljava/lang/String;", args);
				return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(nativeP0);
				JNIEnv.DeleteLocalRef(nativeP1);
				JNIEnv.DeleteLocalRef(nativeP2);
				JNIEnv.DeleteLocalRef(nativeP3);
			}
		}

		/// <summary>
		/// Wraps a Java enum nested in FilePathGenerator; its constants are fetched from Java, not
		/// declared in C#.
		/// </summary>
		[Register("com/tencent/mm/sdk/platformtools/FilePathGenerator$DIR_HASH_TYPE", DoNotGenerateAcw = true)]
		public sealed class DIR_HASH_TYPE : Java.Lang.Enum
		{
			internal static readonly JniPeerMembers _members = new XAPeerMembers("com/tencent/mm/sdk/platformtools/FilePathGenerator$DIR_HASH_TYPE", typeof(DIR_HASH_TYPE));

			[Register("ALL_MD5")]
			public static DIR_HASH_TYPE AllMd5
			{
				get
				{
					// Each get reads the enum's static field and wraps the returned object with
					// GetObject, which takes over the local reference.
					var reference = _members.StaticFields.GetObjectValue("ALL_MD5.Lcom/tencent/mm/sdk/platformtools/FilePathGenerator$DIR_HASH_TYPE;");
					return GetObject<DIR_HASH_TYPE>(reference.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register("HEAD_2_BYTE")]
			public static DIR_HASH_TYPE Head2Byte
			{
				get
				{
					// Same lookup as AllMd5 for the other constant.
					var reference = _members.StaticFields.GetObjectValue("HEAD_2_BYTE.Lcom/tencent/mm/sdk/platformtools/FilePathGenerator$DIR_HASH_TYPE;");
					return GetObject<DIR_HASH_TYPE>(reference.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			internal static IntPtr class_ref
			{
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override JniPeerMembers JniPeerMembers
			{
				get { return _members; }
			}

			protected override IntPtr ThresholdClass
			{
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override Type ThresholdType
			{
				get { return _members.ManagedPeerType; }
			}

			internal DIR_HASH_TYPE(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
			{
			}

			[Register("valueOf", "(Ljava/lang/String;)Lcom/tencent/mm/sdk/platformtools/FilePathGenerator$DIR_HASH_TYPE;", "")]
			public static unsafe DIR_HASH_TYPE ValueOf(string p0)
			{
				// The name goes to Java's generated valueOf, so the lookup follows Java's rules
				// for enum names.
				IntPtr nativeP0 = JNIEnv.NewString(p0);
				try
				{
					JniArgumentValue* args = stackalloc JniArgumentValue[1];
					args[0] = new JniArgumentValue(nativeP0);
					var result = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lcom/tencent/mm/sdk/platformtools/FilePathGenerator$DIR_HASH_TYPE;", args);
					return GetObject<DIR_HASH_TYPE>(result.Handle, JniHandleOwnership.TransferLocalRef);
				}
				finally
				{
					JNIEnv.DeleteLocalRef(nativeP0);
				}
			}

			[Register("values", "()[Lcom/tencent/mm/sdk/platformtools/FilePathGenerator$DIR_HASH_TYPE;", "")]
			public static unsafe DIR_HASH_TYPE[] Values()
			{
				// values() takes no arguments, so a null argument pointer is passed.
				var result = _members.StaticMethods.InvokeObjectMethod("values.()[Lcom/tencent/mm/sdk/platformtools/FilePathGenerator$DIR_HASH_TYPE;", null);
				// GetArray turns the Java array into a managed array of DIR_HASH_TYPE peers and
				// releases the array's local reference.
				return (DIR_HASH_TYPE[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(DIR_HASH_TYPE));
			}
		}
	}

	/// <summary>
	/// Sealed with an internal constructor; all copying is done through the static methods.
	/// </summary>
	[Register("com/tencent/mm/sdk/platformtools/FilesCopy", DoNotGenerateAcw = true)]
	public sealed class FilesCopy : Java.Lang.Object
	{
		internal static readonly JniPeerMembers _members = new XAPeerMembers("com/tencent/mm/sdk/platformtools/FilesCopy", typeof(FilesCopy));

		internal static IntPtr class_ref
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		protected override IntPtr ThresholdClass
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		internal FilesCopy(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[Register("copy", "(Ljava/lang/String;Ljava/lang/String;Z)Z", "")]
		public static unsafe bool Copy(string p0, string p1, bool p2)
		{
			// Both path strings become local references that finally deletes; the bool goes
			// straight in as the third argument.
			IntPtr nativeP0 = JNIEnv.NewString(p0);
			IntPtr nativeP1 = JNIEnv.NewString(p1);
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[3];
				args[0] = new JniArgumentValue(nativeP0);
				args[1] = new JniArgumentValue(nativeP1);
				args[2] = new JniArgumentValue(p2);
				return _members.StaticMethods.InvokeBooleanMethod("copy.(Ljava/lang/String;Ljava/lang/String;Z)Z", args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(nativeP0);
				JNIEnv.DeleteLocalRef(nativeP1);
			}
		}

		[Register("copyAssets", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)Z", "")]
		public static unsafe bool CopyAssets(Android.Content.Context p0, string p1, string p2)
		{
			// Only the two strings need local references; the Context passes its existing handle,
			// so finally deletes just nativeP1 and nativeP2.
			IntPtr nativeP1 = JNIEnv.NewString(p1);
			IntPtr nativeP2 = JNIEnv.NewString(p2);
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[3];
				args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
				args[1] = new JniArgumentValue(nativeP1);
				args[2] = new JniArgumentValue(nativeP2);
				return _members.StaticMethods.InvokeBooleanMethod("copyAssets.(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)Z", args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(nativeP1);
				JNIEnv.DeleteLocalRef(nativeP2);
			}
		}

		[Register("copyFile", "(Ljava/lang/String;Ljava/lang/String;)Z", "")]
		public static unsafe bool CopyFile(string p0, string p1)
		{
			// Two strings converted, passed, and released in finally, with the Java boolean result
			// returned.
			IntPtr nativeP0 = JNIEnv.NewString(p0);
			IntPtr nativeP1 = JNIEnv.NewString(p1);
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[2];
				args[0] = new JniArgumentValue(nativeP0);
				args[1] = new JniArgumentValue(nativeP1);
				return _members.StaticMethods.InvokeBooleanMethod("copyFile.(Ljava/lang/String;Ljava/lang/String;)Z", args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(nativeP0);
				JNIEnv.DeleteLocalRef(nativeP1);
			}
		}
	}
}
