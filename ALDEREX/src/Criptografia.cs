using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace ALDEREX
{
    /// <summary>
    /// Cifra y descifra las cadenas de version que se guardan en los archivos (.rcr, .xob, listas
    /// de librerias). La clave sale de la frase con PasswordDeriveBytes (sal, algoritmo de hash e
    /// iteraciones que pasa el llamador) y el cifrado es Rijndael en CBC con bloque de 128 bits.
    /// El texto cifrado va en Base64, asi cabe en un BinaryWriter.Write(string) o en una linea de
    /// texto. Con los mismos parametros Encrypt da siempre la misma cadena.
    /// </summary>
    public static class Criptografia
    {
        public static string Encrypt(string plainText, string passPhrase, string saltValue, string hashAlgorithm,
            int passwordIterations, string initVector, int keySize)
        {
            byte[] plainTextBytes = Encoding.UTF8.GetBytes(plainText);
            using (RijndaelManaged symmetricKey = CrearCifrado(passPhrase, saltValue, hashAlgorithm, passwordIterations, initVector, keySize))
            using (ICryptoTransform encryptor = symmetricKey.CreateEncryptor())
            using (MemoryStream memoryStream = new MemoryStream())
            {
                using (CryptoStream cryptoStream = new CryptoStream(memoryStream, encryptor, CryptoStreamMode.Write))
                {
                    cryptoStream.Write(plainTextBytes, 0, plainTextBytes.Length);
                    cryptoStream.FlushFinalBlock();
                }
                return Convert.ToBase64String(memoryStream.ToArray());
            }
        }

        /// <summary>
        /// Un texto que no es Base64 o que no se cifro con estos parametros lanza FormatException o
        /// CryptographicException; los llamadores lo reciben en su catch.
        /// </summary>
        public static string Decrypt(string cipherText, string passPhrase, string saltValue, string hashAlgorithm,
            int passwordIterations, string initVector, int keySize)
        {
            byte[] cipherTextBytes = Convert.FromBase64String(cipherText);
            using (RijndaelManaged symmetricKey = CrearCifrado(passPhrase, saltValue, hashAlgorithm, passwordIterations, initVector, keySize))
            using (ICryptoTransform decryptor = symmetricKey.CreateDecryptor())
            using (MemoryStream memoryStream = new MemoryStream(cipherTextBytes))
            using (CryptoStream cryptoStream = new CryptoStream(memoryStream, decryptor, CryptoStreamMode.Read))
            using (StreamReader reader = new StreamReader(cryptoStream, Encoding.UTF8))
            {
                return reader.ReadToEnd();
            }
        }

        private static RijndaelManaged CrearCifrado(string passPhrase, string saltValue, string hashAlgorithm,
            int passwordIterations, string initVector, int keySize)
        {
            byte[] saltValueBytes = Encoding.ASCII.GetBytes(saltValue);
            PasswordDeriveBytes password = new PasswordDeriveBytes(passPhrase, saltValueBytes, hashAlgorithm, passwordIterations);
            RijndaelManaged symmetricKey = new RijndaelManaged();
            symmetricKey.Mode = CipherMode.CBC;
            symmetricKey.Padding = PaddingMode.PKCS7;
            symmetricKey.KeySize = keySize;
            symmetricKey.Key = password.GetBytes(keySize / 8);
            // El vector inicial de los llamadores es texto de cualquier largo ("Ralvavel
            // Electronicos" tiene 21 letras); se recorta o se completa con ceros al tamano del
            // bloque (16 bytes).
            byte[] initVectorBytes = Encoding.ASCII.GetBytes(initVector);
            Array.Resize(ref initVectorBytes, symmetricKey.BlockSize / 8);
            symmetricKey.IV = initVectorBytes;
            return symmetricKey;
        }
    }
}
