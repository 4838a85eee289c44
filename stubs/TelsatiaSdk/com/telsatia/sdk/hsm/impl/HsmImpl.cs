// Stand-in for the SDK's package com.telsatia.sdk.hsm.impl: the simulated HSM, on .NET's own crypto. Algorithms:
// 1 = RSA with PKCS#1 v1.5 padding, 2 = RSA with OAEP (SHA-1); key sizes 1024 and 2048. Certificates are kept per
// (type, alias); a private key injected without an alias is kept under INJECTED_ALIAS.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Text.RegularExpressions;
using JavaVm;
using TelsatiaSdk;

namespace com.telsatia.sdk.hsm.impl {
	[JavaClass]
	public class HSMDeviceImpl : com.telsatia.sdk.impl.AbstractDevice, com.fenrabex.telsatia.hsm.HSMDeviceForFenrabex {
		public const int CERT_FORMAT_PEM = 0, CERT_FORMAT_DER = 1, CERT_TYPE_PUBLIC_KEY = 2;
		public const string INJECTED_ALIAS = "injected";
		const int ARGUMENT_CODE = -22;
		// The secure store's size in bytes; keys and certificates take their encoded length.
		public const long CAPACITY = 64 * 1024;

		readonly Dictionary<string, RSA> keys = new Dictionary<string, RSA> ();
		readonly Dictionary<(int, string), byte[]> certificates = new Dictionary<(int, string), byte[]> ();

		public HSMDeviceImpl () {}

		public static com.telsatia.hsm.HSMDevice getInstance () => (HSMDeviceImpl) com.telsatia.sdk.impl.POSTerminalImpl.Device ("telsatia.device.hsm", 0);

		public override void open () => Open (0);
		public void open (int logicalID) => Open (logicalID);
		public override void close () => Close ();

		void Check (bool ok)
		{
			if (!ok)
				throwsExceptionByErrorResult (ARGUMENT_CODE);
		}

		RSA Key (string alias)
		{
			Check (ParameterUtils.checkAlias (alias));
			lock (keys) {
				if (!keys.TryGetValue (alias, out var key))
					throw new JavaException ("java/lang/IllegalArgumentException", "no key pair under alias " + alias);
				return key;
			}
		}

		static RSAEncryptionPadding Padding (int algorithm) => algorithm == 1 ? RSAEncryptionPadding.Pkcs1 : RSAEncryptionPadding.OaepSHA1;

		public void generateKeyPair (string alias, int algorithm, int keySize)
		{
			Use ();
			Check (ParameterUtils.checkAlias (alias) && ParameterUtils.checkAlgorithm (algorithm) && ParameterUtils.checkAlgorithmKeySize (keySize));
			var key = RSA.Create (keySize);
			lock (keys) {
				if (key.ExportPkcs8PrivateKey ().Length > getFreeSpace () + (keys.TryGetValue (alias, out var old) ? old.ExportPkcs8PrivateKey ().Length : 0))
					throwsExceptionByErrorResult (ARGUMENT_CODE);
				keys [alias] = key;
			}
		}

		public bool deleteKeyPair (string aliasPrivateKey)
		{
			Use ();
			Check (ParameterUtils.checkAlias (aliasPrivateKey));
			lock (keys)
				return keys.Remove (aliasPrivateKey);
		}

		public byte[] encrypt (int algorithm, string aliasPrivateKey, byte[] bufPlain)
		{
			Use ();
			Check (ParameterUtils.checkAlgorithm (algorithm) && ParameterUtils.checkBuff (bufPlain));
			return Key (aliasPrivateKey).Encrypt (bufPlain, Padding (algorithm));
		}

		public byte[] decrypt (int algorithm, string aliasPrivateKey, byte[] bufCipher)
		{
			Use ();
			Check (ParameterUtils.checkAlgorithm (algorithm) && ParameterUtils.checkBuff (bufCipher));
			try {
				return Key (aliasPrivateKey).Decrypt (bufCipher, Padding (algorithm));
			} catch (CryptographicException e) {
				throw new JavaException ("javax/crypto/BadPaddingException", e.Message);
			}
		}

