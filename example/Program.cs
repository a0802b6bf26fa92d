/*
 * Runs an eKYC round trip on one machine. It encrypts a request against the garvanex certificate,
 * then decrypts it with the matching private key and builds an encrypted response that the client
 * decrypts with its own key. All four key files come from the directory in the first argument, and
 * both pfx files open with the password "test".
 */
using System;
using System.IO;
using System.Security;

namespace EvneLia.Example
{
    // The caller's side of an eKYC. GARVANEX's backend is not here: its part is played by Decryptor and Encryptor with the test keys.
    public static class Program
    {
        public static void Main(String[] args)
        {
            // Needs at least four arguments; with fewer, indexing throws before any key is read.
            String keys = args[0];
            EncryptedEKycRequestData request = ClientCrypto.EncryptKycRequestData(Path.Combine(keys, "garvanex.cer"), args[1], args[2], args[3], null, null, null, null, null, false);
            Console.WriteLine("Encrypted session key: " + request.EncryptedSessionKey);
            Console.WriteLine("Encrypted Aadhaar number: " + request.EncryptedAadhaarNumber);
            Console.WriteLine("Encrypted transaction id: " + request.EncryptedTransactionId);
            Console.WriteLine("Encrypted kyc type: " + request.EncryptedKycType);

            // GARVANEX reads the request with its private key and answers with the client's certificate.
            Decryptor garvanexReader = new Decryptor(Path.Combine(keys, "garvanex.pfx"), "test", request.EncryptedSessionKey);
            String transactionId = garvanexReader.DecryptData(request.EncryptedTransactionId);
            // Escaping keeps quotes or angle brackets in the decrypted number from breaking the
            // attribute.
            String kycData = "<KycData aadhaarNumber=\"" + SecurityElement.Escape(garvanexReader.DecryptData(request.EncryptedAadhaarNumber)) + "\" />";
            Encryptor garvanexWriter = new Encryptor(Path.Combine(keys, "client.cer"));

            // Every field is encrypted by the same garvanexWriter, so its one session key decrypts
            // them all; a transaction id of 42 returns as GVX-42.
            EKycResponseData response = ClientCrypto.DecryptKycResponseData(Path.Combine(keys, "client.pfx"), "test", garvanexWriter.EncryptedSessionKey, "1",
                garvanexWriter.EncryptData(transactionId), garvanexWriter.EncryptData("GVX-" + transactionId), garvanexWriter.EncryptData(garvanexReader.DecryptData(request.EncryptedKycType)),
                null, null, null, null, null, garvanexWriter.EncryptData(kycData));
            Console.WriteLine("Transaction id: " + response.TransactionId);
            Console.WriteLine("GARVANEX transaction id: " + response.GARVANEXTransactionId);
            Console.WriteLine("Kyc type used: " + response.eKYCTypeUsed);
            Console.WriteLine("Aadhaar number: " + response.KycData.aadhaarNumber);
        }
    }
}
