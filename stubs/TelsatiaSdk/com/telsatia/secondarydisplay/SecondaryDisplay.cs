// Stand-in for the SDK's customer display (package com.telsatia.secondarydisplay) and its implementation, over the
// simulated terminal's screen.
using JavaVm;
using TelsatiaSdk;

namespace com.telsatia.secondarydisplay {
	[JavaClass]
	public interface SecondaryDisplayDevice : Device {
		void open (int logicalID);
		void display (android.graphics.Bitmap bitmap);
		void display (android.graphics.Bitmap bitmap, int x, int y);
		void resetDisplay ();
		void setBackgroundColor (int color);
		void beep ();
	}

	[JavaClass]
	public interface SecondaryDisplayDeviceSpec : DeviceSpec {
		int getWidth ();
		int getHeight ();
	}
}

namespace com.telsatia.sdk.secondarydisplay.impl {
	[JavaClass]
	public class SecondaryDisplayDeviceImpl : com.telsatia.sdk.impl.AbstractDevice, com.telsatia.secondarydisplay.SecondaryDisplayDevice {
		public SecondaryDisplayDeviceImpl () {}

		public override void open () => Open (0);
		public void open (int logicalID) => Open (logicalID);
		public override void close () => Close ();

		public void display (android.graphics.Bitmap bitmap) => display (bitmap, 0, 0);

		/// <summary>Draws the bitmap with its top-left corner at (x, y); what falls outside the screen is cut.</summary>
		public void display (android.graphics.Bitmap bitmap, int x, int y)
		{
			Use ();
			checkNull (bitmap);
			var screen = Terminal.Display;
			lock (screen)
				for (int row = 0; row < bitmap.getHeight (); row++)
					for (int col = 0; col < bitmap.getWidth (); col++)
						if (x + col >= 0 && y + row >= 0 && x + col < screen.Width && y + row < screen.Height)
							screen.Pixels [(y + row) * screen.Width + x + col] = bitmap.getPixel (col, row);
		}

		public void resetDisplay ()
		{
			Use ();
			Terminal.Display.Clear ();
		}

		public void setBackgroundColor (int color)
		{
			Use ();
			Terminal.Display.Background = color;
			Terminal.Display.Clear ();
		}

		public void beep ()
		{
			Use ();
			System.Threading.Interlocked.Increment (ref Terminal.Display.Beeps);
		}
	}

	[JavaClass]
	public class SecondaryDisplayDeviceSpecImpl : com.telsatia.secondarydisplay.SecondaryDisplayDeviceSpec {
		public SecondaryDisplayDeviceSpecImpl () {}
		public int getWidth () => Terminal.Display.Width;
		public int getHeight () => Terminal.Display.Height;
	}
}
