/*
 * Checks a fixed signature against a fixed message using a fixed public key through RSASig, then
 * prints whether the check passed and waits for a key press.
 */
using System;
using CCBSign;
namespace ConsoleApplication1
{
    class Program
    {
        static void Main(string[] args)
        {

            string signstr = "3f075c001b32f9ae33e235e5584442438a3c1a60472dd6e2a45eccf91f16b648c173f7ed86cc7e51495f1b59bc91a71314c70a5ac3ea29f080d97fc9e41e1c3c42c4e4b889e338426b20480483cd94a089987076485fc3cb37dfabafea1dd37d0eaaa92d60a3717557824ac3768a5f94d6e0c2a0c108d780e093bdd9319f526f";

            string publicKey = "30819d300d06092a864886f70d010101050003818b00308187028181009ba4951169c5deecf03a8ddb2fd934f53747c03a211f63bccc84773182bdd8f7159634705041087e4c9053df05326952a143e1aab5e8ba75ed891a91c2db484b66a064abba6605418944d8763814ff23c161101948ec9ef2dfac735b4bb7c7dac18fbf87157b424780eb7080a3e7c9e79dd4841e44a001edfe497b9e3d2181b9020111";
            string signStrOrg = "POSID=000000&BRANCHID=110000000&ORDERID=00320995&PAYMENT=0.01&CURCODE=01&REMARK1=test1&REMARK2=test2&SUCCESS=Y";

            RSASig rsa = new RSASig();

            // The key has to be set first, because the verify call below takes only the signature
            // and the message and relies on this stored key.
            rsa.setPublicKey(publicKey);

            // The signature goes first and the message second; a true result prints the verified
            // message.
            bool boolResult = rsa.verifySigature(signstr, signStrOrg);

            if (boolResult)
            {
                Console.WriteLine("RSA verified!");
            }
            else
            {
                Console.WriteLine("RSA not verified!");
            }

            // Keeps the console open until a key is pressed so the result can be read.
            Console.ReadKey();
        }
    }
}
