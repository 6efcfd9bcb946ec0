/*
 * Shows what sits at one grid cell, and copies a stored pattern of pixels across the grid in
 * tiles, assigning each copy to an output interface. MonitorNoInterfase reads the shared lists in
 * VariablesGlobal (Robotica, MatrizPixeles and ConfigMODE) and sets label texts and the two
 * position fields. Each ConexionMUL_ method walks the first CuentaPixelesCopiar entries of
 * VariablesGlobal.CopiarMatriz once per tile and offsets them by multiples of AbsW and AbsH. It
 * hands each accepted cell to AgregarPixel and counts it in the current interface's Total_Pix.
 * When that count reaches Limite_Pixeles, the method advances the global
 * VariablesGlobal.No_Interface, which stays changed after the call, so the next placement starts
 * where this one stopped. The placement methods differ in tile order (rows or columns, straight or
 * zig-zag), in the sign of the X offset, and in whether the selected output's pixel count is also
 * checked.
 */
using System;
using System.Windows.Forms;
using ALDEREX;
using LAYERDATOS;
using Numerador = LAYERDATOS.Numerador;
using System.Management;
using PANTA_LAYER;

namespace ALDEREX
{
    public partial class Frm_Matrix : System.Windows.Forms.Form
    {
        /// <summary>
        /// Shows the details of the grid cell at X, Y. A robotics fixture at that cell fills type,
        /// DMX address and output first. A pixel at the same cell then overrides the type text only
        /// when it is not flagged as a robot. The method returns after the first pixel match, so
        /// only the first pixel stored at a cell is shown.
        /// </summary>
        private void MonitorNoInterfase(int X, int Y)
        {
            // Indice is assigned only in the pixel branch, where it selects the ConfigMODE entry
            // for the chip and output labels. The robotics loop does not use it.
            int Indice = 0;
            // Robotics fixtures are scanned first, so a pixel found at the same cell can overwrite
            // the type label afterwards. If neither list matches the cell, every label keeps the
            // text written by the previous call.
            for (int Busca_Interface = 0; Busca_Interface < VariablesGlobal.Robotica.Count; Busca_Interface++)
            {
                if (X == VariablesGlobal.Robotica[Busca_Interface].X && Y == VariablesGlobal.Robotica[Busca_Interface].Y)
                {
                    this.lblQEs.Text = "Tipo : ROBOTICA";
                    // DMX addresses and universes are stored from zero but shown from one. For
                    // example, a stored address of 0 and universe of 2 display as "Direccion : 1"
                    // and "No Salida : 3".
                    int address = VariablesGlobal.Robotica[Busca_Interface].DireccionDMX + 1;
                    this.lblAddress.Text = "Direccion : " + address.ToString();
                    this.lblOUT.Text = "No Salida : " + (VariablesGlobal.Robotica[Busca_Interface].No_Universo + 1).ToString();
                    // Only the first fixture stored at this cell is shown. Later entries with the
                    // same X and Y are never read.
                    break;
                }
            }
            // The pixel list is scanned in stored order, and the first match wins. When no pixel
            // matches, the loop ends without touching Lbl_Pixel, Lbl_Inte, the combination, chip
            // and output labels, or the two position fields, so they still describe the last pixel
            // shown.
            for (int Busca_Interface = 0; Busca_Interface < VariablesGlobal.MatrizPixeles.Count; Busca_Interface++)
            {
                if (X == VariablesGlobal.MatrizPixeles[Busca_Interface].X && Y == VariablesGlobal.MatrizPixeles[Busca_Interface].Y)
                {
                    // The pixel number shown is its list position plus one. The same one-based
                    // value is kept in No_PixelPosicion.
                    this.Lbl_Pixel.Text = " Pixel :" + Convert.ToString(Busca_Interface + 1);
                    this.lblNoPix.Text = " Pixel :" + Convert.ToString(Busca_Interface + 1);
                    this.No_PixelPosicion = Busca_Interface + 1;
                    // A pixel flagged as a robot keeps the robotics type, address and output set
                    // by the first loop. If such a pixel has no fixture at this cell, lblQEs keeps
                    // the text from the previous call.
                    if (!VariablesGlobal.MatrizPixeles[Busca_Interface].Flag_IsRobot)
                    {
                        // For a plain pixel the type is replaced and the address and output labels
                        // are cleared, so nothing the robotics loop just wrote stays visible.
                        this.lblQEs.Text = "Tipo : PIXEL";
                        this.lblAddress.Text = "";
                        this.lblOUT.Text = "";
                    }
                    // For example, a pixel stored on interface 0 shows " Interfase :1".
                    this.Lbl_Inte.Text = " Interfase :" + Convert.ToString(VariablesGlobal.MatrizPixeles[Busca_Interface].No_Interfase + 1);
                    // The interface is shown one-based but kept zero-based in
                    // No_InterfasePosicion.
                    this.No_InterfasePosicion = VariablesGlobal.MatrizPixeles[Busca_Interface].No_Interfase;
                    // selmode starts as the pixel's own mode and is changed below only for the
                    // shifted chip family.
                    int selmode = VariablesGlobal.MatrizPixeles[Busca_Interface].Select_Mode;
                    /// Luces moviles invertida
                    if ((int)VariablesGlobal.ConfigMODE[VariablesGlobal.ObtieneIndiceConfigMODE(VariablesGlobal.No_Interface)].TipoChip > 25)
                    {
                        // Modes for chips above 25 are numbered from 31, so they are shifted by 24
                        // onto the same table as plain chips. For example, Select_Mode 31 becomes
                        // 7 (R) and 33 becomes 9 (RBR).
                        selmode = 7 + VariablesGlobal.MatrizPixeles[Busca_Interface].Select_Mode - 31;
                    }
                    // Any mode not listed below leaves the text as a single space, so the label
                    // still shows the prefix.
                    string combination = " ";
                    // The case labels are not in numeric order. Modes 6 and 13 to 24 have no case.
                    // Neither does any negative value, which is what a mode below 31 becomes after
                    // the shift (mode 0 gives 7 + 0 - 31 = -24). All of these leave the
                    // combination blank.
                    switch (selmode)
                    {
                        case 0:
                            {
                                combination = Numerador.CombinacionType.RGB.ToString();
                                break;
                            }
                        case 4:
                            {
                                combination = Numerador.CombinacionType.BGR.ToString();
                                break;
                            }
                        case 5:
                            {
                                combination = Numerador.CombinacionType.RBG.ToString();
                                break;
                            }
                        case 2:
                            {
                                combination = Numerador.CombinacionType.BRG.ToString();
                                break;
                            }
                        case 3:
                            {
                                combination = Numerador.CombinacionType.GBR.ToString();
                                break;
                            }
                        case 1:
                            {
                                combination = Numerador.CombinacionType.GRB.ToString();
                                break;
                            }
                        case 7:
                            {
                                combination = Numerador.CombinacionType.RGBW.ToString();
                                break;
                            }
                        case 11:
                            {
                                combination = Numerador.CombinacionType.BGRW.ToString();
                                break;
                            }
                        case 12:
                            {
                                combination = Numerador.CombinacionType.BRGW.ToString();
                                break;
                            }
                        case 9:
                            {
                                combination = Numerador.CombinacionType.GBRW.ToString();
                                break;
                            }
                        case 10:
                            {
                                combination = Numerador.CombinacionType.GBR.ToString();
                                break;
                            }
                        case 8:
                            {
                                combination = Numerador.CombinacionType.RBGW.ToString();
                                break;
                            }
                        case 25:
                            {
                                combination = Numerador.CombinacionType.RGBUV.ToString();
                                break;
                            }
                        case 29:
                            {
                                combination = Numerador.CombinacionType.BGR.ToString();
                                break;
                            }
                        case 30:
                            {
                                combination = Numerador.CombinacionType.BRGUV.ToString();
                                break;
                            }
                        case 27:
                            {
                                combination = Numerador.CombinacionType.GBRUV.ToString();
                                break;
                            }
                        case 28:
                            {
                                combination = Numerador.CombinacionType.GRBUV.ToString();
                                break;
                            }
                        case 26:
                            {
                                combination = Numerador.CombinacionType.RBGUV.ToString();
                                break;
                            }

                    }
                    // This label is written whether or not a case matched, so it always changes
                    // when a pixel is found at the cell.
                    this.Lbl_CombinacionShow.Text = " Combinacion : " + combination;
                    int salida = VariablesGlobal.MatrizPixeles[Busca_Interface].No_Out;

                    // A chip type with no case below leaves this empty, and the label shows only
                    // the prefix.
                    string chip = "";
                    // Chip and output details come from the ConfigMODE entry of the pixel's own
                    // interface, looked up by its interface number.
                    Indice = VariablesGlobal.ObtieneIndiceConfigMODE(VariablesGlobal.MatrizPixeles[
                        Busca_Interface].No_Interfase);
                    // Each case writes the name of the same ChipType member it matches, so the
                    // label text is the enum identifier itself.
                    switch (VariablesGlobal.ConfigMODE[Indice].TipoChip)
                    {
                        case Numerador.ChipType.WS2811:
                            {
                                chip = Numerador.ChipType.WS2811.ToString();
                                break;
                            }
                        case Numerador.ChipType.DM412:
                            {
                                chip = Numerador.ChipType.DM412.ToString();
                                break;
                            }
                        case Numerador.ChipType.DM514:
                            {
                                chip = Numerador.ChipType.DM514.ToString();
                                break;
                            }
                        case Numerador.ChipType.UCS2903:
                            {
                                chip = Numerador.ChipType.UCS2903.ToString();
                                break;
                            }
                        case Numerador.ChipType.UCS2904:
                            {
                                chip = Numerador.ChipType.UCS2904.ToString();
                                break;
                            }
                        case Numerador.ChipType.TM1809:
                            {
                                chip = Numerador.ChipType.TM1809.ToString();
                                break;
                            }
                        case Numerador.ChipType.UCS1903:
                            {
                                chip = Numerador.ChipType.UCS1903.ToString();
                                break;
                            }
                        case Numerador.ChipType.SM16716:
                            {
                                chip = Numerador.ChipType.SM16716.ToString();
                                break;
                            }
                        case Numerador.ChipType.MY9231:
                            {
                                chip = Numerador.ChipType.MY9231.ToString();
                                break;
                            }
                        case Numerador.ChipType.GM1913:
                            {
                                chip = Numerador.ChipType.GM1913.ToString();
                                break;
                            }
                        case Numerador.ChipType.LB1903:
                            {
                                chip = Numerador.ChipType.LB1903.ToString();
                                break;
                            }
                        case Numerador.ChipType.LPD8806:
                            {
                                chip = Numerador.ChipType.LPD8806.ToString();
                                break;
                            }
                        case Numerador.ChipType.TM1572:
                            {
                                chip = Numerador.ChipType.TM1572.ToString();
                                break;
                            }
                        case Numerador.ChipType.TM1804:
                            {
                                chip = Numerador.ChipType.TM1804.ToString();
                                break;
                            }
                        case Numerador.ChipType.APA106:
                            {
                                chip = Numerador.ChipType.APA106.ToString();
                                break;
                            }
                        case Numerador.ChipType.SM16709:
                            {
                                chip = Numerador.ChipType.SM16709.ToString();
                                break;
                            }
                        case Numerador.ChipType.INK1003:
                            {
                                chip = Numerador.ChipType.INK1003.ToString();
                                break;
                            }
                        case Numerador.ChipType.SK6812:
                            {
                                chip = Numerador.ChipType.SK6812.ToString();
                                break;
                            }
                        case Numerador.ChipType.TM1809Inv:
                            {
                                chip = Numerador.ChipType.TM1809Inv.ToString();
                                break;
                            }
                        case Numerador.ChipType.WS2904:
                            {
                                chip = Numerador.ChipType.WS2904.ToString();
                                break;
                            }
                        case Numerador.ChipType.TM1913:
                            {
                                chip = Numerador.ChipType.TM1913.ToString();
                                break;
                            }
                        case Numerador.ChipType.WS2905:
                            {
                                chip = Numerador.ChipType.WS2905.ToString();
                                break;
                            }
                        case Numerador.ChipType.WS2818:
                            {
                                chip = Numerador.ChipType.WS2818.ToString();
                                break;
                            }
                        case Numerador.ChipType.WS2813:
                            {
                                chip = Numerador.ChipType.WS2813.ToString();
                                break;
                            }
                        case Numerador.ChipType.SK9822:
                            {
                                chip = Numerador.ChipType.SK9822.ToString();
                                break;
                            }
                        case Numerador.ChipType.Infinity:
                            {
                                chip = Numerador.ChipType.Infinity.ToString();
                                break;
                            }
                        case Numerador.ChipType.SM16704:
                            {
                                chip = Numerador.ChipType.SM16704.ToString();
                                break;
                            }



                    }
                    this.Lbl_TipoChipShow.Text = " Chip : " + chip;
                    // The output labels are only refreshed for Simple and Multiple. Any other mode
                    // leaves the previous OUT texts on screen and an empty Salida. Four output
                    // counts are read, so No_PixelesOUT must hold at least four entries.
                    string Salida = "";
                    // The two cases are Simple and Cuadruple. Simple gets three trailing spaces
                    // after its name and Cuadruple gets none. Both fill the same four OUT labels
                    // from entries 0 to 3 of No_PixelesOUT.
                    switch (VariablesGlobal.ConfigMODE[Indice].ModoSalida)
                    {
                        case Numerador.OutType.Simple:
                            {
                                Salida = Numerador.OutType.Simple.ToString() + "   ";
                                this.Lbl_PixOUT1.Text = " OUT1 :" + VariablesGlobal.ConfigMODE[Indice].No_PixelesOUT[0].ToString();
                                this.Lbl_PixOUT2.Text = " OUT2 :" + VariablesGlobal.ConfigMODE[Indice].No_PixelesOUT[1].ToString();
                                this.Lbl_PixOUT3.Text = " OUT3 :" + VariablesGlobal.ConfigMODE[Indice].No_PixelesOUT[2].ToString();
                                this.Lbl_PixOUT4.Text = " OUT4 :" + VariablesGlobal.ConfigMODE[Indice].No_PixelesOUT[3].ToString();
                                break;
                            }
                        case Numerador.OutType.Cuadruple:
                            {
                                Salida = Numerador.OutType.Cuadruple.ToString();
                                this.Lbl_PixOUT1.Text = " OUT1 :" + VariablesGlobal.ConfigMODE[Indice].No_PixelesOUT[0].ToString();
                                this.Lbl_PixOUT2.Text = " OUT2 :" + VariablesGlobal.ConfigMODE[Indice].No_PixelesOUT[1].ToString();
                                this.Lbl_PixOUT3.Text = " OUT3 :" + VariablesGlobal.ConfigMODE[Indice].No_PixelesOUT[2].ToString();
                                this.Lbl_PixOUT4.Text = " OUT4 :" + VariablesGlobal.ConfigMODE[Indice].No_PixelesOUT[3].ToString();
                                break;
                            }
                    }
                    // This label is rewritten on every pixel match, unlike the four OUT labels,
                    // which change only for the two listed modes.
                    this.Lbl_SalidaShow.Text = " Salida : " + Salida;
                    return;
                }
            }
        }
        //***********************MODULOS DE CONEXION
        //**************************************************Metodos para conectar
        private void ConexionMUL_LineSimple(int AbsW, int AbsH, int BackTotalPixeles)
        {
            // The config index is read at the start and again whenever the placement moves to the
            // next interface. The capacity checks and Total_Pix updates all go through this index.
            int IndiceConfigMode = 0;
            // Row-first straight placement: each pattern pixel is tried at its X plus w*AbsW and Y
            // plus h*AbsH. A pixel is added only when the interface has room and both
            // VerificaArreglo and VerificaLimites return false. No per-output pixel check is made
            // here. BackTotalPixeles is an int passed by value, so its increments and resets stay
            // inside this call and the caller's value is unchanged.
            IndiceConfigMode = VariablesGlobal.ObtieneIndiceConfigMODE(VariablesGlobal.No_Interface);
            // Rows outer, tiles inner: the pattern is copied CuantosH by CuantosW times. Each copy
            // is offset by AbsW and AbsH. For example, with AbsW 4 the tile at w=2 places a
            // pattern pixel from X=1 at X=9.
            for (int h = 0; h < CuantosH; h++)
            {
                for (int w = 0; w < CuantosW; w++)
                {
                    // CuentaPixelesCopiar must not exceed the number of entries in
                    // VariablesGlobal.CopiarMatriz, since every index below it is read directly.
                    for (int indicePixel = 0; indicePixel < CuentaPixelesCopiar; indicePixel++)
                    {
                        // When the interface flag is set, the limit is refreshed from the
                        // configured per-interface capacity before every pixel. Otherwise the
                        // form's current Limite_Pixeles is used as it is.
                        if (VariablesGlobal.Flag_InterfaseCorrecta)
                        {
                            // Without the flag, Limite_Pixeles keeps its value across interface
                            // changes, so a new interface is measured against the old limit.
                            Limite_Pixeles =
                                VariablesGlobal.ConfigMODE[IndiceConfigMode].Limite_PixelesConInter;
                        }
                        // Capacity is checked before occupancy, so a full interface triggers the
                        // move even when the target cell is already taken. For example, with
                        // Total_Pix 170 and Limite_Pixeles 170, the else branch runs, and this
                        // pattern pixel is tried again only on the next interface.
                        if (VariablesGlobal.ConfigMODE[IndiceConfigMode].Total_Pix < Limite_Pixeles)
                        {

                            // A cell already holding a pixel is skipped before the bounds check.
                            // Skipped cells do not advance Total_Pix or the pixel index.
                            if (!VerificaArreglo(VariablesGlobal.CopiarMatriz[indicePixel].X + w * AbsW,
                                VariablesGlobal.CopiarMatriz[indicePixel].Y + h * AbsH))
                            {

                                // VerificaLimites runs only for cells that passed the occupancy
                                // check. Its false result is the last gate before the pixel is
                                // added in this variant.
                                if (!VerificaLimites(VariablesGlobal.CopiarMatriz[indicePixel].X + w * AbsW,
                                    VariablesGlobal.CopiarMatriz[indicePixel].Y + h * AbsH))
                                {
                                    // The pattern pixel's own Select_Mode travels with it, so
                                    // every copy keeps the mode it had in the pattern.
                                    AgregarPixel(VariablesGlobal.CopiarMatriz[indicePixel].X + w * AbsW,
                                        VariablesGlobal.CopiarMatriz[indicePixel].Y + h * AbsH,
                                               BackTotalPixeles,
                                               VariablesGlobal.CopiarMatriz[indicePixel].Select_Mode);
                                    // Total_Pix and the local index move together, so the capacity
                                    // check and the numbering stay in step for this interface.
                                    VariablesGlobal.ConfigMODE[IndiceConfigMode].Total_Pix += 1;
                                    BackTotalPixeles += 1;
                                }
                            }
                        }
                        else
                        {
                            // When the current interface is full, the placement moves to the next
                            // interface and keeps going. On the last interface nothing changes, so
                            // every remaining copy of the pattern is skipped without a message.
                            if (VariablesGlobal.No_Interface < VariablesGlobal.TOTAL_INTERFACE - 1)
                            {
                                // The interface number is global and stays advanced after the
                                // call. If the next interface is already full as well, the retried
                                // pixel comes back to this branch and steps again, so several
                                // interfaces can be passed over for one pattern pixel.
                                VariablesGlobal.No_Interface += 1;
                                // From here on, this index drives every capacity check and
                                // Total_Pix increment in the call.
                                IndiceConfigMode = VariablesGlobal.ObtieneIndiceConfigMODE(VariablesGlobal.No_Interface);
                                // Pixel numbering passed to AgregarPixel restarts at zero on each
                                // interface, so the first pixel placed on the new interface gets
                                // index 0.
                                BackTotalPixeles = 0;
                                // This steps the pattern index back so the loop's increment lands
                                // on the same pattern pixel again, and the pixel that hit the
                                // limit is retried on the new interface instead of being lost.
                                indicePixel = indicePixel - 1;
                                if (VariablesGlobal.No_Interface == VariablesGlobal.TOTAL_INTERFACE)
                                {
                                    VariablesGlobal.No_Interface = VariablesGlobal.TOTAL_INTERFACE - 1;
                                }
                            }
                        }
                    }
                }
            }
        }//fin conexion
        /// <summary>
        /// This is the zig-zag version of the row placement. Even rows go left to right and odd
        /// rows go right to left. For example, with CuantosW 3, row 0 uses w 0,1,2 and row 1 uses w
        /// 2,1,0. The pixel index is not reset between tiles, so numbering runs on across the whole
        /// path.
        /// </summary>
        private void ConexionMUL_LineSnake(int AbsW, int AbsH, int BackTotalPixeles)
        {
            // Serpentin holds the direction of the next row. False means tiles are walked from w=0
            // upward.
            bool Serpentin = false;
            // indicePixel and w live outside the loops because the rows are walked with while
            // loops and explicit increments. The step back on an interface change relies on that
            // increment.
            int indicePixel = 0;
            int w = 0;
            int IndiceConfigMode = 0;
            // The index is taken for the interface current at entry and is updated only when that
            // interface fills.
            IndiceConfigMode = VariablesGlobal.ObtieneIndiceConfigMODE(VariablesGlobal.No_Interface);

            for (int h = 0; h < CuantosH; h++)
            {
                // Serpentin flips after every row, so the direction alternates starting with left
                // to right.
                if (Serpentin == false)
                {
                    w = 0;
                    while (w < CuantosW)
                    {
                        // indicePixel restarts for each tile while BackTotalPixeles keeps
                        // counting. For example, with 5 pattern pixels and three free tiles on row
                        // 0, the tiles get indices 0 to 4, 5 to 9 and 10 to 14.
                        indicePixel = 0;
                        while (indicePixel < CuentaPixelesCopiar)
                        {
                            if (VariablesGlobal.Flag_InterfaseCorrecta)
                            {
                                Limite_Pixeles =
                                    VariablesGlobal.ConfigMODE[IndiceConfigMode].Limite_PixelesConInter;
                            }
                            // No per-output pixel check runs in this method. Only interface
                            // capacity, occupancy and bounds decide whether a pixel is added.
                            if (VariablesGlobal.ConfigMODE[IndiceConfigMode].Total_Pix < Limite_Pixeles)
                            {

                                if (!VerificaArreglo(VariablesGlobal.CopiarMatriz[indicePixel].X + w * AbsW,
                                    VariablesGlobal.CopiarMatriz[indicePixel].Y + h * AbsH))
                                {

                                    if (!VerificaLimites(VariablesGlobal.CopiarMatriz[indicePixel].X + w * AbsW,
                                        VariablesGlobal.CopiarMatriz[indicePixel].Y + h * AbsH))
                                    {
                                        // The Y offset grows with the row. For example, with AbsH
                                        // 6, row h=1 places a pattern pixel from Y=2 at Y=8.
                                        AgregarPixel(VariablesGlobal.CopiarMatriz[indicePixel].X + w * AbsW,
                                            VariablesGlobal.CopiarMatriz[indicePixel].Y + h * AbsH,
                                                  BackTotalPixeles,
                                                  VariablesGlobal.CopiarMatriz[indicePixel].Select_Mode);
                                        VariablesGlobal.ConfigMODE[IndiceConfigMode].Total_Pix += 1;
                                        BackTotalPixeles += 1;
                                    }

                                }

                            }
                            else
                            {
                                // On the last interface this branch does nothing while indicePixel
                                // still advances, so this pattern pixel is dropped, and every
                                // later one meets the same full interface.
                                if (VariablesGlobal.No_Interface < VariablesGlobal.TOTAL_INTERFACE - 1)
                                {
                                    VariablesGlobal.No_Interface += 1;
                                    IndiceConfigMode = VariablesGlobal.ObtieneIndiceConfigMODE(VariablesGlobal.No_Interface);
                                    BackTotalPixeles = 0;
                                    // The explicit increment at the end of this while loop cancels
                                    // the step back. That way the same pattern pixel is retried
                                    // after changing interface.
                                    indicePixel = indicePixel - 1;
                                    if (VariablesGlobal.No_Interface == VariablesGlobal.TOTAL_INTERFACE)
                                    {
                                        VariablesGlobal.No_Interface = VariablesGlobal.TOTAL_INTERFACE - 1;
                                    }
                                }
                            }

                            // The increment sits outside the if and else, so the loop also moves
                            // on when a pixel is skipped as occupied or out of bounds.
                            indicePixel += 1;
                        }

                        w += 1;
                    }

                    // Set after the whole row, so the next h walks the tiles in reverse and the
                    // chain continues from the right-hand end.
                    Serpentin = true;
                }
                else
                {
                    // Reversed rows start at the last tile and stop after w reaches 0. With
                    // CuantosW 0 this starts at -1 and the body never runs.
                    w = CuantosW - 1;
                    while (w >= 0)
                    {
                        indicePixel = 0;
                        while (indicePixel < CuentaPixelesCopiar)
                        {
                            // The reversed rows compare against whatever Limite_Pixeles was last
                            // set, without refreshing it from the configuration first.
                            if (VariablesGlobal.ConfigMODE[IndiceConfigMode].Total_Pix < Limite_Pixeles)
                            {

                                // The same offsets are used as on forward rows. Only the tile
                                // order changes, so each cell lands in the same place either way
                                // but receives a different index.
                                if (!VerificaArreglo(VariablesGlobal.CopiarMatriz[indicePixel].X + w * AbsW,
                                    VariablesGlobal.CopiarMatriz[indicePixel].Y + h * AbsH))
                                {

                                    if (!VerificaLimites(VariablesGlobal.CopiarMatriz[indicePixel].X + w * AbsW,
                                        VariablesGlobal.CopiarMatriz[indicePixel].Y + h * AbsH))
                                    {
                                        AgregarPixel(VariablesGlobal.CopiarMatriz[indicePixel].X + w * AbsW,
                                            VariablesGlobal.CopiarMatriz[indicePixel].Y + h * AbsH,
                                                  BackTotalPixeles,
                                                  VariablesGlobal.CopiarMatriz[indicePixel].Select_Mode);
                                        VariablesGlobal.ConfigMODE[IndiceConfigMode].Total_Pix += 1;
                                        BackTotalPixeles += 1;
                                    }

                                }
                            }
                            else
                            {
                                if (VariablesGlobal.No_Interface < VariablesGlobal.TOTAL_INTERFACE - 1)
                                {
                                    VariablesGlobal.No_Interface += 1;
                                    IndiceConfigMode = VariablesGlobal.ObtieneIndiceConfigMODE(VariablesGlobal.No_Interface);
                                    BackTotalPixeles = 0;
                                    // This steps back so the increment below retries this pattern
                                    // pixel on the next interface.
                                    indicePixel = indicePixel - 1;
                                    if (VariablesGlobal.No_Interface == VariablesGlobal.TOTAL_INTERFACE)
                                    {
                                        VariablesGlobal.No_Interface = VariablesGlobal.TOTAL_INTERFACE - 1;
                                    }
                                }
                            }
                            indicePixel += 1;
                        }

                        w -= 1;
                    }

                    // Reset after the reversed row, so the next row runs forward again.
                    Serpentin = false;
                }
            }
        }//fin conexion
        /// <summary>
        /// Column-first placement: each column of tiles is filled top to bottom before moving
        /// right. Besides the occupancy and bounds checks, a pixel is added only if the selected
        /// output's pixel count passes VerificaLimitePixeles.
        /// </summary>
        private void ConexionMUL_ColSimple(int AbsW, int AbsH, int BackTotalPixeles)
        {
            int IndiceConfigMode = 0;
            IndiceConfigMode = VariablesGlobal.ObtieneIndiceConfigMODE(VariablesGlobal.No_Interface);
            // Column-first order. For example, with CuantosW 2 and CuantosH 3, the tiles are
            // visited as (w0,h0), (w0,h1), (w0,h2), (w1,h0), (w1,h1), (w1,h2).
            for (int w = 0; w < CuantosW; w++)
            {
                for (int h = 0; h < CuantosH; h++)
                {
                    for (int indicePixel = 0; indicePixel < CuentaPixelesCopiar; indicePixel++)
                    {
                        if (VariablesGlobal.Flag_InterfaseCorrecta)
                        {
                            Limite_Pixeles =
                                VariablesGlobal.ConfigMODE[IndiceConfigMode].Limite_PixelesConInter;
                        }
                        // When Flag_InterfaseCorrecta is false, the limit is whatever
                        // Limite_Pixeles held before the call.
                        if (VariablesGlobal.ConfigMODE[IndiceConfigMode].Total_Pix < Limite_Pixeles)
                        {

                            if (!VerificaArreglo(VariablesGlobal.CopiarMatriz[indicePixel].X + w * AbsW,
                                VariablesGlobal.CopiarMatriz[indicePixel].Y + h * AbsH))
                            {

                                if (!VerificaLimites(VariablesGlobal.CopiarMatriz[indicePixel].X + w * AbsW,
                                    VariablesGlobal.CopiarMatriz[indicePixel].Y + h * AbsH))
                                {

                                    // The output is chosen by the form's No_Out, not by the
                                    // pattern pixel.
                                    if (!VerificaLimitePixeles(VariablesGlobal.ConfigMODE[IndiceConfigMode].No_PixelesOUT[No_Out]))
                                    {
                                        AgregarPixel(VariablesGlobal.CopiarMatriz[indicePixel].X + w * AbsW,
                                            VariablesGlobal.CopiarMatriz[indicePixel].Y + h * AbsH,
                                                  BackTotalPixeles,
                                                  VariablesGlobal.CopiarMatriz[indicePixel].Select_Mode);
                                        // Total_Pix grows only for added pixels. Pixels refused by
                                        // the output check leave the interface with room and do
                                        // not trigger a move.
                                        VariablesGlobal.ConfigMODE[IndiceConfigMode].Total_Pix += 1;
                                        BackTotalPixeles += 1;
                                    }

                                }

                            }
                        }
                        else
                        {
                            // A full interface moves placement on in column order too. With
                            // TOTAL_INTERFACE 4, a move happens only from interface 0, 1 or 2.
                            if (VariablesGlobal.No_Interface < VariablesGlobal.TOTAL_INTERFACE - 1)
                            {
                                VariablesGlobal.No_Interface += 1;
                                IndiceConfigMode = VariablesGlobal.ObtieneIndiceConfigMODE(VariablesGlobal.No_Interface);
                                // Numbering on the new interface starts again from 0, the same as
                                // in the row variants.
                                BackTotalPixeles = 0;
                                // Stepping back lets the for increment return to the same pattern
                                // pixel. At index 0 the index briefly becomes -1 and then 0 again.
                                indicePixel = indicePixel - 1;
                                if (VariablesGlobal.No_Interface == VariablesGlobal.TOTAL_INTERFACE)
                                {
                                    VariablesGlobal.No_Interface = VariablesGlobal.TOTAL_INTERFACE - 1;
                                }
                            }
                        }
                    }
                }
            }
        }//fin conexion
        /// <summary>
        /// This is the zig-zag version of the column placement. Even columns go top to bottom and
        /// odd columns go bottom to top. For example, with CuantosH 3, column 0 uses h 0,1,2 and
        /// column 1 uses h 2,1,0.
        /// </summary>
        private void ConexionMUL_ColSnake(int AbsW, int AbsH, int BackTotalPixeles)
        {
            // Serpentin false means the current column runs from the first tile down to the last.
            bool Serpentin = false;
            int indicePixel = 0;
            // h and w are declared here because the reversed pass drives h with a while loop and
            // the column loop reuses w.
            int h = 0;
            int w = 0;
            int IndiceConfigMode = 0;
            IndiceConfigMode = VariablesGlobal.ObtieneIndiceConfigMODE(VariablesGlobal.No_Interface);
            // For example, with CuantosH 3 and AbsH 5, column 0 tries Y offsets 0, 5 and 10, and
            // column 1 tries 10, 5 and 0.
            for (w = 0; w < CuantosW; w++)
            {
                // Serpentin flips after every column, so the direction alternates starting with
                // top to bottom.
                if (Serpentin == false)
                {
                    for (h = 0; h < CuantosH; h++)
                    {
                        // The pattern restarts for each tile, while BackTotalPixeles keeps
                        // counting across tiles and columns.
                        indicePixel = 0;
                        while (indicePixel < CuentaPixelesCopiar)
                        {
                            if (VariablesGlobal.Flag_InterfaseCorrecta)
                            {
                                Limite_Pixeles =
                                    VariablesGlobal.ConfigMODE[IndiceConfigMode].Limite_PixelesConInter;
                            }
                            if (VariablesGlobal.ConfigMODE[IndiceConfigMode].Total_Pix < Limite_Pixeles)
                            {

                                if (!VerificaArreglo(VariablesGlobal.CopiarMatriz[indicePixel].X + w * AbsW,
                                    VariablesGlobal.CopiarMatriz[indicePixel].Y + h * AbsH))
                                {

                                    if (!VerificaLimites(VariablesGlobal.CopiarMatriz[indicePixel].X + w * AbsW,
                                        VariablesGlobal.CopiarMatriz[indicePixel].Y + h * AbsH))
                                    {
                                        // The output count is read again for each pixel from the
                                        // entry IndiceConfigMode points at, so after an interface
                                        // change it comes from the new interface.
                                        if (!VerificaLimitePixeles(VariablesGlobal.ConfigMODE[IndiceConfigMode].No_PixelesOUT[No_Out]))
                                        {
                                            AgregarPixel(VariablesGlobal.CopiarMatriz[indicePixel].X + w * AbsW,
                                                VariablesGlobal.CopiarMatriz[indicePixel].Y + h * AbsH,
                                                       BackTotalPixeles,
                                                       VariablesGlobal.CopiarMatriz[indicePixel].Select_Mode);
                                            VariablesGlobal.ConfigMODE[IndiceConfigMode].Total_Pix += 1;
                                            BackTotalPixeles += 1;
                                        }

                                    }

                                }
                            }
                            else
                            {

                                // On the last interface nothing moves, so the remaining pixels of
                                // this tile and of every later tile are skipped.
                                if (VariablesGlobal.No_Interface < VariablesGlobal.TOTAL_INTERFACE - 1)
                                {
                                    VariablesGlobal.No_Interface += 1;
                                    IndiceConfigMode = VariablesGlobal.ObtieneIndiceConfigMODE(VariablesGlobal.No_Interface);
                                    BackTotalPixeles = 0;
                                    // This steps back so the closing increment retries the same
                                    // pattern pixel after the interface change.
                                    indicePixel = indicePixel - 1;
                                    if (VariablesGlobal.No_Interface == VariablesGlobal.TOTAL_INTERFACE)
                                    {
                                        VariablesGlobal.No_Interface = VariablesGlobal.TOTAL_INTERFACE - 1;
                                    }
                                }
                            }
                            // This increment runs after both branches. An added or skipped pixel
                            // moves on, and a stepped-back one is retried.
                            indicePixel += 1;
                        }
                    }

                    // Set once the column is done, so the next column starts from its last tile.
                    Serpentin = true;
                }
                else
                {
                    // The downward pass uses Limite_Pixeles as it stands, without the
                    // per-interface refresh done on upward passes.
                    h = CuantosH - 1;
                    // h runs from CuantosH - 1 down to 0 inclusive.
                    while (h >= 0)
                    {
                        indicePixel = 0;
                        while (indicePixel < CuentaPixelesCopiar)
                        {
                            if (VariablesGlobal.ConfigMODE[IndiceConfigMode].Total_Pix < Limite_Pixeles)
                            {

                                if (!VerificaArreglo(VariablesGlobal.CopiarMatriz[indicePixel].X + w * AbsW,
                                    VariablesGlobal.CopiarMatriz[indicePixel].Y + h * AbsH))
                                {

                                    if (!VerificaLimites(VariablesGlobal.CopiarMatriz[indicePixel].X + w * AbsW,
                                        VariablesGlobal.CopiarMatriz[indicePixel].Y + h * AbsH))
                                    {
                                        if (!VerificaLimitePixeles(VariablesGlobal.ConfigMODE[IndiceConfigMode].No_PixelesOUT[No_Out]))
                                        {
                                            AgregarPixel(VariablesGlobal.CopiarMatriz[indicePixel].X + w * AbsW,
                                                VariablesGlobal.CopiarMatriz[indicePixel].Y + h * AbsH,
                                                       BackTotalPixeles,
                                                       VariablesGlobal.CopiarMatriz[indicePixel].Select_Mode);
                                            VariablesGlobal.ConfigMODE[IndiceConfigMode].Total_Pix += 1;
                                            BackTotalPixeles += 1;
                                        }
                                    }

                                }

                            }
                            else
                            {
                                // This is the same interface move as on forward columns. The
                                // global No_Interface carries it into the next column.
                                if (VariablesGlobal.No_Interface < VariablesGlobal.TOTAL_INTERFACE - 1)
                                {
                                    VariablesGlobal.No_Interface += 1;
                                    IndiceConfigMode = VariablesGlobal.ObtieneIndiceConfigMODE(VariablesGlobal.No_Interface);
                                    BackTotalPixeles = 0;
                                    // This steps back so the closing increment retries the same
                                    // pattern pixel after the interface change.
                                    indicePixel = indicePixel - 1;
                                    if (VariablesGlobal.No_Interface == VariablesGlobal.TOTAL_INTERFACE)
                                    {
                                        VariablesGlobal.No_Interface = VariablesGlobal.TOTAL_INTERFACE - 1;
                                    }
                                }
                            }

                            indicePixel += 1;
                        }

                        h -= 1;
                    }

                    // Reset so the following column runs from the first tile again.
                    Serpentin = false;
                }
            }
        }//fin conexion
        /// <summary>
        /// This row placement variant offsets tiles to the left by subtracting w*AbsW in the
        /// occupancy and bounds checks. The output-pixel check applies here too.
        /// </summary>
        private void ConexionMUL_LineSimpleDerUp(int AbsW, int AbsH, int BackTotalPixeles)
        {
            // Both the checked cell and the added pixel use X minus w*AbsW, so tiles are laid out
            // towards smaller X as w grows, while Y still grows with h.
            int IndiceConfigMode = 0;
            IndiceConfigMode = VariablesGlobal.ObtieneIndiceConfigMODE(VariablesGlobal.No_Interface);
            // Row-first order as in ConexionMUL_LineSimple: every tile of row h is done before row
            // h+1 begins.
            for (int h = 0; h < CuantosH; h++)
            {
                for (int w = 0; w < CuantosW; w++)
                {
                    for (int indicePixel = 0; indicePixel < CuentaPixelesCopiar; indicePixel++)
                    {
                        if (VariablesGlobal.Flag_InterfaseCorrecta)
                        {
                            Limite_Pixeles =
                                VariablesGlobal.ConfigMODE[IndiceConfigMode].Limite_PixelesConInter;
                        }
                        if (VariablesGlobal.ConfigMODE[IndiceConfigMode].Total_Pix < Limite_Pixeles)
                        {

                            // The checks use X minus the tile offset. For example, with AbsW 4 and
                            // w=1, a pattern pixel at X=10 is checked at X=6.
                            if (!VerificaArreglo(VariablesGlobal.CopiarMatriz[indicePixel].X - w * AbsW,
                                VariablesGlobal.CopiarMatriz[indicePixel].Y + h * AbsH))
                            {

                                if (!VerificaLimites(VariablesGlobal.CopiarMatriz[indicePixel].X - w * AbsW,
                                    VariablesGlobal.CopiarMatriz[indicePixel].Y + h * AbsH))
                                {
                                    // Unlike ConexionMUL_LineSimple, an added pixel here also
                                    // needs VerificaLimitePixeles to return false for the pixel
                                    // count of output No_Out.
                                    if (!VerificaLimitePixeles(VariablesGlobal.ConfigMODE[IndiceConfigMode].No_PixelesOUT[No_Out]))
                                    {
                                        // A pattern pixel at X=2 with AbsW 4 and w=1 is checked
                                        // and added at X=-2. Whether such a cell is refused
                                        // depends only on VerificaArreglo and VerificaLimites.
                                        AgregarPixel(VariablesGlobal.CopiarMatriz[indicePixel].X - w * AbsW,
                                            VariablesGlobal.CopiarMatriz[indicePixel].Y + h * AbsH,
                                               BackTotalPixeles,
                                               VariablesGlobal.CopiarMatriz[indicePixel].Select_Mode);
                                        VariablesGlobal.ConfigMODE[IndiceConfigMode].Total_Pix += 1;
                                        BackTotalPixeles += 1;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // A move needs a following interface. On the last one the method keeps
                            // looping but adds nothing more.
                            if (VariablesGlobal.No_Interface < VariablesGlobal.TOTAL_INTERFACE - 1)
                            {
                                VariablesGlobal.No_Interface += 1;
                                IndiceConfigMode = VariablesGlobal.ObtieneIndiceConfigMODE(VariablesGlobal.No_Interface);
                                BackTotalPixeles = 0;
                                // This steps back so the for increment retries the same pattern
                                // pixel on the new interface.
                                indicePixel = indicePixel - 1;
                                if (VariablesGlobal.No_Interface == VariablesGlobal.TOTAL_INTERFACE)
                                {
                                    VariablesGlobal.No_Interface = VariablesGlobal.TOTAL_INTERFACE - 1;
                                }
                            }
                        }
                    }
                }
            }
        }//fin conexion
        /// <summary>
        /// This is the zig-zag row variant with left-hand offsets in the checks. Rows alternate
        /// direction exactly as in ConexionMUL_LineSnake, and the output-pixel check also applies.
        /// </summary>
        private void ConexionMUL_LineSnakeDerUp(int AbsW, int AbsH, int BackTotalPixeles)
        {
            // Serpentin false means the row walks tiles from w=0 upward.
            bool Serpentin = false;
            int indicePixel = 0;
            int w = 0;
            int IndiceConfigMode = 0;
            // The index belongs to the interface current at entry until a full interface forces a
            // move.
            IndiceConfigMode = VariablesGlobal.ObtieneIndiceConfigMODE(VariablesGlobal.No_Interface);

            // With CuantosW 3 and AbsW 4, a pattern pixel at X=10 goes to X=10, 6 and 2 on even
            // rows, and to 2, 6 and 10 on odd rows.
            for (int h = 0; h < CuantosH; h++)
            {
                if (Serpentin == false)
                {
                    w = 0;
                    while (w < CuantosW)
                    {
                        // The pattern restarts for each tile, while BackTotalPixeles keeps
                        // counting along the zig-zag.
                        indicePixel = 0;
                        while (indicePixel < CuentaPixelesCopiar)
                        {
                            if (VariablesGlobal.Flag_InterfaseCorrecta)
                            {
                                Limite_Pixeles =
                                    VariablesGlobal.ConfigMODE[IndiceConfigMode].Limite_PixelesConInter;
                            }
                            if (VariablesGlobal.ConfigMODE[IndiceConfigMode].Total_Pix < Limite_Pixeles)
                            {

                                if (!VerificaArreglo(VariablesGlobal.CopiarMatriz[indicePixel].X - w * AbsW,
                                    VariablesGlobal.CopiarMatriz[indicePixel].Y + h * AbsH))
                                {

                                    if (!VerificaLimites(VariablesGlobal.CopiarMatriz[indicePixel].X - w * AbsW,
                                        VariablesGlobal.CopiarMatriz[indicePixel].Y + h * AbsH))
                                    {
                                        // The per-output check applies in both row directions.
                                        if (!VerificaLimitePixeles(VariablesGlobal.ConfigMODE[IndiceConfigMode].No_PixelesOUT[No_Out]))
                                        {
                                            AgregarPixel(VariablesGlobal.CopiarMatriz[indicePixel].X - w * AbsW,
                                                VariablesGlobal.CopiarMatriz[indicePixel].Y + h * AbsH,
                                                      BackTotalPixeles,
                                                      VariablesGlobal.CopiarMatriz[indicePixel].Select_Mode);
                                            VariablesGlobal.ConfigMODE[IndiceConfigMode].Total_Pix += 1;
                                            BackTotalPixeles += 1;
                                        }
                                    }

                                }

                            }
                            else
                            {
                                // The reversed row below does not refresh Limite_Pixeles. After a
                                // move made here, a reversed row compares the new interface's
                                // Total_Pix with the limit last read.
                                if (VariablesGlobal.No_Interface < VariablesGlobal.TOTAL_INTERFACE - 1)
                                {
                                    VariablesGlobal.No_Interface += 1;
                                    IndiceConfigMode = VariablesGlobal.ObtieneIndiceConfigMODE(VariablesGlobal.No_Interface);
                                    BackTotalPixeles = 0;
                                    // This steps back so the increment below retries this pattern
                                    // pixel on the next interface.
                                    indicePixel = indicePixel - 1;
                                    if (VariablesGlobal.No_Interface == VariablesGlobal.TOTAL_INTERFACE)
                                    {
                                        VariablesGlobal.No_Interface = VariablesGlobal.TOTAL_INTERFACE - 1;
                                    }
                                }
                            }

                            indicePixel += 1;
                        }

                        w += 1;
                    }

                    // Set after the forward row, so the next row starts at the last tile.
                    Serpentin = true;
                }
                else
                {
                    // Odd rows walk the tiles from the last one back to the first, so the chain
                    // continues from where the previous row ended.
                    w = CuantosW - 1;
                    while (w >= 0)
                    {
                        indicePixel = 0;
                        while (indicePixel < CuentaPixelesCopiar)
                        {
                            // Limite_Pixeles is not refreshed on this pass, unlike the forward
                            // pass.
                            if (VariablesGlobal.ConfigMODE[IndiceConfigMode].Total_Pix < Limite_Pixeles)
                            {

                                if (!VerificaArreglo(VariablesGlobal.CopiarMatriz[indicePixel].X - w * AbsW,
                                    VariablesGlobal.CopiarMatriz[indicePixel].Y + h * AbsH))
                                {

                                    if (!VerificaLimites(VariablesGlobal.CopiarMatriz[indicePixel].X - w * AbsW,
                                        VariablesGlobal.CopiarMatriz[indicePixel].Y + h * AbsH))
                                    {
                                        if (!VerificaLimitePixeles(VariablesGlobal.ConfigMODE[IndiceConfigMode].No_PixelesOUT[No_Out]))
                                        {
                                            AgregarPixel(VariablesGlobal.CopiarMatriz[indicePixel].X - w * AbsW,
                                                VariablesGlobal.CopiarMatriz[indicePixel].Y + h * AbsH,
                                                      BackTotalPixeles,
                                                      VariablesGlobal.CopiarMatriz[indicePixel].Select_Mode);
                                            VariablesGlobal.ConfigMODE[IndiceConfigMode].Total_Pix += 1;
                                            BackTotalPixeles += 1;
                                        }
                                    }

                                }
                            }
                            else
                            {
                                if (VariablesGlobal.No_Interface < VariablesGlobal.TOTAL_INTERFACE - 1)
                                {
                                    VariablesGlobal.No_Interface += 1;
                                    IndiceConfigMode = VariablesGlobal.ObtieneIndiceConfigMODE(VariablesGlobal.No_Interface);
                                    BackTotalPixeles = 0;
                                    // This steps back so the increment below retries this pattern
                                    // pixel on the next interface.
                                    indicePixel = indicePixel - 1;
                                    if (VariablesGlobal.No_Interface == VariablesGlobal.TOTAL_INTERFACE)
                                    {
                                        VariablesGlobal.No_Interface = VariablesGlobal.TOTAL_INTERFACE - 1;
                                    }
                                }
                            }
                            indicePixel += 1;
                        }

                        w -= 1;
                    }

                    // Reset so the next row runs forward again.
                    Serpentin = false;
                }
            }
        }//fin conexion
        /// <summary>
        /// This is the column-first variant with the same left-hand offsets in the checks as
        /// ConexionMUL_LineSimpleDerUp. Each column is filled top to bottom before moving to the
        /// next.
        /// </summary>
        private void ConexionMUL_ColSimpleDerUp(int AbsW, int AbsH, int BackTotalPixeles)
        {
            // Column-first order with X offsets that subtract. For example, with AbsW 4, column
            // w=2 shifts every pattern pixel 8 cells towards smaller X.
            int IndiceConfigMode = 0;
            IndiceConfigMode = VariablesGlobal.ObtieneIndiceConfigMODE(VariablesGlobal.No_Interface);
            // All CuantosH tiles of a column are placed before the next column, which is shifted
            // further towards smaller X.
            for (int w = 0; w < CuantosW; w++)
            {
                for (int h = 0; h < CuantosH; h++)
                {
                    for (int indicePixel = 0; indicePixel < CuentaPixelesCopiar; indicePixel++)
                    {
                        if (VariablesGlobal.Flag_InterfaseCorrecta)
                        {
                            Limite_Pixeles =
                                VariablesGlobal.ConfigMODE[IndiceConfigMode].Limite_PixelesConInter;
                        }
                        if (VariablesGlobal.ConfigMODE[IndiceConfigMode].Total_Pix < Limite_Pixeles)
                        {

                            // The checks use X minus the tile offset, the same as in the row DerUp
                            // variant.
                            if (!VerificaArreglo(VariablesGlobal.CopiarMatriz[indicePixel].X - w * AbsW,
                                VariablesGlobal.CopiarMatriz[indicePixel].Y + h * AbsH))
                            {

                                if (!VerificaLimites(VariablesGlobal.CopiarMatriz[indicePixel].X - w * AbsW,
                                    VariablesGlobal.CopiarMatriz[indicePixel].Y + h * AbsH))
                                {
                                    // Added pixels also need the output check to return false.
                                    if (!VerificaLimitePixeles(VariablesGlobal.ConfigMODE[IndiceConfigMode].No_PixelesOUT[No_Out]))
                                    {
                                        AgregarPixel(VariablesGlobal.CopiarMatriz[indicePixel].X - w * AbsW,
                                            VariablesGlobal.CopiarMatriz[indicePixel].Y + h * AbsH,
                                                  BackTotalPixeles,
                                                  VariablesGlobal.CopiarMatriz[indicePixel].Select_Mode);
                                        // Total_Pix counts pixels for the interface at
                                        // IndiceConfigMode, which can differ from the interface at
                                        // entry after a move.
                                        VariablesGlobal.ConfigMODE[IndiceConfigMode].Total_Pix += 1;
                                        BackTotalPixeles += 1;
                                    }
                                }

                            }
                        }
                        else
                        {
                            // With TOTAL_INTERFACE 1 the condition is never true, so a full single
                            // interface just stops any further additions.
                            if (VariablesGlobal.No_Interface < VariablesGlobal.TOTAL_INTERFACE - 1)
                            {
                                VariablesGlobal.No_Interface += 1;
                                IndiceConfigMode = VariablesGlobal.ObtieneIndiceConfigMODE(VariablesGlobal.No_Interface);
                                BackTotalPixeles = 0;
                                // This steps back so the for increment retries the same pattern
                                // pixel on the new interface.
                                indicePixel = indicePixel - 1;
                                if (VariablesGlobal.No_Interface == VariablesGlobal.TOTAL_INTERFACE)
                                {
                                    VariablesGlobal.No_Interface = VariablesGlobal.TOTAL_INTERFACE - 1;
                                }
                            }
                        }
                    }
                }
            }
        }//fin conexion
    }
}
