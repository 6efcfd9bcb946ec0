/*
 * Splits integers into big-endian bytes and joins bytes back into integers, passing results
 * through public static fields. A caller must read uno, dos and tres right after the call, and
 * concurrent callers would overwrite each other's values.
 */
using System;

namespace ALDEREX
{
    class DecABin
    {

        public static byte uno = 0;
        public static byte dos = 0;
        public static byte tres = 0;

        /// <summary>
        /// Metodo d conversion decimal byte
        /// </summary>
        /// <param name="ValorDecimal"></param>
        public static void ConvDecByte(int ValorDecimal)
        {
            try
            {
                // Example: 1000 gives uno 3 and dos 232. Inputs outside 0 to 65535 make
                // Convert.ToByte throw an OverflowException that is swallowed, so some fields keep
                // earlier values; for -1, uno becomes 0 but dos is left unchanged.
                uno = System.Convert.ToByte(ValorDecimal / 256);
                dos = System.Convert.ToByte(ValorDecimal - uno * 256);
            }
            catch
            {
            }
        }

        public static void ConvDecByteTresDigitos(int ValorDecimal)
        {
            try
            {
                // Example: 70000 gives 1, 17 and 112. 70000 minus 65536 is 4464, and 4464 over 256
                // is 17 with 112 left over.
                uno = System.Convert.ToByte(ValorDecimal / 65536);
                dos = System.Convert.ToByte((ValorDecimal - uno * 65536) / 256);
                tres = System.Convert.ToByte(ValorDecimal - uno * 65536 - dos * 256);
            }
            catch
            {
            }
        }

        public static int Resultado_Entero = 0;

        /// <summary>
        /// metodo de conversion byte a hex
        /// </summary>
        /// <param name="B_High"></param>
        /// <param name="B_Low"></param>
        /// <returns></returns>
        public static int ConvByteToHex(byte B_High, byte B_Low)
        {
            try
            {
                // Cannot overflow, since the largest result is 255*256+255, which is 65535. The
                // value is also left in Resultado_Entero.
                Resultado_Entero = (B_High) * 256;
                Resultado_Entero += B_Low;
            }
            catch
            {
            }
            return Resultado_Entero;
        }

        public static int ConvByteToHexTresDigitos(byte B_High, byte B_Mid, byte B_Low)
        {
            try
            {
                // The largest result is 16777215, and it too is kept in the shared
                // Resultado_Entero field.
                Resultado_Entero = (B_High) * 256 * 256;
                Resultado_Entero += B_Mid * 256;
                Resultado_Entero += B_Low;
            }
            catch
            {
            }
            return Resultado_Entero;
        }

        public static void ConvDcHex3bytes(int ValorDecimal)
        {
            try
            {

                // Masking with 65535 keeps only the low 16 bits, so dos and tres always fit a
                // byte; -1 gives 0, 255 and 255. Only uno can overflow, when the input divided by
                // 65536 falls outside 0 to 255, and then all three fields keep their old values.
                uno = System.Convert.ToByte(ValorDecimal / (256 * 256));
                dos = System.Convert.ToByte((ValorDecimal & 65535) / 256);
                tres = System.Convert.ToByte((ValorDecimal & 65535) - dos * 256);
            }
            catch
            {
            }
        }
    }
}
