/*
 * Handles the end of a mouse drag on the matrix editing form. It records the press and release
 * cells, then runs one action chosen from the form's mode flags: paste, robotic address or edit,
 * erase, move, multiply, pixel edit, line or point drawing, copy, library save, or finishing a
 * move. Most actions then re-sort the shared pixel list, refresh the form and call FunctionUndo.
 * Copy fills the shared copy buffers and sets Flag_Pegar, so the next press and release with the
 * left button pastes that buffer at the new point. Helpers trim the undo history, build an
 * information cursor, measure the selection and add up pixel totals over the interfaces.
 */
namespace ALDEREX
{
    #region "Nameclass"

    using LAYERDATOS;
    using EVVAVEL;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;

    #endregion "Nameclass"

    public partial class Frm_Matrix : Form
    {
        /// <summary>
        /// p_last is the cell where the drag began and curpoint the cell where it ended. They go
        /// into PosicionMouse[0] and PosicionMouse[1], which AbsWidth, AbsHeight and the selection
        /// code below read. Only the first branch whose flag test passes runs, so the order of the
        /// else-if chain sets the priority between modes. A pending paste is tested first, and
        /// plain drawing runs only when no copy, paste, move, library or robotic mode is active.
        /// Every path ends with undoredo, clearing the press flag and repainting drawArea.
        /// </summary>
        public void Mouseup(MouseEventArgs e, Point p_last, Point curpoint)
        {
            this.PosicionMouse[0].X = p_last.X;
            this.PosicionMouse[0].Y = p_last.Y;
            int x = curpoint.X;
            int y = curpoint.Y;
            // PosicionMouseMakeLine[0] is reset to the press point on every release. The plain
            // drawing branch compares it with the release point to tell a click from a drag.
            this.PosicionMouseMakeLine[0].X = p_last.X;
            this.PosicionMouseMakeLine[0].Y = p_last.Y;
            this.PosicionMouse[1].X = x;
            this.PosicionMouse[1].Y = y;
            // Sets the per-output pixel limits before any branch adds pixels. Without a valid
            // interface, the demo limits for output 0 are used instead.
            if (global::ALDEREX.VariablesGlobal.Flag_InterfaseCorrecta)
            {
                this.Init_LimitesGraficos_Pixeles();
            }
            else
            {
                this.Asigna_LimitePixelGraficoDEMO(0);
            }

            // Paste branch. Flag_BotonIzqWasPresionado must be set, so a release with no matching
            // press pastes nothing. This branch does not clear Flag_Pegar, so each later press and
            // release pastes the same buffer again at the new point.
            if (((this.Flag_Pegar && !this.FlagMoverAll) && this.Flag_BotonIzqWasPresionado) && !this.Flag_SaveLibrary)
            {
                // index selects the configuration of the interface being filled. indexPixel
                // carries on numbering after the pixels that interface already has.
                int index = global::ALDEREX.VariablesGlobal.ObtieneIndiceConfigMODE(global::ALDEREX.VariablesGlobal.No_Interface);
                int indexPixel = global::ALDEREX.VariablesGlobal.ConfigMODE[index].Total_Pix;
                // no_pixln counts the pixels placed on the current output. When it reaches
                // PIXELESSPI, the following pixel spills onto the next output.
                int no_pixln = 0;
                if (global::ALDEREX.VariablesGlobal.CopiarMatriz.Count > 0)
                {
                    // The paste offset is the press point minus drawArea.menorx and menory.
                    // Example: with menorx 2 and menory 3 and a press at (10,10), a copied pixel
                    // at (4,5) lands at (12,12).
                    int menorX = drawArea.menorx;
                    int menorY = drawArea.menory;
                    // zIndex is also compared with Limite_Pixeles and may be stepped back below,
                    // so it is more than a plain loop counter.
                    for (int zIndex = 0; zIndex < global::ALDEREX.VariablesGlobal.CopiarMatriz.Count; zIndex++)
                    {
                        // Limite_Pixeles is reloaded from the configuration only with a valid
                        // interface. Otherwise it keeps whatever value it already has.
                        if (global::ALDEREX.VariablesGlobal.Flag_InterfaseCorrecta)
                            Limite_Pixeles = global::ALDEREX.VariablesGlobal.ConfigMODE[index].Limite_PixelesConInter;

                        if (no_pixln < this.PIXELESSPI)
                        {
                            // Unless overlapping is allowed by banderaEncimarPixel, a pixel is
                            // placed only if VerificaArreglo and VerificaLimites both return false
                            // for the target cell. In both modes, VerificaLimitePixeles must also
                            // return false for the current output's pixel count.
                            if (!global::ALDEREX.VariablesGlobal.banderaEncimarPixel)
                            {
                                if (!VerificaArreglo(global::ALDEREX.VariablesGlobal.CopiarMatriz[zIndex].X + (this.PosicionMouse[0].X - menorX), global::ALDEREX.VariablesGlobal.CopiarMatriz[zIndex].Y + (this.PosicionMouse[0].Y - menorY)) && !VerificaLimites(global::ALDEREX.VariablesGlobal.CopiarMatriz[zIndex].X + (this.PosicionMouse[0].X - menorX), global::ALDEREX.VariablesGlobal.CopiarMatriz[zIndex].Y + (this.PosicionMouse[0].Y - menorY)))
                                {
                                    if (!VerificaLimitePixeles(global::ALDEREX.VariablesGlobal.ConfigMODE[index].No_PixelesOUT[No_Out]))
                                    {
                                        AgregarPixel(global::ALDEREX.VariablesGlobal.CopiarMatriz[zIndex].X + (this.PosicionMouse[0].X - menorX), global::ALDEREX.VariablesGlobal.CopiarMatriz[zIndex].Y + (this.PosicionMouse[0].Y - menorY), indexPixel, global::ALDEREX.VariablesGlobal.CombiRGB, No_Out);
                                        // Each placed pixel raises Total_Pix in the shared
                                        // configuration and the local indexPixel together, which
                                        // keeps the next pixel number in step with the count.
                                        global::ALDEREX.VariablesGlobal.ConfigMODE[index].Total_Pix++;
                                        indexPixel++;
                                        no_pixln++;
                                    }
                                }
                            }
                            else
                            {
                                if (!VerificaLimitePixeles(global::ALDEREX.VariablesGlobal.ConfigMODE[index].No_PixelesOUT[No_Out]))
                                {
                                    AgregarPixel(global::ALDEREX.VariablesGlobal.CopiarMatriz[zIndex].X + (this.PosicionMouse[0].X - menorX), global::ALDEREX.VariablesGlobal.CopiarMatriz[zIndex].Y + (this.PosicionMouse[0].Y - menorY), indexPixel, global::ALDEREX.VariablesGlobal.CombiRGB, No_Out);
                                    global::ALDEREX.VariablesGlobal.ConfigMODE[index].Total_Pix++;
                                    indexPixel++;
                                    no_pixln++;
                                }
                            }
                        }
                        else
                        {
                            // The output is full, so the counter restarts. While zIndex is below
                            // Limite_Pixeles, the paste moves on to the next output of the same
                            // interface.
                            no_pixln = 0;
                            if (zIndex < Limite_Pixeles)
                            {
                                // No_Out is raised before the switch, so the radio button checked
                                // is the one for the new output. Example: going from output 2 to 3
                                // checks RdioBtnGrupo4. A value above 15 matches no case and
                                // leaves the selection unchanged.
                                No_Out++;
                                switch (No_Out)
                                {
                                    case 0:
                                        this.RdioBtnGrupo1.Checked = true;
                                        break;

                                    case 1:
                                        this.RdioBtnGrupo2.Checked = true;
                                        break;

                                    case 2:
                                        this.RdioBtnGrupo3.Checked = true;
                                        break;

                                    case 3:
                                        this.RdioBtnGrupo4.Checked = true;
                                        break;

                                    case 4:
                                        this.RdioBtnGrupo5.Checked = true;
                                        break;

                                    case 5:
                                        this.RdioBtnGrupo6.Checked = true;
                                        break;

                                    case 6:
                                        this.RdioBtnGrupo7.Checked = true;
                                        break;

                                    case 7:
                                        this.RdioBtnGrupo8.Checked = true;
                                        break;

                                    case 8:
                                        this.RdioBtnGrupo9.Checked = true;
                                        break;

                                    case 9:
                                        this.RdioBtnGrupo10.Checked = true;
                                        break;

                                    case 10:
                                        this.RdioBtnGrupo11.Checked = true;
                                        break;

                                    case 11:
                                        this.RdioBtnGrupo12.Checked = true;
                                        break;

                                    case 12:
                                        this.RdioBtnGrupo13.Checked = true;
                                        break;

                                    case 13:
                                        this.RdioBtnGrupo14.Checked = true;
                                        break;

                                    case 14:
                                        this.RdioBtnGrupo15.Checked = true;
                                        break;

                                    case 15:
                                        this.RdioBtnGrupo16.Checked = true;
                                        break;
                                }

                                // Applies the same placement rules as above, now against the new
                                // output. This places the pixel whose turn caused the switch, so
                                // that pixel is not dropped.
                                if (!global::ALDEREX.VariablesGlobal.banderaEncimarPixel)
                                {
                                    if (!VerificaArreglo(global::ALDEREX.VariablesGlobal.CopiarMatriz[zIndex].X + (this.PosicionMouse[0].X - menorX), global::ALDEREX.VariablesGlobal.CopiarMatriz[zIndex].Y + (this.PosicionMouse[0].Y - menorY)) && !VerificaLimites(global::ALDEREX.VariablesGlobal.CopiarMatriz[zIndex].X + (this.PosicionMouse[0].X - menorX), global::ALDEREX.VariablesGlobal.CopiarMatriz[zIndex].Y + (this.PosicionMouse[0].Y - menorY)))
                                    {
                                        if (!VerificaLimitePixeles(global::ALDEREX.VariablesGlobal.ConfigMODE[index].No_PixelesOUT[No_Out]))
                                        {
                                            AgregarPixel(global::ALDEREX.VariablesGlobal.CopiarMatriz[zIndex].X + (this.PosicionMouse[0].X - menorX), global::ALDEREX.VariablesGlobal.CopiarMatriz[zIndex].Y + (this.PosicionMouse[0].Y - menorY), indexPixel, global::ALDEREX.VariablesGlobal.CombiRGB, No_Out);
                                            global::ALDEREX.VariablesGlobal.ConfigMODE[index].Total_Pix++;
                                            indexPixel++;
                                            no_pixln++;
                                        }
                                    }
                                }
                                else
                                {
                                    if (!VerificaLimitePixeles(global::ALDEREX.VariablesGlobal.ConfigMODE[index].No_PixelesOUT[No_Out]))
                                    {
                                        AgregarPixel(global::ALDEREX.VariablesGlobal.CopiarMatriz[zIndex].X + (this.PosicionMouse[0].X - menorX), global::ALDEREX.VariablesGlobal.CopiarMatriz[zIndex].Y + (this.PosicionMouse[0].Y - menorY), indexPixel, global::ALDEREX.VariablesGlobal.CombiRGB, No_Out);
                                        global::ALDEREX.VariablesGlobal.ConfigMODE[index].Total_Pix++;
                                        indexPixel++;
                                        no_pixln++;
                                    }
                                }
                            }
                            else
                            {
                                // zIndex has reached Limite_Pixeles. If another interface remains,
                                // the paste moves to it and restarts pixel numbering and the
                                // output at 0 there.
                                no_pixln = 0;
                                if (global::ALDEREX.VariablesGlobal.No_Interface < (global::ALDEREX.VariablesGlobal.TOTAL_INTERFACE - 1))
                                {
                                    global::ALDEREX.VariablesGlobal.No_Interface++;
                                    index = global::ALDEREX.VariablesGlobal.ObtieneIndiceConfigMODE(global::ALDEREX.VariablesGlobal.No_Interface);
                                    indexPixel = 0;
                                    No_Out = 0;
                                    this.RdioBtnGrupo1.Checked = true;
                                    // Stepping zIndex back makes the loop retry the same copied
                                    // pixel on the new interface. On the last interface, this
                                    // copied pixel is not placed and the loop carries on.
                                    zIndex--;
                                    if (global::ALDEREX.VariablesGlobal.No_Interface == global::ALDEREX.VariablesGlobal.TOTAL_INTERFACE)
                                    {
                                        global::ALDEREX.VariablesGlobal.No_Interface = global::ALDEREX.VariablesGlobal.TOTAL_INTERFACE - 1;
                                    }
                                }
                            }
                        }
                    }

                    // This runs only when the buffer held pixels. It re-sorts the shared list,
                    // calls ShowValoresText, AplicarCfg_Matriz and LimitarPixeles_ArchivoLoad, and
                    // calls FunctionUndo last so it sees the finished paste.
                    global::ALDEREX.VariablesGlobal.OrdenaMatriz();
                    this.ShowValoresText();
                    this.AplicarCfg_Matriz();
                    Main_Form.frmMain.LimitarPixeles_ArchivoLoad();
                    this.FunctionUndo();
                    this.Flag_BotonIzqWasPresionado = false;
                }
            }
            else if (((e.Button == MouseButtons.Left) && varRobotic.flagIsRobotic) && this.Flag_RoboticaLoad)
            {
                // Robotic placement. The address dialog is modal, so MakeRobotica runs only after
                // the dialog closes and only if pulso_Aceptar is set. Both cursors are then
                // rebuilt from bm after DrawCursorRobotica has run.
                Frm_Address.frmAddress.ShowDialog();
                if (Frm_Address.frmAddress.pulso_Aceptar)
                {
                    this.MakeRobotica();
                    this.DrawCursorRobotica();
                    this.FunctionUndo();
                    this.Cursor = new System.Windows.Forms.Cursor(this.bm.GetHicon());
                    drawArea.Cursormine = new System.Windows.Forms.Cursor(this.bm.GetHicon());
                }
            }
            else if (((!global::ALDEREX.VariablesGlobal.Flag_CargarRbticaPixel && this.Flag_SaveLibrary_Robotica) && (e.Button == MouseButtons.Left)) && !this.Flag_Pegar && !FlagPixelRob)
            {
                // Robotic library path. While flagButtonRobotic is false, the robot edit dialog is
                // shown first. Flag_IsRobot is then replaced by a new all-false array with one
                // entry per interface, and the matrix is cleared before any line is drawn.
                if (this.flagButtonRobotic.Equals(false))
                {
                    Frm_EditRobot.frmEditRobot.ShowDialog();
                    global::ALDEREX.VariablesGlobal.Flag_IsRobot = new bool[global::ALDEREX.VariablesGlobal.TOTAL_INTERFACE];
                    this.LimpiarMatrix();
                    this.flagButtonRobotic = false;
                }
                // Flag_Cancel_Robotica skips drawing for this release only, because it is cleared
                // right after. ConexionMode picks one of four Make_* builders; any other value
                // draws nothing.
                if (!Flag_Cancel_Robotica)
                {
                    if (global::ALDEREX.VariablesGlobal.ConexionMode == 0)
                    {
                        this.Make_Linea_Simple();
                    }
                    else if (global::ALDEREX.VariablesGlobal.ConexionMode == 1)
                    {
                        this.Make_Linea_Snake();
                    }
                    else if (global::ALDEREX.VariablesGlobal.ConexionMode == 2)
                    {
                        this.Make_Columna_Simple();
                    }
                    else if (global::ALDEREX.VariablesGlobal.ConexionMode == 3)
                    {
                        this.Make_Columna_Snake();
                    }
                }
                Flag_Cancel_Robotica = false;
                // The release point becomes the start of the next segment. The right-button flag
                // is set on both the form and drawArea so the two agree.
                this.PosicionMouseMakeLine[0].X = this.PosicionMouse[1].X;
                this.PosicionMouseMakeLine[0].Y = this.PosicionMouse[1].Y;
                this.Flag_BotonDerWasPresionado = true;
                this.drawArea.Flag_BotonDerWasPresionado = true;
                this.ShowValoresText();
                this.FunctionUndo();
            }
            else if ((this.Flag_Borrar && this.Flag_BotonIzqWasPresionado) && !this.Flag_SaveLibrary)
            {
                // Erase branch. Like paste, it needs the press flag. It removes the selected area,
                // then re-sorts and refreshes in the same order as a paste.
                this.Borrar_Area();
                global::ALDEREX.VariablesGlobal.OrdenaMatriz();
                this.Flag_BotonIzqWasPresionado = false;
                this.ShowValoresText();
                this.AplicarCfg_Matriz();
                Main_Form.frmMain.LimitarPixeles_ArchivoLoad();
                this.FunctionUndo();
            }
            else if ((this.Flag_MoverPixel && (e.Button == MouseButtons.Left)) && !this.Flag_SaveLibrary)
            {
                // Move branch. This release only selects the pixels. Flag_MoverPixel is cleared
                // and FlagActivarMoverPixel is set on the form and drawArea, so the selection is
                // not repeated and the cross cursor shows.
                this.SelectPixelesToMover();
                this.Flag_MoverPixel = false;
                this.FlagActivarMoverPixel = true;
                this.drawArea.FlagActivarMoverPixel = true;
                this.DrawCursorCruz();
                this.FunctionUndo();
            }
            else if (this.Flag_Mul && !this.Flag_SaveLibrary)
            {
                int num3 = 0;
                num3 = (Math.Abs(this.PosicionMouse[0].X - this.PosicionMouse[1].X) + 1) * (Math.Abs(this.PosicionMouse[0].Y - this.PosicionMouse[1].Y) + 1);
                // Multiply branch. Selected cells are gathered from the first Total_Pix entries of
                // MatrizPixeles, taking Total_Pix from the current interface's configuration, into
                // the cleared copy buffer.
                int num5 = global::ALDEREX.VariablesGlobal.ObtieneIndiceConfigMODE(global::ALDEREX.VariablesGlobal.No_Interface);
                global::ALDEREX.VariablesGlobal.CopiarMatriz.Clear();
                this.CuentaPixelesCopiar = 0;
                for (int j = 0; j < global::ALDEREX.VariablesGlobal.ConfigMODE[num5].Total_Pix; j++)
                {
                    if (this.VerificaOrdenPixelCopiar(global::ALDEREX.VariablesGlobal.MatrizPixeles[j].X, global::ALDEREX.VariablesGlobal.MatrizPixeles[j].Y))
                    {
                        global::ALDEREX.VariablesGlobal.CopiarMatriz.Add(new MatrizPixel());
                        if (!this.VerificaLimitePixeles(global::ALDEREX.VariablesGlobal.ConfigMODE[num5].No_PixelesOUT[No_Out]))
                        {
                            global::ALDEREX.VariablesGlobal.CopiarMatriz[this.CuentaPixelesCopiar].Flag_Pixel = true;
                            global::ALDEREX.VariablesGlobal.CopiarMatriz[this.CuentaPixelesCopiar].X = global::ALDEREX.VariablesGlobal.MatrizPixeles[j].X;
                            global::ALDEREX.VariablesGlobal.CopiarMatriz[this.CuentaPixelesCopiar].Y = global::ALDEREX.VariablesGlobal.MatrizPixeles[j].Y;
                            global::ALDEREX.VariablesGlobal.CopiarMatriz[this.CuentaPixelesCopiar].Select_Mode = global::ALDEREX.VariablesGlobal.MatrizPixeles[j].Select_Mode;
                            this.CuentaPixelesCopiar++;
                        }
                    }
                }
                // With an empty selection the copy buffer is empty, so the dialog is not shown and
                // nothing is laid out. Flag_Mul stays set, so the next release selects again.
                if (global::ALDEREX.VariablesGlobal.CopiarMatriz.Count > 0)
                {
                    // indexPixel is the interface's pixel count before any copies are added. It is
                    // passed unchanged to whichever ConexionMUL routine runs.
                    int indexPixel = global::ALDEREX.VariablesGlobal.ConfigMODE[num5].Total_Pix;
                    // The block origin is the first copied pixel. Index 0 exists, as the buffer is not
                    // empty here.
                    int menorX = global::ALDEREX.VariablesGlobal.CopiarMatriz[0].X;
                    int menorY = global::ALDEREX.VariablesGlobal.CopiarMatriz[0].Y;
                    // num9 and num10 are the selection size in cells, counting both end cells,
                    // exactly as AbsWidth and AbsHeight compute it.
                    int num9 = Math.Abs(this.PosicionMouse[0].X - this.PosicionMouse[1].X) + 1;
                    int num10 = Math.Abs(this.PosicionMouse[0].Y - this.PosicionMouse[1].Y) + 1;
                    // Integer division gives how many whole blocks fit across and down the grid.
                    // Example: a 64 by 32 grid and a 10 by 8 selection give CuantosW 6 and
                    // CuantosH 4, which preset the dialog's two size fields.
                    CuantosW = global::ALDEREX.VariablesGlobal.No_Pixeles_X / num9;
                    CuantosH = global::ALDEREX.VariablesGlobal.No_Pixeles_Y / num10;
                    Frm_MultiplicarMatriz.frmMul.Sel_SizeX.Value = (decimal)CuantosW;
                    Frm_MultiplicarMatriz.frmMul.Sel_SizeY.Value = (decimal)CuantosH;
                    // The dialog is modal, so Flag_MulAceptar is read only after it has closed.
                    Frm_MultiplicarMatriz.frmMul.ShowDialog();
                    if (this.Flag_MulAceptar && !this.Flag_SaveLibrary)
                    {
                        // TipoConexionMUL picks the method family by name: 0 LineSimple, 1
                        // LineSnake, 2 ColSimple, 3 ColSnake. Sel_EsquinaMUL picks the variant: 0
                        // plain, 1 DerUp, 2 IzqDwn, 3 DerDwn. Each routine gets the block width,
                        // block height and indexPixel. A value outside 0 to 3 calls nothing, but
                        // the refresh and undo below still run.
                        switch (TipoConexionMUL)
                        {
                            case 0:
                                switch (Sel_EsquinaMUL)
                                {
                                    case 0:
                                        this.ConexionMUL_LineSimple(num9, num10, indexPixel);
                                        break;

                                    case 1:
                                        this.ConexionMUL_LineSimpleDerUp(num9, num10, indexPixel);
                                        break;

                                    case 2:
                                        this.ConexionMUL_LineSimpleIzqDwn(num9, num10, indexPixel);
                                        break;

                                    case 3:
                                        this.ConexionMUL_LineSimpleDerDwn(num9, num10, indexPixel);
                                        break;
                                }
                                break;

                            case 1:
                                switch (Sel_EsquinaMUL)
                                {
                                    case 0:
                                        this.ConexionMUL_LineSnake(num9, num10, indexPixel);
                                        break;

                                    case 1:
                                        this.ConexionMUL_LineSnakeDerUp(num9, num10, indexPixel);
                                        break;

                                    case 2:
                                        this.ConexionMUL_LineSnakeIzqDwn(num9, num10, indexPixel);
                                        break;

                                    case 3:
                                        this.ConexionMUL_LineSnakeDerDwn(num9, num10, indexPixel);
                                        break;
                                }
                                break;

                            case 2:
                                switch (Sel_EsquinaMUL)
                                {
                                    case 0:
                                        this.ConexionMUL_ColSimple(num9, num10, indexPixel);
                                        break;

                                    case 1:
                                        this.ConexionMUL_ColSimpleDerUp(num9, num10, indexPixel);
                                        break;

                                    case 2:
                                        this.ConexionMUL_ColSimpleIzqDwn(num9, num10, indexPixel);
                                        break;

                                    case 3:
                                        this.ConexionMUL_ColSimpleDerDwn(num9, num10, indexPixel);
                                        break;
                                }
                                break;

                            case 3:
                                switch (Sel_EsquinaMUL)
                                {
                                    case 0:
                                        this.ConexionMUL_ColSnake(num9, num10, indexPixel);
                                        break;

                                    case 1:
                                        this.ConexionMUL_ColSnakeDerUp(num9, num10, indexPixel);
                                        break;

                                    case 2:
                                        this.ConexionMUL_ColSnakeIzqDwn(num9, num10, indexPixel);
                                        break;

                                    case 3:
                                        this.ConexionMUL_ColSnakeDerDwn(num9, num10, indexPixel);
                                        break;
                                }
                                break;
                        }
                        global::ALDEREX.VariablesGlobal.OrdenaMatriz();
                        this.ShowValoresText();
                        this.AplicarCfg_Matriz();
                        Main_Form.frmMain.LimitarPixeles_ArchivoLoad();
                        this.FunctionUndo();
                        // Both flags are cleared only when the dialog was accepted. Cancelling
                        // leaves Flag_Mul set, so the next release selects and opens the dialog
                        // again.
                        this.Flag_MulAceptar = false;
                        this.Flag_Mul = false;
                    }
                }
            }
            else if ((this.Flag_EditPixel && !this.Flag_InitPixel) && !this.Flag_SaveLibrary)
            {
                // Pixel edit. The modal dialog decides through Flag_AceptatEdit. The wait cursor
                // covers EditarPixeles, the re-sort and HacerConexion, and the flag is reset so
                // the next dialog starts unaccepted.
                Frm_EditPixel.frmEditpixel.ShowDialog();
                if (Flag_AceptatEdit)
                {
                    this.Cursor = Cursors.WaitCursor;
                    this.EditarPixeles();
                    global::ALDEREX.VariablesGlobal.OrdenaMatriz();
                    this.ShowValoresText();
                    Flag_AceptatEdit = false;
                    this.HacerConexion();
                    this.Cursor = Cursors.Default;
                }
            }
            else if (((((((e.Button == MouseButtons.Left) && !global::ALDEREX.VariablesGlobal.Flag_CargarRbticaPixel) && this.Flag_SaveLibrary_Robotica) && !this.FlagActivarMoverPixel) && (!this.Flag_Copy && !this.Flag_Pegar)) && ((!this.FlagMoverAll && !this.Flag_InitPixel) && !this.Flag_SaveLibrary)) && FlagPixelRob)
            {
                // Robotic pixel branch. It is taken only when FlagPixelRob is set and no copy,
                // paste, move or library mode is active. Press and release on the same cell make
                // one point; a drag draws with the current ConexionMode. The robot edit dialog
                // follows, then Flag_IsRobot and the matrix are reset as in the robotic library
                // path.
                if (global::ALDEREX.VariablesGlobal.Flag_InterfaseCorrecta)
                {
                    this.Init_LimitesGraficos_Pixeles();
                }
                else
                {
                    this.Asigna_LimitePixelGraficoDEMO(0);
                }
                if ((this.PosicionMouse[0].X == this.PosicionMouse[1].X) && (this.PosicionMouse[0].Y == this.PosicionMouse[1].Y))
                {
                    this.Make_Point();
                }
                else
                {
                    if (global::ALDEREX.VariablesGlobal.ConexionMode == 0)
                    {
                        this.Make_Linea_Simple();
                    }
                    else if (global::ALDEREX.VariablesGlobal.ConexionMode == 1)
                    {
                        this.Make_Linea_Snake();
                    }
                    else if (global::ALDEREX.VariablesGlobal.ConexionMode == 2)
                    {
                        this.Make_Columna_Simple();
                    }
                    else if (global::ALDEREX.VariablesGlobal.ConexionMode == 3)
                    {
                        this.Make_Columna_Snake();
                    }
                }
                Frm_EditRobot.frmEditRobot.ShowDialog();
                global::ALDEREX.VariablesGlobal.Flag_IsRobot = new bool[global::ALDEREX.VariablesGlobal.TOTAL_INTERFACE];
                this.LimpiarMatrix();
                this.flagButtonRobotic = false;
            }
            else if (global::ALDEREX.VariablesGlobal.flag_generar_parcheoauto)
            {
                // Automatic patch generation. It draws with the current ConexionMode without
                // checking which button was released and without the click test the other drawing
                // branches use.
                if (global::ALDEREX.VariablesGlobal.Flag_InterfaseCorrecta)
                {
                    this.Init_LimitesGraficos_Pixeles();
                }
                else
                {
                    this.Asigna_LimitePixelGraficoDEMO(0);
                }
                if (global::ALDEREX.VariablesGlobal.ConexionMode == 0)
                {
                    this.Make_Linea_Simple();
                }
                else if (global::ALDEREX.VariablesGlobal.ConexionMode == 1)
                {
                    this.Make_Linea_Snake();
                }
                else if (global::ALDEREX.VariablesGlobal.ConexionMode == 2)
                {
                    this.Make_Columna_Simple();
                }
                else if (global::ALDEREX.VariablesGlobal.ConexionMode == 3)
                {
                    this.Make_Columna_Snake();
                }
                int num6 = global::ALDEREX.VariablesGlobal.ObtieneIndiceConfigMODE(global::ALDEREX.VariablesGlobal.No_Interface);
                // Stores the current colour combination, cast to Numerador.CombinacionType, for
                // the active output in the interface's configuration, then re-sorts the shared
                // list.
                global::ALDEREX.VariablesGlobal.ConfigMODE[num6].CombiRGB[No_Out] = (Numerador.CombinacionType)global::ALDEREX.VariablesGlobal.CombiRGB;
                global::ALDEREX.VariablesGlobal.OrdenaMatriz();
                this.PosicionMouseMakeLine[0].X = this.PosicionMouse[1].X;
                this.PosicionMouseMakeLine[0].Y = this.PosicionMouse[1].Y;
                this.Flag_BotonDerWasPresionado = true;
                this.drawArea.Flag_BotonDerWasPresionado = true;
                this.ShowValoresText();
                this.AplicarCfg_Matriz();
                Main_Form.frmMain.LimitarPixeles_ArchivoLoad();
                this.FunctionUndo();
            }
            else if ((((((e.Button == MouseButtons.Left) && !this.FlagActivarMoverPixel) && !this.Flag_Copy) && (!this.Flag_Pegar && !this.FlagMoverAll)) && ((!this.Flag_InitPixel && !this.Flag_SaveLibrary) && !varRobotic.flagIsRobotic)) && !global::ALDEREX.VariablesGlobal.flag_generar_parcheoauto)
            {
                // Plain drawing. The press point was copied into PosicionMouseMakeLine[0] at the
                // top, so equal coordinates mean a click and make a single point. Otherwise the
                // limits are refreshed and a line is drawn with the current ConexionMode.
                if ((this.PosicionMouseMakeLine[0].X == this.PosicionMouse[1].X) && (this.PosicionMouseMakeLine[0].Y == this.PosicionMouse[1].Y))
                {
                    this.Make_Point();
                }
                else
                {
                    if (global::ALDEREX.VariablesGlobal.Flag_InterfaseCorrecta)
                    {
                        this.Init_LimitesGraficos_Pixeles();
                    }
                    else
                    {
                        this.Asigna_LimitePixelGraficoDEMO(0);
                    }
                    if (global::ALDEREX.VariablesGlobal.ConexionMode == 0)
                    {
                        this.Make_Linea_Simple();
                    }
                    else if (global::ALDEREX.VariablesGlobal.ConexionMode == 1)
                    {
                        this.Make_Linea_Snake();
                    }
                    else if (global::ALDEREX.VariablesGlobal.ConexionMode == 2)
                    {
                        this.Make_Columna_Simple();
                    }
                    else if (global::ALDEREX.VariablesGlobal.ConexionMode == 3)
                    {
                        this.Make_Columna_Snake();
                    }
                }
                // As in the automatic branch, the colour combination and segment start are
                // updated, then the shared refresh and FunctionUndo run.
                int num7 = global::ALDEREX.VariablesGlobal.ObtieneIndiceConfigMODE(global::ALDEREX.VariablesGlobal.No_Interface);
                global::ALDEREX.VariablesGlobal.ConfigMODE[num7].CombiRGB[No_Out] = (Numerador.CombinacionType)global::ALDEREX.VariablesGlobal.CombiRGB;
                global::ALDEREX.VariablesGlobal.OrdenaMatriz();
                this.PosicionMouseMakeLine[0].X = this.PosicionMouse[1].X;
                this.PosicionMouseMakeLine[0].Y = this.PosicionMouse[1].Y;
                this.Flag_BotonDerWasPresionado = true;
                this.drawArea.Flag_BotonDerWasPresionado = true;
                this.ShowValoresText();
                this.AplicarCfg_Matriz();
                Main_Form.frmMain.LimitarPixeles_ArchivoLoad();
                this.FunctionUndo();
            }
            else if ((((this.Flag_Copy && !this.Flag_Pegar) && !this.FlagMoverAll) && !this.Flag_InitPixel) && !this.Flag_SaveLibrary)
            {
                // Copy branch. Each selected pixel is copied with all its numbering fields while
                // VerificaLimitePixeles allows it. num11 is the next free slot in CopiarMatriz.
                int num8 = 0;
                int num11 = 0;
                global::ALDEREX.VariablesGlobal.CopiarMatriz.Clear();
                num8 = (Math.Abs(this.PosicionMouse[0].X - this.PosicionMouse[1].X) + 1) * (Math.Abs(this.PosicionMouse[0].Y - this.PosicionMouse[1].Y) + 1);
                int no_layer = global::ALDEREX.VariablesGlobal.ObtieneIndiceConfigMODE(global::ALDEREX.VariablesGlobal.No_Interface);
                
                // Unlike the multiply branch, which stops at Total_Pix, this scans the whole of
                // MatrizPixeles.
                for (int j = 0; j < global::ALDEREX.VariablesGlobal.MatrizPixeles.Count; j++)
                {
                    if (this.VerificaOrdenPixelCopiar(global::ALDEREX.VariablesGlobal.MatrizPixeles[j].X, global::ALDEREX.VariablesGlobal.MatrizPixeles[j].Y))
                    {
                        if (!this.VerificaLimitePixeles(global::ALDEREX.VariablesGlobal.ConfigMODE[no_layer].No_PixelesOUT[No_Out]))
                        {
                            global::ALDEREX.VariablesGlobal.CopiarMatriz.Add(new MatrizPixel());
                            global::ALDEREX.VariablesGlobal.CopiarMatriz[num11].Flag_Pixel = true;
                            global::ALDEREX.VariablesGlobal.CopiarMatriz[num11].X = global::ALDEREX.VariablesGlobal.MatrizPixeles[j].X;
                            global::ALDEREX.VariablesGlobal.CopiarMatriz[num11].Y = global::ALDEREX.VariablesGlobal.MatrizPixeles[j].Y;
                            global::ALDEREX.VariablesGlobal.CopiarMatriz[num11].No_Pixel = global::ALDEREX.VariablesGlobal.MatrizPixeles[j].No_Pixel;
                            global::ALDEREX.VariablesGlobal.CopiarMatriz[num11].No_Interfase = global::ALDEREX.VariablesGlobal.MatrizPixeles[j].No_Interfase;
                            global::ALDEREX.VariablesGlobal.CopiarMatriz[num11].No_Out = global::ALDEREX.VariablesGlobal.MatrizPixeles[j].No_Out;
                            global::ALDEREX.VariablesGlobal.CopiarMatriz[num11].No_Pixeles_Interfase = global::ALDEREX.VariablesGlobal.MatrizPixeles[j].No_Pixeles_Interfase;
                            global::ALDEREX.VariablesGlobal.CopiarMatriz[num11].No_Robot = global::ALDEREX.VariablesGlobal.MatrizPixeles[j].No_Robot;
                            global::ALDEREX.VariablesGlobal.CopiarMatriz[num11].Select_Mode = global::ALDEREX.VariablesGlobal.MatrizPixeles[j].Select_Mode;
                            this.CuentaPixelesCopiar++;
                            num11++;
                        }
                    }
                }
                
                // Each of the three lists comes from its own DeepClone call on the copy buffer, so
                // no two of them are built from one shared clone.
                List<MatrizPixel> list = Estaticos.DeepClone<List<MatrizPixel>>(global::ALDEREX.VariablesGlobal.CopiarMatriz);
                List<MatrizPixel> list2 = Estaticos.DeepClone<List<MatrizPixel>>(global::ALDEREX.VariablesGlobal.CopiarMatriz);
                List<MatrizPixel> list3 = Estaticos.DeepClone<List<MatrizPixel>>(global::ALDEREX.VariablesGlobal.CopiarMatriz);
                global::ALDEREX.VariablesGlobal.CopiarMatrizOriginal.Clear();

                global::ALDEREX.VariablesGlobal.CopiarMatrizOriginal = new List<MatrizPixel>(list);
                global::ALDEREX.VariablesGlobal.CopiarMatrizRotar.Clear();
                global::ALDEREX.VariablesGlobal.CopiarMatrizRotar = new List<MatrizPixel>(list2);
                global::ALDEREX.VariablesGlobal.MatrizPixelesReal.Clear();
                global::ALDEREX.VariablesGlobal.MatrizPixelesReal = new List<MatrizPixel>(list3);
                // mayorx, mayory and RotacionMatrix are set to zero before BuscaMayorMenorPixel is
                // given the new original copy.
                global::ALDEREX.VariablesGlobal.mayorx = 0;
                global::ALDEREX.VariablesGlobal.mayory = 0;
                global::ALDEREX.VariablesGlobal.RotacionMatrix = 0;
                global::ALDEREX.VariablesGlobal.BuscaMayorMenorPixel(global::ALDEREX.VariablesGlobal.CopiarMatrizOriginal);
                Main_Form.frmMain.LimitarPixeles_ArchivoLoad();
                // Switches the form and drawArea into paste mode. The next release whose press set
                // Flag_BotonIzqWasPresionado goes to the paste branch at the top of the chain.
                this.Flag_Copy = false;
                this.Flag_Pegar = true;
                this.drawArea.Flag_Pegar = true;
                this.drawArea.Flag_Copy = false;
            }
            else if (((this.Flag_SaveLibrary && (e.Button == MouseButtons.Left)) && (!this.Flag_Copy && !this.Flag_Pegar)) && (!this.FlagMoverAll && !this.Flag_InitPixel))
            {
                // Library save. Every selected cell is collected with no pixel-limit check,
                // keeping only its position, Select_Mode and No_Out. Flag_SaveLibrary is cleared
                // before GuardarLibreria is called.
                int num11 = 0;
                int num13 = 0;
                int num14 = global::ALDEREX.VariablesGlobal.ObtieneIndiceConfigMODE(global::ALDEREX.VariablesGlobal.No_Interface);
                this.CuentaPixelesCopiar = 0;
                num11 = (Math.Abs(this.PosicionMouse[0].X - this.PosicionMouse[1].X) + 1) * (Math.Abs(this.PosicionMouse[0].Y - this.PosicionMouse[1].Y) + 1);
                global::ALDEREX.VariablesGlobal.CopiarMatriz.Clear();
                for (int j = 0; j < global::ALDEREX.VariablesGlobal.MatrizPixeles.Count; j++)
                {
                    if (this.VerificaOrdenPixelCopiar(global::ALDEREX.VariablesGlobal.MatrizPixeles[j].X, global::ALDEREX.VariablesGlobal.MatrizPixeles[j].Y))
                    {
                        global::ALDEREX.VariablesGlobal.CopiarMatriz.Add(new MatrizPixel());
                        global::ALDEREX.VariablesGlobal.CopiarMatriz[num13].Flag_Pixel = true;
                        global::ALDEREX.VariablesGlobal.CopiarMatriz[num13].X = global::ALDEREX.VariablesGlobal.MatrizPixeles[j].X;
                        global::ALDEREX.VariablesGlobal.CopiarMatriz[num13].Y = global::ALDEREX.VariablesGlobal.MatrizPixeles[j].Y;
                        global::ALDEREX.VariablesGlobal.CopiarMatriz[num13].Select_Mode = global::ALDEREX.VariablesGlobal.MatrizPixeles[j].Select_Mode;
                        global::ALDEREX.VariablesGlobal.CopiarMatriz[num13].No_Out = global::ALDEREX.VariablesGlobal.MatrizPixeles[j].No_Out;
                        this.CuentaPixelesCopiar++;
                        num13++;
                    }
                }
                this.Flag_SaveLibrary = false;
                this.GuardarLibreria();
            }
            else if (this.SemovioPixel)
            {
                // The flag is cleared first so this branch runs once per move. MatrizMover is then
                // cloned separately into the original, rotation and real lists.
                // BuscaMayorMenorPixel is given the real list here, while the copy branch gives it
                // the original list.
                this.SemovioPixel = false;
                List<MatrizPixel> list5 = Estaticos.DeepClone<List<MatrizPixel>>(global::ALDEREX.VariablesGlobal.MatrizMover);
                global::ALDEREX.VariablesGlobal.CopiarMatrizOriginal.Clear();
                global::ALDEREX.VariablesGlobal.CopiarMatrizOriginal = new List<MatrizPixel>(list5);
                List<MatrizPixel> list6 = Estaticos.DeepClone<List<MatrizPixel>>(global::ALDEREX.VariablesGlobal.MatrizMover);
                global::ALDEREX.VariablesGlobal.CopiarMatrizRotar.Clear();
                global::ALDEREX.VariablesGlobal.CopiarMatrizRotar = new List<MatrizPixel>(list6);
                List<MatrizPixel> list7 = Estaticos.DeepClone<List<MatrizPixel>>(global::ALDEREX.VariablesGlobal.MatrizMover);
                global::ALDEREX.VariablesGlobal.MatrizPixelesReal.Clear();
                global::ALDEREX.VariablesGlobal.MatrizPixelesReal = new List<MatrizPixel>(list7);
                global::ALDEREX.VariablesGlobal.BuscaMayorMenorPixel(global::ALDEREX.VariablesGlobal.MatrizPixelesReal);
            }
            // Runs after every branch. It trims redo history, clears the press flag so a later
            // release without a press cannot paste or erase, and invalidates drawArea so it
            // repaints.
            this.undoredo();
            this.Flag_BotonIzqWasPresionado = false;
            this.drawArea.Invalidate();
        }

