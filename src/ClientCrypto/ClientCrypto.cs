#region

using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Collections.Generic;
using EvneLia.uidai;

#endregion

namespace EvneLia
{
    public static class ClientCrypto
    {
        /// <summary>
        /// Encrypts data required for eKyc Request.
        /// </summary>
        /// <param name="garvanexKeyFile">Path to the public key file provided by GARVANEX to client for encryption purpose.</param>
        /// <param name="aadhaarNumber">Aadhaar number of resident requesting for eKyc. Can be null. In case it is null, the resident will be prompted for Aadhaar number by Mobile App or GARVANEX Backend API, and KycType will be ignored.</param>
        /// <param name="transactionId">Unique id for Client Transaction Reference. GARVANEX Backend API will respond back with GARVANEX Transaction Reference.</param>
        /// <param name="kycType">Type of eKyc Authentication to be performed. Possible values: IIR=>Iris Biometents, FMR=>Fingerprint Biometics, OTP=>OTP. Add more than one delimited by comma for multiple authentication. i.e. IIR,OTP or IIR,FMR,OTP .</param>
        /// <param name="udf1">Provision for any additional data. Not Mandatory. This value will be returned back in eKyc response.</param>
        /// <param name="udf2">Provision for any additional data. Not Mandatory. This value will be returned back in eKyc response.</param>
        /// <param name="udf3">Provision for any additional data. Not Mandatory. This value will be returned back in eKyc response.</param>
        /// <param name="udf4">Provision for any additional data. Not Mandatory. This value will be returned back in eKyc response.</param>
        /// <param name="udf5">Provision for any additional data. Not Mandatory. This value will be returned back in eKyc response.</param>
        /// <param name="returnAadhaarResponseFormat">If set to true, the eKyc response will be returned in UIDAI Kyc API Response Format instead of GARVANEX Aadhaar Response format.</param>
        /// <returns></returns>
        public static EncryptedEKycRequestData EncryptKycRequestData(String garvanexKeyFile, String aadhaarNumber, String transactionId, String kycType, String udf1, String udf2, String udf3, String udf4, String udf5, bool returnAadhaarResponseFormat)
        {
            if (String.IsNullOrEmpty(garvanexKeyFile))
                throw new ArgumentNullException("garvanexKeyFile cannot be null or empty");

            if (String.IsNullOrEmpty(transactionId))
                throw new ArgumentNullException("transactionId cannot be null or empty");

            if (String.IsNullOrEmpty(kycType))
                throw new ArgumentNullException("kycType cannot be null or empty");

            List<String> validKycTypes = new List<string>();
            validKycTypes.Add("IIR");
            validKycTypes.Add("FMR");
            validKycTypes.Add("OTP");

            String[] kycTypes = kycType.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

            foreach (String k in kycTypes)
            {
                if (!validKycTypes.Contains(k.Trim().ToUpper()))
                    throw new ArgumentNullException("invalid kycType specified");
            }

            Encryptor enc = new Encryptor(garvanexKeyFile);
            EncryptedEKycRequestData data = new EncryptedEKycRequestData();
            data.EncryptedSessionKey = enc.EncryptedSessionKey;
            if (!String.IsNullOrEmpty(aadhaarNumber))
                data.EncryptedAadhaarNumber = enc.EncryptData(aadhaarNumber);

            data.EncryptedTransactionId = enc.EncryptData(transactionId);
            data.EncryptedKycType = enc.EncryptData(kycType);

            if (!String.IsNullOrEmpty(udf1))
                data.EncryptedUDF1 = enc.EncryptData(udf1);

            if (!String.IsNullOrEmpty(udf2))
                data.EncryptedUDF2 = enc.EncryptData(udf2);

            if (!String.IsNullOrEmpty(udf3))
                data.EncryptedUDF3 = enc.EncryptData(udf3);

            if (!String.IsNullOrEmpty(udf4))
                data.EncryptedUDF4 = enc.EncryptData(udf4);

            if (!String.IsNullOrEmpty(udf5))
                data.EncryptedUDF5 = enc.EncryptData(udf5);

            data.EncryptedReturnAadhaarResponseFormat = enc.EncryptData(returnAadhaarResponseFormat.ToString());

            return data;
        }

