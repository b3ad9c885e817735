// Stand-in for Mono.Android's Java.Lang and Java.Util.Concurrent types, over the JVM stand-in.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
	public class Object : IJavaObject, IJavaPeerable
	{
		IntPtr handle;

		/// <summary>A managed class with no Java side: its own peer in the JVM stand-in.</summary>
		public Object ()
		{
			handle = Jvm.NewRef (this);
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		public IntPtr Handle => handle;
		public JniObjectReference PeerReference => new JniObjectReference (handle);
		public virtual JniPeerMembers JniPeerMembers => null;
		protected virtual IntPtr ThresholdClass => IntPtr.Zero;
		protected virtual Type ThresholdType => typeof (Object);

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			var javaObject = Jvm.Deref (value);
			if (javaObject is Jvm.Pending) {
				handle = Jvm.NewRef (this);
			} else {
				handle = Jvm.NewRef (javaObject);
				Jvm.BindPeer (javaObject, this);
			}
			if (transfer != JniHandleOwnership.DoNotTransfer)
				Jvm.DeleteRef (value);
		}

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			var javaObject = Jvm.Deref (handle);
			if (transfer != JniHandleOwnership.DoNotTransfer)
				Jvm.DeleteRef (handle);
			return (T) Jvm.Wrap (javaObject, typeof (T));
		}

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
			=> GetObject<T> (handle, transfer);

		public override string ToString ()
		{
			var javaObject = handle == IntPtr.Zero ? null : Jvm.Deref (handle);
			// For a peer with no Java side this gives the managed type name and the handle in hex,
			// whereas Mono.Android calls the Java object's toString().
			return javaObject == null || javaObject == this ? GetType ().FullName + "@" + handle.ToString ("x") : javaObject.ToString ();
		}

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing)
		{
		}

		public static implicit operator Object (Object [] value) => value == null ? null : new Object (Jvm.NewRef (value.Clone ()), JniHandleOwnership.TransferLocalRef);
		public static implicit operator Object (string value) => value == null ? null : new String (value);
	}

	public interface ICharSequence : IJavaObject
	{
	}

	[Register ("java/lang/String", DoNotGenerateAcw = true)]
	public sealed class String : Object, ICharSequence
	{
		public String (string value) : base (Jvm.NewRef (value), JniHandleOwnership.TransferLocalRef) { }
		internal String (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/Integer", DoNotGenerateAcw = true)]
	public sealed class Integer : Object
	{
		public Integer (int value) : base (Jvm.NewRef (value), JniHandleOwnership.TransferLocalRef) { }
		internal Integer (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public int IntValue () => (int) Jvm.Deref (Handle);
	}

	[Register ("java/lang/Long", DoNotGenerateAcw = true)]
	public sealed class Long : Object
	{
		public Long (long value) : base (Jvm.NewRef (value), JniHandleOwnership.TransferLocalRef) { }
		internal Long (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public long LongValue () => (long) Jvm.Deref (Handle);
	}

	public abstract class Enum : Object
	{
		protected Enum (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/Class", DoNotGenerateAcw = true)]
	public sealed class Class : Object
	{
		internal Class (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/Runnable", "", "Java.Lang.IRunnableInvoker")]
	public interface IRunnable : IJavaObject
	{
		[Register ("run", "()V", "GetRunHandler:Java.Lang.IRunnableInvoker, Mono.Android")]
		void Run ();
	}

	[Register ("java/lang/Runnable", DoNotGenerateAcw = true)]
	internal sealed class IRunnableInvoker : Object, IRunnable
	{
		public IRunnableInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		static Delegate cb_run;
		static Delegate GetRunHandler () => cb_run ??= JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Run);
		static void n_Run (IntPtr jnienv, IntPtr native__this) => GetObject<IRunnable> (native__this, JniHandleOwnership.DoNotTransfer).Run ();

		public void Run () => Jvm.Call (Jvm.Deref (Handle), "run", "()V");
	}

	[Register ("java/lang/Runnable")]
	public sealed class Runnable : Object, IRunnable
	{
		readonly Action handler;
		public Runnable (Action handler) { this.handler = handler; }
		public void Run () => handler ();
	}
}

namespace Java.Lang.Annotation
{
	public interface IAnnotation : IJavaObject
	{
	}
}

namespace Java.Util.Concurrent
{
	[Register ("java/util/concurrent/TimeUnit", DoNotGenerateAcw = true)]
	public sealed class TimeUnit : Java.Lang.Object
	{
		readonly long millis;
		TimeUnit (long millis) { this.millis = millis; }
		/// <summary>
		/// Only milliseconds and seconds exist in this stub; Java's TimeUnit also has nanoseconds
		/// through days.
		/// </summary>
		public static TimeUnit Milliseconds { get; } = new TimeUnit (1);
		public static TimeUnit Seconds { get; } = new TimeUnit (1000);
		public long ToMillis (long duration) => duration * millis;
	}
}

namespace Java.Lang
{
	public class Throwable : System.Exception
	{
		public Throwable (string message) : base (message) { }
	}

	public class Exception : Throwable
	{
		public Exception (string message) : base (message) { }
	}

	public class RuntimeException : Exception
	{
		public RuntimeException (string message) : base (message) { }
	}

	public class IllegalStateException : RuntimeException
	{
		public IllegalStateException (string message) : base (message) { }
	}

	public class IllegalArgumentException : RuntimeException
	{
		public IllegalArgumentException (string message) : base (message) { }
	}

	public class NullPointerException : RuntimeException
	{
		public NullPointerException (string message) : base (message) { }
	}
}

namespace Java.IO
{
	public class IOException : Java.Lang.Exception
	{
		public IOException (string message) : base (message) { }
	}
}
