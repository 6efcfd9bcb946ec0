/*
 * Places pixels on the form's matrix grid by walking the cells between the two points held in
 * PosicionMouse and appending a MatrizPixel entry for each accepted cell to the lists kept in
 * VariablesGlobal. Each drawing routine (single point, rectangle or line, and the robotic
 * variants) checks the current interface total against Limite_Pixeles and the per-output cap
 * through VerificaLimitePixeles, and usually VerificaArreglo and VerificaLimites as well. It then
 * calls AgregarPixel and advances Contar_Pixel and Total_Pix itself. AgregarPixel records the cell
 * in MatrizPixeles and GenMatrix, or in MatrizPixRoboticas when FlagPixelRob is set, and SetGroup
 * raises the per-output count and stamps the chip type. When the current interface is full, the
 * walk moves No_Interface forward and retries the same cell there.
 */
using System.Windows.Forms;
using LAYERDATOS;

namespace ALDEREX
{
    public partial class Frm_Matrix : Form
    {
        /// <summary>
        /// Walks the rectangle between PosicionMouse[0] and PosicionMouse[1] from lower to higher X
        /// and Y only, so if PosicionMouse[0] has the larger X or Y the matching loop runs zero
        /// times. Each accepted cell goes to AplicarLibreriaRoboticaLoad after SetDireccionDMX.
        /// Afterwards DMX channels are registered for the current interface.
        /// </summary>
        private void MakeRobotica()
        {
            // In this mode an interface may hold three times the normal limit; with Limite_Pixeles
            // at 170, cells are accepted while Total_Pix is below 510.
            var MaxPixelInterfase = Limite_Pixeles * 3;
            var IndexInt = VariablesGlobal.ObtieneIndiceConfigMODE(VariablesGlobal.No_Interface);
            for (var j = PosicionMouse[0].Y; j <= PosicionMouse[1].Y; j++)
                for (var i = PosicionMouse[0].X; i <= PosicionMouse[1].X; i++)
                {
                    // Nothing in this loop increments Total_Pix, so the check reflects only what
                    // the calls below change.
                    if (VariablesGlobal.ConfigMODE[IndexInt].Total_Pix < MaxPixelInterfase)
                    {
                        // A cell is handed on only when VerificaArreglo and VerificaLimites both
                        // return false and the current output is still below its cap.
                        if (!VerificaArreglo(i, j)
                            && !VerificaLimites(i, j))
                        {
                            if (
                                !VerificaLimitePixeles(VariablesGlobal.ConfigMODE[IndexInt].No_PixelesOUT[No_Out]))
                            {
                                // The address on the shared address form is set before each
                                // robotic load, once per accepted cell.
                                Frm_Address.frmAddress.SetDireccionDMX();
                                AplicarLibreriaRoboticaLoad(i, j);
                            }
                        }
                    }
                }

            // Registers a fade channel and then a plain channel for every pair of index 0..15 and
            // i below PIXELESDMXMONO, giving 16 × PIXELESDMXMONO pairs of calls. This happens even
            // when the walk above accepted no cell.
            for (var index = 0; index < 16; index++)
                for (var i = 0; i < PIXELESDMXMONO; i++)
                {
                    VariablesGlobal.AgregarCanalesDMXFade(VariablesGlobal.No_Interface, i, index);
                    VariablesGlobal.AgregarCanalesDMX(VariablesGlobal.No_Interface, i, index);
                }
        }

        /// <summary>
        /// Adds a single pixel when both mouse positions fall on the same cell; when they differ
        /// nothing happens. The loops therefore visit one cell, possibly twice when an overflow
        /// moves to the next interface and retries it.
        /// </summary>
        private void Make_Point()
        {
            var IndexInt = VariablesGlobal.ObtieneIndiceConfigMODE(VariablesGlobal.No_Interface);
            if (PosicionMouse[0].X == PosicionMouse[1].X && PosicionMouse[0].Y == PosicionMouse[1].Y)
            {
                for (var j = PosicionMouse[0].Y; j <= PosicionMouse[1].Y; j++)
                    for (var i = PosicionMouse[0].X; i <= PosicionMouse[1].X; i++)
                    {
                        // Below the interface limit the pixel is added; at or above it the else
                        // branch moves on to the next interface.
                        if (VariablesGlobal.ConfigMODE[IndexInt].Total_Pix < Limite_Pixeles)
                        {
                            // With banderaEncimarPixel clear, VerificaArreglo and VerificaLimites
                            // must both return false; with it set those two checks are skipped and
                            // only the per-output cap applies.
                            if (!VariablesGlobal.banderaEncimarPixel)
                            {
                                if (!VerificaArreglo(i, j)
                                    && !VerificaLimites(i, j))
                                {
                                    // VerificaLimitePixeles returns true when the output is full,
                                    // so the negation admits the pixel only while the cap has
                                    // room.
                                    if (
                                        !VerificaLimitePixeles(VariablesGlobal.ConfigMODE[IndexInt].No_PixelesOUT[No_Out]))
                                    {
                                        // AgregarPixel stores Total_Pix as the pixel number of
                                        // the entry it appends. Total_Pix must therefore be
                                        // incremented after the call, never before.
                                        AgregarPixel(i, j, Contar_Pixel, VariablesGlobal.CombiRGB);
                                        Contar_Pixel++;
                                        VariablesGlobal.ConfigMODE[IndexInt].Total_Pix++;
                                    }
                                }
                            }
                            else
                            {
                                // Overlap mode goes straight to the per-output cap check.
                                if (
                                    !VerificaLimitePixeles(VariablesGlobal.ConfigMODE[IndexInt].No_PixelesOUT[No_Out]))
                                {
                                    AgregarPixel(i, j, Contar_Pixel, VariablesGlobal.CombiRGB);
                                    Contar_Pixel++;
                                    VariablesGlobal.ConfigMODE[IndexInt].Total_Pix++;
                                }
                            }
                        }
                        else
                        {
                            // The interface is full. If a later interface exists, switch to it and
                            // step i back so the loop's i++ lands on the same cell again, now
                            // counted against the new interface. On the last interface the cell is
                            // dropped without notice.
                            if (VariablesGlobal.No_Interface < VariablesGlobal.TOTAL_INTERFACE - 1)
                            {
                                VariablesGlobal.No_Interface++;
                                // IndexInt has to be refreshed here because this loop, unlike the
                                // line routines, does not recompute it at the top of each pass.
                                IndexInt = VariablesGlobal.ObtieneIndiceConfigMODE(VariablesGlobal.No_Interface);
                                i--;
                                if (VariablesGlobal.No_Interface == VariablesGlobal.TOTAL_INTERFACE)
                                    VariablesGlobal.No_Interface = VariablesGlobal.TOTAL_INTERFACE - 1;
                            }
                        }
                    }
            }
        }

