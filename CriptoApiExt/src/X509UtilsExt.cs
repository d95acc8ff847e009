/*
 * Helpers for GetCertSubjectInfo. MapOID turns an X509CertOID number into a dotted OID string.
 * StringToAnsiPtr copies that string into native memory as single-byte, zero-terminated text, the
 * form passed to CertGetNameStringW for an attribute OID.
 */
using System;
using System.Text;
using System.Security.Cryptography.X509Certificates;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Security;

namespace CriptoApiExt{
public class X509UtilsExt{

    public X509UtilsExt()
    { }
 
    internal static SafeLocalAllocHandle StringToAnsiPtr(string s)
    {
        byte[] bytes = new byte[s.Length + 1];
        Encoding.ASCII.GetBytes(s, 0, s.Length, bytes, 0);

        SafeLocalAllocHandle ptr = CAPIExt.LocalAlloc(CAPIExt.LMEM_FIXED, new IntPtr(bytes.Length));
        Marshal.Copy(bytes, 0, ptr.DangerousGetHandle(), bytes.Length);

        return ptr;
    }


    /// <summary>
    /// Any number outside the enum's members, such as 17, throws ArgumentException.
    /// </summary>
    internal static String MapOID(uint oidType)
    {
        switch (oidType)
        {
            case (uint)X509CertOID.CommonName: return CAPIExt.OID_COMMON_NAME; 
            case (uint)X509CertOID.Country: return CAPIExt.OID_COUNTRY; 
            case (uint)X509CertOID.Email: return CAPIExt.OID_EMAIL; 
            case (uint)X509CertOID.GivenName: return CAPIExt.OID_GIVENNAME;
            case (uint)X509CertOID.INN: return CAPIExt.OID_INN;
            case (uint)X509CertOID.Locality: return CAPIExt.OID_L;
            case (uint)X509CertOID.OGRN: return CAPIExt.OID_OGRN;
            case (uint)X509CertOID.Organization: return CAPIExt.OID_ORG;
            case (uint)X509CertOID.State: return CAPIExt.OID_STATE;
            case (uint)X509CertOID.Street: return CAPIExt.OID_STREET;
            case (uint)X509CertOID.SurName: return CAPIExt.OID_SURNAME;
            case (uint)X509CertOID.Title: return CAPIExt.OID_T;
            case (uint)X509CertOID.OU: return CAPIExt.OID_OU;
            case (uint)X509CertOID.UN: return CAPIExt.OID_UN_ETRAN;
            case (uint)X509CertOID.INNLE: return CAPIExt.OID_INNLE;
            case (uint)X509CertOID.SNILS: return CAPIExt.OID_SNILS;
            case (uint)X509CertOID.OGRNIP: return CAPIExt.OID_OGRNIP;      
            default: throw new ArgumentException("Неверные данные");  
        }
    }

    
}

}
