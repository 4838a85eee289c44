// Stand-in for the Android and javax types the binding names, with only the members the binding, the example and the SDK stand-in use.
using System;
using System.Linq;
using Android.Runtime;
using JavaVm;

namespace Android.Content {
	[Register ("android/content/Context", DoNotGenerateAcw = true)]
	public class Context : Java.Lang.Object {
		protected Context (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>Binds the service whose SERVICE_INTERFACE is the intent's action and hands its binder to the connection.</summary>
		public bool BindService (Intent service, IServiceConnection conn, Bind flags)
		{
			// Calls OnServiceConnected at once, before returning, with an empty package name and
			// the action as class name, and ignores flags. Android instead resolves the intent
			// against installed components and delivers the connection later on the main thread.
			var binder = (IntPtr) Vm.Boundary (() => Vm.NewRef (android.content.Context.bindService (service.Action)));
			if (binder == IntPtr.Zero)
				return false;
			conn.OnServiceConnected (new ComponentName ("", service.Action), Java.Lang.Object.GetObject<Android.OS.IBinder> (binder, JniHandleOwnership.TransferLocalRef));
			return true;
		}
	}

	public class Intent {
		public Intent (string action) { Action = action; }
		public string Action { get; }
	}

	public interface IServiceConnection : IJavaObject {
		void OnServiceConnected (ComponentName name, Android.OS.IBinder service);
		void OnServiceDisconnected (ComponentName name);
	}

	public sealed class ComponentName {
		public ComponentName (string pkg, string cls) { PackageName = pkg; ClassName = cls; }
		public string PackageName { get; }
		public string ClassName { get; }
	}

	[Flags]
	public enum Bind {
		AutoCreate = 1,
	}
}

namespace Android.App {
	[Register ("android/app/Application", DoNotGenerateAcw = true)]
	public class Application : Android.Content.Context {
		static Android.Content.Context context;

		protected Application (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>The app's context; the host makes it once per process.</summary>
		public static Android.Content.Context Context {
			get {
				if (context == null)
					context = Java.Lang.Object.GetObject<Android.Content.Context> (Vm.NewRef (new android.app.Application ()), JniHandleOwnership.TransferLocalRef);
				return context;
			}
		}
	}

	[Register ("android/app/ActivityManager", DoNotGenerateAcw = true)]
	public class ActivityManager : Java.Lang.Object {
		protected ActivityManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}

namespace Android.Util {
	[Register ("android/util/SparseArray", DoNotGenerateAcw = true)]
	public class SparseArray : Java.Lang.Object {
		protected SparseArray (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}

namespace Android.Graphics {
	/// <summary>A bitmap of ARGB pixels; the pixels live on the Java side.</summary>
	[Register ("android/graphics/Bitmap", DoNotGenerateAcw = true)]
	public sealed class Bitmap : Java.Lang.Object {
		internal Bitmap (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		android.graphics.Bitmap Java => (android.graphics.Bitmap) Vm.Deref (Handle);

		/// <summary>
		/// Config is ignored and every bitmap keeps int ARGB pixels, unlike Android, which
		/// allocates the pixel format that Config names.
		/// </summary>
		public static Bitmap CreateBitmap (int width, int height, Config config) =>
			GetObject<Bitmap> (Vm.NewRef (new android.graphics.Bitmap (width, height)), JniHandleOwnership.TransferLocalRef);

		public int Width => Java.getWidth ();
		public int Height => Java.getHeight ();
		public int GetPixel (int x, int y) => Java.getPixel (x, y);
		public void SetPixel (int x, int y, int color) => Java.setPixel (x, y, color);

		public sealed class Config {
			public static readonly Config Argb8888 = new Config ();
		}
	}
}

namespace Android.Graphics.Drawables {
	[Register ("android/graphics/drawable/Drawable", DoNotGenerateAcw = true)]
	public class Drawable : Java.Lang.Object {
		protected Drawable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}

namespace Android.Widget {
	[Register ("android/widget/TextView", DoNotGenerateAcw = true)]
	public class TextView : Java.Lang.Object {
		protected TextView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The context argument is ignored here, whereas Android keeps it as the view's context.
		/// </summary>
		public TextView (Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			SetHandle (Vm.NewRef (new android.widget.TextView ()), JniHandleOwnership.TransferLocalRef);
		}