        /// <summary>
        /// Records one more pixel on output No_Out of interface no_int and stamps that interface
        /// with the form's Tipo_Chip. In robotic mode the per-output count is left unchanged, so
        /// VerificaLimitePixeles keeps seeing the same count for that output.
        /// </summary>
        private void SetGroup(int no_int)
        {
            var IndexInt = VariablesGlobal.ObtieneIndiceConfigMODE(no_int);
            if (!varRobotic.flagIsRobotic)
                VariablesGlobal.ConfigMODE[IndexInt].No_PixelesOUT[No_Out]++;
            VariablesGlobal.ConfigMODE[IndexInt].TipoChip = Tipo_Chip;
        }

        /// <summary>
        /// Same as the other overload, but counts the pixel on the explicit output nout instead of
        /// the form's No_Out; nout must be a valid index into No_PixelesOUT.
        /// </summary>
        private void SetGroup(int no_int, int nout)
        {
            var IndexInt = VariablesGlobal.ObtieneIndiceConfigMODE(no_int);
            if (!varRobotic.flagIsRobotic)
                VariablesGlobal.ConfigMODE[IndexInt].No_PixelesOUT[nout]++;
            VariablesGlobal.ConfigMODE[IndexInt].TipoChip = Tipo_Chip;
        }

        /// <summary>
        /// Appends one entry to MatrizPixRoboticas, with Flag_Pixel taken from esled and the pixel
        /// number taken from the current interface's Total_Pix. Unlike AgregarPixel it neither
        /// calls SetGroup nor increments TotalPixeles.
        /// </summary>
        private void AgregarPixelRobot(int x, int y, int _contarpixel, int Sel_Mode, bool esled)
        {
            int indexint = VariablesGlobal.ObtieneIndiceConfigMODE(VariablesGlobal.No_Interface);
            VariablesGlobal.MatrizPixRoboticas.Add(new MatrizPixel
            {
                X = x
                ,
                Y = y
                ,
                Flag_IsRobot = false
                ,
                Flag_Pixel = esled
                ,
                No_Interfase = VariablesGlobal.No_Interface
                ,
                No_Out = No_Out
                ,
                No_Pixel = VariablesGlobal.ConfigMODE[indexint].Total_Pix
                ,
                No_Robot = 0
                ,
                Select_Mode = Sel_Mode
            });
            // Increments the entry at position _contarpixel, which need not be the one just
            // appended; _contarpixel must be below MatrizPixRoboticas.Count or the List indexer
            // throws ArgumentOutOfRangeException.
            VariablesGlobal.MatrizPixRoboticas[_contarpixel].No_Pixeles_Interfase++;
        }

        /// <summary>
        /// Appends cell (x, y) as a pixel on the current interface and output No_Out. Its pixel
        /// number is that interface's Total_Pix before the caller increments it, so on an empty
        /// interface the first pixel gets 0 and the second gets 1. FlagPixelRob picks the target:
        /// either MatrizPixeles and GenMatrix both receive identical entries, or only
        /// MatrizPixRoboticas does.
        /// </summary>
        private void AgregarPixel(int x, int y, int _contarpixel, int Sel_Mode)
        {
            int indexint = VariablesGlobal.ObtieneIndiceConfigMODE(VariablesGlobal.No_Interface);
            if (!FlagPixelRob)
            {
                VariablesGlobal.MatrizPixeles.Add(new MatrizPixel
                {
                    X = x
                    ,
                    Y = y
                    ,
                    Flag_IsRobot = false
                    ,
                    Flag_Pixel = true
                    ,
                    No_Interfase = VariablesGlobal.No_Interface
                    ,
                    No_Out = No_Out
                    ,
                    No_Pixel = VariablesGlobal.ConfigMODE[indexint].Total_Pix
                    ,
                    No_Robot = 0
                    ,
                    Select_Mode = Sel_Mode
                });
                VariablesGlobal.GenMatrix.Add(new MatrizPixel
                {
                    X = x
                    ,
                    Y = y
                    ,
                    Flag_IsRobot = false
                    ,
                    Flag_Pixel = true
                    ,
                    No_Interfase = VariablesGlobal.No_Interface
                    ,
                    No_Out = No_Out
                    ,
                    No_Pixel = VariablesGlobal.ConfigMODE[indexint].Total_Pix
                    ,
                    No_Robot = 0
                    ,
                    Select_Mode = Sel_Mode
                });
            }
            else
            {
                VariablesGlobal.MatrizPixRoboticas.Add(new MatrizPixel
                {
                    X = x
                    ,
                    Y = y
                    ,
                    Flag_IsRobot = false
                    ,
                    Flag_Pixel = true
                    ,
                    No_Interfase = VariablesGlobal.No_Interface
                    ,
                    No_Out = No_Out
                    ,
                    No_Pixel = VariablesGlobal.ConfigMODE[indexint].Total_Pix
                    ,
                    No_Robot = 0
                    ,
                    Select_Mode = Sel_Mode
                });
            }
            // SetGroup runs for both targets, so the per-output count also rises for entries in
            // the robotic list unless flagIsRobotic is set.
            SetGroup(VariablesGlobal.No_Interface);
            if (!FlagPixelRob)
            {
                // The entry just added is the last one in each list.
                VariablesGlobal.MatrizPixeles[VariablesGlobal.MatrizPixeles.Count - 1].No_Pixeles_Interfase++;
                VariablesGlobal.GenMatrix[VariablesGlobal.GenMatrix.Count - 1].No_Pixeles_Interfase++;
            }
            else
                VariablesGlobal.MatrizPixRoboticas[VariablesGlobal.MatrizPixRoboticas.Count - 1]
                    .No_Pixeles_Interfase++;

            // TotalPixeles counts pixels across all interfaces, while the per-interface Total_Pix
            // is advanced by the caller.
            VariablesGlobal.TotalPixeles++;
        }

