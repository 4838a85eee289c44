/*
 * Registers two Java package prefixes with the interop type manager, each paired with a delegate
 * that maps a Java class name to a managed type. Each delegate fills its mapping table on first
 * use and hands it to the shared Lookup helper.
 */
namespace Java.Interop {
	internal class __TypeRegistrations {
		static string[] package_com_telsatia_fingerprint_aidl_mappings;
		static string[] package_com_telsatia_signature_aidl_mappings;

		public static void RegisterPackages () {
			// The two arrays are matched by index, so the first package name goes with the first
			// delegate.
			Java.Interop.TypeManager.RegisterPackages (
					new string[]{"com/telsatia/fingerprint/aidl", "com/telsatia/signature/aidl"},
					new System.Converter<string, System.Type>[]{new System.Converter<string, System.Type>(lookup_com_telsatia_fingerprint_aidl_package), new System.Converter<string, System.Type>(lookup_com_telsatia_signature_aidl_package)}
			);
		}

		static System.Type Lookup (string[] mappings, string javaType) {
			string t   = Java.Interop.TypeManager.LookupTypeMapping (mappings, javaType);
			// Type.GetType also returns null when the managed type name cannot be loaded.
			return t != null ? System.Type.GetType (t) : null;
		}

		static System.Type lookup_com_telsatia_fingerprint_aidl_package (string klass)
		{
			// The table is built on the first query rather than at registration.
			if (package_com_telsatia_fingerprint_aidl_mappings == null) {
				// Each entry is a Java class name and a managed type name, separated by a colon.
				package_com_telsatia_fingerprint_aidl_mappings = new string[]{"com/telsatia/fingerprint/aidl/IFPHelper$Stub:Com.Telsatia.Fingerprint.Aidl.FPHelperStub"};
			}
			return Lookup (package_com_telsatia_fingerprint_aidl_mappings, klass);
		}

		static System.Type lookup_com_telsatia_signature_aidl_package (string klass)
		{
			if (package_com_telsatia_signature_aidl_mappings == null) {
				package_com_telsatia_signature_aidl_mappings = new string[]{"com/telsatia/signature/aidl/ISignatureService$Stub:Com.Telsatia.Signature.Aidl.SignatureServiceStub"};
			}
			return Lookup (package_com_telsatia_signature_aidl_mappings, klass);
		}
	}
}