        /// <summary>
        /// Drops redo entries before the next history state is generated. With PointerUndo strictly
        /// between 0 and History.Count, entries are removed from the end down to index PointerUndo
        /// - 1. Example: 5 entries and PointerUndo 3 remove indices 4, 3 and 2, leaving 2. Removing
        /// from the end keeps the lower indices valid during the loop. Otherwise nothing is
        /// removed, and GenerarHistorialRedoUndo is called in every case.
        /// </summary>
        private void undoredo()
        {
            if (global::ALDEREX.VariablesGlobal.History.Count > 0)
            {

                if (global::ALDEREX.VariablesGlobal.PointerUndo > 0 && global::ALDEREX.VariablesGlobal.PointerUndo < global::ALDEREX.VariablesGlobal.History.Count)
                {
                    for (int index = global::ALDEREX.VariablesGlobal.History.Count - 1; index >= (global::ALDEREX.VariablesGlobal.PointerUndo - 1); index--)
                    {
                        global::ALDEREX.VariablesGlobal.History.RemoveAt(index);
                    }
                }
               
            }
            global::ALDEREX.VariablesGlobal.GenerarHistorialRedoUndo();
        }

        /// <summary>
        /// Builds a cursor on a 200 by 200 transparent bitmap. A white arrow with a black outline
        /// has its tip at the bitmap centre (100,100). Above it sits a translucent grey box with a
        /// yellow border, spanning x 86 to 200 above y 89 and narrowing to the same tip.
        /// Color.FromArgb requires ScalaInit, the grey level, to be 0 to 255. The yellow outline is
        /// drawn last so it stays on top where the shapes meet.
        /// </summary>
        private void DrawCursorInfo()
        {

            Bitmap btm = new Bitmap(200, 200);
            var width = (float)btm.Width;
            var height = (float)btm.Height;

            using (Graphics graphic = Graphics.FromImage(btm))
            {
                graphic.Clear(Color.Transparent);
                var mousePointBack = new[]
                {
                    new PointF(width / 2, height / 2),
                    new PointF(width / 2, height / 2 - 11),
                    new PointF(width / 2 - 10, height / 2 - 11),
                    new PointF(width / 2 - 14, height / 2 - 15),
                    new PointF(width / 2 - 14, 4),
                    new PointF(width / 2 - 10, 0),
                    new PointF(width - 4, 0),
                    new PointF(width, 4),
                    new PointF(width, height / 2 - 15),
                    new PointF(width - 4, height / 2 - 11),
                    new PointF(width / 2 + 15, height / 2 - 11)
                };

                using (var brushBack = new SolidBrush(Color.FromArgb(200, ScalaInit, ScalaInit, ScalaInit)))
                {
                    graphic.FillPolygon(brushBack, mousePointBack);
                }

                var mousePoint = new[]
                {
                new PointF(width / 2, height / 2),
                new PointF(width / 2 + 12.5f, height / 2 + 12),
                new PointF(width / 2 + 6.5f, height / 2 + 12),
                new PointF(width / 2 + 9, height / 2 + 19),
                new PointF(width / 2 + 6, height / 2 + 19.5f),
                new PointF(width / 2 + 4, height / 2 + 13),
                new PointF(width / 2, height / 2 + 16.5f),
            };

                using (var brushPoint = new SolidBrush(Color.FromArgb(255, 255, 255, 255)))
                {
                    graphic.FillPolygon(brushPoint, mousePoint);
                }
                using (var penPoint = new Pen(Color.FromArgb(255, 0, 0, 0), 1))
                {
                    graphic.DrawPolygon(penPoint, mousePoint);
                }
                using (var penBack = new Pen(Color.FromArgb(200, 255, 255, 0), 2))
                {
                    graphic.DrawPolygon(penBack, mousePointBack);
                }

                // The form and drawArea each get their own Cursor made from the same icon handle.
                // The bitmap is disposed only after the icon has been made from it.
                var icon = FunctionEfect.ConvertoToIcon(btm);

                this.Cursor = new Cursor(icon.Handle);
               
                drawArea.Cursormine = new Cursor(icon.Handle);

            }
            btm.Dispose();

        }