        /// <summary>
        /// Works like the four-argument overload, except that the output is nout rather than
        /// No_Out. The MatrizPixeles entry takes its pixel number from _contarpixel, while the
        /// GenMatrix and MatrizPixRoboticas entries use Total_Pix, so the lists carry the same
        /// number only when the caller passes a _contarpixel equal to Total_Pix.
        /// </summary>
        private void AgregarPixel(int x, int y, int _contarpixel, int Sel_Mode, int nout)
        {
            int indexint = VariablesGlobal.ObtieneIndiceConfigMODE(VariablesGlobal.No_Interface);
            if (!FlagPixelRob)
            {
                VariablesGlobal.MatrizPixeles.Add(new MatrizPixel
                {
                    X = x
                    ,
                    Y = y
                    ,
                    Flag_IsRobot = false
                    ,
                    Flag_Pixel = true
                    ,
                    No_Interfase = VariablesGlobal.No_Interface
                    ,
                    No_Out = nout
                    ,
                    No_Pixel = _contarpixel
                    ,
                    No_Robot = 0
                    ,
                    Select_Mode = Sel_Mode
                });
                VariablesGlobal.GenMatrix.Add(new MatrizPixel
                {
                    X = x
                    ,
                    Y = y
                    ,
                    Flag_IsRobot = false
                    ,
                    Flag_Pixel = true
                    ,
                    No_Interfase = VariablesGlobal.No_Interface
                    ,
                    No_Out = nout
                    ,
                    No_Pixel = VariablesGlobal.ConfigMODE[indexint].Total_Pix
                    ,
                    No_Robot = 0
                    ,
                    Select_Mode = Sel_Mode
                });
            }
            else
            {
                VariablesGlobal.MatrizPixRoboticas.Add(new MatrizPixel
                {
                    X = x
                    ,
                    Y = y
                    ,
                    Flag_IsRobot = false
                    ,
                    Flag_Pixel = true
                    ,
                    No_Interfase = VariablesGlobal.No_Interface
                    ,
                    No_Out = nout
                    ,
                    No_Pixel = VariablesGlobal.ConfigMODE[indexint].Total_Pix
                    ,
                    No_Robot = 0
                    ,
                    Select_Mode = Sel_Mode
                });
            }

            // The per-output count goes to nout, the same output written into the entries above.
            SetGroup(VariablesGlobal.No_Interface, nout);
            if (!FlagPixelRob)
            {
                // As in the other overload, the entry just appended is the last one in each list.
                VariablesGlobal.MatrizPixeles[VariablesGlobal.MatrizPixeles.Count - 1].No_Pixeles_Interfase++;
                VariablesGlobal.GenMatrix[VariablesGlobal.GenMatrix.Count - 1].No_Pixeles_Interfase++;
            }
            else
                VariablesGlobal.MatrizPixRoboticas[VariablesGlobal.MatrizPixRoboticas.Count - 1]
                    .No_Pixeles_Interfase++;

            VariablesGlobal.TotalPixeles++;
        }

        /// <summary>
        /// Appends a robot marker (Flag_IsRobot true, Flag_Pixel false) at (x, y) to GenMatrix
        /// only; MatrizPixeles is not touched, yet SetGroup and TotalPixeles advance just as they
        /// do for a pixel.
        /// </summary>
        private void AgregarPixelRobotica(int x, int y, int _contarpixel, int Sel_Mode)
        {
            int indexint = VariablesGlobal.ObtieneIndiceConfigMODE(VariablesGlobal.No_Interface);
            VariablesGlobal.GenMatrix.Add(new MatrizPixel
            {
                X = x
                ,
                Y = y
                ,
                Flag_IsRobot = true
                ,
                Flag_Pixel = false
                ,
                No_Interfase = VariablesGlobal.No_Interface
                ,
                No_Out = No_Out
                ,
                No_Pixel = VariablesGlobal.ConfigMODE[indexint].Total_Pix
                ,
                No_Robot = 0
                ,
                Select_Mode = Sel_Mode
            });
            SetGroup(VariablesGlobal.No_Interface);
            // GenMatrix is indexed by Total_Pix, so this reaches the entry just appended only when
            // GenMatrix.Count - 1 equals Total_Pix. For example, with 5 entries before the call
            // and Total_Pix at 5, index 5 is the new entry. Total_Pix must be below Count or the
            // indexer throws.
            VariablesGlobal.GenMatrix[VariablesGlobal.ConfigMODE[indexint].Total_Pix].No_Pixeles_Interfase++;
            VariablesGlobal.TotalPixeles++;
        }