        /// <summary>
        /// Decryptes eKyc Response Data
        /// </summary>
        /// <param name="clientKeyFile">Private Key Store contianing Client side private Key</param>
        /// <param name="password">Password</param>
        /// <param name="encryptedSessionKey">Encrypted Session Key</param>
        /// <param name="transactionStatus">Transaction Status - 1 indicates success and 0 indicates failure</param>
        /// <param name="encryptedTransactionId">Encrypted Transaction ID provided by Client in eKyc Reequest</param>
        /// <param name="encryptedGARVANEXTransactionId">Encrypted GARVANEX Transaction ID</param>
        /// <param name="encryptedeKycTypeUsed">KYC Type used for eKyc</param>
        /// <param name="encryptedUDF1">Value for UDF1</param>
        /// <param name="encryptedUDF2">Value for UDF2</param>
        /// <param name="encryptedUDF3">Value for UDF3</param>
        /// <param name="encryptedUDF4">Value for UDF4</param>
        /// <param name="encryptedUDF5">Value for UDF5</param>
        /// <param name="encryptedKycData">Encrypted KYC Data</param>
        /// <returns></returns>
        public static EKycResponseData DecryptKycResponseData(String clientKeyFile, String password, String encryptedSessionKey, String transactionStatus, String encryptedTransactionId, String encryptedGARVANEXTransactionId, String encryptedeKycTypeUsed, String encryptedUDF1, String encryptedUDF2, String encryptedUDF3, String encryptedUDF4, String encryptedUDF5, String encryptedKycData)
        {
            if (String.IsNullOrEmpty(clientKeyFile))
                throw new ArgumentNullException("clientKeyFile cannot be null or empty");

            if (String.IsNullOrEmpty(password))
                throw new ArgumentNullException("password cannot be null or empty");

            if (String.IsNullOrEmpty(encryptedSessionKey))
                throw new ArgumentNullException("encryptedSessionKey cannot be null or empty");

            if (String.IsNullOrEmpty(encryptedTransactionId))
                throw new ArgumentNullException("encryptedTransactionId cannot be null or empty");

            if (String.IsNullOrEmpty(encryptedGARVANEXTransactionId))
                throw new ArgumentNullException("encryptedGARVANEXTransactionId cannot be null or empty");

            if (String.IsNullOrEmpty(encryptedeKycTypeUsed))
                throw new ArgumentNullException("encryptedeKycTypeUsed cannot be null or empty");

            if (transactionStatus == "1" && String.IsNullOrEmpty(encryptedKycData))
                throw new ArgumentNullException("encryptedKycData cannot be null or empty");


            Decryptor dec = new Decryptor(clientKeyFile, password, encryptedSessionKey);
            EKycResponseData data = new EKycResponseData();
            data.GARVANEXTransactionId = dec.DecryptData(encryptedGARVANEXTransactionId);
            data.TransactionId = dec.DecryptData(encryptedTransactionId);
            data.TransactionStatus = transactionStatus;

            if (!String.IsNullOrEmpty(encryptedUDF1))
                data.UDF1 = dec.DecryptData(encryptedUDF1);

            if (!String.IsNullOrEmpty(encryptedUDF2))
                data.UDF2 = dec.DecryptData(encryptedUDF2);

            if (!String.IsNullOrEmpty(encryptedUDF3))
                data.UDF3 = dec.DecryptData(encryptedUDF3);

            if (!String.IsNullOrEmpty(encryptedUDF4))
                data.UDF4 = dec.DecryptData(encryptedUDF4);

            if (!String.IsNullOrEmpty(encryptedUDF5))
                data.UDF5 = dec.DecryptData(encryptedUDF5);

            try
            {
                data.eKYCTypeUsed = dec.DecryptData(encryptedeKycTypeUsed);
            }
            catch { }//Ignore if Kyc type is not returned

            if (!String.IsNullOrEmpty(encryptedKycData))
            {
                //Get EKYC Data
                String decryptedData = dec.DecryptData(encryptedKycData);
                XmlSerializer serializer = new XmlSerializer(typeof(KycData));

                using (MemoryStream memStream = new MemoryStream())
                using (StreamWriter writer = new StreamWriter(memStream))
                {
                    writer.Write(decryptedData);
                    writer.Flush();
                    memStream.Position = 0;
                    data.KycData = (KycData)serializer.Deserialize(XmlReader.Create(memStream, new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null }));
                }
            }