		/// <summary>A PKCS#10 request (DER) for the subject, with the alias's public key, signed with its private key.</summary>
		public byte[] generateCSR (string aliasPrivateKey, javax.security.auth.x500.X500Principal subject)
		{
			Use ();
			Check (ParameterUtils.checkX500PrincipalForCN (subject) != null);
			var request = new CertificateRequest (new X500DistinguishedName (subject.getEncoded ()), Key (aliasPrivateKey), HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
			return request.CreateSigningRequest ();
		}

		static X509Certificate2 Parse (byte[] buf, int format)
		{
			Require (ParameterUtils.checkBuff (buf) && ParameterUtils.checkCertFormat (format));
			try {
				return format == CERT_FORMAT_PEM ? X509Certificate2.CreateFromPem (Encoding.ASCII.GetString (buf)) : X509CertificateLoader.LoadCertificate (buf);
			} catch (CryptographicException e) {
				throw new JavaException ("java/security/cert/CertificateException", e.Message);
			}
		}

		static void Require (bool ok)
		{
			if (!ok)
				throw new JavaException ("java/lang/IllegalArgumentException", "invalid argument");
		}

		/// <summary>A refused request: counted as a failure, answered false.</summary>
		bool Refuse ()
		{
			Count (-1);
			return false;
		}

		bool Store (int type, string alias, X509Certificate2 certificate)
		{
			lock (certificates) {
				var old = certificates.TryGetValue ((type, alias), out var o) ? o.Length : 0;
				if (certificate.RawData.Length > getFreeSpace () + old)
					return Refuse ();
				certificates [(type, alias)] = certificate.RawData;
				return true;
			}
		}

		public bool injectRootCertificate (int certType, string alias, byte[] bufCert, int dataFormat)
		{
			Use ();
			Check (ParameterUtils.checkRootCertType (certType) && ParameterUtils.checkAlias (alias));
			return Store (certType, alias, Parse (bufCert, dataFormat));
		}

		/// <summary>Keeps the certificate of key pair aliasPrivateKey under alias; refused when it is another key's.</summary>
		public bool injectPublicKeyCertificate (string alias, string aliasPrivateKey, byte[] bufCert, int dataFormat)
		{
			Use ();
			Check (ParameterUtils.checkAlias (alias));
			var certificate = Parse (bufCert, dataFormat);
			var key = Key (aliasPrivateKey);
			using var certKey = certificate.GetRSAPublicKey ();
			if (certKey == null || !certKey.ExportSubjectPublicKeyInfo ().SequenceEqual (key.ExportSubjectPublicKeyInfo ()))
				return Refuse ();
			return Store (CERT_TYPE_PUBLIC_KEY, alias, certificate);
		}

		public byte[] getCertificate (int certType, string alias, int dataFormat)
		{
			Use ();
			Check (ParameterUtils.checkCertType (certType) && ParameterUtils.checkAlias (alias) && ParameterUtils.checkCertFormat (dataFormat));
			byte[] der;
			lock (certificates)
				if (!certificates.TryGetValue ((certType, alias), out der))
					return null;
			return dataFormat == CERT_FORMAT_DER ? (byte[]) der.Clone () : Encoding.ASCII.GetBytes (PemEncoding.WriteString ("CERTIFICATE", der));
		}

		public string[] queryCertificates (int certType)
		{
			Use ();
			Check (ParameterUtils.checkCertType (certType));
			lock (certificates)
				return certificates.Keys.Where (k => k.Item1 == certType).Select (k => k.Item2).OrderBy (a => a, StringComparer.Ordinal).ToArray ();
		}

		public bool deleteCertificate (int certType, string alias)
		{
			Use ();
			Check (ParameterUtils.checkCertType (certType) && ParameterUtils.checkAlias (alias));
			lock (certificates)
				return certificates.Remove ((certType, alias));
		}

		/// <summary>Takes a PKCS#8 private key (PEM or DER) and keeps it under INJECTED_ALIAS.</summary>
		public bool injectPrivateKey (byte[] bufCert, int dataFormat)
		{
			Use ();
			Check (ParameterUtils.checkBuff (bufCert) && ParameterUtils.checkCertFormat (dataFormat));
			var key = RSA.Create ();
			try {
				if (dataFormat == CERT_FORMAT_PEM)
					key.ImportFromPem (Encoding.ASCII.GetString (bufCert));
				else
					key.ImportPkcs8PrivateKey (bufCert, out _);
			} catch (Exception e) when (e is CryptographicException || e is ArgumentException) {
				return Refuse ();
			}
			lock (keys)
				keys [INJECTED_ALIAS] = key;
			return true;
		}

		public byte[] generateRandom (int length)
		{
			Use ();
			Check (ParameterUtils.checkLengthByInt (length));
			return RandomNumberGenerator.GetBytes (length);
		}

		/// <summary>The code encrypted with AES-128-CBC (zero IV) under the first 16 bytes of SHA-256 of the random factor, in hex.</summary>
		public string getEncryptedUniqueCode (string uniqueCode, string randomFactor)
		{
			Use ();
			checkNull (uniqueCode);
			checkNull (randomFactor);
			using var aes = Aes.Create ();
			aes.Key = SHA256.HashData (Encoding.UTF8.GetBytes (randomFactor)).AsSpan (0, 16).ToArray ();
			return Convert.ToHexString (aes.EncryptCbc (Encoding.UTF8.GetBytes (uniqueCode), new byte[16]));
		}

		public long getFreeSpace ()
		{
			long used;
			lock (keys)
				used = keys.Values.Sum (k => (long) k.ExportPkcs8PrivateKey ().Length);
			lock (certificates)
				used += certificates.Values.Sum (c => (long) c.Length);
			return CAPACITY - used;
		}

		public bool isTampered () => Terminal.HsmTampered;
		public int getIsTampered () => Terminal.HsmTampered ? 1 : 0;
	}

