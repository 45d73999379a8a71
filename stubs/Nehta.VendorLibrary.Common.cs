// Replacement for the vendor utility library Nehta.VendorLibrary.Common: the number checks and the
// certificate lookup the adapter calls.
using System;
using System.Linq;
using System.Security.Cryptography.X509Certificates;

namespace Nehta.VendorLibrary.Common
{
    public static class Validation
    {
        /// <summary>
        /// Luhn (mod 10) over all the digits; false for anything that is not all digits.
        /// </summary>
        public static bool IsValidLuhn(string number)
        {
            if (string.IsNullOrEmpty(number) || !number.All(char.IsDigit))
            {
                return false;
            }
            int sum = 0;
            for (int i = 0; i < number.Length; i++)
            {
                int d = number[number.Length - 1 - i] - '0';
                if (i % 2 == 1)
                {
                    d *= 2;
                    if (d > 9)
                    {
                        d -= 9;
                    }
                }
                sum += d;
            }
            return sum % 10 == 0;
        }

        /// <summary>
        /// 10 digits, the first 2 to 6, and digit 9 the check digit of digits 1 to 8 weighted
        /// 1,3,7,9,1,3,7,9 (mod 10); digit 10 is the issue number.
        /// </summary>
        public static bool IsValidMedicare(string medicareNumber)
        {
            if (medicareNumber == null || medicareNumber.Length != 10 || !medicareNumber.All(char.IsDigit)
                || medicareNumber[0] < '2' || medicareNumber[0] > '6')
            {
                return false;
            }
            int[] weights = { 1, 3, 7, 9, 1, 3, 7, 9 };
            int sum = 0;
            for (int i = 0; i < 8; i++)
            {
                sum += (medicareNumber[i] - '0') * weights[i];
            }
            return sum % 10 == medicareNumber[8] - '0';
        }
    }

    public static class X509CertificateUtil
    {
        /// <summary>
        /// Finds exactly one certificate in the store, and throws when there is none or more than
        /// one. With valid, a certificate counts only when it is within its dates and its chain
        /// builds to a trusted root (revocation is not checked, since Mono cannot report it).
        /// </summary>
        public static X509Certificate2 GetCertificate(string findValue, X509FindType findType, StoreName storeName, StoreLocation storeLocation, bool valid)
        {
            X509Store store = new X509Store(storeName, storeLocation);
            store.Open(OpenFlags.ReadOnly);
            try
            {
                var found = store.Certificates.Find(findType, findValue, false).Cast<X509Certificate2>();
                if (valid)
                {
                    found = found.Where(IsValid);
                }
                var list = found.ToList();
                if (list.Count == 0)
                {
                    throw new ArgumentException(string.Format("No {0}certificate found for '{1}' in {2}\\{3}", valid ? "valid " : "", findValue, storeLocation, storeName));
                }
                if (list.Count > 1)
                {
                    throw new ArgumentException(string.Format("More than one certificate found for '{0}' in {1}\\{2}", findValue, storeLocation, storeName));
                }
                return list[0];
            }
            finally
            {
                store.Close();
            }
        }

        private static bool IsValid(X509Certificate2 cert)
        {
            if (DateTime.Now < cert.NotBefore || DateTime.Now > cert.NotAfter)
            {
                return false;
            }
            using (var chain = new X509Chain())
            {
                chain.ChainPolicy.RevocationMode = X509RevocationMode.NoCheck;
                return chain.Build(cert);
            }
        }
    }
}
