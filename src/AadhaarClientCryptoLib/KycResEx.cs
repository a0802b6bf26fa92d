/*
 * Maps a KycRes XML response onto XmlSerializer classes: KycResEx holds its status attributes, an
 * optional Rar text element and an optional UidData element, and UidDataType nests Poi, Poa and
 * LData elements plus a Pht text element under a uid attribute. Because Rar and UidData are marked
 * IsNullable, a null value is written as an element flagged xsi:nil rather than left out. The ret
 * and Poi gender attributes are enums, so reading a value outside Y/N or M/F/T fails, and a fresh
 * object writes the first member (Y, M) even if never set. Resp wraps a kycRes element kept only
 * as a string.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace EvneLia.uidai
{
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("KycRes")]
    public class KycResEx
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Rar", IsNullable = true)]
        public string rar { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("UidData", IsNullable = true)]
        public UidDataType uidData { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "ret")]
        public YesNoType ret { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "code")]
        public string code { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "txn")]
        public string txn { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "err")]
        public string err { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "ts")]
        public string ts { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "actn")]
        public string actn { get; set; }

        /// <summary>
        /// Unlike ret, this and the other status attributes are plain strings that are accepted and
        /// written verbatim, with a null leaving the attribute out, so ret is the only attribute of
        /// KycResEx always present in the output. Resp.ret, by contrast, is a string and takes any
        /// value.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "ttl")]
        public string ttl { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.uidai.gov.in/kyc/uid-kyc-response/1.0")]
    public class LDataType
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("lang")]
        public string lang { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("name")]
        public string name { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("co")]
        public string co { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("house")]
        public string house { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("street")]
        public string street { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("lm")]
        public string lm { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("loc")]
        public string loc { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("vtc")]
        public string vtc { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("subdist")]
        public string subdist { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("dist")]
        public string dist { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("state")]
        public string state { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("pc")]
        public string pc { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("po")]
        public string po { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.uidai.gov.in/kyc/uid-kyc-response/1.0")]
    public class PoaType
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("co")]
        public string co { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("street")]
        public string street { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("house")]
        public string house { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("lm")]
        public string lm { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("loc")]
        public string loc { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("vtc")]
        public string vtc { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("subdist")]
        public string subdist { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("dist")]
        public string dist { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("state")]
        public string state { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("pc")]
        public string pc { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("po")]
        public string po { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.uidai.gov.in/kyc/common/types/1.0")]
    public enum GenderType {

        /// <remarks/>
        M,

        /// <remarks/>
        F,

        /// <remarks/>
        T,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    public class PoiType
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("name")]
        public string name { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("dob")]
        public string dob { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("gender")]
        public GenderType gender { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("phone")]
        public string phone { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("email")]
        public string email { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("resp")]
    public class Resp {

        /// <remarks/>
        [System.Xml.Serialization.XmlElement(ElementName = "kycRes")]
        public string kycRes { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("status")]
        public string status { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ko")]
        public string ko { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ret")]
        public string ret { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("code")]
        public string code { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("txn")]
        public string txn { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ts")]
        public string ts { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("err")]
        public string err { get; set; }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.uidai.gov.in/kyc/common/types/1.0")]
    public enum YesNoType {

        /// <remarks/>
        Y,

        /// <remarks/>
        N,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("UidData")]
    public class UidDataType {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Poi")]
        public PoiType poi { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Poa")]
        public PoaType poa { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "LData")]
        public LDataType lData { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Pht")]
        public string pht { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("uid")]
        public string uid { get; set; }
    }
}
