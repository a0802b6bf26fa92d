/*
 * Maps error-code strings from the Aadhaar authentication and KYC APIs to readable messages. It
 * uses one static dictionary, built when the class is first used and afterwards only read by
 * GetAadhaarErrorMessage.
 */
using System.Collections.Generic;

namespace EvneLia.uidai
{
    /// <summary>
    /// Has no instance state; the table is private, so every lookup goes through
    /// GetAadhaarErrorMessage.
    /// </summary>
    public static class AadhaarErrors
    {
        /// <summary>
        /// Keys are compared exactly and case-sensitively, so KYC codes need their "K-" prefix:
        /// "563" finds "Duplicate request", "K-100" finds "Resident authentication failed", and
        /// "K-563" has no entry. Each key must be unique. A repeated key in this initializer throws
        /// during type initialization, and every later use of the class then fails with a
        /// TypeInitializationException.
        /// </summary>
        private static Dictionary<string, string> _errorMessages = new Dictionary<string, string>()
        {
            {"100","Identity data mismatch"},

{"110","Email not verified"},
{"111","Mobile not verified"},
{"112","Neither email nor mobile are available"},

{"200","Address mismatch"},

{"300","Biometric mismatch."},

{"310","Duplicate fingers used"},
{"311","Duplicate irises used"},

{"312","Both FMR and FIR used in same request"},
{"313","FIR has more than one finger"},

{"314","More than 10 fingers used"},
{"315","More than 2 iris used"},

{"400","OTP mismatch"},

{"401","Token mismatch"},

{"500","Invalid Skey encryption"},
{"501","Invalid Certificate identifer in Skey"},
{"502","Invalid Pid encryption"},

{"503","Invalid Hmac encryption"},

{"504","Syncronized Skey Expired"},
{"505","Syncronized Skey not allowed"},


{"510","Invalid XML"},
{"511","Invalid Pid XML"},

{"520","Invalid device"},

{"521","Invalid Finger device"},
{"522","Invalid Iris device"},

{"530","Invalid AUA"},

{"540","Invalid API Version"},
{"541","Invalid PID XML Version"},

{"542","AUA not authorized for ASA"},

{"550","Invalid uses element attribute"},

{"561","Expired request"},
{"562","Future request"},
{"563","Duplicate request"},
{"564","HMAC Validation failed"},

{"565","Expired license"},
{"566","Invalid license"},

{"567","Invalid input"},
{"568","Unsupported language"},

{"569","Digital signature verification failed"},
{"570","Invalid digital certificate"},

{"571","PIN requires reset"},

{"572","Invalid biometric position"},

{"573","Pi not allowed"},
{"574","Pa not allowed"},
{"575","Pfa not allowed"},
{"576","FMR not allowed"},
{"577","FIR not allowed"},
{"578","IIR not allowed"},
{"579","OTP not allowed"},
{"580","PIN not allowed"},
{"581","Fuzzy match strategy not allowed"},
{"582","Usage of local language not allowed"},
{"583","BFD not allowed"},
{"584","Invalid pin code in Meta"},
{"585","Invalid geo code in Meta"},

{"700","Invalid demographic data"},

{"710","Missing Pi data"},
{"720","Missing Pa data"},
{"721","Missing Pfa data"},

{"730","Missing PIN data"},

{"740","Missing OTP data"},

{"800","Invalid biometrics"},

{"810","Missing biometrics in Auth request"},
{"811","Missing biometrics in CIDR"},

{"812","Best Finger Detection(BFD) not done."},


{"820","Missing biometrics type in uses element"},
{"821","Invalid biometrics type in uses element"},
{"901","No auth factors in request"},


{"902","Invalid DOB"},


{"910","Invalid Pi Mv value"},
{"911","Invalid Pfa Mv value"},
{"912","Invalid Pa Mv value"},
{"913","Both Pa and Pfa present"},

{"930","Biometric SDK error"},

{"931","Auth server error"},

{"932","Audit error"},

{"933","BI Related Technical Error"},

{"934","OTP store error"},

{"935","Skey store error"},

{"936","PIN store error"},

{"937","Digital signature error"},

{"938","License store error"},

{"939","Onboarding error"},

{"940","Unauthorized ASA Channel"},

{"941","Unspecified ASA Channel"},

{"950","Could not generate and send OTP"},

{"980","Unsupported option"},

{"997","Invalid Aadhaar Status"},

{"998","Invalid Aadhaar Number"},

{"999","Unknown error"},


{"K-100","Resident authentication failed"},

{"K-200","Resident data currently not available"},

{"K-540","Invalid KYC request XML"},

{"K-541","Invalid KYC API version"},

{"K-542","Invalid resident consent (“rc” attribute in “Kyc” element)"},

{"K-543","Invalid timestamp (“ts” attribute in “Kyc” element)"},

{"K-544","Invalid resident auth type (“ra” attribute in “Kyc” element)"},

{"K-545","Resident opted out of service"},

{"K-550","Invalid uses attributes"},

{"K-551","Invalid KYC transaction"},

{"K-552","Invalid license key"},

{"K-569","XML signature verification failed"},

{"K-570","Invalid signature info"},

{"K-600","AUA is invalid or not an authorized KUA"},

{"K-601","ASA is invalid or not an authorized KSA"},

{"K-955","Technical error while processing"},

{"K-999","Unknown error while processing"},
            
        };

        /// <summary>
        /// Returns the message for a known code and the fixed text "Unknown Error" for any other,
        /// so an unknown code never yields null. Code "999" maps to "Unknown error", which differs
        /// from that fallback only in letter case.
        /// </summary>
        public static string GetAadhaarErrorMessage(string errorCode)
        {
            // ContainsKey runs before the indexer, so a missing code never raises
            // KeyNotFoundException. A null code still throws ArgumentNullException from
            // ContainsKey. Whitespace is not trimmed, so " 400" falls through to the fallback
            // text.
            return _errorMessages.ContainsKey(errorCode) ? _errorMessages[errorCode] : "Unknown Error";
        }
    }
}
