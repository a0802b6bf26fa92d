/*
 * Result of ClientCrypto.DecryptKycAadhaarResponseData. Its setters are internal, so only this
 * assembly can fill it.
 */
using System;
using EvneLia.uidai;

namespace EvneLia
{
    public class EKycAadhaarResponseData
    {
        public String TransactionStatus
        {
            get;
            internal set;
        }

        public String TransactionId
        {
            get;
            internal set;
        }

        /// <summary>
        /// Stays null when decrypting the type fails, because that error is swallowed.
        /// </summary>
        public String eKYCTypeUsed
        {
            get;
            internal set;
        }

        public KycResponseEx KycData
        {
            get;
            internal set;
        }
    }
}
