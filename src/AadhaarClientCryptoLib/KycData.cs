/*
 * Holds a personal identity and address record as flat text properties that XmlSerializer writes
 * and reads as attributes of a single KycData element with no XML namespace. Each public property
 * only forwards to its private backing field, so values are stored exactly as assigned, with no
 * parsing, trimming or validation. Address details come in two sets, the plain ones and the Local
 * ones; the Local set, with language, matches the attribute set of LDataType in KycResEx.cs one
 * for one. The last four properties carry response code, action and timing text beside the
 * personal data.
 */
using System;
using System.Xml;

namespace EvneLia
{
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("KycData")]
    public class KycData
    {
        /// <summary>
        /// Every property in this class is a string bound to an attribute of the same name; a null
        /// value leaves that attribute out of the XML and reads back as null, while an empty string
        /// is written as an empty attribute, so null is the only way to tell unset from blank.
        /// </summary>
        private string _aadhaarNumber;
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "aadhaarNumber")]
        public string aadhaarNumber
        {
            // Getter and setter are plain pass-throughs; XmlSerializer also assigns through the
            // setter when reading, so any check or normalization added here would apply to
            // deserialized data as well as to code that sets values directly.
            get
            {
                return this._aadhaarNumber;
            }
            set
            {
                this._aadhaarNumber = value;
            }
        }
        /// <summary>
        /// Because the class is also marked Serializable, runtime serializers store these private
        /// fields by their names, so renaming a backing field changes that format even though the
        /// XML attribute names stay fixed by the attributes on the properties.
        /// </summary>
        private string _photo;
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "photo")]
        public string photo
        {
            // The photo is kept as one attribute string rather than a child element, so whatever
            // text encoding the caller supplies is stored verbatim, and XmlSerializer escapes any
            // reserved characters such as quotes or ampersands when writing.
            get
            {
                return this._photo;
            }
            set
            {
                this._photo = value;
            }
        }
        /// <summary>
        /// Kept as text rather than DateTime, so no format is enforced: both "01-01-1990" and
        /// "1990-01-01" round trip unchanged, reading never fails on a malformed date, and any date
        /// arithmetic needs the caller to parse the value first.
        /// </summary>
        private string _dateOfBirth;
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "dateOfBirth")]
        public string dateOfBirth
        {
            get
            {
                return this._dateOfBirth;
            }
            set
            {
                this._dateOfBirth = value;
            }
        }
        private string _residentName;
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "residentName")]
        public string residentName
        {
            get
            {
                return this._residentName;
            }
            set
            {
                this._residentName = value;
            }
        }
        /// <summary>
        /// Unlike PoiType.gender in KycResEx.cs, which is limited to the GenderType letters M, F
        /// and T, this is free text, so any value is accepted; copying from PoiType needs a
        /// conversion such as ToString.
        /// </summary>
        private string _gender;
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "gender")]
        public string gender
        {
            get
            {
                return this._gender;
            }
            set
            {
                this._gender = value;
            }
        }

        /// <summary>
        /// Phone and the email property below are stored without any format check, so spaces,
        /// country prefixes or an empty string all pass through unchanged.
        /// </summary>
        private string _phone;
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "phone")]
        public string phone
        {
            get
            {
                return this._phone;
            }
            set
            {
                this._phone = value;
            }
        }

        private string _emailId;
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "emailId")]
        public string emailId
        {
            get
            {
                return this._emailId;
            }
            set
            {
                this._emailId = value;
            }
        }

        private string _careOf;
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "careOf")]
        public string careOf
        {
            get
            {
                return this._careOf;
            }
            set
            {
                this._careOf = value;
            }
        }

        private string _landmark;
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "landmark")]
        public string landmark
        {
            get
            {
                return this._landmark;
            }
            set
            {
                this._landmark = value;
            }
        }

        private string _locality;
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "locality")]
        public string locality
        {
            get
            {
                return this._locality;
            }
            set
            {
                this._locality = value;
            }
        }
        
        private string _vtc;
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "vtc")]
        public string vtc
        {
            get
            {
                return this._vtc;
            }
            set
            {
                this._vtc = value;
            }
        }

        private string _district;
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "district")]
        public string district
        {
            get
            {
                return this._district;
            }
            set
            {
                this._district = value;
            }
        }

        private string _houseNumber;
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "houseNumber")]
        public string houseNumber
        {
            get
            {
                return this._houseNumber;
            }
            set
            {
                this._houseNumber = value;
            }
        }

        private string _street;
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "street")]
        public string street
        {
            get
            {
                return this._street;
            }
            set
            {
                this._street = value;
            }
        }

        private string _postOffice;
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "postOffice")]
        public string postOffice
        {
            get
            {
                return this._postOffice;
            }
            set
            {
                this._postOffice = value;
            }
        }

        private string _subDistrict;
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "subDistrict")]
        public string subDistrict
        {
            get
            {
                return this._subDistrict;
            }
            set
            {
                this._subDistrict = value;
            }
        }

        private string _state;
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "state")]
        public string state
        {
            get
            {
                return this._state;
            }
            set
            {
                this._state = value;
            }
        }

        /// <summary>
        /// A string keeps leading zeros and fixed width: "012345" stays "012345", whereas storing
        /// it as a number would turn it into 12345 and lose a digit on output.
        /// </summary>
        private string _pincode;
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "pincode")]
        public string pincode
        {
            get
            {
                return this._pincode;
            }
            set
            {
                this._pincode = value;
            }
        }

        /// <summary>
        /// Names the language of the Local properties below, but nothing in the class links them,
        /// so setting Local values without this one leaves their language unlabelled in the output.
        /// </summary>
        private string _language;
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "language")]
        public string language
        {
            get
            {
                return this._language;
            }
            set
            {
                this._language = value;
            }
        }

        /// <summary>
        /// Each Local property is independent of its plain counterpart (residentName, careOf and so
        /// on); changing one never updates the other, so keeping the two sets consistent is up to
        /// the caller.
        /// </summary>
        private string _residentNameLocal;
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "residentNameLocal")]
        public string residentNameLocal
        {
            get
            {
                return this._residentNameLocal;
            }
            set
            {
                this._residentNameLocal = value;
            }
        }

        private string _careOfLocal;
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "careOfLocal")]
        public string careOfLocal
        {
            get
            {
                return this._careOfLocal;
            }
            set
            {
                this._careOfLocal = value;
            }
        }

        private string _houseNumberLocal;
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "houseNumberLocal")]
        public string houseNumberLocal
        {
            get
            {
                return this._houseNumberLocal;
            }
            set
            {
                this._houseNumberLocal = value;
            }
        }

        private string _streetLocal;
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "streetLocal")]
        public string streetLocal
        {
            get
            {
                return this._streetLocal;
            }
            set
            {
                this._streetLocal = value;
            }
        }

        private string _landmarkLocal;
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "landmarkLocal")]
        public string landmarkLocal
        {
            get
            {
                return this._landmarkLocal;
            }
            set
            {
                this._landmarkLocal = value;
            }
        }

        private string _localityLocal;
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "localityLocal")]
        public string localityLocal
        {
            get
            {
                return this._localityLocal;
            }
            set
            {
                this._localityLocal = value;
            }
        }

        private string _vtcLocal;
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "vtcLocal")]
        public string vtcLocal
        {
            get
            {
                return this._vtcLocal;
            }
            set
            {
                this._vtcLocal = value;
            }
        }

        private string _subDistrictLocal;
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "subDistrictLocal")]
        public string subDistrictLocal
        {
            get
            {
                return this._subDistrictLocal;
            }
            set
            {
                this._subDistrictLocal = value;
            }
        }

        private string _districtLocal;
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "districtLocal")]
        public string districtLocal
        {
            get
            {
                return this._districtLocal;
            }
            set
            {
                this._districtLocal = value;
            }
        }

        private string _stateLocal;
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "stateLocal")]
        public string stateLocal
        {
            get
            {
                return this._stateLocal;
            }
            set
            {
                this._stateLocal = value;
            }
        }

        private string _pincodeLocal;
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "pincodeLocal")]
        public string pincodeLocal
        {
            get
            {
                return this._pincodeLocal;
            }
            set
            {
                this._pincodeLocal = value;
            }
        }

        private string _postOfficeLocal;
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "postOfficeLocal")]
        public string postOfficeLocal
        {
            get
            {
                return this._postOfficeLocal;
            }
            set
            {
                this._postOfficeLocal = value;
            }
        }

        /// <summary>
        /// Stored as text with no enum, so any code value is accepted and written back; comparisons
        /// against known codes must be done by the caller with string equality.
        /// </summary>
        private string _responseCode;
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "responseCode")]
        public string responseCode
        {
            get
            {
                return this._responseCode;
            }
            set
            {
                this._responseCode = value;
            }
        }

        /// <summary>
        /// Free text like responseCode; nothing here restricts which actions are valid.
        /// </summary>
        private string _action;
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "action")]
        public string action
        {
            get
            {
                return this._action;
            }
            set
            {
                this._action = value;
            }
        }
        /// <summary>
        /// Kept as text like timestamp below, so any expiry check requires the caller to parse
        /// both; a value that cannot be parsed is still accepted and serialized as is.
        /// </summary>
        private string _ttl;
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "ttl")]
        public string ttl
        {
            get
            {
                return this._ttl;
            }
            set
            {
                this._ttl = value;
            }
        }

        /// <summary>
        /// No time zone or format is applied; the string is written exactly as assigned, so
        /// ordering two timestamps requires parsing them first.
        /// </summary>
        private string _timestamp;
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "timestamp")]
        public string timestamp
        {
            get
            {
                return this._timestamp;
            }
            set
            {
                this._timestamp = value;
            }
        }
    }
}
