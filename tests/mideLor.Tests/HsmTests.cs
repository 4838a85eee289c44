/*
 * Checks the HSM device through its singleton, which each test opens with Open(0) and closes in a
 * finally. Key pairs are created under text aliases, and every HSM result is cross-checked against
 * .NET cryptography. Ciphertexts must decrypt on the other side, CSRs must parse with
 * CertificateRequest, and certificates issued by a locally made root are injected back. Each test
 * deletes the aliases and certificates it creates so that none of them lingers in the store.
 */
using System;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using Com.Fenrabex.Telsatia.Hsm;
using Com.Telsatia;
using Com.Telsatia.Hsm;
using Com.Telsatia.Sdk.Hsm.Impl;
using Javax.Security.Auth.X500;
using Xunit;

namespace mideLor.Tests {
	public class HsmTests {
		/// <summary>
		/// Returns the opened singleton, and the caller is responsible for closing it.
		/// </summary>
		static HSMDeviceImpl Opened ()
		{
			var hsm = (HSMDeviceImpl) HSMDeviceImpl.Instance;
			hsm.Open (0);
			return hsm;
		}

		[Fact]
		public void KeyPairsEncryptDecryptAndAreDeleted ()
		{
			var hsm = Opened ();
			try {
				var algorithms = ((IHSMDeviceSpec) Host.Terminal.GetDeviceSpec (POSTerminal.DeviceNameHsm)).GetAlgorithms ();
				long free = hsm.FreeSpace;
				hsm.GenerateKeyPair ("pay", algorithms [0], 1024);
				// Generating a key pair must use up storage, which shows as a lower FreeSpace.
				Assert.True (hsm.FreeSpace < free);
				var plain = Encoding.ASCII.GetBytes ("PIN 1234");
				// One key pair serves every algorithm the spec lists, and each algorithm must
				// round-trip the plaintext.
				foreach (var algorithm in algorithms)
					Assert.Equal (plain, hsm.Decrypt (algorithm, "pay", hsm.Encrypt (algorithm, "pay", plain)));
				Assert.True (hsm.DeleteKeyPair ("pay"));
				// A second delete finds nothing and reports false rather than throwing.
				Assert.False (hsm.DeleteKeyPair ("pay"));
				// Once the alias is deleted, encrypting with it throws.
				Assert.Throws<Java.Lang.Throwable> (() => hsm.Encrypt (algorithms [0], "pay", plain));
				// An alias containing a space or '!' is rejected, and so is algorithm 99.
				Assert.Throws<Java.Lang.Throwable> (() => hsm.GenerateKeyPair ("bad alias!", algorithms [0], 1024));
				Assert.Throws<Java.Lang.Throwable> (() => hsm.GenerateKeyPair ("x", 99, 1024));
			} finally {
				hsm.Close ();
			}
		}

		[Fact]
		public void GeneratesACsrForTheSubjectAndKey ()
		{
			var hsm = Opened ();
			try {
				hsm.GenerateKeyPair ("csr", 1, 1024);
				var subject = new X500Principal ("CN=Terminal 7, O=Example Shop");
				// CheckX500PrincipalForCN extracts only the CN value from the full subject.
				Assert.Equal ("Terminal 7", ParameterUtils.CheckX500PrincipalForCN (subject));
				var der = hsm.GenerateCSR ("csr", subject);
				var request = CertificateRequest.LoadSigningRequest (der, HashAlgorithmName.SHA256);
				// The CSR subject must encode to the same DER bytes as the requested name.
				Assert.Equal (new X500DistinguishedName ("CN=Terminal 7, O=Example Shop").RawData, request.SubjectName.RawData);
				// Encrypting with the CSR's public key and decrypting in the HSM with algorithm 1
				// proves that the CSR carries the alias's own key.
				var cipher = request.PublicKey.GetRSAPublicKey ().Encrypt (new byte[] { 42 }, RSAEncryptionPadding.Pkcs1);
				Assert.Equal (new byte[] { 42 }, hsm.Decrypt (1, "csr", cipher));
				// A subject with no CN is refused.
				Assert.Throws<Java.Lang.Throwable> (() => hsm.GenerateCSR ("csr", new X500Principal ("O=No Common Name")));
				hsm.DeleteKeyPair ("csr");
			} finally {
				hsm.Close ();
			}
		}

