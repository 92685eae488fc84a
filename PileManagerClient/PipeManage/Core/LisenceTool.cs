/*
 * Verifies and creates RSA signatures over byte arrays with SHA-1 hashing. Keys are passed as RSA
 * XML key strings. Verification uses either the built-in public key or a key supplied by the
 * caller, and any exception becomes false. Signing needs a private key and lets exceptions reach
 * the caller. The string constants are license file names, and EquipmentCodeTool uses one of them
 * for the machine code file.
 */
using System.Security.Cryptography;
using System.Management;
using System.Runtime.CompilerServices;

namespace PipeManage.Core
{
    public class LisenceTool
    {
        public const string SnFileName = "norlelorsn.lic";

        public const string RequestSnFileName = "norlelor.lic";

        public const string machineFileName = "machine.lic";

        public const string DataRetriveSnFileName = "elantsn.lic";

        /// <summary>
        /// XML key with only Modulus and Exponent, so it can verify but not sign; the two-argument
        /// SignatureDeformatter uses it.
        /// </summary>
        public static string publicDataRetriveKey = @"<RSAKeyValue><Modulus>r9oMIuxYFq9iBgqSl0g6fRp1PlWvJZybk7aIEdbJEBoGBCJK4dcn1QEEd454GhcreuHq6kU6rrxQ2m4NHPw1b4yxV5n1YTsGKVuR6ZXu1gGgsJh0T9OHfuW3LGiOqPB9iSDyRw4+Wo4ayuyQpCOOaJnvuRs+xfuL/vsvcCTo5m4XZAkyuj5c0VbfjVbZWjTu5xPuERf9zVs/2YYSNHYy5vcL+PneoM005msKI035kRqXPGgPf74H7i76D+G4BWL43JS/tujz6vdegv0QVnK+ImDjgAInYp2k/078g1S6pJ9mQGe8r8jjmKFl70GG3mONDIO8mJiBmIHsj9cx+PLO2w==</Modulus><Exponent>AQAB</Exponent></RSAKeyValue>";


        /// <summary>
        /// 验证数据的签名
        /// </summary>
        /// <param name="buffer"></param>
        /// <param name="signature"></param>
        /// <returns></returns>
        public bool SignatureDeformatter(byte[] buffer , byte[] signature )
        {
            try
            {
                // RSA Verify
                RSACryptoServiceProvider RSA = new RSACryptoServiceProvider();
                RSA.FromXmlString(publicDataRetriveKey);
                bool bVerify = RSA.VerifyData(buffer, "SHA1", signature);
                return bVerify;
            }
            catch {
                // The bare catch turns malformed key XML or any other error into false, so callers
                // cannot tell a bad key from a bad signature.
                return false;
            }
           
        }

        public bool SignatureDeformatter(byte[] buffer, byte[] signature,string publicKey)
        {
            try
            {
                // RSA Verify
                RSACryptoServiceProvider RSA = new RSACryptoServiceProvider();
                RSA.FromXmlString(publicKey);
                bool bVerify = RSA.VerifyData(buffer, "SHA1", signature);
                return bVerify;
            }
            catch
            {
                return false;
            }

        }

        /// <summary>
        /// 使用私钥给数据做签名
        /// </summary>
        /// <param name="privateKey"></param>
        /// <param name="signData"></param>
        /// <returns></returns>
        public byte[] SignatureFormatter(string privateKey,byte[] signData)
        {
            RSACryptoServiceProvider RSA = new RSACryptoServiceProvider();
            // Nothing is caught here, so a malformed key string, or one without private
            // parameters, makes this method throw instead of returning a value.
            RSA.FromXmlString(privateKey);
            return RSA.SignData(signData, "SHA1");

        }
    }
}
