/*
 * Places a robotic fixture from the loaded library onto the pixel matrix and handles mouse presses
 * and moves on the drawing area. The two AplicarLibreriaRobotica methods fill the fixture's
 * Robotica record and copy its LED pixels next to the pressed cell. They then append
 * general-matrix entries for its DMX channels, update the per-interface pixel counters and suggest
 * the next DMX start address. All of this works on shared static state in VariablesGlobal and on
 * form fields. mousedown records the pressed cell in PosicionMouse[0], which the placement methods
 * read as the drop point, and mousemove keeps PosicionMouse[1] and the right-click line end on the
 * cell under the pointer.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using LAYERDATOS;

namespace ALDEREX
{
    public partial class Frm_Matrix
    {
        public void AplicarLibreriaRoboticaLoad(int PX, int PY)
        {
            // The first limit read below uses the ConfigMODE entry at index 0, before the index
            // for the current interface has been looked up.
            int indexMatrixConfigMODE = 0;

            if (VariablesGlobal.Flag_InterfaseCorrecta)
                Limite_Pixeles = VariablesGlobal.ConfigMODE[indexMatrixConfigMODE].Limite_PixelesConInter;

            // These lookups resolve the config entry for the current interface, the DMX assignment
            // for that interface and output, and the Robotica slot for the current fixture number.
            indexMatrixConfigMODE = VariablesGlobal.ObtieneIndiceConfigMODE(VariablesGlobal.No_Interface);
            var indexMatrixAsignarDMX = VariablesGlobal.ObtieneIndiceAsignarDMX(VariablesGlobal.No_Interface, No_Out);
            indexMatrixRobot = VariablesGlobal.ObtieneIndiceRoboticaGenerarRobotica(VariablesGlobal.No_Interface, No_Out, VariablesGlobal.No_Robotica);

            // A negative robot index means no slot was found; only Limite_Pixeles and
            // indexMatrixRobot have been touched when this returns.
            if (indexMatrixRobot < 0)
                return;

            //valores de cada matrix y estructura
            VariablesGlobal.Robotica[indexMatrixRobot].Y = PY;
            VariablesGlobal.Robotica[indexMatrixRobot].X = PX;
            // The fixture takes the start address already assigned to this interface and output,
            // and every other field is copied from the library entry held in varRobotic.
            VariablesGlobal.Robotica[indexMatrixRobot].DireccionDMX = VariablesGlobal.AsignarDMX[indexMatrixAsignarDMX].DireccionDMX;
            VariablesGlobal.Robotica[indexMatrixRobot].TotalCanalesDMX = varRobotic.R_totalCanales;
            VariablesGlobal.Robotica[indexMatrixRobot].Marca = varRobotic.R_marca;
            VariablesGlobal.Robotica[indexMatrixRobot].Modelo = varRobotic.R_modelo;
            VariablesGlobal.Robotica[indexMatrixRobot].FlagChLED = varRobotic.flagChled;
            VariablesGlobal.Robotica[indexMatrixRobot].CodeCanalDMX = varRobotic.codeDMX;
            VariablesGlobal.Robotica[indexMatrixRobot].FlagEsLED = varRobotic.R_es_led;
            VariablesGlobal.Robotica[indexMatrixRobot].InitRGB = varRobotic.R_inicioRGB;
            // In this variant the pixel count is the number of entries in the loaded library pixel
            // list.
            VariablesGlobal.Robotica[indexMatrixRobot].No_PixelesRobot = VariablesGlobal.MatrizPixRobCargaLibreria.Count;

            // A DMX512 model button is registered for the interface, and a layer named after the
            // fixture model is added before any pixels are placed.
            VariablesGlobal.AgregaModeloBtn("DMX512", VariablesGlobal.No_Interface);
            AgregarRoboticaLayer(varRobotic.R_modelo);

            //--------------------Creacion de arreglo pix rob-------------------
            if (varRobotic.R_es_led)
            {
                // The index is looked up again because the copy loop below can move placement to
                // another interface.
                indexMatrixConfigMODE = VariablesGlobal.ObtieneIndiceConfigMODE(VariablesGlobal.No_Interface);
                var cont = VariablesGlobal.MatrizPixRobCargaLibreria.Count;

                var xp = 0;
                var yp = 0;

                // The first library pixel is the reference point, so the library shape keeps its
                // layout and that pixel lands on the pressed cell. With an empty list the
                // reference stays (0,0) and the loop does not run.
                if (VariablesGlobal.MatrizPixRobCargaLibreria.Count > 0)
                {
                    xp = VariablesGlobal.MatrizPixRobCargaLibreria[0].X;
                    yp = VariablesGlobal.MatrizPixRobCargaLibreria[0].Y;
                }

                // Example offset: if the first library pixel is (3,4) and PosicionMouse[0] is
                // (10,10), the pixel (5,4) is placed at 5+(10-3)=12 and 4+(10-4)=10, so at
                // (12,10).
                for (var i = 0; i < VariablesGlobal.MatrizPixRobCargaLibreria.Count; i++)
                {
                    // The limit is read again on each pass because indexMatrixConfigMODE changes
                    // when placement moves to another interface.
                    if (VariablesGlobal.Flag_InterfaseCorrecta)
                        Limite_Pixeles = VariablesGlobal.ConfigMODE[indexMatrixConfigMODE].Limite_PixelesConInter;

                    // While the interface's Total_Pix is at or under the limit, pixels are tried
                    // here. Once it is over the limit, the else branch handles the pixel instead.
                    if (VariablesGlobal.ConfigMODE[indexMatrixConfigMODE].Total_Pix <= Limite_Pixeles)
                    {
                        // A pixel is added only when all three checks return false for its shifted
                        // cell. If a check returns true, that pixel is skipped and the loop goes
                        // on with the next one.
                        if (!VerificaArreglo(
                            VariablesGlobal.MatrizPixRobCargaLibreria[i].X +
                            (PosicionMouse[0].X - xp),
                            VariablesGlobal.MatrizPixRobCargaLibreria[i].Y +
                            (PosicionMouse[0].Y - yp)))
                        {
                            if (!VerificaLimites(
                                VariablesGlobal.MatrizPixRobCargaLibreria[i].X +
                                (PosicionMouse[0].X - xp),
                                VariablesGlobal.MatrizPixRobCargaLibreria[i].Y +
                                (PosicionMouse[0].Y - yp)))
                            {
                                if (!VerificaLimitePixeles(VariablesGlobal.ConfigMODE[indexMatrixConfigMODE].No_PixelesOUT[No_Out]))
                                {
                                    AgregarPixelRobot(
                                        VariablesGlobal.MatrizPixRobCargaLibreria[i].X +
                                        (PosicionMouse[0].X - xp),
                                        VariablesGlobal.MatrizPixRobCargaLibreria[i].Y +
                                        (PosicionMouse[0].Y - yp),
                                        VariablesGlobal.Nopixelesroboticas,
                                        VariablesGlobal.MatrizPixRobCargaLibreria[i].Select_Mode,
                                        VariablesGlobal.MatrizPixRobCargaLibreria[i].Flag_Pixel);

                                    // The shared counter numbers robotic pixels and advances only
                                    // for pixels that were actually added, so skipped pixels leave
                                    // no gaps in the numbering.
                                    VariablesGlobal.Nopixelesroboticas++;
                                }
                            }
                        }
                    }
                    else
                    {
                        // When the interface is full, placement moves to the next interface and
                        // the loop restarts at i = 0, because i = -1 is incremented. On the last
                        // interface nothing changes, so the remaining pixels are skipped.
                        // indexMatrixConfigMODE is refreshed after the switch.
                        if (VariablesGlobal.No_Interface < VariablesGlobal.TOTAL_INTERFACE - 1)
                        {
                            VariablesGlobal.No_Interface += 1;
                            indexMatrixConfigMODE = VariablesGlobal.ObtieneIndiceConfigMODE(VariablesGlobal.No_Interface);
                            cont = 0;
                            i = -1;
                            if (VariablesGlobal.No_Interface == VariablesGlobal.TOTAL_INTERFACE)
                            {
                                VariablesGlobal.No_Interface = VariablesGlobal.TOTAL_INTERFACE - 1;
                            }
                        }
                    }
                }
            }
            //---------------------------end---------------------------



            //---Inicio Crear MATRIZ GENERAL---
            VariablesGlobal.Flag_IsRobot[VariablesGlobal.No_Interface] = true;
            // The channel count is turned into entries of three channels each, rounded up. For
            // example, 16 channels give 16/3 = 5.33, so 6 entries, and 3 channels give exactly 1.
            Total_Pix += (int)Math.Ceiling((double)(varRobotic.R_totalCanales / 3f));
            No_Pixeles_Roboticas = 0;

            // The same rounded count is later added to the interface's robotic pointer, so the
            // next fixture's entries start after this one's.
            int pixel_Adreess = (int)Math.Ceiling((double)(varRobotic.R_totalCanales / 3f));

            // The loop appends one general-matrix entry for each index from the interface's
            // robotic pointer up to the form-wide Total_Pix. For example, pointer 10 and Total_Pix
            // raised from 10 to 16 give entries for indices 10 to 15.
            for (int i = VariablesGlobal.ConfigMODE[indexMatrixConfigMODE].Pointer_AdreessRobotic;
                i < Total_Pix; i++)
            {
                //SE AGREGA ROBOTICA POR VALORES DE CADENA.

                indexMatrix = VariablesGlobal.IndexarGenMatrix.AgregaPIXELGenMatrix(
                    VariablesGlobal.GenMatrix, VariablesGlobal.No_Interface, i);

                // Each entry is marked as robotic and tagged with the current fixture number and
                // the global RGB combination.
                VariablesGlobal.GenMatrix[indexMatrix].Flag_IsRobot = true;
                VariablesGlobal.GenMatrix[indexMatrix].No_Robot = VariablesGlobal.No_Robotica;
                VariablesGlobal.GenMatrix[indexMatrix].Select_Mode = VariablesGlobal.CombiRGB;
                // The per-interface counter is incremented on the entry just returned by
                // AgregaPIXELGenMatrix.
                VariablesGlobal.GenMatrix[indexMatrix].No_Pixeles_Interfase++;

                // Here X receives PX and Y receives PY, as in the Test variant.
                VariablesGlobal.GenMatrix[indexMatrix].X = PX;
                VariablesGlobal.GenMatrix[indexMatrix].Y = PY;
                VariablesGlobal.GenMatrix[indexMatrix].Flag_Pixel = false;
                // Each entry also records the output it belongs to.
                VariablesGlobal.GenMatrix[indexMatrix].No_Out = No_Out;
            }
            // SetGroup runs once for the interface after all of the fixture's entries exist.
            SetGroup(VariablesGlobal.No_Interface);
            //----Final Crear MATRIZ GENERAL----

            VariablesGlobal.ConfigMODE[indexMatrixConfigMODE].Pointer_AdreessRobotic =
                VariablesGlobal.ConfigMODE[indexMatrixConfigMODE].Pointer_AdreessRobotic
                + pixel_Adreess;

            // The counters below go to the config entry of whatever interface is current now,
            // which is the later one if the copy loop switched interfaces.
            indexMatrixConfigMODE = VariablesGlobal.ObtieneIndiceConfigMODE(VariablesGlobal.No_Interface);
            // Unlike the form-wide Total_Pix, the interface totals grow by the raw channel count,
            // not by the rounded number of three-channel entries.
            VariablesGlobal.ConfigMODE[indexMatrixConfigMODE].Total_Pix += varRobotic.R_totalCanales;
            VariablesGlobal.ConfigMODE[indexMatrixConfigMODE].No_PixelesOUT[No_Out] += varRobotic.R_totalCanales;

            // The fixture number is stored in the record before it is possibly advanced below.
            VariablesGlobal.Robotica[indexMatrixRobot].No_Robotica = VariablesGlobal.No_Robotica;

            // If the address dialog reports a confirm, the fixture number advances for the next
            // placement. Otherwise the assignment's ValorAnterior is reduced by its ValorOriginal
            // and the number is left unchanged.
            if (Frm_Address.frmAddress.pulso_Aceptar.Equals(true))
            {
                VariablesGlobal.No_Robotica++;
            }
            else
            {
                VariablesGlobal.AsignarDMX[indexMatrixAsignarDMX].ValorAnterior -= VariablesGlobal.AsignarDMX[indexMatrixAsignarDMX].ValorOriginal;
            }

            // Robotic placement always sets the chip type to SPI, and that value is written into
            // the config entry in the branch below.
            Tipo_Chip = Numerador.ChipType.SPI;

            // With a correct interface and pixels already counted on this output, the normal limit
            // routine runs. Otherwise the mode and chip are written, the output count is set to 0,
            // and the DEMO limit routine runs.
            if (VariablesGlobal.Flag_InterfaseCorrecta)
            {
                if (VariablesGlobal.ConfigMODE[indexMatrixConfigMODE].No_PixelesOUT[No_Out] > 0)
                {
                    Asigna_LimitePixelGrafico(VariablesGlobal.No_Interface);
                }
                else
                {
                    VariablesGlobal.ConfigMODE[indexMatrixConfigMODE].ModoSalida = Modo_Salida;
                    VariablesGlobal.ConfigMODE[indexMatrixConfigMODE].TipoChip = Tipo_Chip;
                    VariablesGlobal.ConfigMODE[indexMatrixConfigMODE].No_PixelesOUT[No_Out] = 0;
                    Asigna_LimitePixelGraficoDEMO(VariablesGlobal.No_Interface);
                }
            }
            else
            {
                Asigna_LimitePixelGraficoDEMO(VariablesGlobal.No_Interface);
            }

            // The label, the value text, the matrix config and the main form's pixel limit are
            // refreshed after the counters have changed.
            Lbl_Chip.Text = Numerador.ChipType.SPI.ToString();
            ShowValoresText();
            AplicarCfg_Matriz();
            Main_Form.frmMain.LimitarPixeles_ArchivoLoad();

            //SE SETEA SIGUIENTE DIRECCION PARA SIGUIENTE MODELO AGREGA.
            if ((VariablesGlobal.Robotica[indexMatrixRobot].CodeCanalDMX.Count +
                VariablesGlobal.AsignarDMX[indexMatrixAsignarDMX].DireccionDMX + 1) < 512)
            {
                // The suggested start for the next fixture is its code count plus its start
                // address plus one. For example, address 1 with 16 codes gives 18. The control is
                // left unchanged when the result would be 512 or more.
                Frm_Address.frmAddress.Sel_AdressDMX_Init.Value =
                    (VariablesGlobal.Robotica[indexMatrixRobot].CodeCanalDMX.Count +
                    VariablesGlobal.AsignarDMX[indexMatrixAsignarDMX].DireccionDMX + 1);


                VariablesGlobal.Flag_IsRobot[VariablesGlobal.No_Interface] = true;
            }
        }

        /// <summary>
        /// Same placement as AplicarLibreriaRoboticaLoad with these differences: the pixel count
        /// comes from R_NopixlesRobot, output pixels are counted
        /// only in DMX mode, and the fixture flag is set even when the next address is past 512.
        /// </summary>
        public void AplicarLibreriaRoboticaTest(int PX, int PY)
        {
            int indexMatrixConfigMODE = 0;
            if (VariablesGlobal.Flag_InterfaseCorrecta)
                Limite_Pixeles = VariablesGlobal.ConfigMODE[indexMatrixConfigMODE].Limite_PixelesConInter;

            indexMatrixConfigMODE = VariablesGlobal.ObtieneIndiceConfigMODE(VariablesGlobal.No_Interface);
            var indexMatrixAsignarDMX = VariablesGlobal.ObtieneIndiceAsignarDMX(VariablesGlobal.No_Interface, No_Out);
            indexMatrixRobot = VariablesGlobal.ObtieneIndiceRoboticaGenerarRobotica(VariablesGlobal.No_Interface, No_Out, VariablesGlobal.No_Robotica);

            if (indexMatrixRobot < 0)
                return;

            //valores de cada matrix y estructura
            VariablesGlobal.Robotica[indexMatrixRobot].Y = PY;
            VariablesGlobal.Robotica[indexMatrixRobot].X = PX;
            VariablesGlobal.Robotica[indexMatrixRobot].DireccionDMX = VariablesGlobal.AsignarDMX[indexMatrixAsignarDMX].DireccionDMX;
            VariablesGlobal.Robotica[indexMatrixRobot].TotalCanalesDMX = varRobotic.R_totalCanales;
            VariablesGlobal.Robotica[indexMatrixRobot].Marca = varRobotic.R_marca;
            VariablesGlobal.Robotica[indexMatrixRobot].Modelo = varRobotic.R_modelo;
            VariablesGlobal.Robotica[indexMatrixRobot].FlagChLED = varRobotic.flagChled;
            VariablesGlobal.Robotica[indexMatrixRobot].CodeCanalDMX = varRobotic.codeDMX;
            VariablesGlobal.Robotica[indexMatrixRobot].FlagEsLED = varRobotic.R_es_led;
            VariablesGlobal.Robotica[indexMatrixRobot].InitRGB = varRobotic.R_inicioRGB;
            // Everything up to the copy loop matches the Load variant, apart from this count.
            VariablesGlobal.Robotica[indexMatrixRobot].No_PixelesRobot = varRobotic.R_NopixlesRobot;

            VariablesGlobal.AgregaModeloBtn("DMX512", VariablesGlobal.No_Interface);
            AgregarRoboticaLayer(varRobotic.R_modelo);

            //--------------------Creacion de arreglo pix rob-------------------
            if (varRobotic.R_es_led)
            {
                indexMatrixConfigMODE = VariablesGlobal.ObtieneIndiceConfigMODE(VariablesGlobal.No_Interface);

                var cont = VariablesGlobal.MatrizPixRobCargaLibreria.Count;
                var xp = 0;
                var yp = 0;

                if (VariablesGlobal.MatrizPixRobCargaLibreria.Count > 0)
                {
                    xp = VariablesGlobal.MatrizPixRobCargaLibreria[0].X;
                    yp = VariablesGlobal.MatrizPixRobCargaLibreria[0].Y;
                }

                // The loop uses the same offset, the same three checks and the same shared pixel
                // counter as the Load variant. The counter is not reset in either method, so
                // numbering continues across fixtures.
                for (var i = 0; i < VariablesGlobal.MatrizPixRobCargaLibreria.Count; i++)
                {
                    if (VariablesGlobal.Flag_InterfaseCorrecta)
                        Limite_Pixeles = VariablesGlobal.ConfigMODE[indexMatrixConfigMODE].Limite_PixelesConInter;

                    if (VariablesGlobal.ConfigMODE[indexMatrixConfigMODE].Total_Pix <= Limite_Pixeles)
                    {
                        if (!VerificaArreglo(
                            VariablesGlobal.MatrizPixRobCargaLibreria[i].X +
                            (PosicionMouse[0].X - xp),
                            VariablesGlobal.MatrizPixRobCargaLibreria[i].Y +
                            (PosicionMouse[0].Y - yp)))
                        {
                            if (!VerificaLimites(
                                VariablesGlobal.MatrizPixRobCargaLibreria[i].X +
                                (PosicionMouse[0].X - xp),
                                VariablesGlobal.MatrizPixRobCargaLibreria[i].Y +
                                (PosicionMouse[0].Y - yp)))
                            {
                                if (!VerificaLimitePixeles(VariablesGlobal.ConfigMODE[indexMatrixConfigMODE].No_PixelesOUT[No_Out]))
                                {
                                    AgregarPixelRobot(
                                        VariablesGlobal.MatrizPixRobCargaLibreria[i].X +
                                        (PosicionMouse[0].X - xp),
                                        VariablesGlobal.MatrizPixRobCargaLibreria[i].Y +
                                        (PosicionMouse[0].Y - yp),
                                        VariablesGlobal.Nopixelesroboticas,
                                        VariablesGlobal.MatrizPixRobCargaLibreria[i].Select_Mode,
                                        VariablesGlobal.MatrizPixRobCargaLibreria[i].Flag_Pixel);

                                    VariablesGlobal.Nopixelesroboticas++;
                                }
                            }
                        }

                    }
                    else
                    {
                        // Overflow is handled exactly as in the Load variant: it advances to the
                        // next interface and restarts the loop with a refreshed config index.
                        if (VariablesGlobal.No_Interface < VariablesGlobal.TOTAL_INTERFACE - 1)
                        {
                            VariablesGlobal.No_Interface += 1;
                            indexMatrixConfigMODE = VariablesGlobal.ObtieneIndiceConfigMODE(VariablesGlobal.No_Interface);
                            cont = 0;
                            i = -1;
                            if (VariablesGlobal.No_Interface == VariablesGlobal.TOTAL_INTERFACE)
                            {
                                VariablesGlobal.No_Interface = VariablesGlobal.TOTAL_INTERFACE - 1;
                            }
                        }
                    }
                }
            }
            //---------------------------end---------------------------



            //---Inicio Crear MATRIZ GENERAL---
            VariablesGlobal.Flag_IsRobot[VariablesGlobal.No_Interface] = true;
            // The entry count and the pointer step are both the channel count divided by three and
            // rounded up, as in the Load variant.
            Total_Pix += (int)Math.Ceiling((double)(varRobotic.R_totalCanales / 3f));
            No_Pixeles_Roboticas = 0;
            var pixel_Adreess = (int)Math.Ceiling((double)(varRobotic.R_totalCanales / 3f));


            // As in the Load variant, the number of entries depends on the gap between the
            // interface pointer and the form-wide Total_Pix.
            for (int i = VariablesGlobal.ConfigMODE[indexMatrixConfigMODE].Pointer_AdreessRobotic;
                i < Total_Pix; i++)
            {
                //SE AGREGA ROBOTICA POR VALORES DE CADENA.

                indexMatrix = VariablesGlobal.IndexarGenMatrix.AgregaPIXELGenMatrix(
                    VariablesGlobal.GenMatrix, VariablesGlobal.No_Interface, i);

                VariablesGlobal.GenMatrix[indexMatrix].Flag_IsRobot = true;
                VariablesGlobal.GenMatrix[indexMatrix].No_Robot = VariablesGlobal.No_Robotica;
                VariablesGlobal.GenMatrix[indexMatrix].Select_Mode = VariablesGlobal.CombiRGB;
                VariablesGlobal.GenMatrix[indexMatrix].No_Pixeles_Interfase++;

                VariablesGlobal.GenMatrix[indexMatrix].X = PX;
                VariablesGlobal.GenMatrix[indexMatrix].Y = PY;
                VariablesGlobal.GenMatrix[indexMatrix].Flag_Pixel = false;
                VariablesGlobal.GenMatrix[indexMatrix].No_Out = No_Out;
            }
            SetGroup(VariablesGlobal.No_Interface);
            //----Final Crear MATRIZ GENERAL----

            VariablesGlobal.ConfigMODE[indexMatrixConfigMODE].Pointer_AdreessRobotic =
                VariablesGlobal.ConfigMODE[indexMatrixConfigMODE].Pointer_AdreessRobotic
                + pixel_Adreess;


            indexMatrixConfigMODE = VariablesGlobal.ObtieneIndiceConfigMODE(VariablesGlobal.No_Interface);
            VariablesGlobal.ConfigMODE[indexMatrixConfigMODE].Total_Pix += varRobotic.R_totalCanales;

            // Here the output's pixel count grows only when the output mode is Simple. In any
            // other mode the output count is left as it was, which can route the branch below to
            // the DEMO limit routine.
            if (Modo_Salida == Numerador.OutType.Simple)
                VariablesGlobal.ConfigMODE[indexMatrixConfigMODE].No_PixelesOUT[No_Out] += varRobotic.R_totalCanales;

            VariablesGlobal.Robotica[indexMatrixRobot].No_Robotica = VariablesGlobal.No_Robotica;

            // A confirmed dialog advances the fixture number. Without a confirm, the assignment's
            // ValorAnterior is reduced by ValorOriginal, as in the Load variant.
            if (Frm_Address.frmAddress.pulso_Aceptar.Equals(true))
            {
                VariablesGlobal.No_Robotica++;
            }
            else
            {
                VariablesGlobal.AsignarDMX[indexMatrixAsignarDMX].ValorAnterior -= VariablesGlobal.AsignarDMX[indexMatrixAsignarDMX].ValorOriginal;
            }

            Tipo_Chip = Numerador.ChipType.SPI;

            if (VariablesGlobal.Flag_InterfaseCorrecta)
            {
                if (VariablesGlobal.ConfigMODE[indexMatrixConfigMODE].No_PixelesOUT[No_Out] > 0)
                {
                    Asigna_LimitePixelGrafico(VariablesGlobal.No_Interface);
                }
                else
                {
                    VariablesGlobal.ConfigMODE[indexMatrixConfigMODE].ModoSalida = Modo_Salida;
                    VariablesGlobal.ConfigMODE[indexMatrixConfigMODE].TipoChip = Tipo_Chip;
                    VariablesGlobal.ConfigMODE[indexMatrixConfigMODE].No_PixelesOUT[No_Out] = 0;
                    Asigna_LimitePixelGraficoDEMO(VariablesGlobal.No_Interface);
                }
            }
            else
            {
                Asigna_LimitePixelGraficoDEMO(VariablesGlobal.No_Interface);
            }

            Lbl_Chip.Text = Numerador.ChipType.SPI.ToString();
            ShowValoresText();
            AplicarCfg_Matriz();
            Main_Form.frmMain.LimitarPixeles_ArchivoLoad();

            //SE SETEA SIGUIENTE DIRECCION PARA SIGUIENTE MODELO AGREGA.
            if ((VariablesGlobal.Robotica[indexMatrixRobot].CodeCanalDMX.Count +
                VariablesGlobal.AsignarDMX[indexMatrixAsignarDMX].DireccionDMX + 1) < 512)
            {
                // The next address is suggested under the same rule, sum below 512.
                Frm_Address.frmAddress.Sel_AdressDMX_Init.Value =
                    (VariablesGlobal.Robotica[indexMatrixRobot].CodeCanalDMX.Count +
                    VariablesGlobal.AsignarDMX[indexMatrixAsignarDMX].DireccionDMX + 1);
            }


            // In this variant the fixture flag is set after the address check regardless of its
            // result.
            VariablesGlobal.Flag_IsRobot[VariablesGlobal.No_Interface] = true;

            // The main form's pixel limit routine runs a second time, now after the fixture flag
            // has been set for the interface.
            Main_Form.frmMain.LimitarPixeles_ArchivoLoad();
        }

        /// <summary>
        /// The mouse down.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        /// <param name="pini">
        /// The posicion inicial.
        /// </param>
        public void mousedown(object sender, MouseEventArgs e, Point pini)
        {
            var PX = 0;
            var PY = 0;
            int X = pini.X;
            int Y = pini.Y;

            // The grid point is turned into a 1-based cell for the label and PXClick/PYClick. The
            // PX - 1 values below bring it back to 0-based. For example, point (0,0) shows "X: 1
            // Y: 1" and stores (0,0).
            PX = 1 + X;
            PY = 1 + Y;
            PXClick = PX;
            PYClick = PY;

            // The press cell is kept as the previous position for later pixel moves.
            Pos_Ant_Mover_X = X;
            Pos_Ant_Mover_Y = Y;

            AplicarConfig();

            // A plain left press outside init-pixel and robotic modes starts a drag. The press
            // cell is stored as the start of both the selection and the line, so a later move can
            // stretch from it.
            if ((e.Button == MouseButtons.Left) && Flag_InitPixel != true && varRobotic.flagIsRobotic.Equals(false))
            {
                Flag_BotonIzqWasPresionado = true;
                posMouseDrawLayerX = pini.X;
                posMouseDrawLayerY = pini.X;
                // Both selection corners start on the pressed cell, so a click without a move
                // covers just that cell.
                PosicionMouseMakeLine[0].X = PX - 1;
                PosicionMouseMakeLine[0].Y = PY - 1;
                PosicionMouse[0].X = PX - 1;
                PosicionMouse[0].Y = PY - 1;
                PosicionMouse[1].X = PX - 1;
                PosicionMouse[1].Y = PY - 1;

                cont = 0;
            }
            else if ((e.Button == MouseButtons.Left) && Flag_InitPixel == true &&
                     Modo_Salida == Numerador.OutType.Simple)
            {
                // In Simple output mode, the init pixel is set only on interfaces that hold no
                // robotic fixture. Then the matrix is reordered and the undo state is recorded.
                if (!VariablesGlobal.Flag_IsRobot[VariablesGlobal.No_Interface])
                {
                    Set_IntiPixel(PX - 1, PY - 1);
                    VariablesGlobal.OrdenaMatriz();
                    FunctionUndo();
                    undoredo();
                }
            }

            // This second chain is checked apart from the one above. A left press in erase mode
            // only marks the button as pressed, and the robotic branch below is not reached for
            // it.
            if ((e.Button == MouseButtons.Left) && (Flag_Borrar == true))
            {
                Flag_BotonIzqWasPresionado = true;
            }
            else if ((e.Button == MouseButtons.Right) && (Flag_Borrar != true) & (Flag_Copy != true) &
                     (Flag_Pegar != true) && (FlagMoverAll != true) && (Flag_BotonDerWasPresionado == true))
            {
                // A right press after an earlier one draws a straight line from the anchor to this
                // cell. The anchor then moves to the line end, so each further right press
                // continues from the last point.
                PosicionMouseMakeLine[1].X = PX - 1;
                PosicionMouseMakeLine[1].Y = PY - 1;
                Make_LineRecta();
                VariablesGlobal.OrdenaMatriz();
                PosicionMouseMakeLine[0].X = PosicionMouseMakeLine[1].X;
                PosicionMouseMakeLine[0].Y = PosicionMouseMakeLine[1].Y;
                // After the line is drawn, the value text, matrix config, main form pixel limit
                // and undo state are refreshed in that order.
                ShowValoresText();
                AplicarCfg_Matriz();
                Main_Form.frmMain.LimitarPixeles_ArchivoLoad();
                FunctionUndo();
            }
            else if ((e.Button == MouseButtons.Right) && (Flag_BotonDerWasPresionado != true))
            {
                // The first right press only sets the anchor and marks the button on both the form
                // and the draw area, and nothing is drawn yet.
                Flag_BotonDerWasPresionado = true;
                drawArea.Flag_BotonDerWasPresionado = true;
                PosicionMouseMakeLine[0].X = PX - 1;
                PosicionMouseMakeLine[0].Y = PY - 1;
            }

            //robotiva---------begin------------
            else if (e.Button == MouseButtons.Left
                && FlagPixelRob
                && VariablesGlobal.Flag_CargarRbticaPixel == false)
            {
                // A left press with FlagPixelRob set, while no robotic pixel load is in progress,
                // clears the edit, copy, paste, move and init modes on both the form and the draw
                // area. It turns on robotic library saving and then triggers the robotic button.
                Flag_Mul = false;
                FlagMoverAll = false;
                drawArea.FlagMoverAll = false;
                Flag_Copy = false;
                drawArea.Flag_Copy = false;
                Flag_Pegar = false;
                drawArea.Flag_Pegar = false;
                Flag_Borrar = false;
                Flag_EditPixel = false;
                Flag_MoverPixel = false;
                FlagActivarMoverPixel = false;
                drawArea.FlagActivarMoverPixel = false;
                Flag_EditPixel = false;
                Flag_SaveLibrary = false;
                Flag_InitPixel = false;
                drawArea.Flag_InitPixel = false;
                Flag_SaveLibrary_Robotica = true;
                Flag_Cancel_Robotica = false;
                Flag_RoboticaLoad = false;
                drawArea.Flag_RoboticaLoad = false;
                flagButtonRobotic = false;
                // The robotic cursor bitmap is drawn first, and the same bitmap then supplies the
                // cursor for the form and for the draw area.
                DrawCursorRobotica();
                Cursor = new Cursor(bm.GetHicon());
                drawArea.Cursormine = new Cursor(bm.GetHicon());
                btnRobotic.PerformClick();
            }
            //robotiva-------end---------------


            PosicionMouse[0].X = PX - 1;
            // Whatever branch ran, PosicionMouse[0] ends on the pressed cell.
            PosicionMouse[0].Y = PY - 1;

            lbLocationMouse.Text = " X: " + PX.ToString() + " Y: " + PY.ToString();
            // This flag is set on every press, whatever button or mode was used.
            Flag_MoveMouse = true;
            var myPen = new Pen(Color.Yellow, 0.1f);
        }

        /// <summary>
        /// The mousemove.
        /// </summary>
        /// <param name="e">
        /// The e.
        /// </param>
        /// <param name="pointmove">
        /// The pointmove.
        /// </param>
        public void mousemove(MouseEventArgs e, Point pointmove)
        {
            // When the cursor has fallen back to the default, it is rebuilt from the current
            // bitmap for both the form and the draw area.
            if (Cursor == Cursors.Default)
            {
                var icon = FunctionEfect.ConvertoToIcon(bm);
                Cursor = new Cursor(icon.Handle);
                drawArea.Cursormine = new Cursor(icon.Handle);
                Flag_Cursor = false;
            }

            var PX = 0;
            var PY = 0;
            int mx = pointmove.X;
            int my = pointmove.Y;

            PX = 1 + mx;
            PY = 1 + my;

            // The current cell becomes the second corner of the selection that mousedown started.
            PosicionMouse[1].X = PX - 1;
            PosicionMouse[1].Y = PY - 1;

            PoinDentro = new Point(PX - 1, PY - 1);
            // The rectangle spans the matrix size from (0,0). Contains treats the right and bottom
            // edges as outside, so with width 32, x = 31 is inside and x = 32 is not.
            var matrixrect = new Rectangle(
                0, 0, VariablesGlobal.GetMatrixWidth(), VariablesGlobal.GetMatrixHeight());
            Flag_MouseDentroArea = false;

            if (matrixrect.Contains(PoinDentro))
            {
                Flag_MouseDentroArea = true;
            }

            //escribir-monitoreo
            MonitorNoInterfase(PX - 1, PY - 1);

            // Paste mode takes precedence: while Flag_Pegar is set, neither the pixel move nor the
            // line preview below runs on this move.
            if (Flag_Pegar == true)
            {
                if (e.Button == MouseButtons.Left && varRobotic.flagIsRobotic && Flag_RoboticaLoad)
                {
                }
                else if (varRobotic.flagIsRobotic)
                {
                    if (varRobotic.R_es_led)
                    {
                    }
                }
            }
            else if (e.Button == MouseButtons.Left && FlagActivarMoverPixel == true)
            {
                // A left drag in move mode moves the pixels toward the current cell, and the draw
                // area is then invalidated so it repaints.
                MoverPixeles(PX - 1, PY - 1);
                drawArea.Invalidate();
            }
            else if ((Flag_Copy != true) && (Flag_Pegar != true) && (FlagMoverAll != true) &&
                     Flag_BotonDerWasPresionado == true && Flag_InitPixel != true)
            {
                // After a first right press, the flags are mirrored to the draw area and the line
                // end follows the pointer. The line itself is only drawn on the next right press
                // in mousedown.
                drawArea.Flag_Copy = Flag_Copy;
                drawArea.Flag_Pegar = Flag_Pegar;
                drawArea.Flag_InitPixel = Flag_InitPixel;
                drawArea.Flag_BotonDerWasPresionado = Flag_BotonDerWasPresionado;
                PosicionMouseMakeLine[1].X = PX - 1;
                PosicionMouseMakeLine[1].Y = PY - 1;
            }
        }
    }
}
