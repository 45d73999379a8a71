/*
 * Holds process-wide static settings for the IHI adapter and helpers that turn HI web service
 * replies into IHIResult objects. The user name, HPI-I, HPI-O, connection string and base
 * directory are plain static fields assigned by callers and read later, as HIBackup's constructor
 * does with UserName. Product name and version are fetched from HISetting.Instance on every read.
 * The converters copy reply fields and trim IHI numbers through GetIHINumber, the validators check
 * sex, birth date and name input, and the last two methods format service errors and write
 * transaction log lines.
 */
using System;
using System.Linq;
using System.Text;
using Cynozo.Common;
using HIWebService;

namespace Cynozo.HI.Adapter
{
    public class HICommon
    {
        /// <summary>
        /// IsSexValid accepts exactly one character of this string, compared case-sensitively.
        /// </summary>
        public const String SexString = "MFIN";

        internal static bool IsCalvotor { get; set; }

        /// <summary>
        /// These static fields are shared by every caller in the process with no locking, so a
        /// later assignment replaces the value for all of them.
        /// </summary>
        private static string m_CalvotorDBConnection;
        internal static string CalvotorDBConnection
        {
            get { return m_CalvotorDBConnection; }
            set { m_CalvotorDBConnection = value; }
        }

        private static string exeBaseDirectory;
        internal static string ExeBaseDirectory
        {
            get { return exeBaseDirectory; }
            set { exeBaseDirectory = value; }
        }

        internal static string ProductName
        {
            // Read through HISetting.Instance on each access rather than cached.
            get { return HISetting.Instance.P2K_ProductName; }
        }

        internal static string ProductVersion
        {
            get { return HISetting.Instance.P2K_ProductVersion; }
        }
        
        #region HI Common Data

        public const String IHIRecordUnverified = "Unverified";
        public const String IHIRecordVerified = "Verified";
        public const String IHIRecordProvisional = "Provisional";

        public const String IHINumActive = "Active";
        public const String IHINumDeceased = "Deceased";
        public const String IHINumRetired = "Retired";
        public const String IHINumExpired = "Expired";
        public const String IHINumResolved = "Resolved";

        public const String IHINotifyProvisional = "ResolvedProvisional";
        public const String IHINotifyPotentialDuplicate = "PotentialDuplicate";
        public const String IHINotifyPotentialReplica = "PotentialReplica";
        public const String IHINotifyUpdatePatient = "UpdatePatient";

        #endregion

        #region certificate file path
        internal const String HIDirectory = "HICertificate";
        internal const String signP12 = "sign.p12";
        internal const String encryptP12 = "encrypt.p12";

        private static string m_userName;
        /// <summary>
        /// HIBackup's constructor copies this into each new record, so assign it before building
        /// backup objects.
        /// </summary>
        internal static string UserName
        {
            get { return m_userName; }
            set { m_userName = value; }
        }

        #endregion

        #region P2K practice profile

        private static string m_hpii;
        internal static string HPII
        {
            get { return m_hpii; }
            set { m_hpii = value; }
        }

        private static string m_hpio;
        internal static string HPIO
        {
            get { return m_hpio; }
            set { m_hpio = value; }
        }

        #endregion

        internal static IHIResult FromUpdateIHIResult(Cynozo.HI.Services.Version3_2_0.updateIHIResult updateihi)
        {
            // Only the number and the two statuses are filled; every other IHIResult field keeps
            // its default.
            return new IHIResult
            {
                IHINumber = HICommon.GetIHINumber(updateihi.ihiNumber),
                IHINumberStatus = updateihi.ihiStatus.ToString(),
                IHIRecordStatus = updateihi.ihiRecordStatus.ToString()
            };

        }

