/*
 * Declares managed views of Java interfaces for a fingerprint device, its operation result, a
 * fingerprint helper Binder interface and an HSM device. Each Register attribute ties a member to
 * a Java method name and JNI signature, and names a handler getter on an invoker type in assembly
 * mideLor. The runtime resolves these strings by name, so they must match the Java side exactly.
 * Both device interfaces extend IDevice, so open, close and cancel come from there, while
 * fingerprint results reach callers as IOperationResult-derived objects carrying a result code.
 */
using System;
using System.Collections;
using Android.Runtime;
using Java.Interop;
using Javax.Security.Auth.X500;

namespace Com.Telsatia.Fingerprint {

	/// <summary>
	/// The second argument is empty because interfaces carry no JNI signature; only the Java type
	/// path and the invoker that wraps returned objects matter.
	/// </summary>
	[Register ("com/telsatia/fingerprint/FingerprintDevice", "", "Com.Telsatia.Fingerprint.IFingerprintDeviceInvoker")]
	public interface IFingerprintDevice : IDevice {

		/// <summary>
		/// A read-only property bound to getId with signature ()I, so each read is one JNI call
		/// that returns an int.
		/// </summary>
		int Id { [Register ("getId", "()I", "GetGetIdHandler:Com.Telsatia.Fingerprint.IFingerprintDeviceInvoker, mideLor")] 
		get ;}

		[Register ("compare", "([B[B)I", "GetCompare_arrayBarrayBHandler:Com.Telsatia.Fingerprint.IFingerprintDeviceInvoker, mideLor")]
		int Compare (byte[] p0, byte[] p1);

		/// <summary>
		/// Each byte array is paired with the int that follows it, ([BI[BI)I, so the argument order
		/// is array, int, array, int.
		/// </summary>
		[Register ("compareByFormat", "([BI[BI)I", "GetCompareByFormat_arrayBIarrayBIHandler:Com.Telsatia.Fingerprint.IFingerprintDeviceInvoker, mideLor")]
		int CompareByFormat (byte[] p0, int p1, byte[] p2, int p3);

		/// <summary>
		/// Overloaded with the Fingerprint form below; the two are told apart by JNI signature, and
		/// this one, ([BII)[B, returns a byte array instead of an int code.
		/// </summary>
		[Register ("convertFormat", "([BII)[B", "GetConvertFormat_arrayBIIHandler:Com.Telsatia.Fingerprint.IFingerprintDeviceInvoker, mideLor")]
		byte[] ConvertFormat (byte[] p0, int p1, int p2);

		/// <summary>
		/// Takes two Fingerprint objects, each followed by an int, and returns an int; the handler
		/// name encodes the full signature so that the two convertFormat overloads do not collide.
		/// </summary>
		[Register ("convertFormat", "(Lcom/telsatia/fingerprint/Fingerprint;ILcom/telsatia/fingerprint/Fingerprint;I)I", "GetConvertFormat_Lcom_telsatia_fingerprint_Fingerprint_ILcom_telsatia_fingerprint_Fingerprint_IHandler:Com.Telsatia.Fingerprint.IFingerprintDeviceInvoker, mideLor")]
		int ConvertFormat (Com.Telsatia.Fingerprint.Fingerprint p0, int p1, Com.Telsatia.Fingerprint.Fingerprint p2, int p3);

		[Register ("delAllFingers", "()I", "GetDelAllFingersHandler:Com.Telsatia.Fingerprint.IFingerprintDeviceInvoker, mideLor")]
		int DelAllFingers ();

		[Register ("delFinger", "(I)I", "GetDelFinger_IHandler:Com.Telsatia.Fingerprint.IFingerprintDeviceInvoker, mideLor")]
		int DelFinger (int p0);

		[Register ("enroll", "(II)I", "GetEnroll_IIHandler:Com.Telsatia.Fingerprint.IFingerprintDeviceInvoker, mideLor")]
		int Enroll (int p0, int p1);

		/// <summary>
		/// The (I) and (II) getFingerprint overloads both return the Fingerprint class wrapper
		/// rather than an interface.
		/// </summary>
		[Register ("getFingerprint", "(I)Lcom/telsatia/fingerprint/Fingerprint;", "GetGetFingerprint_IHandler:Com.Telsatia.Fingerprint.IFingerprintDeviceInvoker, mideLor")]
		Com.Telsatia.Fingerprint.Fingerprint GetFingerprint (int p0);

