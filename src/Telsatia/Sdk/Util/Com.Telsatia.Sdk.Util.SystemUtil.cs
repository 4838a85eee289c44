/*
 * Exposes a Java system-utility class to managed code through three kinds of member. Compile-time
 * string constants need no JNI call. Static read-only properties report the device's serial, logo
 * and model values. Static methods return installed-app details, storage state, foreground state
 * and system property lookups. Each property and method forwards to a static Java method through
 * the shared `_members` table, keyed by Java name plus JNI signature, and converts the result back
 * to a managed value. Properties cache nothing, so each read makes a fresh JNI call. Context and
 * ActivityManager arguments are passed as their JNI handle, or as a zero handle when the managed
 * argument is null.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telsatia.Sdk.Util;

/// <summary>
/// <para>Utility class for System.</para>
/// </summary>
/// <java-name>
/// com/telsatia/sdk/util/SystemUtil
/// </java-name>
[global::Android.Runtime.Register("com/telsatia/sdk/util/SystemUtil", DoNotGenerateAcw=true)]
public class SystemUtil : global::Java.Lang.Object {
	/// <java-name>
	/// CUSTOM_SN
	/// </java-name>
	[global::Android.Runtime.Register ("CUSTOM_SN")]
	public const string CustomSn = (string) "wp.customer.serialno";

	/// <java-name>
	/// LOGO_CUSTOM_ALRITEC
	/// </java-name>
	[global::Android.Runtime.Register ("LOGO_CUSTOM_ALRITEC")]
	public const string LogoCustomAlritec = (string) "ALRITEC";

	/// <java-name>
	/// LOGO_CUSTOM_OBLARO
	/// </java-name>
	[global::Android.Runtime.Register ("LOGO_CUSTOM_OBLARO")]
	public const string LogoCustomOblaro = (string) "ALVOTRA";

	/// <java-name>
	/// LOGO_CUSTOM_LANVADEX_SH
	/// </java-name>
	[global::Android.Runtime.Register ("LOGO_CUSTOM_LANVADEX_SH")]
	public const string LogoCustomLanvadexSh = (string) "LANVADEXSH";
	/// <summary>
	/// JNI class handle taken from the peer type cached in `_members`; it is internal, so it is
	/// reachable only within this assembly.
	/// </summary>
	internal new static nint class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Gives the base `Java.Lang.Object` this class's member table, so instance-level JNI calls
	/// resolve against this Java class.
	/// </summary>
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get {
			return _members;
		}
	}

	/// <summary>
	/// `ThresholdClass` and `ThresholdType` identify the Java class and the managed type this
	/// binding covers. The base type compares them with the instance's actual type when it decides
	/// how to dispatch calls.
	/// </summary>
	protected override nint ThresholdClass {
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
	/// Wraps a Java object that already exists; `transfer` decides whether this peer owns the JNI
	/// reference or leaves it with the caller.
	/// </summary>
	protected SystemUtil (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	/// <summary>
	/// One static table for the class. Every member below looks up its Java method by a
	/// "name.signature" string, so a mismatch in such a string surfaces only when that member is
	/// called.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/telsatia/sdk/util/SystemUtil", typeof (SystemUtil));

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telsatia.sdk.util']/class[@name='SystemUtil']/constructor[@name='SystemUtil' and count(parameter)=0]"
	[global::Android.Runtime.Register (".ctor", "()V", "")]
	public unsafe SystemUtil () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A non-zero handle means a Java object is already attached to this instance, so creating
		// another is skipped.
		if (Handle != IntPtr.Zero)
			return;

		try {
			JniObjectReference o;
			// Uses the runtime type, so a managed subclass is created as itself.
			o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// Sets the handle before `FinishCreateInstance`, which runs the Java constructor on
			// this instance; `TransferLocalRef` hands the local reference to the peer.
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		} finally {
		}
	}

	/// <summary>
	/// Each read calls the Java getter again, with nothing cached here. `GetString` converts the
	/// returned reference and frees it, and a Java null yields null.
	/// </summary>
	public static unsafe string? CustomSN {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.util']/class[@name='SystemUtil']/method[@name='getCustomSN' and count(parameter)=0]"
		[Register ("getCustomSN", "()Ljava/lang/String;", "")]
		get {
			try {
				// No arguments are needed, so null is passed in place of an argument buffer.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getCustomSN.()Ljava/lang/String;", null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}

	/// <summary>
	/// Like the other `Is...` properties, this is a bare boolean call with no arguments. The answer
	/// comes only from the Java side and is fetched again on every access.
	/// </summary>
	public static unsafe bool IsLogoAlritec {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.util']/class[@name='SystemUtil']/method[@name='isLogoAlritec' and count(parameter)=0]"
		[Register ("isLogoAlritec", "()Z", "")]
		get {
			try {
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("isLogoAlritec.()Z", null);
				return __rm;
			} finally {
			}
		}
	}

	/// <summary>
	/// A separate JNI round trip; it does not share a result with the other logo checks.
	/// </summary>
	public static unsafe bool IsLogoCUP {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.util']/class[@name='SystemUtil']/method[@name='isLogoCUP' and count(parameter)=0]"
		[Register ("isLogoCUP", "()Z", "")]
		get {
			try {
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("isLogoCUP.()Z", null);
				return __rm;
			} finally {
			}
		}
	}

	/// <summary>
	/// Read on its own; combining several logo checks costs one JNI call per property read.
	/// </summary>
	public static unsafe bool IsLogoAlvotra {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.util']/class[@name='SystemUtil']/method[@name='isLogoAlvotra' and count(parameter)=0]"
		[Register ("isLogoAlvotra", "()Z", "")]
		get {
			try {
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("isLogoAlvotra.()Z", null);
				return __rm;
			} finally {
			}
		}
	}

	/// <summary>
	/// The model checks below are independent calls with no arguments, each returning whatever the
	/// Java method reports at the time of the read.
	/// </summary>
	public static unsafe bool IsModelM0 {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.util']/class[@name='SystemUtil']/method[@name='isModelM0' and count(parameter)=0]"
		[Register ("isModelM0", "()Z", "")]
		get {
			try {
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("isModelM0.()Z", null);
				return __rm;
			} finally {
			}
		}
	}

	public static unsafe bool IsModelQ1 {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.util']/class[@name='SystemUtil']/method[@name='isModelQ1' and count(parameter)=0]"
		[Register ("isModelQ1", "()Z", "")]
		get {
			try {
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("isModelQ1.()Z", null);
				return __rm;
			} finally {
			}
		}
	}

	public static unsafe bool IsModelWizarpad {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.util']/class[@name='SystemUtil']/method[@name='isModelWizarpad' and count(parameter)=0]"
		[Register ("isModelWizarpad", "()Z", "")]
		get {
			try {
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("isModelWizarpad.()Z", null);
				return __rm;
			} finally {
			}
		}
	}

	public static unsafe bool IsModelMelvirio {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.util']/class[@name='SystemUtil']/method[@name='isModelMelvirio' and count(parameter)=0]"
		[Register ("isModelMelvirio", "()Z", "")]
		get {
			try {
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("isModelMelvirio.()Z", null);
				return __rm;
			} finally {
			}
		}
	}

	/// <summary>
	/// Unlike the `Is...` checks, this returns the raw Java string, and a null Java result becomes
	/// null.
	/// </summary>
	public static unsafe string? SystemLogo {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.util']/class[@name='SystemUtil']/method[@name='getSystemLogo' and count(parameter)=0]"
		[Register ("getSystemLogo", "()Ljava/lang/String;", "")]
		get {
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getSystemLogo.()Ljava/lang/String;", null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}

	/// <summary>
	/// Same pattern as `SystemLogo`: the returned local reference is converted and freed by
	/// `GetString`.
	/// </summary>
	public static unsafe string? SystemModel {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.util']/class[@name='SystemUtil']/method[@name='getSystemModel' and count(parameter)=0]"
		[Register ("getSystemModel", "()Ljava/lang/String;", "")]
		get {
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getSystemModel.()Ljava/lang/String;", null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.util']/class[@name='SystemUtil']/method[@name='existAPP' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
	[global::Android.Runtime.Register ("existAPP", "(Landroid/content/Context;)Z", "")]
	public static unsafe bool ExistAPP (global::Android.Content.Context? context)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null context is sent as a zero handle, which Java receives as null; how that is
			// handled is decided on the Java side.
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			var __rm = _members.StaticMethods.InvokeBooleanMethod ("existAPP.(Landroid/content/Context;)Z", __args);
			return __rm;
		} finally {
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.util']/class[@name='SystemUtil']/method[@name='getAPPNameByPackageName' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("getAPPNameByPackageName", "(Landroid/content/Context;Ljava/lang/String;)Ljava/lang/String;", "")]
	public static unsafe string? GetAPPNameByPackageName (global::Android.Content.Context? ctx, string? packageName)
	{
		// The package name becomes a Java string owned by this method. The return expression,
		// including `GetString`, is evaluated before the finally block deletes that string.
		var native_packageName = global::Android.Runtime.JNIEnv.NewString (packageName);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// The context is passed by its existing handle, not copied, so no extra reference is
			// created or freed for it.
			__args [0] = new JniArgumentValue ((ctx == null) ? IntPtr.Zero : ((global::Java.Lang.Object) ctx).Handle);
			__args [1] = new JniArgumentValue (native_packageName);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("getAPPNameByPackageName.(Landroid/content/Context;Ljava/lang/String;)Ljava/lang/String;", __args);
			// `TransferLocalRef` lets `GetString` free the returned reference after converting it.
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_packageName);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.util']/class[@name='SystemUtil']/method[@name='getAPPVersionCodeFromAPP' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("getAPPVersionCodeFromAPP", "(Landroid/content/Context;Ljava/lang/String;)I", "")]
	public static unsafe int GetAPPVersionCodeFromAPP (global::Android.Content.Context? ctx, string? packageName)
	{
		var native_packageName = global::Android.Runtime.JNIEnv.NewString (packageName);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((ctx == null) ? IntPtr.Zero : ((global::Java.Lang.Object) ctx).Handle);
			__args [1] = new JniArgumentValue (native_packageName);
			// The version code comes back as a Java `int`, which maps straight to a managed int,
			// leaving no reference to free.
			var __rm = _members.StaticMethods.InvokeInt32Method ("getAPPVersionCodeFromAPP.(Landroid/content/Context;Ljava/lang/String;)I", __args);
			return __rm;
		} finally {
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_packageName);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.util']/class[@name='SystemUtil']/method[@name='getAPPVersionNameFromAPP' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("getAPPVersionNameFromAPP", "(Landroid/content/Context;Ljava/lang/String;)Ljava/lang/String;", "")]
	public static unsafe string? GetAPPVersionNameFromAPP (global::Android.Content.Context? ctx, string? packageName)
	{
		// Same argument handling as `GetAPPNameByPackageName`: one Java string created, then
		// deleted in finally.
		var native_packageName = global::Android.Runtime.JNIEnv.NewString (packageName);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((ctx == null) ? IntPtr.Zero : ((global::Java.Lang.Object) ctx).Handle);
			__args [1] = new JniArgumentValue (native_packageName);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("getAPPVersionNameFromAPP.(Landroid/content/Context;Ljava/lang/String;)Ljava/lang/String;", __args);
			// A null Java result is returned to the caller as null.
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_packageName);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.util']/class[@name='SystemUtil']/method[@name='getApkIconByPackageName' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("getApkIconByPackageName", "(Landroid/content/Context;Ljava/lang/String;)Landroid/graphics/drawable/Drawable;", "")]
	public static unsafe global::Android.Graphics.Drawables.Drawable? GetApkIconByPackageName (global::Android.Content.Context? ctx, string? packageName)
	{
		var native_packageName = global::Android.Runtime.JNIEnv.NewString (packageName);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((ctx == null) ? IntPtr.Zero : ((global::Java.Lang.Object) ctx).Handle);
			__args [1] = new JniArgumentValue (native_packageName);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("getApkIconByPackageName.(Landroid/content/Context;Ljava/lang/String;)Landroid/graphics/drawable/Drawable;", __args);
			// `GetObject` wraps the returned handle in a managed `Drawable` peer and takes over
			// the local reference; a null Java result gives null.
			return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_packageName);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.util']/class[@name='SystemUtil']/method[@name='getPackageNameByPid' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.app.ActivityManager']]"
	[global::Android.Runtime.Register ("getPackageNameByPid", "(Ljava/lang/String;Landroid/app/ActivityManager;)Ljava/lang/String;", "")]
	public static unsafe string? GetPackageNameByPid (string? pid, global::Android.App.ActivityManager? activityManager)
	{
		// The process id is passed as a string, matching the Java signature, so process 1234 must
		// be given as "1234".
		var native_pid = global::Android.Runtime.JNIEnv.NewString (pid);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_pid);
			// A null ActivityManager is sent as a zero handle.
			__args [1] = new JniArgumentValue ((activityManager == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activityManager).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("getPackageNameByPid.(Ljava/lang/String;Landroid/app/ActivityManager;)Ljava/lang/String;", __args);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_pid);
		}
	}

	[Register ("getProperty", "(Ljava/lang/String;)Ljava/lang/String;", "")]
	public static unsafe string? GetProperty (string? key)
	{
		// Single-key overload: the Java method alone decides what is returned when the key has no
		// value.
		var native_key = global::Android.Runtime.JNIEnv.NewString (key);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_key);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("getProperty.(Ljava/lang/String;)Ljava/lang/String;", __args);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_key);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.util']/class[@name='SystemUtil']/method[@name='getProperty' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("getProperty", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
	public static unsafe string? GetProperty (string? key, string? defaultValue)
	{
		var native_key = global::Android.Runtime.JNIEnv.NewString (key);
		// Two-argument overload: `defaultValue` is converted as well, and both local references
		// are deleted in finally.
		var native_defaultValue = global::Android.Runtime.JNIEnv.NewString (defaultValue);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_key);
			__args [1] = new JniArgumentValue (native_defaultValue);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("getProperty.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", __args);
			// The returned string is converted before both argument references are released.
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_key);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_defaultValue);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.util']/class[@name='SystemUtil']/method[@name='getVersionCode' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
	[global::Android.Runtime.Register ("getVersionCode", "(Landroid/content/Context;)I", "")]
	public static unsafe int GetVersionCode (global::Android.Content.Context? context)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Takes only a context; which package's version code is reported is determined by the
			// Java side.
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			var __rm = _members.StaticMethods.InvokeInt32Method ("getVersionCode.(Landroid/content/Context;)I", __args);
			return __rm;
		} finally {
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.util']/class[@name='SystemUtil']/method[@name='innerSDCardExist' and count(parameter)=0]"
	[global::Android.Runtime.Register ("innerSDCardExist", "()Z", "")]
	public static unsafe bool InnerSDCardExist ()
	{
		// No arguments, so there is no stack buffer and nothing to release; the try/finally is
		// empty.
		try {
			var __rm = _members.StaticMethods.InvokeBooleanMethod ("innerSDCardExist.()Z", null);
			return __rm;
		} finally {
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.util']/class[@name='SystemUtil']/method[@name='innerSDCardMounted' and count(parameter)=0]"
	[global::Android.Runtime.Register ("innerSDCardMounted", "()Z", "")]
	public static unsafe bool InnerSDCardMounted ()
	{
		// Same shape as `InnerSDCardExist`: one argument-free boolean call.
		try {
			var __rm = _members.StaticMethods.InvokeBooleanMethod ("innerSDCardMounted.()Z", null);
			return __rm;
		} finally {
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.telsatia.sdk.util']/class[@name='SystemUtil']/method[@name='isRunningForeground' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("isRunningForeground", "(Landroid/content/Context;Ljava/lang/String;)Z", "")]
	public static unsafe bool IsRunningForeground (global::Android.Content.Context? context, string? packageName)
	{
		// The package name is sent as a Java string and deleted in finally after the boolean
		// result is read.
		var native_packageName = global::Android.Runtime.JNIEnv.NewString (packageName);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue (native_packageName);
			// The boolean result is returned directly, with no conversion and no returned
			// reference to free.
			var __rm = _members.StaticMethods.InvokeBooleanMethod ("isRunningForeground.(Landroid/content/Context;Ljava/lang/String;)Z", __args);
			return __rm;
		} finally {
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_packageName);
		}
	}
}
