/*
 * Wraps Win32 CryptoAPI calls for reading one name field of a certificate and for listing
 * installed cryptographic providers. GetCertSubjectInfo can turn an X509CertOID number into an
 * ANSI OID string in native memory. It then calls CertGetNameStringW twice, first for the length
 * and then to fill a buffer of that size. GetCryptoProviders walks CryptEnumProviders by index,
 * with a size query before each fetch. Native memory and contexts are held in SafeLocalAllocHandle
 * and SafeCertContextHandle, which free them on disposal.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Cryptography;
using System.Text;
using System.Collections.Generic;

namespace CriptoApiExt{

public class CAPIExt

{

    [StructLayout(LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
    internal struct CERT_CONTEXT
    {
        internal uint dwCertEncodingType;
        internal IntPtr pbCertEncoded;
        internal uint cbCertEncoded;
        internal IntPtr pCertInfo;
        internal IntPtr hCertStore;

    }
    internal const string CRYPT32 = "crypt32.dll";
    internal const string KERNEL32 = "kernel32.dll";
    internal const string ADVAPI = "Advapi32.dll";

   /// <summary>
   /// Values passed unchanged to the native calls; CERT_NAME_ISSUER_FLAG equals the 1 that
   /// X509Certificate3 passes to read the issuer instead of the subject.
   /// </summary>
   internal const uint CERT_X500_NAME_STR = 3;
   internal const uint CERT_NAME_STR_REVERSE_FLAG = 0x02000000;
   internal const uint LMEM_FIXED = 0x0000;
   internal const uint CERT_NAME_ISSUER_FLAG = 0x00000001;
   internal const uint X509_ASN_ENCODING = 0x00000001;
   internal const uint PKCS_7_ASN_ENCODING = 0x00010000;
   internal const uint CERT_NAME_ATTR_TYPE = 3;

   internal const string OID_COMMON_NAME ="2.5.4.3";
   internal const string OID_COUNTRY ="2.5.4.6";
   internal const string OID_ORG ="2.5.4.10";
   internal const string OID_OU ="2.5.4.11";
   internal const string OID_T ="2.5.4.12";
   internal const string OID_CN ="2.5.4.3";
   internal const string OID_STREET ="2.5.4.9";
   internal const string OID_STATE ="2.5.4.8";
   internal const string OID_L ="2.5.4.7";
   internal const string OID_SURNAME = "2.5.4.4";
   internal const string OID_GIVENNAME = "2.5.4.42";
   internal const string OID_INN = "1.2.643.3.131.1.1";
   internal const string OID_INNLE = "1.2.643.100.4";
   internal const string OID_OGRN = "1.2.643.100.1";
   internal const string OID_EMAIL = "1.2.840.113549.1.9.1";
   internal const string OID_UN_ETRAN = "1.2.840.113549.1.9.2";
   internal const string OID_SNILS = "1.2.643.100.3";
   internal const string OID_OGRNIP = "1.2.643.100.5";



   /// <summary>
   /// Returns the character count including the terminator. A buffer handle wrapping zero is
   /// marshaled as a null pointer, so the call only reports that count.
   /// </summary>
   [DllImport(CRYPT32, CharSet = System.Runtime.InteropServices.CharSet.Unicode, SetLastError = true)]
   internal static extern uint CertGetNameStringW([In] SafeCertContextHandle pCertContext, [In] uint dwType, [In] uint dwFlags, [In] IntPtr pvTypePara, 
                                                  [In, Out] SafeLocalAllocHandle pszNameString, [In] uint cchNameString);

   

   [DllImport(KERNEL32, CharSet = CharSet.Auto, SetLastError = true)]
   internal static extern SafeLocalAllocHandle LocalAlloc([In] uint uFlags, [In] IntPtr sizetdwBytes);

 

   /// <summary>
   /// The duplicate holds its own reference to the context, so the returned handle is freed
   /// separately from the X509Certificate2 that supplied the pointer.
   /// </summary>
   [DllImport(CRYPT32, CharSet = CharSet.Auto, SetLastError = true)]
   internal static extern SafeCertContextHandle CertDuplicateCertificateContext([In] IntPtr pCertContext);

   
   /// <summary>
   /// Returns false once dwIndex passes the last provider; with a null name buffer it only writes
   /// the required size into pcbProvName.
   /// </summary>
   [DllImport(ADVAPI, CharSet = CharSet.Auto, SetLastError = true)]
   internal static extern bool CryptEnumProviders(uint dwIndex, IntPtr pdwReserved, uint dwFlags, ref uint pdwProvType, StringBuilder pszProvName, ref uint pcbProvName);

   #region Internal_Methods
   /// <summary>
   /// dwFlags picks subject or issuer. For CERT_NAME_ATTR_TYPE, oidType chooses the attribute; for
   /// other display types oidType is ignored and a reversed X.500 string type is passed. Throws on
   /// a null or invalid context and when either native call fails.
   /// </summary>
   internal static unsafe string GetCertSubjectInfo([In] SafeCertContextHandle safeCertContext, [In] uint dwFlags, [In] uint dwDisplayType, [In] uint oidType)
        {
            if (safeCertContext == null)
            {
                throw new ArgumentNullException("pCertContext");
            }

            if (safeCertContext.IsInvalid)
            {
                throw new CryptographicException("safeCertContext");
            }

            // Equals CERT_X500_NAME_STR with the reverse flag. Its address is the type parameter
            // for display types other than CERT_NAME_ATTR_TYPE, and it stays in scope across both
            // calls.
            uint dwStrType = 3 | CERT_NAME_STR_REVERSE_FLAG;
            SafeLocalAllocHandle pOIDStr = SafeLocalAllocHandle.InvalidHandle;
            if (dwDisplayType == CERT_NAME_ATTR_TYPE)
            {
                pOIDStr = X509UtilsExt.StringToAnsiPtr(X509UtilsExt.MapOID(oidType));
            }

            uint cchNameString = 0;
            SafeLocalAllocHandle pszNameString = SafeLocalAllocHandle.InvalidHandle;
            // Size query: with a null buffer and zero length the call returns the needed count,
            // for example 4 for "abc" plus its terminator.
            cchNameString = CertGetNameStringW(safeCertContext, dwDisplayType, dwFlags, 
                ((dwDisplayType == CERT_NAME_ATTR_TYPE) ? pOIDStr.DangerousGetHandle() : new IntPtr(&dwStrType)),
                pszNameString, 
                0);
            if (cchNameString == 0)
            {
                throw new CryptographicException(Marshal.GetLastWin32Error());
            }

            // Two bytes per UTF-16 character, so a count of 4 allocates 8 bytes, matching the
            // cchNameString given to the second call.
            pszNameString = LocalAlloc(LMEM_FIXED, new IntPtr(2 * cchNameString));
            if (CertGetNameStringW(safeCertContext, dwDisplayType, dwFlags, 
                ((dwDisplayType == CERT_NAME_ATTR_TYPE) ? pOIDStr.DangerousGetHandle() : new IntPtr(&dwStrType)),
                pszNameString,
                cchNameString) == 0)
            {
                throw new CryptographicException(Marshal.GetLastWin32Error());
            }

            string dataString = Marshal.PtrToStringUni(pszNameString.DangerousGetHandle());
            pszNameString.Dispose();
            pOIDStr.Dispose();
            return dataString;
        }
   
   #endregion

   /// <summary>
   /// Collects the name and type of each provider in index order, and throws with the last Win32
   /// error if none were collected.
   /// </summary>
   internal static IEnumerable<CryptoProviderGeneralInfo> GetCryptoProviders()
   {
       List<CryptoProviderGeneralInfo> providers = new List<CryptoProviderGeneralInfo>();
       uint dwIndex = 0;
       uint dwProvType = 1;
       uint cbProvName = 0;
       StringBuilder pszProvName = new StringBuilder();
       // Each pass first asks only for the size of the name at dwIndex; the loop ends when this
       // query fails.
       while (CryptEnumProviders(dwIndex, IntPtr.Zero, 0, ref dwProvType, null/*NULL*/, ref cbProvName) == true)
       {
           if (pszProvName.Length != cbProvName)
           {
               pszProvName.Length = (int)cbProvName;
           }

           // dwIndex is incremented as this argument is evaluated, so the walk advances even if
           // this fetch fails and that entry is skipped.
           if (CryptEnumProviders(dwIndex++, IntPtr.Zero, 0, ref dwProvType, pszProvName, ref cbProvName) == true)
           {
               CryptoProviderGeneralInfo provider = new CryptoProviderGeneralInfo();
               provider.ProviderName = pszProvName.ToString();
               provider.ProviderType = (int)dwProvType;
               providers.Add(provider);
           } 
       }

       if ( providers.Count == 0 )
        {
            throw new CryptographicException(Marshal.GetLastWin32Error());
        }

       return providers;
   }


}

}
