/*
 * Describes a KycResponse XML element whose attributes carry an error flag, status and reference
 * values and five free udf fields, with the inner response kept as text in a resp element.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace EvneLia.uidai
{
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("KycResponse")]
    public class KycResponseEx
    {
        /// <summary>
        /// A bool is a value type, so this attribute is always written, as "false" when never set,
        /// and reading it accepts only xs:boolean text such as true, false, 1 or 0.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "error")]
        public bool error { get; set; }
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "statusCode")]
        public string statusCode { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "statusDescription")]
        public string statusDescription { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "asaReferenceNumber")]
        public string asaReferenceNumber { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "transactionReferenceNumber")]
        public string transactionReferenceNumber { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "clientTransactionId")]
        public string clientTransactionId { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "udf1")]
        public string udf1 { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "udf2")]
        public string udf2 { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "udf3")]
        public string udf3 { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "udf4")]
        public string udf4 { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "udf5")]
        public string udf5 { get; set; }
        /// <summary>
        /// Held as a plain string, so any nested response must arrive as text; XmlSerializer
        /// escapes its markup characters when writing, and nothing here parses it into Resp or
        /// KycResEx.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "resp")]
        public string resp { get; set; }
    }
}
