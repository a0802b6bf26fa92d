/*
 * Round-trip tests for ClientCrypto: request data is encrypted with the GARVANEX certificate and
 * read back by a Decryptor holding garvanex.pfx, while response data is produced by an Encryptor
 * built on client.cer and read back by ClientCrypto with client.pfx. Each test builds its own
 * Encryptor, so the session key and every value encrypted with it belong to that one test. Further
 * tests check argument validation, status-dependent payload rules, the session-key length check, a
 * field that cannot be decrypted, and the error-message lookup.
 */
using System;
using System.IO;
using System.Security;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Xml.Serialization;
using EvneLia.uidai;
using Xunit;

namespace EvneLia.Tests
{
    // GARVANEX's backend is not here: its part is played by the library's own Encryptor and Decryptor with the test keys.
    public class ClientCryptoTests
    {
        /// <summary>
        /// The same password opens both PFX files, so any regenerated test key must keep it.
        /// </summary>
        private const String Password = "test";
        private static readonly String GarvanexCer = Key("garvanex.cer");
        private static readonly String GarvanexPfx = Key("garvanex.pfx");
        private static readonly String ClientCer = Key("client.cer");
        private static readonly String ClientPfx = Key("client.pfx");

        /// <summary>
        /// Key files are resolved under a "keys" folder beside the test assembly, so they must be
        /// copied to the build output for any test here to find them.
        /// </summary>
        private static String Key(String name)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "keys", name);
        }

        [Fact]
        public void EncryptKycRequestData_IsReadByGarvanex()
        {
            // The trailing true is the flag that comes back encrypted as "True", since it is
            // encrypted through its string form.
            EncryptedEKycRequestData data = ClientCrypto.EncryptKycRequestData(GarvanexCer, "123412341234", "TXN-1", "IIR,OTP", "extra", null, null, null, null, true);
            Decryptor garvanex = new Decryptor(GarvanexPfx, Password, data.EncryptedSessionKey);

            Assert.Equal("123412341234", garvanex.DecryptData(data.EncryptedAadhaarNumber));
            Assert.Equal("TXN-1", garvanex.DecryptData(data.EncryptedTransactionId));
            Assert.Equal("IIR,OTP", garvanex.DecryptData(data.EncryptedKycType));
            Assert.Equal("extra", garvanex.DecryptData(data.EncryptedUDF1));
            Assert.Equal("True", garvanex.DecryptData(data.EncryptedReturnAadhaarResponseFormat));

            // A null Aadhaar number is allowed and leaves its encrypted field null rather than
            // encrypting an empty value.
            Assert.Null(ClientCrypto.EncryptKycRequestData(GarvanexCer, null, "TXN-1", "OTP", null, null, null, null, null, false).EncryptedAadhaarNumber);
            // A KYC type that includes PIN, with the remaining optional arguments left null, is
            // expected to fail with ArgumentNullException.
            Assert.Throws<ArgumentNullException>(() => ClientCrypto.EncryptKycRequestData(GarvanexCer, "123412341234", "TXN-1", "OTP,PIN", null, null, null, null, null, false));
        }

        [Fact]
        public void EncryptAuthRequestData_IsReadByGarvanex()
        {
            // The fifth argument, true, is the return-only-on-success flag checked as "True"
            // below; "extra" sits in the UDF2 slot.
            EncryptedAuthRequestData data = ClientCrypto.EncryptAuthRequestData(GarvanexCer, "123412341234", "TXN-2", "FMR", true, null, "extra", null, null, null);
            Decryptor garvanex = new Decryptor(GarvanexPfx, Password, data.EncryptedSessionKey);

            Assert.Equal("123412341234", garvanex.DecryptData(data.EncryptedAadhaarNumber));
            Assert.Equal("TXN-2", garvanex.DecryptData(data.EncryptedTransactionId));
            Assert.Equal("FMR", garvanex.DecryptData(data.EncryptedAuthType));
            Assert.Equal("True", garvanex.DecryptData(data.EncryptedReturnOnlyOnSuccess));
            Assert.Equal("extra", garvanex.DecryptData(data.EncryptedUDF2));

            // Auth type "PIN" with all optional arguments null is expected to throw, matching the
            // KYC PIN case above.
            Assert.Throws<ArgumentNullException>(() => ClientCrypto.EncryptAuthRequestData(GarvanexCer, "123412341234", "TXN-2", "PIN", false, null, null, null, null, null));
        }

        [Fact]
        public void DecryptKycResponseData_ParsesKycData()
        {
            Encryptor garvanex = new Encryptor(ClientCer);
            // Status "1" means success, so the final argument must carry KycData XML, which is
            // parsed into the typed KycData object.
            EKycResponseData data = ClientCrypto.DecryptKycResponseData(ClientPfx, Password, garvanex.EncryptedSessionKey, "1",
                garvanex.EncryptData("TXN-1"), garvanex.EncryptData("GVX-1"), garvanex.EncryptData("OTP"), null, null, garvanex.EncryptData("extra"), null, null,
                garvanex.EncryptData("<KycData aadhaarNumber=\"123412341234\" residentName=\"Test Resident\" />"));

            Assert.Equal("TXN-1", data.TransactionId);
            Assert.Equal("GVX-1", data.GARVANEXTransactionId);
            Assert.Equal("OTP", data.eKYCTypeUsed);
            Assert.Equal("extra", data.UDF3);
            Assert.Equal("123412341234", data.KycData.aadhaarNumber);
            Assert.Equal("Test Resident", data.KycData.residentName);
        }

        [Fact]
        public void DecryptKycAadhaarResponseData_GivesKycResponseWhoseRespHoldsKycRes()
        {
            // The payload is three layers deep: KycRes XML, Base64-encoded inside a resp element,
            // which is XML-escaped as the text of KycResponse/resp.
            String kycRes = "<KycRes ret=\"Y\" txn=\"TXN-1\"><UidData uid=\"123412341234\"><Poi name=\"Test Resident\" gender=\"F\" /></UidData></KycRes>";
            String resp = "<resp status=\"0\" ret=\"y\"><kycRes>" + Convert.ToBase64String(Encoding.UTF8.GetBytes(kycRes)) + "</kycRes></resp>";
            // Escaping keeps the inner resp markup as text, so data.KycData.resp returns it as a
            // plain XML string that is deserialized separately below.
            String kycResponse = "<KycResponse statusCode=\"0\" clientTransactionId=\"TXN-1\"><resp>" + SecurityElement.Escape(resp) + "</resp></KycResponse>";
            Encryptor garvanex = new Encryptor(ClientCer);

            EKycAadhaarResponseData data = ClientCrypto.DecryptKycAadhaarResponseData(ClientPfx, Password, garvanex.EncryptedSessionKey, "1",
                garvanex.EncryptData("TXN-1"), garvanex.EncryptData("IIR"), garvanex.EncryptData(kycResponse));

            Assert.Equal("TXN-1", data.TransactionId);
            Assert.Equal("IIR", data.eKYCTypeUsed);
            Assert.Equal("TXN-1", data.KycData.clientTransactionId);
            // Unwinding mirrors the build-up: deserialize resp, Base64-decode its kycRes text,
            // then deserialize that as KycResEx.
            Resp uidaiResp = (Resp)new XmlSerializer(typeof(Resp)).Deserialize(new StringReader(data.KycData.resp));
            Assert.Equal("0", uidaiResp.status);
            String kycResXml = Encoding.UTF8.GetString(Convert.FromBase64String(uidaiResp.kycRes));
            KycResEx kyc = (KycResEx)new XmlSerializer(typeof(KycResEx)).Deserialize(new StringReader(kycResXml));
            Assert.Equal(YesNoType.Y, kyc.ret);
            Assert.Equal("123412341234", kyc.uidData.uid);
            Assert.Equal("Test Resident", kyc.uidData.poi.name);
        }

        [Fact]
        public void DecryptAuthResponseData_ParsesAuthData()
        {
            Encryptor garvanex = new Encryptor(ClientCer);
            AuthResponseData data = ClientCrypto.DecryptAuthResponseData(ClientPfx, Password, garvanex.EncryptedSessionKey, "1",
                garvanex.EncryptData("TXN-2"), garvanex.EncryptData("GVX-2"), garvanex.EncryptData("FMR"), null, null, null, null, null,
                garvanex.EncryptData("<AuthData AsaReferenceNumber=\"ASA-9\" isSuccess=\"true\" statusMessage=\"Authenticated\" />"));

            Assert.Equal("TXN-2", data.TransactionId);
            Assert.Equal("GVX-2", data.GARVANEXTransactionId);
            Assert.Equal("FMR", data.AuthTypeUsed);
            Assert.Equal("ASA-9", data.AuthData.asaReferenceNumber);
            Assert.True(data.AuthData.isSuccess);

            // With status "0" the auth data may be null: decryption still succeeds, keeps the
            // status as given, and leaves AuthData null.
            AuthResponseData failed = ClientCrypto.DecryptAuthResponseData(ClientPfx, Password, garvanex.EncryptedSessionKey, "0",
                garvanex.EncryptData("TXN-2"), garvanex.EncryptData("GVX-2"), garvanex.EncryptData("FMR"), null, null, null, null, null, null);
            Assert.Equal("0", failed.TransactionStatus);
            Assert.Null(failed.AuthData);
        }

        [Fact]
        public void DecryptTransactionId_GivesTheTransactionId()
        {
            Encryptor garvanex = new Encryptor(ClientCer);
            // Decrypting a single transaction id needs only the PFX, its password, the session key
            // and the ciphertext.
            Assert.Equal("TXN-3", ClientCrypto.DecryptTransactionId(ClientPfx, Password, garvanex.EncryptedSessionKey, garvanex.EncryptData("TXN-3")));
        }

        [Fact]
        public void GetAadhaarErrorMessage_KnownAndUnknownCodes()
        {
            // A listed code maps to its message; an unlisted one such as K-123 falls back to
            // "Unknown Error" instead of throwing.
            Assert.Equal("Resident authentication failed", AadhaarErrors.GetAadhaarErrorMessage("K-100"));
            Assert.Equal("Unknown Error", AadhaarErrors.GetAadhaarErrorMessage("K-123"));
        }

        [Fact]
        public void EmptyRequiredArgument_Throws()
        {
            Encryptor garvanex = new Encryptor(ClientCer);
            String key = garvanex.EncryptedSessionKey;
            String txn = garvanex.EncryptData("TXN-1");

            // Empty strings count as missing here: an empty transaction id throws the same
            // ArgumentNullException as a null one.
            Assert.Throws<ArgumentNullException>(() => ClientCrypto.EncryptKycRequestData(GarvanexCer, "123412341234", "", "OTP", null, null, null, null, null, false));
            Assert.Throws<ArgumentNullException>(() => ClientCrypto.EncryptAuthRequestData(GarvanexCer, "123412341234", "TXN-1", "", false, null, null, null, null, null));
            // Even an empty PFX password is refused as a missing argument.
            Assert.Throws<ArgumentNullException>(() => ClientCrypto.DecryptKycResponseData(ClientPfx, "", key, "0", txn, txn, txn, null, null, null, null, null, null));
            // An empty KYC type used is rejected; the null data is allowed because the status is
            // "0".
            Assert.Throws<ArgumentNullException>(() => ClientCrypto.DecryptKycAadhaarResponseData(ClientPfx, Password, key, "0", txn, "", null));
            // A null GARVANEX transaction id is refused even though the status is "0".
            Assert.Throws<ArgumentNullException>(() => ClientCrypto.DecryptAuthResponseData(ClientPfx, Password, key, "0", txn, null, txn, null, null, null, null, null, null));
            // A null session key is rejected before any decryption is attempted.
            Assert.Throws<ArgumentNullException>(() => ClientCrypto.DecryptTransactionId(ClientPfx, Password, null, txn));
        }

        [Fact]
        public void SuccessStatusWithoutData_Throws()
        {
            Encryptor garvanex = new Encryptor(ClientCer);
            String key = garvanex.EncryptedSessionKey;
            String txn = garvanex.EncryptData("TXN-1");

            // Status "1" makes the data argument required: null KYC data throws.
            Assert.Throws<ArgumentNullException>(() => ClientCrypto.DecryptKycResponseData(ClientPfx, Password, key, "1", txn, txn, txn, null, null, null, null, null, null));
            // An empty KycResponse string with status "1" is treated the same as a null one.
            Assert.Throws<ArgumentNullException>(() => ClientCrypto.DecryptKycAadhaarResponseData(ClientPfx, Password, key, "1", txn, txn, ""));
            Assert.Throws<ArgumentNullException>(() => ClientCrypto.DecryptAuthResponseData(ClientPfx, Password, key, "1", txn, txn, txn, null, null, null, null, null, null));
        }

        [Fact]
        public void Decryptor_RefusesSessionKeyThatIsNot48Bytes()
        {
            // Builds a session key of the wrong length by RSA-encrypting 32 bytes with PKCS#1 v1.5
            // padding (the false argument), so it decrypts cleanly but fails the size check.
            RSACryptoServiceProvider clientPublicKey = (RSACryptoServiceProvider)new X509Certificate2(ClientCer).PublicKey.Key;
            String shortKey = Convert.ToBase64String(clientPublicKey.Encrypt(new byte[32], false));

            // The Decryptor constructor raises a plain Exception whose message names the expected
            // 48-byte length.
            Exception e = Assert.Throws<Exception>(() => new Decryptor(ClientPfx, Password, shortKey));
            Assert.Contains("Expected 48 bytes", e.Message);
        }

        [Fact]
        public void UndecryptableKycType_LeavesKycTypeEmpty()
        {
            Encryptor garvanex = new Encryptor(ClientCer);
            // Five bytes are not a valid ciphertext for the session key, so decrypting this field
            // fails.
            String notDecryptable = Convert.ToBase64String(new byte[5]);
            EKycResponseData data = ClientCrypto.DecryptKycResponseData(ClientPfx, Password, garvanex.EncryptedSessionKey, "0",
                garvanex.EncryptData("TXN-1"), garvanex.EncryptData("GVX-1"), notDecryptable, null, null, null, null, null, null);

            // A field that cannot be decrypted comes back null rather than aborting the call,
            // while the other fields still decrypt normally.
            Assert.Null(data.eKYCTypeUsed);
            Assert.Equal("TXN-1", data.TransactionId);
        }
    }
}