        /// <summary>
        /// Returns true when the current output has reached its cap, so callers add a pixel only
        /// when it returns false. The comparison reads No_PixelesOUT[No_Out] of the current
        /// interface directly; the callers shown pass that same value as Contador.
        /// </summary>
        private bool VerificaLimitePixeles(int Contador)
        {
            var IndexInt = VariablesGlobal.ObtieneIndiceConfigMODE(VariablesGlobal.No_Interface);
            // Caps per output by chip class: DMXmono PIXELESDMXMONO, DMX512 PIXELESDMX512 (512 in
            // robotic mode), and every pixel chip after DMX512 (WS2811, WS2812 ...) PIXELESSPI.
            var result = true;
            // Example: with a count of PIXELESDMXMONO - 1 the result is false and one more pixel
            // is allowed; once SetGroup raises the count to PIXELESDMXMONO, the next call returns
            // true.
            if (VariablesGlobal.ConfigMODE[IndexInt].TipoChip == Numerador.ChipType.DMXmono)
            {
                if (VariablesGlobal.ConfigMODE[IndexInt].No_PixelesOUT[No_Out] < PIXELESDMXMONO)
                    result = false;
            }
            else if (VariablesGlobal.ConfigMODE[IndexInt].TipoChip == Numerador.ChipType.DMX512)
            {
                // For DMX512 in robotic mode the cap is a fixed 512; otherwise it is
                // PIXELESDMX512.
                if (varRobotic.flagIsRobotic)
                {
                    if (VariablesGlobal.ConfigMODE[IndexInt].No_PixelesOUT[No_Out] < 512)
                        result = false;
                }
                else
                {
                    if (VariablesGlobal.ConfigMODE[IndexInt].No_PixelesOUT[No_Out] < PIXELESDMX512)
                        result = false;
                }
            }
            else if (VariablesGlobal.ConfigMODE[IndexInt].TipoChip > Numerador.ChipType.DMX512)
            {
                if (VariablesGlobal.ConfigMODE[IndexInt].No_PixelesOUT[No_Out] < PIXELESSPI)
                    result = false;
            }

            return result;
        }

