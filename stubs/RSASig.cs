// Stands in for the CCBSign library, which no registry serves.
using System;
using System.Security.Cryptography;
using System.Text;
namespace CCBSign
{
    public class RSASig
    {
        private RSA rsa = RSA.Create();

        public void setPublicKey(string publicKey)
        {
            rsa.ImportSubjectPublicKeyInfo(Convert.FromHexString(publicKey), out _);
        }

        public bool verifySigature(string sign, string src)
        {
            return rsa.VerifyData(Encoding.UTF8.GetBytes(src), Convert.FromHexString(sign), HashAlgorithmName.MD5, RSASignaturePadding.Pkcs1);
        }
    }
}
