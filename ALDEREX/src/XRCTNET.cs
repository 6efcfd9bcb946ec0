namespace ALDEREX
{
    /// <summary>
    /// Byte offsets of the fields in the XRC_NET parameter block, plus the project code and version
    /// the device recognises. Each HI/LO pair holds one value split across two bytes.
    /// </summary>
    public class XRC_NET // 7.0.0.0.X
    {
        public const int ADDR_INITID_XRCNET = 0;    //INICIALIZA AL CANAL ASIGNADO
        /// <summary>
        /// The size puts its high byte at 8 and its low byte at 9, which is the reverse of the code
        /// pair at 10 and 11.
        /// </summary>
        public const int ADDR_HIXRCSIZE = 8;        //BYTE MAS SIGNIFICATIVO DEL TAMAÑO DEL ARCHIVO VISUALIZADO
        public const int ADDR_LOXRCSIZE = 9;        //BYTE MENOS SIGNIFICATIVO DEL TAMAÑO DEL ARCHIVO VISUALIZADO
        public const int ADDR_CODELO_XRCNET = 10;   //BYTE MENOS SIGNIFICATIVO DEL CODIGO DEL PROYECTO RECOPNOCIBLE POR EL XRC8 NET 6C2
        public const int ADDR_CODEHI_XRCNET = 11;   //BYTE MAS SIGNIFICATIVO DEL CODIGO DEL PROYECTO RECOPNOCIBLE POR EL XRC8 NET 6C2
        public const int ADDR_VERHI_XRCNET = 12;    //BYTE ALTA DOS DIGITOS DE LA VERSION PROYECTO 12H. RECOPNOCIBLE POR EL XRC8 NET 6C2
        public const int ADDR_VERLO_XRCNET = 13;    //BYTE BAJO DOS DIGITOS DE LA VERSION PROYECTO 13H. RECOPNOCIBLE POR EL XRC8 NET 6C2
        public const int ADDR_XRCSECUENCIA = 14;    //DEFINE EL TIPO DE DESPLIEGUE DEL CHASIS.
        public const int ADDR_XRCUNIVFISICO = 15;   //DEFINE EL UNIVERSO FISICO (UNIVERSO = CANAL EN EL XRCNET). 255 UNIVERSOS FISICOS
        public const int ADDR_LOXRCUNIVERSO = 16;   //DEFINE LOS CANALES DE 8 BITS EN UN UNIVERSO DE 512 BYTES
        public const int ADDR_HIXRCUNIVERSO = 17;   //XRCNET - CHIP
        public const int ADDR_TIPOCHIP = 18;
        public const int ADDR_SELFRECCHIP = 19;
        public const int ADDR_RESERVADO = 20;
        public static FaderMaster Fader_Master = new FaderMaster();
        /// <summary>
        /// Eight characters, the same width as the gap from offset 0 to ADDR_HIXRCSIZE.
        /// </summary>
        public static char[] XRCTNET_NAME = {'X', 'R', 'C', '-', 'i', 'N', 'E', 'T'}; // CodeParal
        public static int VERSIONXRC = 80;                   // XRC830  DMX 512 - 16 faders
        public static int CODE_XRC = 4626;                   // Para identificar chasis
        public static int CODETEST_XRC = 4882;                   // Para identificar en TEST MODE
    } 
    /// <summary>
    /// Shares offsets 0 to 18 with XRC_NET but puts ADDR_RESERVADO at 19, where XRC_NET has
    /// ADDR_SELFRECCHIP and reserves 20 instead. From 19 on, constants from the two classes are not
    /// interchangeable. VERSIONXRC also differs (65 against 80), while CODE_XRC is the same.
    /// </summary>
    public class XRC_NET_USER   /// XRC-iNET USERS / PUBLIC
    {
        public const int ADDR_INITID_XRCNET = 0;    //INICIALIZA AL CANAL ASIGNADO
        public const int ADDR_HIXRCSIZE = 8;        //BYTE MAS SIGNIFICATIVO DEL TAMAÑO DEL ARCHIVO VISUALIZADO
        public const int ADDR_LOXRCSIZE = 9;        //BYTE MENOS SIGNIFICATIVO DEL TAMAÑO DEL ARCHIVO VISUALIZADO
        public const int ADDR_CODELO_XRCNET = 10;   //BYTE MENOS SIGNIFICATIVO DEL CODIGO DEL PROYECTO RECOPNOCIBLE POR EL XRC8 NET 6C2
        public const int ADDR_CODEHI_XRCNET = 11;   //BYTE MAS SIGNIFICATIVO DEL CODIGO DEL PROYECTO RECOPNOCIBLE POR EL XRC8 NET 6C2
        public const int ADDR_VERHI_XRCNET = 12;    //BYTE ALTA DOS DIGITOS DE LA VERSION PROYECTO 12H. RECOPNOCIBLE POR EL XRC8 NET 6C2
        public const int ADDR_VERLO_XRCNET = 13;    //BYTE BAJO DOS DIGITOS DE LA VERSION PROYECTO 13H. RECOPNOCIBLE POR EL XRC8 NET 6C2
        public const int ADDR_XRCSECUENCIA = 14;    //DEFINE EL TIPO DE DESPLIEGUE DEL CHASIS.
        public const int ADDR_XRCUNIVFISICO = 15;   //DEFINE EL UNIVERSO FISICO (UNIVERSO = CANAL EN EL XRCNET). 255 UNIVERSOS FISICOS
        public const int ADDR_LOXRCUNIVERSO = 16;   //DEFINE LOS CANALES DE 8 BITS EN UN UNIVERSO DE 512 BYTES
        public const int ADDR_HIXRCUNIVERSO = 17;   //XRCNET - CHIP
        public const int ADDR_TIPOCHIP = 18;
        public const int ADDR_RESERVADO = 19;
        public static char[] XRCTNET_NAME = { 'X', 'R', 'C', '-', 'i', 'N', 'E', 'T' }; // CodeParal
        public static int VERSIONXRC = 65;                   // XRC630  DMX 512 - 16 faders
        public static int CODE_XRC = 4626;                   // Para identificar chasis
    }
}