		android.widget.TextView Java => (android.widget.TextView) Vm.Deref (Handle);

		public string Text {
			get => Java.getText ();
			set => Java.setText (value);
		}

		/// <summary>The colour (ARGB) the text was last given.</summary>
		public int CurrentTextColor => Java.getCurrentTextColor ();
	}
}

namespace Android.OS {
	[Register ("android/os/IInterface", "", "")]
	public interface IInterface : IJavaObject {
		[Register ("asBinder", "()Landroid/os/IBinder;", "")]
		IBinder AsBinder ();
	}

	[Register ("android/os/IBinder", "", "")]
	public interface IBinder : IJavaObject {
	}

	[Register ("android/os/IBinder", DoNotGenerateAcw = true)]
	internal sealed class IBinderInvoker : Java.Lang.Object, IBinder {
		public IBinderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}

	[Register ("android/os/Binder", DoNotGenerateAcw = true)]
	public class Binder : Java.Lang.Object, IBinder {
		public Binder () {}
		protected Binder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[Register ("android/os/Parcel", DoNotGenerateAcw = true)]
	public sealed class Parcel : Java.Lang.Object {
		internal Parcel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}

namespace Javax.Security.Auth.X500 {
	[Register ("javax/security/auth/x500/X500Principal", DoNotGenerateAcw = true)]
	public sealed class X500Principal : Java.Lang.Object {
		internal X500Principal (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>A principal from a distinguished name such as "CN=Duke, O=Example".</summary>
		public X500Principal (string name) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			SetHandle ((IntPtr) Vm.Boundary (() => Vm.NewRef (new javax.security.auth.x500.X500Principal (name))), JniHandleOwnership.TransferLocalRef);
		}

		public string Name => ((javax.security.auth.x500.X500Principal) Vm.Deref (Handle)).getName ();
	}
}

// The Java side of the Android classes above, run by the VM stand-in.
namespace android.content {
	[JavaClass]
	public class Context {
		/// <summary>
		/// Always gives this fixed name, where Android gives the package of the running app.
		/// </summary>
		public virtual string getPackageName () => "com.example.app";

		/// <summary>The installed packages: label, version name and code, whether in the foreground, process ID.</summary>
		public static readonly System.Collections.Concurrent.ConcurrentDictionary<string, (string Label, string VersionName, int VersionCode, bool Foreground, int Pid)> Packages =
			new System.Collections.Concurrent.ConcurrentDictionary<string, (string, string, int, bool, int)> {
				["com.example.app"] = ("Example App", "1.0.0", 1, true, Environment.ProcessId),
			};

		/// <summary>The binder of the service (an android.app.Service with SERVICE_INTERFACE = action), or null.</summary>
		public static object bindService (string action)
		{
			var service = Vm.JavaTypes ().FirstOrDefault (t => typeof (android.app.Service).IsAssignableFrom (t) && !t.IsAbstract
				&& t.GetField ("SERVICE_INTERFACE")?.GetValue (null) as string == action);
			return service == null ? null : ((android.app.Service) Activator.CreateInstance (service)).onBind (action);
		}
	}
}

namespace android.graphics {
	[JavaClass]
	public class Bitmap {
		readonly int width, height;
		readonly int[] pixels;

		/// <summary>A bitmap of the given size, all pixels transparent.</summary>
		public Bitmap (int width, int height)
		{
			if (width <= 0 || height <= 0)
				throw new JavaException ("java/lang/IllegalArgumentException", "width and height must be > 0");
			this.width = width;
			this.height = height;
			pixels = new int[width * height];
		}

		public int getWidth () => width;
		public int getHeight () => height;

		public int getPixel (int x, int y) => pixels [Index (x, y)];
		public void setPixel (int x, int y, int color) => pixels [Index (x, y)] = color;

