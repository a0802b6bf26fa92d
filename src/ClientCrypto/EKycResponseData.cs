/*
 * Plain-text result of ClientCrypto.DecryptKycResponseData; unlike the Aadhaar-format result, its
 * setters are public.
 */
using System;
using EvneLia.uidai;

namespace EvneLia
{
    public class EKycResponseData
    {
        /// <summary>
        /// Holds the status as received, not decrypted; the decrypt method treats "1" as success.
        /// </summary>
        public String TransactionStatus
        {
            get;
            set;
        }

        public String GARVANEXTransactionId
        {
            get;
            set;
        }

        public String TransactionId
        {
            get;
            set;
        }

        public String eKYCTypeUsed
        {
            get;
            set;
        }

        /// <summary>
        /// UDF1 to UDF5 stay null when the matching encrypted value was empty.
        /// </summary>
        public String UDF1
        {
            get;
            set;
        }

        public String UDF2
        {
            get;
            set;
        }

        public String UDF3
        {
            get;
            set;
        }

        public String UDF4
        {
            get;
            set;
        }

        public String UDF5
        {
            get;
            set;
        }

        /// <summary>
        /// Null when no encrypted KYC data came back.
        /// </summary>
        public KycData KycData
        {
            get;
            set;
        }
    }
}
