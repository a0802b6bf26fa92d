/*
 * Holds the Base64 ciphertexts that ClientCrypto.EncryptAuthRequestData produces, all under the
 * one key wrapped in EncryptedSessionKey. Its setters are internal, so callers only read it.
 */
using System;

namespace EvneLia
{
    public class EncryptedAuthRequestData
    {
        public String EncryptedSessionKey
        {
            get;
            internal set;
        }

        /// <summary>
        /// Left null when no Aadhaar number is given; the UDF properties likewise stay null for
        /// null or empty input.
        /// </summary>
        public String EncryptedAadhaarNumber
        {
            get;
            internal set;
        }

        public String EncryptedTransactionId
        {
            get;
            internal set;
        }

        public String EncryptedAuthType
        {
            get;
            internal set;
        }

        /// <summary>
        /// Ciphertext of bool.ToString(), that is True or False.
        /// </summary>
        public String EncryptedReturnOnlyOnSuccess
        {
            get;
            internal set;
        }

        public String EncryptedUDF1
        {
            get;
            internal set;
        }

        public String EncryptedUDF2
        {
            get;
            internal set;
        }

        public String EncryptedUDF3
        {
            get;
            internal set;
        }

        public String EncryptedUDF4
        {
            get;
            internal set;
        }

        public String EncryptedUDF5
        {
            get;
            internal set;
        }
    }
}