		[Register ("getFingerprint", "(II)Lcom/telsatia/fingerprint/Fingerprint;", "GetGetFingerprint_IIHandler:Com.Telsatia.Fingerprint.IFingerprintDeviceInvoker, mideLor")]
		Com.Telsatia.Fingerprint.Fingerprint GetFingerprint (int p0, int p1);

		/// <summary>
		/// java.util.List surfaces as the non-generic IList, so list elements are not type-checked
		/// on the managed side; the result is an int array, ([BLjava/util/List;I)[I.
		/// </summary>
		[Register ("identify", "([BLjava/util/List;I)[I", "GetIdentify_arrayBLjava_util_List_IHandler:Com.Telsatia.Fingerprint.IFingerprintDeviceInvoker, mideLor")]
		int[] Identify (byte[] p0, IList p1, int p2);

		[Register ("listAllFingersStatus", "()[I", "GetListAllFingersStatusHandler:Com.Telsatia.Fingerprint.IFingerprintDeviceInvoker, mideLor")]
		int[] ListAllFingersStatus ();

		/// <summary>
		/// Returns void, so any outcome has to reach the caller through p0, whose HandleResult
		/// takes an IOperationResult; WaitForFingerprint is the form that returns its result
		/// directly.
		/// </summary>
		[Register ("listenForFingerprint", "(Lcom/telsatia/OperationListener;I)V", "GetListenForFingerprint_Lcom_telsatia_OperationListener_IHandler:Com.Telsatia.Fingerprint.IFingerprintDeviceInvoker, mideLor")]
		void ListenForFingerprint (Com.Telsatia.IOperationListener p0, int p1);

		[Register ("match", "(Lcom/telsatia/fingerprint/Fingerprint;Lcom/telsatia/fingerprint/Fingerprint;)I", "GetMatch_Lcom_telsatia_fingerprint_Fingerprint_Lcom_telsatia_fingerprint_Fingerprint_Handler:Com.Telsatia.Fingerprint.IFingerprintDeviceInvoker, mideLor")]
		int Match (Com.Telsatia.Fingerprint.Fingerprint p0, Com.Telsatia.Fingerprint.Fingerprint p1);

		/// <summary>
		/// Overloads the parameterless IDevice.Open with an (I)V form; the two are registered
		/// separately, so an implementation has to provide each.
		/// </summary>
		[Register ("open", "(I)V", "GetOpen_IHandler:Com.Telsatia.Fingerprint.IFingerprintDeviceInvoker, mideLor")]
		void Open (int p0);

		[Register ("storeFeature", "(ILcom/telsatia/fingerprint/Fingerprint;)I", "GetStoreFeature_ILcom_telsatia_fingerprint_Fingerprint_Handler:Com.Telsatia.Fingerprint.IFingerprintDeviceInvoker, mideLor")]
		int StoreFeature (int p0, Com.Telsatia.Fingerprint.Fingerprint p1);

		[Register ("verifyAgainstFingerprint", "(Lcom/telsatia/fingerprint/Fingerprint;I)I", "GetVerifyAgainstFingerprint_Lcom_telsatia_fingerprint_Fingerprint_IHandler:Com.Telsatia.Fingerprint.IFingerprintDeviceInvoker, mideLor")]
		int VerifyAgainstFingerprint (Com.Telsatia.Fingerprint.Fingerprint p0, int p1);

		[Register ("verifyAgainstUserId", "(II)I", "GetVerifyAgainstUserId_IIHandler:Com.Telsatia.Fingerprint.IFingerprintDeviceInvoker, mideLor")]
		int VerifyAgainstUserId (int p0, int p1);

		[Register ("verifyAll", "(I)I", "GetVerifyAll_IHandler:Com.Telsatia.Fingerprint.IFingerprintDeviceInvoker, mideLor")]
		int VerifyAll (int p0);

