// Stand-in for the smaller parts of Mono.Android that the app and the binding use: views and
// keys, colours and bitmaps, URIs, the audio manager, database cursors and the system theme ids.
using System;
using Android.Content;
using Android.Runtime;

namespace Android
{
	public sealed class Resource
	{
		public sealed class Style
		{
			[Register ("Theme_Black_NoTitleBar")]
			public const int ThemeBlackNoTitleBar = 16973833;
		}
	}
}

namespace Android.Views
{
	public enum Keycode
	{
		Back = 4,
	}

	public class KeyEvent : Java.Lang.Object
	{
	}

	public class View : Java.Lang.Object
	{
		public View (Context context) { Context = context; }
		public Context Context { get; }
		public Android.Graphics.Color BackgroundColor { get; private set; }
		public void SetBackgroundColor (Android.Graphics.Color color) => BackgroundColor = color;
	}
}

namespace Android.Widget
{
	// The app imports this namespace and uses none of its widgets.
	static class Namespace { }
}

namespace Android.Graphics
{
	public struct Color
	{
		public int Argb;
		public Color (int argb) { Argb = argb; }
		public static Color White => new Color (unchecked ((int) 0xFFFFFFFF));
	}

	public sealed class Bitmap : Java.Lang.Object
	{
	}
}

namespace Android.Net
{
	[Register ("android/net/Uri", DoNotGenerateAcw = true)]
	public class Uri : Java.Lang.Object
	{
		readonly string text;
		Uri (string text) { this.text = text; }
		public static Uri Parse (string uriString) => new Uri (uriString);
		public string Scheme => text.Contains (':') ? text.Substring (0, text.IndexOf (':')) : null;
		public override string ToString () => text;
	}
}

namespace Android.Media
{
	[Register ("android/media/AudioManager", DoNotGenerateAcw = true)]
	public partial class AudioManager : Java.Lang.Object
	{
	}
}

namespace Android.Database
{
	[Register ("android/database/Cursor", "", "")]
	public interface ICursor : IJavaObject
	{
	}
}