        internal static IHIResult FromSearchResult(Cynozo.HI.Services.searchIHIResult re)
        {
            IHIResult result = new IHIResult();

            // The Specified flags say whether the optional date was present in the reply; when a
            // flag is false, Dob or Dod is left unassigned.
            if (re.dateOfBirthSpecified)
                result.Dob = re.dateOfBirth.ToString("dd/MM/yyyy");
            if (re.dateOfDeathSpecified)
                result.Dod = re.dateOfDeath.ToString("dd/MM/yyyy");
            result.DVA = re.dvaFileNumber;
            result.Surname = re.familyName;
            result.Firstname = re.givenName;
            result.MCN = re.medicareCardNumber;
            result.IRN = re.medicareIRN;
            result.Sex = re.sex.ToString();

            result.IHINumber = HICommon.GetIHINumber(re.ihiNumber);
            result.IHINumberStatus = re.ihiStatus.ToString();
            result.IHIRecordStatus = re.ihiRecordStatus.ToString();

            return result;
        }

        /// <summary>
        /// Same field-for-field mapping as FromSearchResult; a change to one must be copied to the
        /// other to keep search and batch results alike.
        /// </summary>
        internal static IHIResult FromBatchSearchResult(Cynozo.HI.Services.searchIHIResult re)
        {
            IHIResult result = new IHIResult();

            if (re.dateOfBirthSpecified)
                result.Dob = re.dateOfBirth.ToString("dd/MM/yyyy");
            if (re.dateOfDeathSpecified)
                result.Dod = re.dateOfDeath.ToString("dd/MM/yyyy");
            result.DVA = re.dvaFileNumber;
            result.Surname = re.familyName;
            result.Firstname = re.givenName;
            result.MCN = re.medicareCardNumber;
            result.IRN = re.medicareIRN;
            result.Sex = re.sex.ToString();

            result.IHINumber = HICommon.GetIHINumber(re.ihiNumber);
            result.IHINumberStatus = re.ihiStatus.ToString();
            result.IHIRecordStatus = re.ihiRecordStatus.ToString();

            return result;
        }

        internal static string GetIHINumber(string resultIHINumber)
        {
            // Keeps at most the last 16 characters: a 22-character value returns Substring(6), its
            // final 16, while 16 or fewer pass through unchanged. A null input throws at .Length.
            if (resultIHINumber.Length > 16)
            {
                return resultIHINumber.Substring(resultIHINumber.Length - 16);
            }
            else
            {
                return resultIHINumber;
            }
        }

        internal static bool IsSexValid(string s)
        {
            // The empty check matters because IndexOf("") returns 0, and the length check rejects
            // "MF", which IndexOf would still find. "F" gives index 1 and passes; "f" fails.
            return (!string.IsNullOrEmpty(s) && s.Length == 1 && HICommon.SexString.IndexOf(s) > -1);
        }

        internal static bool IsDobValid(string s)
        {
            DateTime dt;
            // Parses with the current culture, so "13/01/2000" passes only where day comes first;
            // null or empty input returns false.
            return DateTime.TryParse(s, out dt);
        }

        internal static bool IsValidName(string s, bool allowEmpty = false)
        {
            // With allowEmpty, null and "" count as valid; in either mode a 41-character name
            // fails.
            if (allowEmpty)
                return (string.IsNullOrEmpty(s) || s.Length <= 40);
            else
                return (!string.IsNullOrEmpty(s) && s.Length <= 40);
        }

        internal static string GetServiceErrorDetail(ServiceMessagesType errorDetail)
        {
            var result = new StringBuilder();
            result.AppendFormat("Highest Severity = {0}", errorDetail.highestSeverity.ToString());
            // Only the first service message is reported. serviceMessage must be non-null, because
            // Count() throws on null.
            if (errorDetail.serviceMessage.Count() > 0)
            {
                String nextLine = System.Environment.NewLine;
                ServiceMessageType firstMessage = errorDetail.serviceMessage[0];
                result.AppendFormat("{0}Code = {1}", nextLine, firstMessage.code);
                result.AppendFormat("{0}Serverity = {1}", nextLine, firstMessage.severity);
                result.AppendFormat("{0}Reason = {1}", nextLine, firstMessage.reason);
            }
            return result.ToString();
        }

        internal static bool LogTransction(String tag, String log)
        {
            // Returns true whether or not the log switch is on, so the result does not show
            // whether anything was written.
            if (HISetting.HITransctionLog())
            {
                String logFormat = "[{0}]=[{1}]";
                LogService.Logger.Info(String.Format(logFormat, tag, log));
            }
            return true;
        }

    }

}