        /// <summary>
        /// Fills the rectangle spanned by the two mouse points row by row, starting at
        /// PosicionMouse[0], using the same four-direction scheme as Make_Linea_Simple. It always
        /// applies VerificaArreglo and VerificaLimites and has no overlap or background-brightness
        /// options.
        /// </summary>
        private void Make_Linea_SimpleRobot()
        {
            var IndexInt = VariablesGlobal.ObtieneIndiceConfigMODE(VariablesGlobal.No_Interface);
            // The four branch conditions exclude one another, and each picks loop directions so
            // the walk starts at PosicionMouse[0]. This branch covers an end point to the right
            // that is level or lower in Y order. When both points are equal no branch matches and
            // nothing is added.
            if (PosicionMouse[0].X < PosicionMouse[1].X && PosicionMouse[0].Y <= PosicionMouse[1].Y)
            {
                for (var j = PosicionMouse[0].Y; j <= PosicionMouse[1].Y; j++)
                    for (var i = PosicionMouse[0].X; i <= PosicionMouse[1].X; i++)
                    {
                        // IndexInt is recomputed on every pass because an earlier pass may have
                        // moved No_Interface forward.
                        IndexInt = VariablesGlobal.ObtieneIndiceConfigMODE(VariablesGlobal.No_Interface);
                        // With Flag_InterfaseCorrecta set, the form-wide Limite_Pixeles is
                        // overwritten with this interface's own limit, and that value remains
                        // after the method returns.
                        if (VariablesGlobal.Flag_InterfaseCorrecta)
                            Limite_Pixeles = VariablesGlobal.ConfigMODE[IndexInt].Limite_PixelesConInter;
                        if (VariablesGlobal.ConfigMODE[IndexInt].Total_Pix < Limite_Pixeles)
                        {
                            if (!VerificaArreglo(i, j)
                                && !VerificaLimites(i, j))
                            {
                                if (
                                    !VerificaLimitePixeles(VariablesGlobal.ConfigMODE[IndexInt].No_PixelesOUT[No_Out]))
                                {
                                    // Pixels are numbered in visiting order; a drag from (0,0) to
                                    // (2,0) on an empty interface numbers the cells 0, 1 and 2
                                    // from left to right.
                                    AgregarPixel(i, j, Contar_Pixel, VariablesGlobal.CombiRGB);
                                    Contar_Pixel++;
                                    VariablesGlobal.ConfigMODE[IndexInt].Total_Pix++;
                                }
                            }
                        }
                        else
                        {
                            // At the limit, move to the next interface and undo the coming i++ so
                            // the same cell is retried there; on the last interface the cell is
                            // skipped.
                            if (VariablesGlobal.No_Interface < VariablesGlobal.TOTAL_INTERFACE - 1)
                            {
                                VariablesGlobal.No_Interface++;
                                i--;
                                if (VariablesGlobal.No_Interface == VariablesGlobal.TOTAL_INTERFACE)
                                    VariablesGlobal.No_Interface = VariablesGlobal.TOTAL_INTERFACE - 1;
                            }
                        }
                    }
            }

            // Both coordinates decrease: rows run from Y0 down to Y1 and columns from X0 down to
            // X1, so numbering starts at the lower-right press point.
            if (PosicionMouse[0].X > PosicionMouse[1].X && PosicionMouse[0].Y >= PosicionMouse[1].Y)
            {
                for (var j = PosicionMouse[0].Y; j >= PosicionMouse[1].Y; j--)
                    for (var i = PosicionMouse[0].X; i >= PosicionMouse[1].X; i--)
                    {
                        IndexInt = VariablesGlobal.ObtieneIndiceConfigMODE(VariablesGlobal.No_Interface);
                        if (VariablesGlobal.Flag_InterfaseCorrecta)
                            Limite_Pixeles = VariablesGlobal.ConfigMODE[IndexInt].Limite_PixelesConInter;
                        if (VariablesGlobal.ConfigMODE[IndexInt].Total_Pix < Limite_Pixeles)
                        {
                            if (!VerificaArreglo(i, j)
                                && !VerificaLimites(i, j))
                            {
                                if (
                                    !VerificaLimitePixeles(VariablesGlobal.ConfigMODE[IndexInt].No_PixelesOUT[No_Out]))
                                {
                                    AgregarPixel(i, j, Contar_Pixel, VariablesGlobal.CombiRGB);
                                    Contar_Pixel++;
                                    VariablesGlobal.ConfigMODE[IndexInt].Total_Pix++;
                                }
                            }
                        }
                        else
                        {
                            if (VariablesGlobal.No_Interface < VariablesGlobal.TOTAL_INTERFACE - 1)
                            {
                                VariablesGlobal.No_Interface++;
                                // The column loop counts down here, so i++ cancels the coming i--
                                // and the same cell is retried on the new interface.
                                i++;
                                if (VariablesGlobal.No_Interface == VariablesGlobal.TOTAL_INTERFACE)
                                    VariablesGlobal.No_Interface = VariablesGlobal.TOTAL_INTERFACE - 1;
                            }
                        }
                    }
            }

            // Rows run from Y0 down to Y1 while columns increase, which also covers vertical drags
            // where X0 equals X1. From (2,5) to (4,3): rows 5, 4, 3 times columns 2, 3, 4, giving
            // 9 cells numbered from (2,5).
            if (PosicionMouse[0].X <= PosicionMouse[1].X && PosicionMouse[0].Y > PosicionMouse[1].Y)
            {
                for (var j = PosicionMouse[0].Y; j >= PosicionMouse[1].Y; j--)
                    for (var i = PosicionMouse[0].X; i <= PosicionMouse[1].X; i++)
                    {
                        IndexInt = VariablesGlobal.ObtieneIndiceConfigMODE(VariablesGlobal.No_Interface);
                        if (VariablesGlobal.Flag_InterfaseCorrecta)
                            Limite_Pixeles = VariablesGlobal.ConfigMODE[IndexInt].Limite_PixelesConInter;
                        if (VariablesGlobal.ConfigMODE[IndexInt].Total_Pix < Limite_Pixeles)
                        {
                            if (!VerificaArreglo(i, j)
                                && !VerificaLimites(i, j))
                            {
                                if (
                                    !VerificaLimitePixeles(VariablesGlobal.ConfigMODE[IndexInt].No_PixelesOUT[No_Out]))
                                {
                                    AgregarPixel(i, j, Contar_Pixel, VariablesGlobal.CombiRGB);
                                    Contar_Pixel++;
                                    VariablesGlobal.ConfigMODE[IndexInt].Total_Pix++;
                                }
                            }
                        }
                        else
                        {
                            if (VariablesGlobal.No_Interface < VariablesGlobal.TOTAL_INTERFACE - 1)
                            {
                                VariablesGlobal.No_Interface++;
                                i--;
                                if (VariablesGlobal.No_Interface == VariablesGlobal.TOTAL_INTERFACE)
                                    VariablesGlobal.No_Interface = VariablesGlobal.TOTAL_INTERFACE - 1;
                            }
                        }
                    }
            }

            // Rows increase while columns run from X0 down to X1, which also covers vertical drags
            // where X0 equals X1 and Y0 is smaller.
            if (PosicionMouse[0].X >= PosicionMouse[1].X && PosicionMouse[0].Y < PosicionMouse[1].Y)
            {
                for (var j = PosicionMouse[0].Y; j <= PosicionMouse[1].Y; j++)
                    for (var i = PosicionMouse[0].X; i >= PosicionMouse[1].X; i--)
                    {
                        IndexInt = VariablesGlobal.ObtieneIndiceConfigMODE(VariablesGlobal.No_Interface);
                        if (VariablesGlobal.Flag_InterfaseCorrecta)
                            Limite_Pixeles = VariablesGlobal.ConfigMODE[IndexInt].Limite_PixelesConInter;
                        if (VariablesGlobal.ConfigMODE[IndexInt].Total_Pix < Limite_Pixeles)
                        {
                            if (!VerificaArreglo(i, j)
                                && !VerificaLimites(i, j))
                            {
                                if (
                                    !VerificaLimitePixeles(VariablesGlobal.ConfigMODE[IndexInt].No_PixelesOUT[No_Out]))
                                {
                                    AgregarPixel(i, j, Contar_Pixel, VariablesGlobal.CombiRGB);
                                    Contar_Pixel++;
                                    VariablesGlobal.ConfigMODE[IndexInt].Total_Pix++;
                                }
                            }
                        }
                        else
                        {
                            if (VariablesGlobal.No_Interface < VariablesGlobal.TOTAL_INTERFACE - 1)
                            {
                                VariablesGlobal.No_Interface++;
                                // Descending column loop, so i++ is the step that cancels the
                                // loop's decrement.
                                i++;
                                if (VariablesGlobal.No_Interface == VariablesGlobal.TOTAL_INTERFACE)
                                    VariablesGlobal.No_Interface = VariablesGlobal.TOTAL_INTERFACE - 1;
                            }
                        }
                    }
            }
        }

