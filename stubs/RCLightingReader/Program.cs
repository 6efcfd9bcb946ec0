using System;
using System.Threading;
using System.Windows.Forms;

namespace RCLightingReaderStandIn
{
    // Stand-in for RCLightingReader.exe, the reader that ALDEREX starts from the "Cel" button
    // (Main_Form.Btn_AcivarCel_Click) and that passes a remote's orders on the clipboard. It is
    // another program. This one takes the orders from its command line:
    //   RCLightingReader.exe [A|B] [N ...] [play]
    // N is a deck-1 memory as its button shows it (from 1); "play" presses Play. It puts one
    // "$$RCL" message on the clipboard, in the form Main_Form.Tmr_BaseDatos_Tick reads
    // (ALDEREX/src/Main_Form.BaseDatos.cs), and waits until the console has taken it:
    //   "$$RCL", a channel letter, then fields separated by '&'. The letter is removed wherever it
    //   appears. Field i is memory i of deck 1: "1" presses it, "0" marks it as holding an effect,
    //   "2" leaves it alone. The console reads as many fields as it has memories (60,
    //   VariablesGlobal.Total_Botones) and then field 44: "0" or "1" there presses Play.
    // So the message always has 60 fields; with "play", field 44 is "0" (memory 45 is then marked
    // as holding an effect, not pressed).
    class Program
    {
        const int CAMPOS = 60;
        const int CAMPO_PLAY = 44;

        [STAThread]
        static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.WriteLine("RCLightingReader stand-in: RCLightingReader.exe [A|B] [N ...] [play]  (nothing to put on the clipboard)");
                return 0;
            }
            string canal = "A";
            string[] campos = new string[CAMPOS];
            for (int i = 0; i < CAMPOS; i++) campos[i] = "2";
            foreach (string a in args)
            {
                int n;
                if (a.ToUpperInvariant() == "A" || a.ToUpperInvariant() == "B") canal = a.ToUpperInvariant();
                else if (a.ToLowerInvariant() == "play") campos[CAMPO_PLAY] = "0";
                else if (int.TryParse(a, out n) && n >= 1 && n <= CAMPOS) campos[n - 1] = "1";
                else
                {
                    Console.WriteLine("? " + a + "  (RCLightingReader.exe [A|B] [N ...] [play], N from 1 to " + CAMPOS + ")");
                    return 1;
                }
            }
            string mensaje = "$$RCL" + canal + string.Join("&", campos);
            Clipboard.SetText(mensaje);
            Console.WriteLine("on the clipboard: " + mensaje);

            // The clipboard is served while this program runs, so it waits until the console has
            // read and cleared the message (at most a minute).
            DateTime fin = DateTime.Now.AddMinutes(1);
            while (DateTime.Now < fin && Clipboard.GetText() == mensaje)
            {
                Application.DoEvents();
                Thread.Sleep(100);
            }
            Console.WriteLine(Clipboard.GetText() == mensaje ? "not taken" : "taken");
            return 0;
        }
    }
}
