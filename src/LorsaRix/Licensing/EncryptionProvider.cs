/*
 * Names five symmetric cipher algorithms, each pinned to an explicit integer from 0 to 4.
 */
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Security;


namespace LorsaRix.Licensing
{
    enum EncryptionProvider
    {
        DES = 0,
        RC2 = 1,
        Rijndael = 2,
        TripleDES = 3,
        RC4 = 4
    }
}
