using System;
using System.ComponentModel;
using System.Security.Cryptography;
using System.Text;

namespace Licensing
{
    /// <summary>
    /// Grants a licence only for a licence key saved for the type (the licence context's saved key)
    /// that is the publisher's signature over the type's name and this machine's hardware fingerprint.
    /// Only the public half of the signing key is here, so no key can be made from this code.
    /// </summary>
    public class AppLicenseProvider : LicenseProvider
    {
        const string PublisherKey = "ttIKq+k8rvklhvgKU6t5KpQgiCC43snjJk5QAOfwmMpxe4vudKickozKuxEcMpIO3H6FLJGHG/WDzyujNF7bX86+aqajzhkmrWlKEaGOuvT/V/cMWTPMLZrqdGUsObagC+eYEN8MDxZ7MAdyrIQUDcYGBMB/bLSqJg6J0iq5ZByjQlixSKEZ9D9Nww2thfXA5MnU3T1BBKlSVvFnPFi/dttZIoc9Kj3wMLIAMinIWmsaEkkuinET7qrDFBZJUYZlH2XV4rwUAr047XMJV+TiL+kPPgoR+rx3Iybr9LkBRDQ3HNAZDDMc6ZpHJzAnwZxOEblp2Esn5bfkbzrvKO1Ciw==";

        public override License GetLicense(LicenseContext context, Type type, object instance, bool allowExceptions)
        {
            string key = context == null ? null : context.GetSavedLicenseKey(type, null);
            if (key != null && Fits(key, type))
                return new AppLicense(key);
            // LicenseManager.Validate turns a missing licence into a LicenseException.
            return null;
        }

        static bool Fits(string key, Type type)
        {
            try
            {
                string fingerprint = FingerprintProvider.GetFingerprint(true, true, true, true, true, false);
                using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider())
                {
                    rsa.ImportParameters(new RSAParameters { Modulus = Convert.FromBase64String(PublisherKey), Exponent = new byte[] { 1, 0, 1 } });
                    return rsa.VerifyData(Encoding.UTF8.GetBytes(type.FullName + "|" + fingerprint), "SHA256", Convert.FromBase64String(key));
                }
            }
            catch (FormatException)
            {
                return false;
            }
        }

        class AppLicense : License
        {
            readonly string key;

            public AppLicense(string key)
            {
                this.key = key;
            }

            public override string LicenseKey
            {
                get { return key; }
            }

            public override void Dispose()
            {
            }
        }
    }
}