            return data;
        }

        public static EKycAadhaarResponseData DecryptKycAadhaarResponseData(String clientKeyFile, String password, String encryptedSessionKey, String transactionStatus, String encryptedTransactionId, String encryptedeKycTypeUsed, String encryptedKycData)
        {
            if (String.IsNullOrEmpty(clientKeyFile))
                throw new ArgumentNullException("clientKeyFile cannot be null or empty");

            if (String.IsNullOrEmpty(password))
                throw new ArgumentNullException("password cannot be null or empty");

            if (String.IsNullOrEmpty(encryptedSessionKey))
                throw new ArgumentNullException("encryptedSessionKey cannot be null or empty");

            if (String.IsNullOrEmpty(encryptedTransactionId))
                throw new ArgumentNullException("encryptedTransactionId cannot be null or empty");

            if (String.IsNullOrEmpty(encryptedeKycTypeUsed))
                throw new ArgumentNullException("encryptedeKycTypeUsed cannot be null or empty");

            if (transactionStatus == "1" && String.IsNullOrEmpty(encryptedKycData))
                throw new ArgumentNullException("encryptedKycData cannot be null or empty");


            Decryptor dec = new Decryptor(clientKeyFile, password, encryptedSessionKey);
            EKycAadhaarResponseData data = new EKycAadhaarResponseData();
            data.TransactionId = dec.DecryptData(encryptedTransactionId);
            data.TransactionStatus = transactionStatus;
            
            try
            {
                data.eKYCTypeUsed = dec.DecryptData(encryptedeKycTypeUsed);
            }
            catch { }//Ignore if Kyc type is not returned

            if (!String.IsNullOrEmpty(encryptedKycData))
            {
                //Get EKYC Data
                String decryptedData = dec.DecryptData(encryptedKycData);
                XmlSerializer serializer = new XmlSerializer(typeof(EvneLia.uidai.KycResponseEx));

                using (MemoryStream memStream = new MemoryStream())
                using (StreamWriter writer = new StreamWriter(memStream))
                {
                    writer.Write(decryptedData);
                    writer.Flush();
                    memStream.Position = 0;
                    data.KycData = (EvneLia.uidai.KycResponseEx)serializer.Deserialize(XmlReader.Create(memStream, new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null }));
                }
            }