		int Index (int x, int y)
		{
			if (x < 0 || y < 0 || x >= width || y >= height)
				throw new JavaException ("java/lang/IllegalArgumentException", $"pixel ({x}, {y}) is outside the bitmap");
			return y * width + x;
		}
	}
}

namespace android.app {
	[JavaClass]
	public class Application : android.content.Context {
	}

	/// <summary>A service; a class that others bind by an action declares it as SERVICE_INTERFACE.</summary>
	[JavaClass]
	public abstract class Service {
		public abstract object onBind (string action);
	}
}

namespace android.widget {
	[JavaClass]
	public class TextView {
		string text = "";
		int color = unchecked ((int) 0xFF000000);

		public string getText () => text;
		public void setText (string value) => text = value ?? "";
		public void append (string value) => text += value;
		public int getCurrentTextColor () => color;
		public void setTextColor (int value) => color = value;
	}
}

namespace android.graphics.drawable {
	[JavaClass]
	public class Drawable {
	}
}

namespace android.util {
	/// <summary>The log: each line as "level/tag: message".</summary>
	[JavaClass]
	public class Log {
		public static readonly System.Collections.Concurrent.ConcurrentQueue<string> Lines = new System.Collections.Concurrent.ConcurrentQueue<string> ();

		public static int d (string tag, string msg) => Write ("D", tag, msg);
		public static int v (string tag, string msg) => Write ("V", tag, msg);
		/// <summary>The message, then the exception (its class and message) on the next line.</summary>
		public static int d (string tag, string msg, [JniType ("Ljava/lang/Throwable;")] object tr) => Write ("D", tag, msg + "\n" + tr);
		public static int v (string tag, string msg, [JniType ("Ljava/lang/Throwable;")] object tr) => Write ("V", tag, msg + "\n" + tr);

		static int Write (string level, string tag, string msg)
		{
			Lines.Enqueue ($"{level}/{tag}: {msg}");
			// Returns the message length in characters, where Android returns the number of bytes
			// written to the log.
			return msg?.Length ?? 0;
		}
	}
}

namespace android.os {
	[JavaClass]
	public interface IBinder {
	}

	[JavaClass]
	public interface IInterface {
		IBinder asBinder ();
	}

	[JavaClass]
	public class Binder : IBinder {
	}
}

namespace android.util {
	[JavaClass]
	public class SparseArray {
		readonly System.Collections.Generic.Dictionary<int, object> items = new System.Collections.Generic.Dictionary<int, object> ();

		public object get (int key)
		{
			lock (items)
				return items.TryGetValue (key, out var v) ? v : null;
		}

		public void put (int key, object value)
		{
			lock (items)
				items [key] = value;
		}
	}
}

namespace java.lang {
	[JavaClass]
	public class Thread {
		public virtual void run () {}

		/// <summary>Runs run() on a new thread; an exception it throws is reported, as Java's default handler does.</summary>
		public void start ()
		{
			// Runs as a background thread, so the process can exit while run() is still going, and
			// nothing stops a second start(). A Java thread started from a non-daemon thread keeps
			// the VM alive, and a second start() throws IllegalThreadStateException.
			new System.Threading.Thread (() => {
				try {
					run ();
				} catch (System.Exception e) {
					System.Console.Error.WriteLine ("Exception in thread: " + e);
				}
			}) { IsBackground = true }.Start ();
		}
	}
}

namespace javax.security.auth.x500 {
	[JavaClass]
	public class X500Principal {
		readonly System.Security.Cryptography.X509Certificates.X500DistinguishedName name;

		public X500Principal (string name)
		{
			try {
				this.name = new System.Security.Cryptography.X509Certificates.X500DistinguishedName (name);
			} catch (System.Security.Cryptography.CryptographicException e) {
				throw new JavaException ("java/lang/IllegalArgumentException", "improperly specified input name: " + name, e);
			}
		}

		/// <summary>The name in RFC 2253 form: most specific part first, comma-separated.</summary>
		public string getName () => name.Decode (System.Security.Cryptography.X509Certificates.X500DistinguishedNameFlags.UseCommas);

		public byte[] getEncoded () => name.RawData;
	}
}
