/*
 * Generates a 2048-bit RSA key pair and a PKCS#10 certificate signing request with BouncyCastle,
 * for a subject built from a CsrModelView. Generate writes the private key as PKCS#8 PEM, the
 * public key as a small JSON object, and the CSR as PEM into private fields. The read-only
 * properties return those strings and stay empty until Generate runs. Each call replaces the
 * previous results.
 */
using ALSARIA.Common_BLL.Models;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Asn1.Pkcs;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Operators;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Crypto.Prng;
using Org.BouncyCastle.OpenSsl;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;
using Org.BouncyCastle.X509.Extension;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace ALSARIA.Common_BLL;

public class CsrCreatorBll
{
    /// <summary>
    /// Results of the latest Generate call; the constructor sets them to empty strings so the
    /// properties never return null.
    /// </summary>
    private string _publicKey;
    private string _privateKey;
    private string _csrKey;
    private string _certificateKey;

    public CsrCreatorBll()
    {
        _publicKey = "";
        _privateKey = "";
        _csrKey = "";
        _certificateKey = "";
    }

    public string PublicKey
    {
        get { return _publicKey; }
    }

    public string PrivateKey
    {
        get { return _privateKey; }
    }

    public string CsrKey
    {
        get { return _csrKey; }
    }

    public string CertificateKey
    {
        get { return _certificateKey; }
    }

    public bool Generate(CsrModelView model)
    {
        var extensions = new Dictionary<DerObjectIdentifier, X509Extension>();
        // Marked critical with CA false, so a certificate issued from this request cannot act as a
        // certificate authority.
        extensions.Add(X509Extensions.BasicConstraints,
            new X509Extension(true,
                new DerOctetString(new BasicConstraints(false))));

        
        extensions.Add(X509Extensions.KeyUsage,
            new X509Extension(true,
                new DerOctetString(new KeyUsage(KeyUsage.DigitalSignature | KeyUsage.NonRepudiation
                                                | KeyUsage.KeyEncipherment | KeyUsage.DataEncipherment))));
        
        // Non-critical extended usage asking for both TLS server and client authentication.
        extensions.Add(X509Extensions.ExtendedKeyUsage,
            new X509Extension(false,
                new DerOctetString(new ExtendedKeyUsage(
                    KeyPurposeID.IdKPServerAuth,
                    KeyPurposeID.IdKPClientAuth))));

        // Trim is called on each model field, so a null EnglishName, PersianName, Email or
        // NationalCode throws a NullReferenceException before any key is generated.
        var attrs = new Dictionary<DerObjectIdentifier, string>
        {
            { X509Name.CN , model.EnglishName.Trim() + ".certs.example"},
            { X509Name.OU , model.PersianName.Trim() },
            { X509Name.EmailAddress , model.Email.Trim() },
            { X509Name.SerialNumber , model.NationalCode.Trim()},
            {X509Name.O , "Example Organization"},
            { X509Name.C , "IR" }
        };

        var size_pub_key = 2048;
        var dnsName = new GeneralName[0];

        if (attrs[X509Name.CN].StartsWith("CN="))
        {
            attrs[X509Name.CN] = attrs[X509Name.CN].Substring(4);
        }

        if (dnsName.Length > 0)
            extensions.Add(X509Extensions.SubjectAlternativeName, new X509Extension(false, new DerOctetString(new GeneralNames(dnsName))));

        // The subject's RDN order comes from the dictionary's keys in reverse, with the values
        // looked up by OID.
        var subject = new X509Name(attrs.Keys.Reverse().ToList(), attrs);

        // Generate Key Pair
        var rsaGenerator = new RsaKeyPairGenerator();
        // The random source is seeded from the operating system's cryptographic generator, and the
        // key size is the 2048 set above.
        rsaGenerator.Init(new KeyGenerationParameters(new SecureRandom(new CryptoApiRandomGenerator()), size_pub_key));
        var keyPair = rsaGenerator.GenerateKeyPair();

        var privateKey = (RsaPrivateCrtKeyParameters)keyPair.Private;
        var publicKey = (RsaKeyParameters)keyPair.Public;

        // private key file
        var info = new StringBuilder();
        var pemWriter = new PemWriter(new StringWriter(info));
        // Pkcs8Generator is given no password, so the PEM block holds the private key unencrypted.
        pemWriter.WriteObject(new Pkcs8Generator(privateKey).Generate());
        // Flushing pushes any buffered text into the StringBuilder before ToString reads it.
        pemWriter.Writer.Flush();
        _privateKey = info.ToString();
        //public key file
        info = new StringBuilder();
        info.Append("{\"public_key\":\"");
        // DER-encoded SubjectPublicKeyInfo in Base64, wrapped as {"public_key":"..."}.
        info.Append(Convert.ToBase64String(SubjectPublicKeyInfoFactory.CreateSubjectPublicKeyInfo(publicKey).GetEncoded()));
        info.Append("\"}");
        _publicKey = info.ToString();

        var signatureFactory =
            new Asn1SignatureFactory("SHA256WITHRSA", keyPair.Private);

        // Added only after the key pair exists because the identifier is derived from the public
        // key.
        extensions.Add(X509Extensions.SubjectKeyIdentifier, new X509Extension(false,
            new DerOctetString(new SubjectKeyIdentifierStructure(keyPair.Public))));

        // Create Certificate Signing Request
        var pkcs10Csr = new Pkcs10CertificationRequest(signatureFactory, subject, keyPair.Public,
            new DerSet(new AttributePkcs(PkcsObjectIdentifiers.Pkcs9AtExtensionRequest,
                new DerSet(new X509Extensions(extensions)))), keyPair.Private);

        // CSR file
        info = new StringBuilder();
        pemWriter = new PemWriter(new StringWriter(info));
        // The request carries all collected extensions in a PKCS#9 extensionRequest attribute and
        // is self-signed with SHA256withRSA using the new private key.
        pemWriter.WriteObject(pkcs10Csr);
        pemWriter.Writer.Flush();
        _csrKey = info.ToString();


        return true;

        
    }
}