		/// <summary>
		/// The Java return type FingerprintOperationResult maps to the interface declared below,
		/// which adds getFingerprint(II) on top of the inherited result code.
		/// </summary>
		[Register ("waitForFingerprint", "(I)Lcom/telsatia/fingerprint/FingerprintOperationResult;", "GetWaitForFingerprint_IHandler:Com.Telsatia.Fingerprint.IFingerprintDeviceInvoker, mideLor")]
		Com.Telsatia.Fingerprint.IFingerprintOperationResult WaitForFingerprint (int p0);

	} // Com.Telsatia.Fingerprint.IFingerprintDevice


	/// <summary>
	/// Extends IOperationResult, so a value returned by WaitForFingerprint also exposes ResultCode.
	/// </summary>
	[Register ("com/telsatia/fingerprint/FingerprintOperationResult", "", "Com.Telsatia.Fingerprint.IFingerprintOperationResultInvoker")]
	public interface IFingerprintOperationResult : IOperationResult {

		[Register ("getFingerprint", "(II)Lcom/telsatia/fingerprint/Fingerprint;", "GetGetFingerprint_IIHandler:Com.Telsatia.Fingerprint.IFingerprintOperationResultInvoker, mideLor")]
		Com.Telsatia.Fingerprint.Fingerprint GetFingerprint (int p0, int p1);

	} // Com.Telsatia.Fingerprint.IFingerprintOperationResult

}

namespace Com.Telsatia.Fingerprint.Aidl {

	/// <summary>
	/// Derives from Android.OS.IInterface, the Binder interface base, so implementations also
	/// expose AsBinder; IJavaPeerable is listed directly as well.
	/// </summary>
	[global::Android.Runtime.Register ("com/telsatia/fingerprint/aidl/IFPHelper", "", "Com.Telsatia.Fingerprint.Aidl.IFPHelperInvoker")]
	public interface IFPHelper : global::Android.OS.IInterface, IJavaPeerable {

		[global::Android.Runtime.Register ("compare", "([B[B)I", "GetCompare_arrayBarrayBHandler:Com.Telsatia.Fingerprint.Aidl.IFPHelperInvoker, mideLor")]
		int Compare (byte[] p0, byte[] p1);

		[global::Android.Runtime.Register ("compareByFormat", "([BI[BI)I", "GetCompareByFormat_arrayBIarrayBIHandler:Com.Telsatia.Fingerprint.Aidl.IFPHelperInvoker, mideLor")]
		int CompareByFormat (byte[] p0, int p1, byte[] p2, int p3);

		[global::Android.Runtime.Register ("convertFormat", "([BII)[B", "GetConvertFormat_arrayBIIHandler:Com.Telsatia.Fingerprint.Aidl.IFPHelperInvoker, mideLor")]
		byte[] ConvertFormat (byte[] p0, int p1, int p2);

		/// <summary>
		/// Same shape as Identify on IFingerprintDevice but with one more int,
		/// ([BLjava/util/List;II)[I.
		/// </summary>
		[global::Android.Runtime.Register ("identifyFmds", "([BLjava/util/List;II)[I", "GetIdentifyFmds_arrayBLjava_util_List_IIHandler:Com.Telsatia.Fingerprint.Aidl.IFPHelperInvoker, mideLor")]
		int[] IdentifyFmds (byte[] p0, global::System.Collections.IList p1, int p2, int p3);

	} // Com.Telsatia.Fingerprint.Aidl.IFPHelper

}

namespace Com.Telsatia.Hsm {

	[Register ("com/telsatia/hsm/HSMDevice", "", "Com.Telsatia.Hsm.IHSMDeviceInvoker")]
	public interface IHSMDevice : IDevice {

		/// <summary>
		/// The Java getter getFreeSpace has signature ()J, a 64-bit Java long, hence long here.
		/// </summary>
		long FreeSpace { [Register ("getFreeSpace", "()J", "GetGetFreeSpaceHandler:Com.Telsatia.Hsm.IHSMDeviceInvoker, mideLor")] 
		get ;}

		/// <summary>
		/// Java's isTampered getter becomes a bool property; Z is the JNI code for boolean.
		/// </summary>
		bool IsTampered { [Register ("isTampered", "()Z", "GetIsTamperedHandler:Com.Telsatia.Hsm.IHSMDeviceInvoker, mideLor")] 
		get ;}

		[Register ("decrypt", "(ILjava/lang/String;[B)[B", "GetDecrypt_ILjava_lang_String_arrayBHandler:Com.Telsatia.Hsm.IHSMDeviceInvoker, mideLor")]
		byte[] Decrypt (int p0, string p1, byte[] p2);