        /// <summary>
        /// Selection width in cells, counting both end cells. Example: press X 3 and release X 7
        /// give 5.
        /// </summary>
        public int AbsWidth()
        {
            int Ancho = Math.Abs(this.PosicionMouse[0].X - this.PosicionMouse[1].X) + 1;
            return Ancho;
        }
        /// <summary>
        /// Selection height in cells, counted the same inclusive way from the Y coordinates.
        /// </summary>
        public int AbsHeight()
        {
            int Alto = Math.Abs(this.PosicionMouse[0].Y - this.PosicionMouse[1].Y) + 1;
            return Alto;
        }

        public void ObtieneToralPix()
        {
            int IndexConfigmod = 0;
            for (int i = 0; i < global::ALDEREX.VariablesGlobal.TOTAL_INTERFACE; i++)
            {
                for (int k = 0; k < 16; k++)
                {
                    IndexConfigmod = global::ALDEREX.VariablesGlobal.ObtieneIndiceConfigMODE(i);
                    // A configuration index of -1 is skipped, so ConfigMODE is never indexed with
                    // -1 and such interfaces add nothing to Total_pixeles.
                    if (IndexConfigmod == -1) continue;
                    Total_pixeles += global::ALDEREX.VariablesGlobal.ConfigMODE[IndexConfigmod].Total_Pix;
                }
            }
        }
    }
}
