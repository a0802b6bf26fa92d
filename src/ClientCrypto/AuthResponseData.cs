/*
 * Carries the decrypted outcome of an eAuth response back to the caller as plain settable
 * properties with no logic of their own. ClientCrypto.DecryptAuthResponseData fills one using a
 * single Decryptor: it decrypts both transaction ids, copies the status unencrypted, and leaves
 * optional values null when their encrypted input was empty. Unlike AuthData, it has no XML
 * mapping attributes.
 */
namespace EvneLia
{
    public class AuthResponseData
    {
        private string _transactionStatus;
        private string _garvanexTransactionId;
        private string _transactionId;
        
        private string _authTypeUsed;
        private string _udf1;
        private string _udf2;
        private string _udf3;
        private string _udf4;
        private string _udf5;
        private AuthData _authData;
        

        /// <summary>
        /// Stored as received, without decryption. "1" marks success, and in that case the decrypt
        /// step requires encrypted auth data.
        /// </summary>
        public string TransactionStatus
        {
            get
            {
                return _transactionStatus;
            }

            set
            {
                _transactionStatus = value;
            }
        }

        public string GARVANEXTransactionId
        {
            get
            {
                return _garvanexTransactionId;
            }

            set
            {
                _garvanexTransactionId = value;
            }
        }

        public string TransactionId
        {
            get
            {
                return _transactionId;
            }

            set
            {
                _transactionId = value;
            }
        }

        /// <summary>
        /// Left null if decrypting the auth type used throws, because that failure is caught and
        /// ignored.
        /// </summary>
        public string AuthTypeUsed
        {
            get
            {
                return _authTypeUsed;
            }

            set
            {
                _authTypeUsed = value;
            }
        }

        /// <summary>
        /// Each UDF stays null when its matching encrypted response field was null or empty.
        /// </summary>
        public string UDF1
        {
            get
            {
                return _udf1;
            }

            set
            {
                _udf1 = value;
            }
        }

        public string UDF2
        {
            get
            {
                return _udf2;
            }

            set
            {
                _udf2 = value;
            }
        }

        public string UDF3
        {
            get
            {
                return _udf3;
            }

            set
            {
                _udf3 = value;
            }
        }

        public string UDF4
        {
            get
            {
                return _udf4;
            }

            set
            {
                _udf4 = value;
            }
        }

        public string UDF5
        {
            get
            {
                return _udf5;
            }

            set
            {
                _udf5 = value;
            }
        }

        

        /// <summary>
        /// Null when the response had no encrypted auth data, which is allowed unless the status is
        /// "1".
        /// </summary>
        public AuthData AuthData
        {
            get
            {
                return _authData;
            }

            set
            {
                _authData = value;
            }
        }
    }
}
