/*
 * Compares the cryptography, certificate, principal and access-control wrappers with the framework
 * classes behind them, using one shared byte array as input. Hashes are checked against a direct
 * framework computation, AES and RSA by round trips, and the certificate by loading an embedded
 * base64 blob from a temporary file. Access control goes through a small ObjectSecurity subclass.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using ByteArray = VallaRel.ByteArray;
using StringArray = VallaRel.StringArray;
using VallaRel.Security.Cryptography;
using VallaRel.Security.Cryptography.X509Certificates;
using VallaRel.Security.Principal;
using Xunit;

namespace Tests
{
    public class SecurityTests
    {
        /// <summary>
        /// Nineteen UTF-8 bytes, shared by every test and never modified.
        /// </summary>
        static readonly byte[] Data = Encoding.UTF8.GetBytes("The quick brown fox");

        [Fact]
        public void Sha256HashesLikeTheFramework()
        {
            SHA256 sha = new SHA256Helper().Create();
            byte[] hash = sha.ComputeHash((ByteArray)Data);
            Assert.Equal(System.Security.Cryptography.SHA256.Create().ComputeHash(Data), hash);
            // Hash keeps the result of the last ComputeHash call.
            Assert.Equal(hash, (byte[])sha.Hash);
        }

        [Fact]
        public void AesDecryptsWhatItEncrypted()
        {
            // One instance with its generated key and IV makes both transforms, so the decryptor
            // matches the encryptor.
            Aes aes = new AesHelper().Create();
            byte[] cipher = aes.CreateEncryptor().TransformFinalBlock(Data, 0, Data.Length);
            // The default PKCS7 padding fills 19 bytes up to two 16-byte blocks, giving 32.
            Assert.Equal(32, cipher.Length);
            // Only the first 19 bytes are compared, since the cipher is longer than the input.
            Assert.NotEqual(Data, cipher.Take(Data.Length));
            byte[] plain = aes.CreateDecryptor().TransformFinalBlock(cipher, 0, cipher.Length);
            Assert.Equal(Data, plain);
        }

        [Fact]
        public void RsaSignatureVerifiesOnlyForTheSignedData()
        {
            var rsa = new RSACryptoServiceProvider(1024);
            byte[] signature = rsa.SignData((ByteArray)Data, (object)"SHA256");
            Assert.True(rsa.VerifyData((ByteArray)Data, (object)"SHA256", (ByteArray)signature));
            // Changing one word of the data makes the same signature fail.
            Assert.False(rsa.VerifyData((ByteArray)Encoding.UTF8.GetBytes("The quick brown cat"), (object)"SHA256", (ByteArray)signature));
        }

        // A self-signed certificate, CN=VallaRel Test, valid until 2126.
        const string Certificate =
            "MIIBiTCCATOgAwIBAgIUFRxfQ4hcra8xz3Vb8qx5dyFH06cwDQYJKoZIhvcNAQELBQAwGDEWMBQGA1UEAwwNVmFsbGFSZWwgVGVzdDAgFw0yNjEy" +
            "MTMxMjMxMjhaGA8yMTI2MTExOTEyMzEyOFowGDEWMBQGA1UEAwwNVmFsbGFSZWwgVGVzdDBcMA0GCSqGSIb3DQEBAQUAA0sAMEgCQQC8V3XBQ4dv" +
            "dr38OSXD37gbZFG56g3ZUYSRW+vOzBTD8pe08Y3pFDOIGxro/ACRH4wDNbvRJSyYfbpN+66RTYYrAgMBAAGjUzBRMB0GA1UdDgQWBBQIHDwSs1yG" +
            "WOe/gEjxyNaaz1Sg9TAfBgNVHSMEGDAWgBQIHDwSs1yGWOe/gEjxyNaaz1Sg9TAPBgNVHRMBAf8EBTADAQH/MA0GCSqGSIb3DQEBCwUAA0EAXkHO" +
            "D8U3+Yn8zpucLzE2+bFDHBnD8gCVvWUKEEX7TNiLQ2eHz5IE7whub9C9zFzONu/m2a7v7HHxv2mIEeJ8Vw==";

        [Fact]
        public void CertificateIsReadFromAFile()
        {
            // A GUID name in N format keeps runs from clashing, and the finally block deletes the
            // file.
            string file = Path.Combine(Path.GetTempPath(), "cert-" + Guid.NewGuid().ToString("N") + ".cer");
            File.WriteAllBytes(file, Convert.FromBase64String(Certificate));
            try
            {
                var certificate = new X509Certificate2(file);
                Assert.Equal("CN=VallaRel Test", certificate.Subject);
                Assert.Equal("BB3F1171CFB14514EAE7C0167AEF3A086A04821D", certificate.Thumbprint);
                Assert.Equal(2126, certificate.NotAfter.Year);
                // The wrapper converts implicitly to the framework certificate, which must report
                // the same thumbprint.
                System.Security.Cryptography.X509Certificates.X509Certificate2 framework = certificate;
                Assert.Equal(certificate.Thumbprint, framework.Thumbprint);
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void GenericPrincipalAnswersItsRoles()
        {
            var identity = new GenericIdentity("alice", "Test");
            // The framework's GenericIdentity counts a named identity as authenticated, and
            // IsInRole answers true only for roles in the array.
            var principal = new GenericPrincipal(identity.AsIIdentity(), new StringArray(new[] { "Readers", "Writers" }));
            Assert.Equal("alice", principal.Identity.Name);
            Assert.True(principal.Identity.IsAuthenticated);
            Assert.True(principal.IsInRole("Writers"));
            Assert.False(principal.IsInRole("Admins"));
        }

        /// <summary>
        /// ObjectSecurity&lt;T&gt; is abstract, so this subclass gives the test an instance, and
        /// the struct constraint repeats the base's.
        /// </summary>
        public class RuleSet<T> : System.Security.AccessControl.ObjectSecurity<T> where T : struct
        {
            public RuleSet() : base(false, System.Security.AccessControl.ResourceType.FileObject) { }
        }

        [Fact]
        public void ModifyingAnAccessRuleReportsTheChange()
        {
            var security = new RuleSet<System.Security.AccessControl.FileSystemRights>();
            // Builds an allow rule granting Read to the world SID, with no inheritance or
            // propagation.
            var rule = security.AccessRuleFactory(new System.Security.Principal.SecurityIdentifier(System.Security.Principal.WellKnownSidType.WorldSid, null),
                (int)System.Security.AccessControl.FileSystemRights.Read, false, System.Security.AccessControl.InheritanceFlags.None,
                System.Security.AccessControl.PropagationFlags.None, System.Security.AccessControl.AccessControlType.Allow);
            bool modified;
            // Adding a rule not yet present returns true and sets modified.
            Assert.True(new VallaRel.Security.AccessControl.GenericObjectSecurity((object)security).ModifyAccessRule(
                System.Security.AccessControl.AccessControlModification.Add, (VallaRel.Security.AccessControl.AccessRule)rule, out modified));
            Assert.True(modified);
        }
    }
}