	[JavaClass]
	public class HSMDeviceSpecImpl : com.telsatia.hsm.HSMDeviceSpec {
		public HSMDeviceSpecImpl () {}
		public int[] getAlgorithms () => (int[]) ParameterUtils.ALGORITHMS.Clone ();
	}

	/// <summary>The HSM's parameter checks.</summary>
	[JavaClass]
	public class ParameterUtils {
		public static readonly int[] ALGORITHMS = { 1, 2 };
		static readonly int[] KEY_SIZES = { 1024, 2048 };

		public ParameterUtils () {}

		public static bool checkAlgorithm (int algorithm) => Array.IndexOf (ALGORITHMS, algorithm) >= 0;
		/// <summary>Whether an RSA key of this size can be made.</summary>
		public static bool checkAlgorithmKeySize (int algorithm) => Array.IndexOf (KEY_SIZES, algorithm) >= 0;
		public static bool checkAlias (string alias) => alias != null && Regex.IsMatch (alias, @"^[A-Za-z0-9_.\-]{1,32}$");
		public static bool checkBuff (byte[] buff) => buff != null && buff.Length > 0;
		public static bool checkCertFormat (int certFormat) => certFormat == 0 || certFormat == 1;
		public static bool checkCertType (int certType) => certType >= 1 && certType <= 4;
		public static bool checkLengthByInt (int length) => length > 0 && length <= 1024;
		/// <summary>Root certificates: terminal owner 1, app root 3, comm root 4.</summary>
		public static bool checkRootCertType (int certType) => certType == 1 || certType == 3 || certType == 4;

		/// <summary>The subject's CN, or null when it has none.</summary>
		public static string checkX500PrincipalForCN (javax.security.auth.x500.X500Principal subject)
		{
			if (subject == null)
				return null;
			var cn = new X500DistinguishedName (subject.getEncoded ()).EnumerateRelativeDistinguishedNames ()
				.FirstOrDefault (r => r.GetSingleElementType ().Value == "2.5.4.3");
			return cn?.GetSingleElementValue ();
		}
	}
}
