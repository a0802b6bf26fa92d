/*
 * Holds an authentication result as an XML record whose root element is AuthData and whose values
 * are all XML attributes. ClientCrypto.DecryptAuthResponseData decrypts the auth payload and
 * deserializes it into this type with DTD processing prohibited. Any attribute missing from that
 * XML leaves its field at the default.
 */
using System;
using System.Xml.Serialization;

namespace EvneLia
{
    [Serializable]
    [XmlRoot("AuthData")]
    public class AuthData
    {
        private string _asaReferenceNumber;
        private string _transactionReferenceNumber;
        private string _aadhaarReferenceNumber;
        private bool _isSuccess;
        private string _statusMessage;

        private string _timestamp;

        /// <summary>
        /// The XML attribute name starts with an uppercase A, unlike the property name, so incoming
        /// XML must use exactly that casing.
        /// </summary>
        [XmlAttribute(AttributeName = "AsaReferenceNumber")]
        public string asaReferenceNumber
        {
            get { return _asaReferenceNumber; }
            set { _asaReferenceNumber = value; }
        }

        [XmlAttribute(AttributeName = "transactionReferenceNumber")]
        public string transactionReferenceNumber
        {
            get { return _transactionReferenceNumber; }
            set { _transactionReferenceNumber = value; }
        }

        [XmlAttribute(AttributeName = "aadhaarReferenceNumber")]
        public string aadhaarReferenceNumber
        {
            get { return _aadhaarReferenceNumber; }
            set { _aadhaarReferenceNumber = value; }
        }

        /// <summary>
        /// Read as an xs:boolean, so only true, false, 1 or 0 are accepted, and a missing attribute
        /// leaves it false.
        /// </summary>
        [XmlAttribute(AttributeName = "isSuccess")]
        public bool isSuccess
        {
            get { return _isSuccess; }
            set { _isSuccess = value; }
        }

        [XmlAttribute(AttributeName = "statusMessage")]
        public string statusMessage
        {
            get { return _statusMessage; }
            set { _statusMessage = value; }
        }

        [XmlAttribute(AttributeName = "timestamp")]
        public string timestamp
        {
            get
            {
                return _timestamp;
            }

            set
            {
                _timestamp = value;
            }
        }
    }
}
