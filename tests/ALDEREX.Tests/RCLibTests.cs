/*
 * Tests RCLib's frame handling: padding of outgoing addresses, and parsing of incoming frames into
 * an antenna list, an address or a data block. The fields hold the state that
 * f_interpreta_info_entrante updates through its ref parameters.
 */
using RCLightningWifiLib;
using Xunit;

namespace ALDEREX.Tests
{
    // Frames as RCLib builds and reads them: "&<code>begin" payload "&end" from the module,
    // addresses padded to "nnn.nnn.nnn.nnn" towards it.
    public class RCLibTests
    {
        private readonly RCLib o_lib = new RCLib();
        private string[] v_antenas = new string[0];
        private string v_ip = "";
        /// <summary>
        /// The buffer of 125 entries that the data frame fills and that f_obtiene_datos reads back.
        /// </summary>
        private string[] v_informacion = new string[125];

        private int Interpreta(ref string v_datos)
        {
            // The result is the frame code, or -1 while the frame is still incomplete.
            return o_lib.f_interpreta_info_entrante(ref v_datos, ref v_antenas, ref v_ip, ref v_informacion, null);
        }

        [Fact]
        public void PreparaDireccion_PadsEachPartToThreeDigits()
        {
            // Each part is left-padded with zeros to three digits, so "10" becomes "010" and "0"
            // becomes "000".
            Assert.Equal("010.000.001.050", o_lib.f_prepara_direccion("10.0.1.50"));
        }

        [Fact]
        public void AntennaList_IsSplitOnNewlineOnlyOnceTheEndMarkerArrives()
        {
            // "Weekend" holds "end" but not the "&end" marker: the reply is still incomplete.
            string v_datos = "&1beginRED_TALLER\nWeekend";
            // Until "&end" arrives the result is -1, and the partial text is kept for the next
            // call.
            Assert.Equal(-1, Interpreta(ref v_datos));
            Assert.Equal("&1beginRED_TALLER\nWeekend", v_datos);
            Assert.Empty(v_antenas);

            v_datos += "_5G&end";
            // Once complete, the frame is split on the newline, and the buffer is emptied.
            Assert.Equal(1, Interpreta(ref v_datos));
            Assert.Equal(new[] { "RED_TALLER", "Weekend_5G" }, v_antenas);
            Assert.Equal("", v_datos);
        }

        [Theory]
        [InlineData("&2begin010.000.001.050&end", 2, "010.000.001.050")]
        [InlineData("&0begin0.0.0.0&end", 0, "0.0.0.0")]
        public void ConnectionReply_GivesCodeAndAddress(string v_datos, int v_codigo, string v_direccion)
        {
            Assert.Equal(v_codigo, Interpreta(ref v_datos));
            Assert.Equal(v_direccion, v_ip);
        }

        [Fact]
        public void DataBlock_IsStoredAndReadBackWhole()
        {
            // Two different runs of digits, so a dropped, reordered or truncated part would not
            // compare equal.
            string vl_bloque = new string('7', 60) + new string('3', 65);
            string v_datos = "&3begin" + vl_bloque + "&end";
            Assert.Equal(3, Interpreta(ref v_datos));
            Assert.Equal(vl_bloque, o_lib.f_obtiene_datos(ref v_informacion));
        }
    }
}