            return data;
        }

        /// <summary>
        /// Encrypts data required for eAuth Request.
        /// </summary>
        /// <param name="garvanexKeyFile">Path to the public key file provided by GARVANEX to client for encryption purpose.</param>
        /// <param name="aadhaarNumber">Aadhaar number of resident requesting for auth. Can be null. In case it is null, the resident will be prompted for Aadhaar number by Mobile App or GARVANEX Backend API, and KycType will be ignored.</param>
        /// <param name="transactionId">Unique id for Client Transaction Reference. GARVANEX Backend API will respond back with GARVANEX Transaction Reference.</param>
        /// <param name="authType">Type of eAuth Authentication to be performed. Possible values: IIR=>Iris Biometents, FMR=>Fingerprint Biometics, OTP=>OTP. Add more than one delimited by comma for multiple authentication. i.e. IIR,OTP or IIR,FMR,OTP .</param>
        /// <param name="returnOnlyOnSuccess">If set to true, system will return back to eAuth response back to client in case of success.</param>
        /// <param name="udf1">Provision for any additional data. Not Mandatory. This value will be returned back in eAuth response.</param>
        /// <param name="udf2">Provision for any additional data. Not Mandatory. This value will be returned back in eAuth response.</param>
        /// <param name="udf3">Provision for any additional data. Not Mandatory. This value will be returned back in eAuth response.</param>
        /// <param name="udf4">Provision for any additional data. Not Mandatory. This value will be returned back in eAuth response.</param>
        /// <param name="udf5">Provision for any additional data. Not Mandatory. This value will be returned back in eAuth response.</param>
        /// <returns></returns>
        public static EncryptedAuthRequestData EncryptAuthRequestData(String garvanexKeyFile, String aadhaarNumber, String transactionId, String authType, bool returnOnlyOnSuccess, String udf1, String udf2, String udf3, String udf4, String udf5)
        {
            if (String.IsNullOrEmpty(garvanexKeyFile))
                throw new ArgumentNullException("garvanexKeyFile cannot be null or empty");

            if (String.IsNullOrEmpty(transactionId))
                throw new ArgumentNullException("transactionId cannot be null or empty");

            if (String.IsNullOrEmpty(authType))
                throw new ArgumentNullException("authType cannot be null or empty");

            List<String> validAuthTypes = new List<string>();
            validAuthTypes.Add("IIR");
            validAuthTypes.Add("FMR");
            validAuthTypes.Add("OTP");

            String[] authTypes = authType.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

            foreach (String k in authTypes)
            {
                if (!validAuthTypes.Contains(k.Trim().ToUpper()))
                    throw new ArgumentNullException("invalid authType specified");
            }

            Encryptor enc = new Encryptor(garvanexKeyFile);
            EncryptedAuthRequestData data = new EncryptedAuthRequestData();
            data.EncryptedSessionKey = enc.EncryptedSessionKey;
            if (!String.IsNullOrEmpty(aadhaarNumber))
                data.EncryptedAadhaarNumber = enc.EncryptData(aadhaarNumber);

            data.EncryptedTransactionId = enc.EncryptData(transactionId);
            
            data.EncryptedAuthType = enc.EncryptData(authType);

            data.EncryptedReturnOnlyOnSuccess = enc.EncryptData(returnOnlyOnSuccess.ToString());

            if (!String.IsNullOrEmpty(udf1))
                data.EncryptedUDF1 = enc.EncryptData(udf1);

            if (!String.IsNullOrEmpty(udf2))
                data.EncryptedUDF2 = enc.EncryptData(udf2);

            if (!String.IsNullOrEmpty(udf3))
                data.EncryptedUDF3 = enc.EncryptData(udf3);

            if (!String.IsNullOrEmpty(udf4))
                data.EncryptedUDF4 = enc.EncryptData(udf4);

            if (!String.IsNullOrEmpty(udf5))
                data.EncryptedUDF5 = enc.EncryptData(udf5);

            return data;
        }

        /// <summary>
        /// Decryptes eAuth Response Data
        /// </summary>
        /// <param name="clientKeyFile">Private Key Store contianing Client side private Key</param>
        /// <param name="password">Password</param>
        /// <param name="encryptedSessionKey">Encrypted Session Key</param>
        /// <param name="transactionStatus">Transaction Status - 1 indicates success and 0 indicates failure</param>
        /// <param name="encryptedTransactionId">Encrypted Transaction ID provided by Client in eKyc Request</param>
        /// <param name="encryptedGARVANEXTransactionId">Encrypted GARVANEX Transaction ID</param>
        /// <param name="encryptedeAuthTypeUsed">Auth Type used for eAuth</param>
        /// <param name="encryptedUDF1">Value for UDF1</param>
        /// <param name="encryptedUDF2">Value for UDF2</param>
        /// <param name="encryptedUDF3">Value for UDF3</param>
        /// <param name="encryptedUDF4">Value for UDF4</param>
        /// <param name="encryptedUDF5">Value for UDF5</param>
        /// <param name="encryptedAuthData">Encrypted Auth Data</param>
        /// <returns></returns>
        public static AuthResponseData DecryptAuthResponseData(String clientKeyFile, String password, String encryptedSessionKey, String transactionStatus, String encryptedTransactionId, String encryptedGARVANEXTransactionId, String encryptedeAuthTypeUsed, String encryptedUDF1, String encryptedUDF2, String encryptedUDF3, String encryptedUDF4, String encryptedUDF5, String encryptedAuthData)
        {
            if (String.IsNullOrEmpty(clientKeyFile))
                throw new ArgumentNullException("clientKeyFile cannot be null or empty");

            if (String.IsNullOrEmpty(password))
                throw new ArgumentNullException("password cannot be null or empty");

            if (String.IsNullOrEmpty(encryptedSessionKey))
                throw new ArgumentNullException("encryptedSessionKey cannot be null or empty");

            if (String.IsNullOrEmpty(encryptedTransactionId))
                throw new ArgumentNullException("encryptedTransactionId cannot be null or empty");

            if (String.IsNullOrEmpty(encryptedGARVANEXTransactionId))
                throw new ArgumentNullException("encryptedGARVANEXTransactionId cannot be null or empty");

            if (String.IsNullOrEmpty(encryptedeAuthTypeUsed))
                throw new ArgumentNullException("encryptedeAuthTypeUsed cannot be null or empty");

            if (transactionStatus == "1" && String.IsNullOrEmpty(encryptedAuthData))
                throw new ArgumentNullException("encryptedAuthData cannot be null or empty");


            Decryptor dec = new Decryptor(clientKeyFile, password, encryptedSessionKey);
            AuthResponseData data = new AuthResponseData();
            data.GARVANEXTransactionId = dec.DecryptData(encryptedGARVANEXTransactionId);
            data.TransactionId = dec.DecryptData(encryptedTransactionId);
            data.TransactionStatus = transactionStatus;

            if (!String.IsNullOrEmpty(encryptedUDF1))
                data.UDF1 = dec.DecryptData(encryptedUDF1);

            if (!String.IsNullOrEmpty(encryptedUDF2))
                data.UDF2 = dec.DecryptData(encryptedUDF2);

            if (!String.IsNullOrEmpty(encryptedUDF3))
                data.UDF3 = dec.DecryptData(encryptedUDF3);

            if (!String.IsNullOrEmpty(encryptedUDF4))
                data.UDF4 = dec.DecryptData(encryptedUDF4);

            if (!String.IsNullOrEmpty(encryptedUDF5))
                data.UDF5 = dec.DecryptData(encryptedUDF5);

            try
            {
                data.AuthTypeUsed = dec.DecryptData(encryptedeAuthTypeUsed);
            }
            catch { }//Ignore if Auth type is not returned

            if (!String.IsNullOrEmpty(encryptedAuthData))
            {
                //Get Auth Data
                String decryptedData = dec.DecryptData(encryptedAuthData);
                XmlSerializer serializer = new XmlSerializer(typeof(AuthData));

                using (MemoryStream memStream = new MemoryStream())
                using (StreamWriter writer = new StreamWriter(memStream))
                {
                    writer.Write(decryptedData);
                    writer.Flush();
                    memStream.Position = 0;
                    data.AuthData = (AuthData)serializer.Deserialize(XmlReader.Create(memStream, new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null }));
                }
            }

            return data;
        }

        public static String DecryptTransactionId(String clientKeyFile, String password, String encryptedSessionKey, String encryptedTransactionId)
        {
            if (String.IsNullOrEmpty(clientKeyFile))
                throw new ArgumentNullException("clientKeyFile cannot be null or empty");

            if (String.IsNullOrEmpty(password))
                throw new ArgumentNullException("password cannot be null or empty");

            if (String.IsNullOrEmpty(encryptedSessionKey))
                throw new ArgumentNullException("encryptedSessionKey cannot be null or empty");

            if (String.IsNullOrEmpty(encryptedTransactionId))
                throw new ArgumentNullException("encryptedTransactionId cannot be null or empty");

            Decryptor dec = new Decryptor(clientKeyFile, password, encryptedSessionKey);
            return dec.DecryptData(encryptedTransactionId);
        }
    }
}
