/*
 * Exposes the extension as an X509Certificate2 subclass. The raw-data constructor keeps a
 * duplicated native context. GetCertOIDValue passes that context with a subject or issuer flag to
 * CAPIExt.GetCertSubjectInfo, and GetCSPCollection returns the installed provider list.
 */
using System;
using System.Security;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Collections.Generic;


namespace CriptoApiExt{
/// <summary>
/// Values are cast to uint and mapped to dotted OID strings by X509UtilsExt.MapOID.
/// </summary>
public enum X509CertOID{
        CommonName   = 0,
        GivenName    = 1,
        SurName      = 2,
        Organization = 3,
        Title        = 4,
        Email        = 5,
        Locality     = 6,
        State        = 7,
        Country      = 8,
        Street       = 9,
        INN          = 10,
        OGRN         = 11,
        OU           = 12,
        UN           = 13,
        INNLE        = 14,
        SNILS        = 15,
        OGRNIP       = 16
    }

public class X509Certificate3 : X509Certificate2
{
    SafeCertContextHandle m_safeCertContext;

    /// <summary>
    /// Leaves the context null, so GetCertOIDValue on such an instance throws
    /// ArgumentNullException.
    /// </summary>
    public X509Certificate3() { }

    public X509Certificate3(Byte[] rawData)
        : base(rawData)
    { 
      m_safeCertContext =  CAPIExt.CertDuplicateCertificateContext(this.Handle);
    }
    
    public string GetCertOIDValue(X509CertOID oid, bool forIssuer)
    {
      uint dwFlags = forIssuer? 1u : 0u;
      
     
      return CAPIExt.GetCertSubjectInfo(m_safeCertContext, dwFlags, CAPIExt.CERT_NAME_ATTR_TYPE, (uint)oid);
      
    }

     public IEnumerable<CryptoProviderGeneralInfo> GetCSPCollection()
    {
      return CAPIExt.GetCryptoProviders();
    }
}
}