		[Register ("deleteCertificate", "(ILjava/lang/String;)Z", "GetDeleteCertificate_ILjava_lang_String_Handler:Com.Telsatia.Hsm.IHSMDeviceInvoker, mideLor")]
		bool DeleteCertificate (int p0, string p1);

		[Register ("deleteKeyPair", "(Ljava/lang/String;)Z", "GetDeleteKeyPair_Ljava_lang_String_Handler:Com.Telsatia.Hsm.IHSMDeviceInvoker, mideLor")]
		bool DeleteKeyPair (string p0);

		[Register ("encrypt", "(ILjava/lang/String;[B)[B", "GetEncrypt_ILjava_lang_String_arrayBHandler:Com.Telsatia.Hsm.IHSMDeviceInvoker, mideLor")]
		byte[] Encrypt (int p0, string p1, byte[] p2);

		/// <summary>
		/// X500Principal comes from the Javax.Security.Auth.X500 import; the result comes back as a
		/// byte array.
		/// </summary>
		[Register ("generateCSR", "(Ljava/lang/String;Ljavax/security/auth/x500/X500Principal;)[B", "GetGenerateCSR_Ljava_lang_String_Ljavax_security_auth_x500_X500Principal_Handler:Com.Telsatia.Hsm.IHSMDeviceInvoker, mideLor")]
		byte[] GenerateCSR (string p0, X500Principal p1);

		/// <summary>
		/// Returns nothing, (Ljava/lang/String;II)V, unlike the delete and inject members, which
		/// return Z booleans.
		/// </summary>
		[Register ("generateKeyPair", "(Ljava/lang/String;II)V", "GetGenerateKeyPair_Ljava_lang_String_IIHandler:Com.Telsatia.Hsm.IHSMDeviceInvoker, mideLor")]
		void GenerateKeyPair (string p0, int p1, int p2);

		[Register ("generateRandom", "(I)[B", "GetGenerateRandom_IHandler:Com.Telsatia.Hsm.IHSMDeviceInvoker, mideLor")]
		byte[] GenerateRandom (int p0);

		[Register ("getCertificate", "(ILjava/lang/String;I)[B", "GetGetCertificate_ILjava_lang_String_IHandler:Com.Telsatia.Hsm.IHSMDeviceInvoker, mideLor")]
		byte[] GetCertificate (int p0, string p1, int p2);

		/// <summary>
		/// Both parameters and the result are java.lang.String values, marshalled to and from
		/// managed strings on each call.
		/// </summary>
		[Register ("getEncryptedUniqueCode", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetGetEncryptedUniqueCode_Ljava_lang_String_Ljava_lang_String_Handler:Com.Telsatia.Hsm.IHSMDeviceInvoker, mideLor")]
		string GetEncryptedUniqueCode (string p0, string p1);

		[Register ("injectPublicKeyCertificate", "(Ljava/lang/String;Ljava/lang/String;[BI)Z", "GetInjectPublicKeyCertificate_Ljava_lang_String_Ljava_lang_String_arrayBIHandler:Com.Telsatia.Hsm.IHSMDeviceInvoker, mideLor")]
		bool InjectPublicKeyCertificate (string p0, string p1, byte[] p2, int p3);

		[Register ("injectRootCertificate", "(ILjava/lang/String;[BI)Z", "GetInjectRootCertificate_ILjava_lang_String_arrayBIHandler:Com.Telsatia.Hsm.IHSMDeviceInvoker, mideLor")]
		bool InjectRootCertificate (int p0, string p1, byte[] p2, int p3);

		[Register ("open", "(I)V", "GetOpen_IHandler:Com.Telsatia.Hsm.IHSMDeviceInvoker, mideLor")]
		void Open (int p0);

		/// <summary>
		/// Returns a Java String array, [Ljava/lang/String;, converted to string[].
		/// </summary>
		[Register ("queryCertificates", "(I)[Ljava/lang/String;", "GetQueryCertificates_IHandler:Com.Telsatia.Hsm.IHSMDeviceInvoker, mideLor")]
		string[] QueryCertificates (int p0);

	} // Com.Telsatia.Hsm.IHSMDevice

}
