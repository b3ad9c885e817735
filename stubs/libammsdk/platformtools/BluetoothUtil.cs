// Stand-in for the Java side of com.tencent.mm.sdk.platformtools.BluetoothUtil: routes call
// audio to a Bluetooth headset over SCO. startBluetooth is false when no Bluetooth audio
// device is connected (AudioManager.BluetoothA2dpOn off); stopBluetooth routes audio back.
using Android.Media;

namespace com.tencent.mm.sdk.platformtools
{
	public class BluetoothUtil
	{
		public static bool startBluetooth (AudioManager am)
		{
			if (!Jar.NotNull (am, "audioManager").BluetoothA2dpOn)
				return false;
			if (!am.BluetoothScoOn) {
				am.Mode = Mode.InCommunication;
				am.StartBluetoothSco ();
				am.BluetoothScoOn = true;
			}
			return true;
		}

		public static void stopBluetooth (AudioManager am)
		{
			if (!Jar.NotNull (am, "audioManager").BluetoothScoOn)
				return;
			am.BluetoothScoOn = false;
			am.StopBluetoothSco ();
			am.Mode = Mode.Normal;
		}
	}
}