		[Fact]
		public void StoresCertificatesAndChecksPublicKeyOnes ()
		{
			var hsm = Opened ();
			try {
				using var rootKey = RSA.Create (1024);
				var root = new CertificateRequest ("CN=Root", rootKey, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1)
					.CreateSelfSigned (DateTimeOffset.Now, DateTimeOffset.Now.AddYears (1));
				var pem = Encoding.ASCII.GetBytes (root.ExportCertificatePem ());
				Assert.True (hsm.InjectRootCertificate (HSMDevice.CertTypeAppRoot, "root", pem, HSMDevice.CertFormatPem));
				// A certificate imported as PEM and read back as DER must equal the certificate's
				// raw bytes.
				Assert.Equal (root.RawData, hsm.GetCertificate (HSMDevice.CertTypeAppRoot, "root", HSMDevice.CertFormatDer));
				Assert.Contains ("root", hsm.QueryCertificates (HSMDevice.CertTypeAppRoot));
				// InjectRootCertificate refuses the public-key certificate type.
				Assert.Throws<Java.Lang.Throwable> (() => hsm.InjectRootCertificate (HSMDevice.CertTypePublicKey, "root", pem, HSMDevice.CertFormatPem));
				Assert.True (hsm.DeleteCertificate (HSMDevice.CertTypeAppRoot, "root"));
				Assert.DoesNotContain ("root", hsm.QueryCertificates (HSMDevice.CertTypeAppRoot));

				hsm.GenerateKeyPair ("mine", 1, 1024);
				// The root certificate holds a different public key from the "mine" pair, so
				// binding it to that alias returns false.
				Assert.False (hsm.InjectPublicKeyCertificate ("mine-cert", "mine", root.RawData, HSMDevice.CertFormatDer));
				var csr = CertificateRequest.LoadSigningRequest (hsm.GenerateCSR ("mine", new X500Principal ("CN=Mine")), HashAlgorithmName.SHA256);
				// The root key signs a certificate for the HSM-made CSR, with serial 1, 2, 3, so
				// its key matches the pair.
				var issued = csr.Create (root.SubjectName, X509SignatureGenerator.CreateForRSA (rootKey, RSASignaturePadding.Pkcs1), DateTimeOffset.Now, DateTimeOffset.Now.AddYears (1), new byte[] { 1, 2, 3 });
				Assert.True (hsm.InjectPublicKeyCertificate ("mine-cert", "mine", issued.RawData, HSMDevice.CertFormatDer));
				Assert.StartsWith ("-----BEGIN CERTIFICATE-----", Encoding.ASCII.GetString (hsm.GetCertificate (HSMDevice.CertTypePublicKey, "mine-cert", HSMDevice.CertFormatPem)));
				hsm.DeleteCertificate (HSMDevice.CertTypePublicKey, "mine-cert");
				hsm.DeleteKeyPair ("mine");

				using var injected = RSA.Create (1024);
				// The PKCS#8 key is stored under the alias "injected", which the next line uses.
				Assert.True (((IHSMDeviceForFenrabex) hsm).InjectPrivateKey (injected.ExportPkcs8PrivateKey (), HSMDevice.CertFormatDer));
				// HSM encryption with algorithm 1 must open with the .NET private key under PKCS#1
				// padding.
				Assert.Equal (new byte[] { 7 }, injected.Decrypt (hsm.Encrypt (1, "injected", new byte[] { 7 }), RSAEncryptionPadding.Pkcs1));
				hsm.DeleteKeyPair ("injected");
			} finally {
				hsm.Close ();
			}
		}

		[Fact]
		public void RandomUniqueCodeAndStatus ()
		{
			var hsm = Opened ();
			try {
				var a = hsm.GenerateRandom (16);
				Assert.Equal (16, a.Length);
				// Two draws of the same length must differ, and a length of 0 is refused.
				Assert.NotEqual (a, hsm.GenerateRandom (16));
				Assert.Throws<Java.Lang.Throwable> (() => hsm.GenerateRandom (0));
				var one = hsm.GetEncryptedUniqueCode ("ABC123", "1111");
				// The same inputs give the same code, and changing the second argument changes it.
				Assert.Equal (one, hsm.GetEncryptedUniqueCode ("ABC123", "1111"));
				Assert.NotEqual (one, hsm.GetEncryptedUniqueCode ("ABC123", "2222"));
				Assert.False (hsm.IsTampered);
				Assert.Equal (0, hsm.GetIsTampered ());
			} finally {
				hsm.Close ();
			}
		}
	}
}