        /// <summary>
        /// Fills every cell of the rectangle spanned by the two mouse points, row by row and
        /// starting at PosicionMouse[0], using the same four mutually exclusive direction branches
        /// as Make_Linea_SimpleRobot. Two switches change which cells are accepted.
        /// banderaEncimarPixel skips VerificaArreglo and VerificaLimites. flag_generar_parcheoauto
        /// adds only cells whose background pixel in backBMp is bright enough. A rejected cell
        /// consumes no number, so the numbering stays contiguous.
        /// </summary>
        private void Make_Linea_Simple()
        {
            var IndexInt = VariablesGlobal.ObtieneIndiceConfigMODE(VariablesGlobal.No_Interface);
            if (PosicionMouse[0].X < PosicionMouse[1].X && PosicionMouse[0].Y <= PosicionMouse[1].Y)
            {
                for (var j = PosicionMouse[0].Y; j <= PosicionMouse[1].Y; j++)
                    for (var i = PosicionMouse[0].X; i <= PosicionMouse[1].X; i++)
                    {
                        IndexInt = VariablesGlobal.ObtieneIndiceConfigMODE(VariablesGlobal.No_Interface);
                        if (VariablesGlobal.Flag_InterfaseCorrecta)
                            Limite_Pixeles = VariablesGlobal.ConfigMODE[IndexInt].Limite_PixelesConInter;
                        // At or above Limite_Pixeles the else branch moves to the next interface
                        // instead of adding.
                        if (VariablesGlobal.ConfigMODE[IndexInt].Total_Pix < Limite_Pixeles)
                        {
                            // Overlap mode: only the per-output cap is checked before the optional
                            // brightness test.
                            if (VariablesGlobal.banderaEncimarPixel)
                            {
                                if (
                                    !VerificaLimitePixeles(VariablesGlobal.ConfigMODE[IndexInt].No_PixelesOUT[No_Out]))
                                {
                                    // Auto patching keeps a cell when any channel of its
                                    // background color is at least 100: (120,10,10) qualifies and
                                    // (99,99,99) does not. Bitmap.GetPixel throws
                                    // ArgumentOutOfRangeException for coordinates outside the
                                    // bitmap, and in this branch VerificaLimites is not consulted
                                    // first.
                                    if (VariablesGlobal.flag_generar_parcheoauto)
                                    {
                                        // clrback is a form field, so it keeps the last sampled
                                        // color after the walk ends.
                                        clrback = VariablesGlobal.backBMp.GetPixel(i, j);
                                        if (clrback.R >= 100 || clrback.G >= 100 || clrback.B >= 100)
                                        {
                                            AgregarPixel(i, j, Contar_Pixel, VariablesGlobal.CombiRGB);
                                            Contar_Pixel++;
                                            VariablesGlobal.ConfigMODE[IndexInt].Total_Pix++;
                                        }
                                    }
                                    else
                                    {
                                        AgregarPixel(i, j, Contar_Pixel, VariablesGlobal.CombiRGB);
                                        Contar_Pixel++;
                                        VariablesGlobal.ConfigMODE[IndexInt].Total_Pix++;
                                    }
                                }
                            }
                            else
                            {
                                // Without overlap, both grid checks run before the cap check and
                                // before any bitmap read.
                                if (!VerificaArreglo(i, j)
                                    && !VerificaLimites(i, j))
                                {
                                    if (!VerificaLimitePixeles(
                                        VariablesGlobal.ConfigMODE[IndexInt].No_PixelesOUT[No_Out]))
                                    {
                                        if (VariablesGlobal.flag_generar_parcheoauto)
                                        {
                                            clrback = VariablesGlobal.backBMp.GetPixel(i, j);
                                            // Same brightness rule as in the overlap branch: one
                                            // channel at 100 or more is enough.
                                            if (clrback.R >= 100 || clrback.G >= 100 || clrback.B >= 100)
                                            {
                                                AgregarPixel(i, j, Contar_Pixel, VariablesGlobal.CombiRGB);
                                                Contar_Pixel++;
                                                VariablesGlobal.ConfigMODE[IndexInt].Total_Pix++;
                                            }
                                        }
                                        else
                                        {
                                            AgregarPixel(i, j, Contar_Pixel, VariablesGlobal.CombiRGB);
                                            Contar_Pixel++;
                                            VariablesGlobal.ConfigMODE[IndexInt].Total_Pix++;
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // The interface is full. Advance to the next one if it exists and step
                            // i back so this cell is tried again there; on the last interface it
                            // is dropped.
                            if (VariablesGlobal.No_Interface < VariablesGlobal.TOTAL_INTERFACE - 1)
                            {
                                VariablesGlobal.No_Interface++;
                                i--;
                                if (VariablesGlobal.No_Interface == VariablesGlobal.TOTAL_INTERFACE)
                                    VariablesGlobal.No_Interface = VariablesGlobal.TOTAL_INTERFACE - 1;
                            }
                        }
                    }
            }

            // Both coordinates decrease, so numbering starts at the lower-right press point and
            // moves left, then up.
            if (PosicionMouse[0].X > PosicionMouse[1].X && PosicionMouse[0].Y >= PosicionMouse[1].Y)
            {
                for (var j = PosicionMouse[0].Y; j >= PosicionMouse[1].Y; j--)
                    for (var i = PosicionMouse[0].X; i >= PosicionMouse[1].X; i--)
                    {
                        IndexInt = VariablesGlobal.ObtieneIndiceConfigMODE(VariablesGlobal.No_Interface);
                        if (VariablesGlobal.Flag_InterfaseCorrecta)
                            Limite_Pixeles = VariablesGlobal.ConfigMODE[IndexInt].Limite_PixelesConInter;
                        if (VariablesGlobal.ConfigMODE[IndexInt].Total_Pix < Limite_Pixeles)
                        {
                            if (VariablesGlobal.banderaEncimarPixel)
                            {
                                if (
                                    !VerificaLimitePixeles(VariablesGlobal.ConfigMODE[IndexInt].No_PixelesOUT[No_Out]))
                                {
                                    if (VariablesGlobal.flag_generar_parcheoauto)
                                    {
                                        // Sampling uses the same (i, j) as the grid, so backBMp is
                                        // addressed in grid coordinates.
                                        clrback = VariablesGlobal.backBMp.GetPixel(i, j);
                                        if (clrback.R >= 100 || clrback.G >= 100 || clrback.B >= 100)
                                        {
                                            AgregarPixel(i, j, Contar_Pixel, VariablesGlobal.CombiRGB);
                                            Contar_Pixel++;
                                            VariablesGlobal.ConfigMODE[IndexInt].Total_Pix++;
                                        }
                                    }
                                    else
                                    {
                                        AgregarPixel(i, j, Contar_Pixel, VariablesGlobal.CombiRGB);
                                        Contar_Pixel++;
                                        VariablesGlobal.ConfigMODE[IndexInt].Total_Pix++;
                                    }
                                }
                            }
                            else
                            {
                                if (!VerificaArreglo(i, j)
                                    && !VerificaLimites(i, j))
                                {
                                    if (
                                        !VerificaLimitePixeles(VariablesGlobal.ConfigMODE[IndexInt].No_PixelesOUT[No_Out]))
                                    {
                                        if (VariablesGlobal.flag_generar_parcheoauto)
                                        {
                                            clrback = VariablesGlobal.backBMp.GetPixel(i, j);
                                            if (clrback.R >= 100 || clrback.G >= 100 || clrback.B >= 100)
                                            {
                                                AgregarPixel(i, j, Contar_Pixel, VariablesGlobal.CombiRGB);
                                                Contar_Pixel++;
                                                VariablesGlobal.ConfigMODE[IndexInt].Total_Pix++;
                                            }
                                        }
                                        else
                                        {
                                            AgregarPixel(i, j, Contar_Pixel, VariablesGlobal.CombiRGB);
                                            Contar_Pixel++;
                                            VariablesGlobal.ConfigMODE[IndexInt].Total_Pix++;
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            if (VariablesGlobal.No_Interface < VariablesGlobal.TOTAL_INTERFACE - 1)
                            {
                                VariablesGlobal.No_Interface++;
                                // The column loop counts down here, so i++ cancels the coming i--
                                // and the same cell is retried.
                                i++;
                                if (VariablesGlobal.No_Interface == VariablesGlobal.TOTAL_INTERFACE)
                                    VariablesGlobal.No_Interface = VariablesGlobal.TOTAL_INTERFACE - 1;
                            }
                        }
                    }
            }

            // Rows run from Y0 down to Y1 while columns increase; this also covers upward vertical
            // drags where X0 equals X1.
            if (PosicionMouse[0].X <= PosicionMouse[1].X && PosicionMouse[0].Y > PosicionMouse[1].Y)
            {
                for (var j = PosicionMouse[0].Y; j >= PosicionMouse[1].Y; j--)
                    for (var i = PosicionMouse[0].X; i <= PosicionMouse[1].X; i++)
                    {
                        IndexInt = VariablesGlobal.ObtieneIndiceConfigMODE(VariablesGlobal.No_Interface);
                        if (VariablesGlobal.Flag_InterfaseCorrecta)
                            Limite_Pixeles = VariablesGlobal.ConfigMODE[IndexInt].Limite_PixelesConInter;
                        if (VariablesGlobal.ConfigMODE[IndexInt].Total_Pix < Limite_Pixeles)
                        {
                            if (VariablesGlobal.banderaEncimarPixel)
                            {
                                if (
                                    !VerificaLimitePixeles(VariablesGlobal.ConfigMODE[IndexInt].No_PixelesOUT[No_Out]))
                                {
                                    if (VariablesGlobal.flag_generar_parcheoauto)
                                    {
                                        // Brightness test as above; a dark background cell is
                                        // skipped without advancing Contar_Pixel or Total_Pix.
                                        clrback = VariablesGlobal.backBMp.GetPixel(i, j);
                                        if (clrback.R >= 100 || clrback.G >= 100 || clrback.B >= 100)
                                        {
                                            AgregarPixel(i, j, Contar_Pixel, VariablesGlobal.CombiRGB);
                                            Contar_Pixel++;
                                            VariablesGlobal.ConfigMODE[IndexInt].Total_Pix++;
                                        }
                                    }
                                    else
                                    {
                                        AgregarPixel(i, j, Contar_Pixel, VariablesGlobal.CombiRGB);
                                        Contar_Pixel++;
                                        VariablesGlobal.ConfigMODE[IndexInt].Total_Pix++;
                                    }
                                }
                            }
                            else
                            {
                                if (!VerificaArreglo(i, j)
                                    && !VerificaLimites(i, j))
                                {
                                    if (
                                        !VerificaLimitePixeles(VariablesGlobal.ConfigMODE[IndexInt].No_PixelesOUT[No_Out]))
                                    {
                                        if (VariablesGlobal.flag_generar_parcheoauto)
                                        {
                                            clrback = VariablesGlobal.backBMp.GetPixel(i, j);
                                            if (clrback.R >= 100 || clrback.G >= 100 || clrback.B >= 100)
                                            {
                                                AgregarPixel(i, j, Contar_Pixel, VariablesGlobal.CombiRGB);
                                                Contar_Pixel++;
                                                VariablesGlobal.ConfigMODE[IndexInt].Total_Pix++;
                                            }
                                        }
                                        else
                                        {
                                            AgregarPixel(i, j, Contar_Pixel, VariablesGlobal.CombiRGB);
                                            Contar_Pixel++;
                                            VariablesGlobal.ConfigMODE[IndexInt].Total_Pix++;
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Ascending column loop, so i-- cancels the coming i++ and the cell is
                            // retried on the next interface.
                            if (VariablesGlobal.No_Interface < VariablesGlobal.TOTAL_INTERFACE - 1)
                            {
                                VariablesGlobal.No_Interface++;
                                i--;
                                if (VariablesGlobal.No_Interface == VariablesGlobal.TOTAL_INTERFACE)
                                    VariablesGlobal.No_Interface = VariablesGlobal.TOTAL_INTERFACE - 1;
                            }
                        }
                    }
            }

            // Rows increase while columns run from X0 down to X1; this also covers downward
            // vertical drags where X0 equals X1.
            if (PosicionMouse[0].X >= PosicionMouse[1].X && PosicionMouse[0].Y < PosicionMouse[1].Y)
            {
                for (var j = PosicionMouse[0].Y; j <= PosicionMouse[1].Y; j++)
                    for (var i = PosicionMouse[0].X; i >= PosicionMouse[1].X; i--)
                    {
                        IndexInt = VariablesGlobal.ObtieneIndiceConfigMODE(VariablesGlobal.No_Interface);
                        if (VariablesGlobal.Flag_InterfaseCorrecta)
                            Limite_Pixeles = VariablesGlobal.ConfigMODE[IndexInt].Limite_PixelesConInter;
                        if (VariablesGlobal.ConfigMODE[IndexInt].Total_Pix < Limite_Pixeles)
                        {
                            if (VariablesGlobal.banderaEncimarPixel)
                            {
                                if (
                                    !VerificaLimitePixeles(VariablesGlobal.ConfigMODE[IndexInt].No_PixelesOUT[No_Out]))
                                {
                                    if (VariablesGlobal.flag_generar_parcheoauto)
                                    {
                                        // Brightness test as in the other branches: any channel at
                                        // 100 or more lets the cell through.
                                        clrback = VariablesGlobal.backBMp.GetPixel(i, j);
                                        if (clrback.R >= 100 || clrback.G >= 100 || clrback.B >= 100)
                                        {
                                            AgregarPixel(i, j, Contar_Pixel, VariablesGlobal.CombiRGB);
                                            Contar_Pixel++;
                                            VariablesGlobal.ConfigMODE[IndexInt].Total_Pix++;
                                        }
                                    }
                                    else
                                    {
                                        AgregarPixel(i, j, Contar_Pixel, VariablesGlobal.CombiRGB);
                                        Contar_Pixel++;
                                        VariablesGlobal.ConfigMODE[IndexInt].Total_Pix++;
                                    }
                                }
                            }
                            else
                            {
                                // Grid checks come first here too, before the cap check and the
                                // bitmap read.
                                if (!VerificaArreglo(i, j)
                                    && !VerificaLimites(i, j))
                                {
                                    if (
                                        !VerificaLimitePixeles(VariablesGlobal.ConfigMODE[IndexInt].No_PixelesOUT[No_Out]))
                                    {
                                        if (VariablesGlobal.flag_generar_parcheoauto)
                                        {
                                            clrback = VariablesGlobal.backBMp.GetPixel(i, j);
                                            if (clrback.R >= 100 || clrback.G >= 100 || clrback.B >= 100)
                                            {
                                                AgregarPixel(i, j, Contar_Pixel, VariablesGlobal.CombiRGB);
                                                Contar_Pixel++;
                                                VariablesGlobal.ConfigMODE[IndexInt].Total_Pix++;
                                            }
                                        }
                                        else
                                        {
                                            AgregarPixel(i, j, Contar_Pixel, VariablesGlobal.CombiRGB);
                                            Contar_Pixel++;
                                            VariablesGlobal.ConfigMODE[IndexInt].Total_Pix++;
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // At the interface limit, switch interfaces if possible; i++ undoes
                            // this loop's decrement so the same cell is retried.
                            if (VariablesGlobal.No_Interface < VariablesGlobal.TOTAL_INTERFACE - 1)
                            {
                                VariablesGlobal.No_Interface++;
                                i++;
                                if (VariablesGlobal.No_Interface == VariablesGlobal.TOTAL_INTERFACE)
                                    VariablesGlobal.No_Interface = VariablesGlobal.TOTAL_INTERFACE - 1;
                            }
                        }
                    }
            }
        }
    }
}
