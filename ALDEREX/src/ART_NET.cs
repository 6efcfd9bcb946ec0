/*
 * Groups fixed byte offsets into an Art-Net frame buffer plus the numeric codes, port and version
 * used with them; callers index their own byte arrays with these values.
 */
namespace ALDEREX
{
   public  class ART_NET
    {

        public const int ADDR_MAC_DEST_ARTNET = 0;

        public const int ADDR_MAC_SRC_ARTNET = 6;

        public const int ADDR_IP_SOURCECFG = 26;

        public const int ADDR_IP_DEST_ARTNET = 30;

        /// <summary>
        /// Paired fields differ in byte order: the code keeps its low byte first at 50, while the
        /// size keeps its high byte first at 58.
        /// </summary>
        public const int ADDR_CODELO_ARTNET = 50;

        public const int ADDR_CODEHI_ARTNET = 51;

        public const int ADDR_VERHI = 52;

        public const int ADDR_VERLO = 53;

        public const int ADDR_SECUENCIA = 54;

        public const int ADDR_UNIVFISICO = 55;

        public const int ADDRLOUNIVERSO = 56;

        public const int ADDRHIUNIVERSO = 57;

        public const int ADDRHISIZE = 58;

        public const int ADDRLOSIZE = 59;

        public static int PORT_ART_NET = 6454;

        public static int CODE_OPTDMX = 20480;

        public static int CODE_OpPoll = 8192;

        public static int CODE_Request = 0x5101;

        public static int VerArtNet = 20;



    }
}
