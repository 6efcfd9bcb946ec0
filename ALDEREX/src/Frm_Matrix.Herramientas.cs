/*
 * Implements the matrix editor's toolbar tools and keyboard shortcuts, and its undo and redo. Most
 * tool handlers clear the other tools' mode flags on both the form and the drawArea control, turn
 * on their own flag, change the cursor and repaint. The form keeps its copy of each flag and
 * drawArea keeps its own, so the two must be set together. Undo and redo copy deep clones of
 * History snapshots into the shared VariablesGlobal lists, with PointerUndo giving the position.
 * ColumX_KeyUp passes a new column count to both screens, the master screen, the draw area and
 * both mapping forms, and pauses the master screen's event while it does so.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Media;
using System.Linq;
using GRAFICODISPLAY;
using LAYERDATOS;
using Numerador = LAYERDATOS.Numerador;
using LAYERROBOTICA;
using RCLightningWifiLib;
using System.Resources;

namespace ALDEREX
{
    public partial class Frm_Matrix : Form
    {
        #region VARIABLES PRIVADAS 2

        //************FUNCION KEY
        private void Frm_Matrix_KeyUp(object sender, KeyEventArgs e)
        {



            // grupoBox3 is enabled on every key release, whatever the key and whatever the
            // quick-test state.
            grupoBox3.Enabled = true;
            // In quick-test mode any key release enables the size, chip, connection and position
            // controls again. Only one of the two selector sets is enabled, depending on whether
            // robotic mode is active.
            if (VariablesGlobal.Flag_TestRapida == true)
            {
                ColumX.Enabled = true;
                FilaY.Enabled = true;
                if (varRobotic.flagIsRobotic == false)
                {
                    Sel_LibraryUser.Enabled = true;
                    grupoBox3.Enabled = true;
                }
                else
                {
                    Sel_RoboticUser.Enabled = true;
                    Sel_RoboticFact.Enabled = true;
                }
                Cb_CombinacionRgb.Enabled = true;
                Cb_Modo_Conexion.Enabled = true;
                Cb_TipoChip.Enabled = true;
                Sel_PosX.Enabled = true;
                Sel_PosY.Enabled = true;

                // The Right and Left arrow branches do the same work. Each clears both
                // test-direction flags and enables the test, grid and matrix-edit groups and the
                // R, G and B radio buttons.
                if (e.KeyCode == Keys.Right)
                {
                    FlagUpTest = false;
                    FlagDownTest = false;
                    groupBox6.Enabled = true;
                    grptest.Enabled = true;
                    grupoBox3.Enabled = true;
                    groupBox3.Enabled = true;
                    groupBox1.Enabled = true;
                    Sel_EndTest.Enabled = true;
                    Sel_InitTest.Enabled = true;
                    SelTimeTest.Enabled = true;
                    grpRejilla.Enabled = true;
                    groupBox2.Enabled = true;
                    GrupEditarMatriz.Enabled = true;
                    GrupEditarMatriz.Enabled = true;
                    rdioBtnR.Enabled = true;
                    rdioBtnG.Enabled = true;
                    rdioBtnB.Enabled = true;
                }
                else if (e.KeyCode == Keys.Left)
                {
                    FlagUpTest = false;
                    FlagDownTest = false;
                    groupBox6.Enabled = true;
                    grptest.Enabled = true;
                    grupoBox3.Enabled = true;
                    groupBox3.Enabled = true;
                    groupBox1.Enabled = true;
                    Sel_EndTest.Enabled = true;
                    Sel_InitTest.Enabled = true;
                    SelTimeTest.Enabled = true;
                    grpRejilla.Enabled = true;
                    groupBox2.Enabled = true;
                    GrupEditarMatriz.Enabled = true;
                    GrupEditarMatriz.Enabled = true;
                    rdioBtnR.Enabled = true;
                    rdioBtnG.Enabled = true;
                    rdioBtnB.Enabled = true;
                }
            }
            // KeyData holds the key code combined with the modifier bits. Because Keys.Control
            // (131072) and Keys.N (78) share no bits, their sum 131150 equals Ctrl+N exactly. A
            // press that also holds Shift or Alt therefore matches none of these shortcuts.
            if (Convert.ToInt32(e.KeyData) == (Convert.ToInt32(Keys.Control) + Convert.ToInt32(Keys.N)))
            {
                DialogResult res;
                // Ctrl+N clears the whole matrix only after a Yes answer. It then simulates a
                // click on btnPixel so the form is left in that button's mode.
                res = MessageBox.Show("Esta seguro de hacer Nuevo Parcheo", "Nuevo", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                if (res == DialogResult.Yes)
                {
                    LimpiarMatrix();
                    btnPixel.PerformClick();
                }
            }
            else if (Convert.ToInt32(e.KeyData) == (Convert.ToInt32(Keys.Control) + Convert.ToInt32(Keys.Y)))
            {
                // Ctrl+Y is redo and Ctrl+Z is undo. Both go through the same helpers as the
                // toolbar buttons, so PointerUndo moves the same way either way.
                Rehacer();
            }
            else if (Convert.ToInt32(e.KeyData) == (Convert.ToInt32(Keys.Control) + Convert.ToInt32(Keys.Z)))
            {
                Deshacer();
            }
            else if (Convert.ToInt32(e.KeyData) == (Convert.ToInt32(Keys.Control) + Convert.ToInt32(Keys.A)))
            {
                // The remaining Ctrl shortcuts call the same helpers as the toolbar buttons, so a
                // shortcut leaves the mode flags and cursor exactly as the matching button would.
                AdjustZoom(10.0f);
            }
            else if (Convert.ToInt32(e.KeyData) == (Convert.ToInt32(Keys.Control) + Convert.ToInt32(Keys.T)))
            {
                MuestraTodo();
            }
            else if (Convert.ToInt32(e.KeyData) == (Convert.ToInt32(Keys.Control) + Convert.ToInt32(Keys.M)))
            {
                MoverArea();
            }
            else if (Convert.ToInt32(e.KeyData) == (Convert.ToInt32(Keys.Control) + Convert.ToInt32(Keys.E)))
            {
                EditarPixel();
            }
            else if (Convert.ToInt32(e.KeyData) == (Convert.ToInt32(Keys.Control) + Convert.ToInt32(Keys.B)))
            {
                HacerConexion();
            }
            else if (Convert.ToInt32(e.KeyData) == (Convert.ToInt32(Keys.Control) + Convert.ToInt32(Keys.G)))
            {
                GuardaLibrerias();
            }
            else if (Convert.ToInt32(e.KeyData) == (Convert.ToInt32(Keys.Control) + Convert.ToInt32(Keys.P)))
            {
                TransladaPixel();
            }
            else if (Convert.ToInt32(e.KeyData) == (Convert.ToInt32(Keys.Control) + Convert.ToInt32(Keys.H)))
            {
                HacerLibRObot();
            }
        }
        #endregion
        //****************
        #region BUTTONS FUNCTIONS
        private void toolVerTodo_Click(object sender, EventArgs e)
        {
            MuestraTodo();
            // Only the button path clears Flag_BotonIzqWasPresionado. The Ctrl+T path through
            // MuestraTodo leaves that flag as it was.
            Flag_BotonIzqWasPresionado = false;
        }

        /// <summary>
        /// Cancels the copy, paste, pan, erase, edit, move and multiply modes and leaves
        /// Flag_InitPixel and the robotic-load state as they are. It then rebuilds the drawing
        /// matrix, refits the zoom, recentres and repaints. Zoom and centring run after
        /// InitMatrizDraw, so they work on the rebuilt matrix.
        /// </summary>
        private void MuestraTodo()
        {
            Flag_Copy = false;
            drawArea.Flag_Copy = false;
            // Resetting the copy counter means the next copy session starts counting from zero.
            CuentaPixelesCopiar = 0;
            Flag_Pegar = false;
            drawArea.Flag_Pegar = false;
            FlagMoverAll = false;
            drawArea.FlagMoverAll = false;
            Flag_Borrar = false;
            Flag_EditPixel = false;
            Flag_MoverPixel = false;
            FlagActivarMoverPixel = false;
            drawArea.FlagActivarMoverPixel = false;
            Flag_Mul = false;
            Flag_Borrar = false;
            Flag_EditPixel = false;
            InitMatrizDraw();
            drawArea.AjusteZoom();
            drawArea.CentroDisplay();
            drawArea.Invalidate();
        }

        private void toolArrastrar_Click(object sender, EventArgs e)
        {
            MoverArea();
        }

        /// <summary>
        /// Switches to whole-area panning after discarding any library pixels loaded for placement.
        /// This is not a toggle: calling it while panning is already on just clears the other modes
        /// again and repaints.
        /// </summary>
        private void MoverArea()
        {
            VariablesGlobal.MatrizPixRobCargaLibreria.Clear();

            Flag_Copy = false;
            drawArea.Flag_Copy = false;
            Flag_Pegar = false;
            drawArea.Flag_Pegar = false;
            Flag_Borrar = false;
            Flag_EditPixel = false;
            Flag_MoverPixel = false;
            FlagActivarMoverPixel = false;
            drawArea.FlagActivarMoverPixel = false;
            Flag_Mul = false;
            Flag_SaveLibrary_Robotica = false;
            Flag_Cancel_Robotica = false;
            Flag_InitPixel = false;
            drawArea.Flag_InitPixel = false;

            if (FlagMoverAll == false)
            {
                // The hand cursor is set on the form and on drawArea, and FlagMoverAll is copied
                // into drawArea, so both sides agree that panning is active.
                this.Cursor = Cursors.Hand;
                drawArea.Cursormine = Cursors.Hand;
                FlagMoverAll = true;
                drawArea.FlagMoverAll = FlagMoverAll;
            }
            drawArea.Invalidate();
        }

        private void toolDeshacer_Click(object sender, EventArgs e)
        {
            Deshacer();
        }
        /// <summary>
        /// PointerUndo counts the snapshots currently applied, so after an undo the state shown is
        /// History[PointerUndo - 1]. For example, with 3 snapshots and PointerUndo at 3, an undo
        /// sets it to 2 and restores History[1].
        /// </summary>
        private void Deshacer()
        {
            // With nothing applied there is nothing to undo. The method returns without repainting
            // or touching any list.
            if (VariablesGlobal.PointerUndo == 0)
            {
                return;
            }

            VariablesGlobal.PointerUndo--;

            if (VariablesGlobal.PointerUndo > 0)
            {                
                // Each list is deep-cloned out of the snapshot, so later edits to the live lists
                // cannot change the stored History entry. This also lets a snapshot be restored
                // more than once.
                List<MatrizPixel> List_5 = Estaticos.DeepClone<List<MatrizPixel>>(VariablesGlobal.History[VariablesGlobal.PointerUndo - 1].Matrizpix);
                // Clear empties the old list object before the field is pointed at the new copy.
                // Any other holder of that old list object sees it empty.
                VariablesGlobal.MatrizPixeles.Clear();
                VariablesGlobal.MatrizPixeles = new List<MatrizPixel>(List_5);

                List<ConfiguraMODE> List_6 = Estaticos.DeepClone<List<ConfiguraMODE>>(VariablesGlobal.History[VariablesGlobal.PointerUndo - 1].ModeConf);
                VariablesGlobal.ConfigMODE.Clear();
                VariablesGlobal.ConfigMODE = new List<ConfiguraMODE>(List_6);

                List<Roboticas> Lst_7 = Estaticos.DeepClone<List<Roboticas>>(VariablesGlobal.History[VariablesGlobal.PointerUndo - 1].Rbtica);
                VariablesGlobal.Robotica.Clear();
                VariablesGlobal.Robotica = new List<Roboticas>(Lst_7);

                List<AsignarDMX> List_8 = Estaticos.DeepClone<List<AsignarDMX>>(VariablesGlobal.History[VariablesGlobal.PointerUndo - 1].AsigRbtica);
                VariablesGlobal.AsignarDMX.Clear();
                VariablesGlobal.AsignarDMX = new List<AsignarDMX>(List_8);

                List<MatrizPixel> List_9 = Estaticos.DeepClone<List<MatrizPixel>>(VariablesGlobal.History[VariablesGlobal.PointerUndo - 1].MatrizpixRbtic);
                VariablesGlobal.MatrizPixRoboticas.Clear();
                VariablesGlobal.MatrizPixRoboticas = new List<MatrizPixel>(List_9);

                List<MatrizPixel> List_10 = Estaticos.DeepClone<List<MatrizPixel>>(VariablesGlobal.History[VariablesGlobal.PointerUndo - 1].Gmatrix);
                VariablesGlobal.GenMatrix.Clear();
                VariablesGlobal.GenMatrix = new List<MatrizPixel>(List_10);
               
                // The robotic pixel count is derived from the restored list rather than stored in
                // the snapshot.
                VariablesGlobal.Nopixelesroboticas = VariablesGlobal.MatrizPixRoboticas.Count;                
                
                // The next robotic number is one past the last restored robotic; for example, if
                // the last entry is number 4, No_Robotica becomes 5. When the restored list is
                // empty, No_Robotica keeps its earlier value in this branch.
                if (VariablesGlobal.Robotica.Count > 0)
                {
                    VariablesGlobal.No_Robotica = VariablesGlobal.Robotica[VariablesGlobal.Robotica.Count - 1].No_Robotica + 1;
                }
            }
            else
            {
                // Undoing the first snapshot returns to an empty project. All shared lists are
                // cleared and the robotic counters are zeroed.
                VariablesGlobal.PointerUndo = 0;
                VariablesGlobal.MatrizPixeles.Clear();                
                VariablesGlobal.Robotica.Clear();
                VariablesGlobal.ConfigMODE.Clear();                
                VariablesGlobal.MatrizPixRoboticas.Clear();
                VariablesGlobal.AsignarDMX.Clear();
                VariablesGlobal.GenMatrix.Clear();
                VariablesGlobal.Nopixelesroboticas = VariablesGlobal.MatrizPixRoboticas.Count; 
                VariablesGlobal.No_Robotica = 0;

                // ConfigMODE is rebuilt with one AgregaConfigMODE call for each interface index
                // from 0 to TOTAL_INTERFACE - 1. Later lookups through ObtieneIndiceConfigMODE
                // then have per-interface entries to index.
                for( int i = 0; i < VariablesGlobal.TOTAL_INTERFACE; i++)
                {
                    VariablesGlobal.AgregaConfigMODE(i);
                }
            }
            ShowValoresText();
            drawArea.Invalidate();
        }

        private void toolRehacer_Click(object sender, EventArgs e)
        {
            Rehacer();
        }
        /// <summary>
        /// Applies History[PointerUndo] and then advances the pointer, which is the reverse of
        /// Deshacer. For example, with 3 snapshots, an undo from 3 restores History[1] and leaves
        /// the pointer at 2. A redo then restores History[2] and moves it back to 3.
        /// </summary>
        private void Rehacer()
        {         
            if (VariablesGlobal.PointerUndo < VariablesGlobal.History.Count)
            {
                List<MatrizPixel> List_5_ = Estaticos.DeepClone<List<MatrizPixel>>(VariablesGlobal.History[VariablesGlobal.PointerUndo].Matrizpix);
                VariablesGlobal.MatrizPixeles.Clear();
                VariablesGlobal.MatrizPixeles = new List<MatrizPixel>(List_5_);

                List<ConfiguraMODE> List_6_ = Estaticos.DeepClone<List<ConfiguraMODE>>(VariablesGlobal.History[VariablesGlobal.PointerUndo].ModeConf);
                VariablesGlobal.ConfigMODE.Clear();
                VariablesGlobal.ConfigMODE = new List<ConfiguraMODE>(List_6_);

                List<Roboticas> Lst_7_ = Estaticos.DeepClone<List<Roboticas>>(VariablesGlobal.History[VariablesGlobal.PointerUndo].Rbtica);
                VariablesGlobal.Robotica.Clear();
                VariablesGlobal.Robotica = new List<Roboticas>(Lst_7_);

                List<AsignarDMX> List_8_ = Estaticos.DeepClone<List<AsignarDMX>>(VariablesGlobal.History[VariablesGlobal.PointerUndo].AsigRbtica);
                VariablesGlobal.AsignarDMX.Clear();
                VariablesGlobal.AsignarDMX = new List<AsignarDMX>(List_8_);

                List<MatrizPixel> List_9_ = Estaticos.DeepClone<List<MatrizPixel>>(VariablesGlobal.History[VariablesGlobal.PointerUndo].MatrizpixRbtic);
                VariablesGlobal.MatrizPixRoboticas.Clear();
                VariablesGlobal.MatrizPixRoboticas = new List<MatrizPixel>(List_9_);

                List<MatrizPixel> List_10_ = Estaticos.DeepClone<List<MatrizPixel>>(VariablesGlobal.History[VariablesGlobal.PointerUndo].Gmatrix);
                VariablesGlobal.GenMatrix.Clear();
                VariablesGlobal.GenMatrix = new List<MatrizPixel>(List_10_);

                VariablesGlobal.Nopixelesroboticas = VariablesGlobal.MatrizPixRoboticas.Count;
                
                if (VariablesGlobal.Robotica.Count > 0)
                {
                    VariablesGlobal.No_Robotica = VariablesGlobal.Robotica[VariablesGlobal.Robotica.Count - 1].No_Robotica + 1;
                }
                ShowValoresText();
                drawArea.Invalidate();
            }
            else
            {
                ShowValoresText();
                drawArea.Invalidate();
                VariablesGlobal.PointerUndo = VariablesGlobal.History.Count;
            }

            // The increment followed by the clamp keeps PointerUndo within 0..History.Count. At
            // the end it goes to Count + 1 and is pulled back to Count.
            VariablesGlobal.PointerUndo++;

            if (VariablesGlobal.PointerUndo > VariablesGlobal.History.Count)
            {
                VariablesGlobal.PointerUndo = VariablesGlobal.History.Count;
            }

            // TotalPointerUndo is updated only here after redo, not in Deshacer, so after an undo
            // it can be larger than PointerUndo.
            VariablesGlobal.TotalPointerUndo = VariablesGlobal.PointerUndo;
        }


        private void toolCopiar_Click(object sender, EventArgs e)
        {
            // Looks up the configuration entry of the interface being edited. Its Total_Pix
            // decides whether there is anything to copy.
            int indice = VariablesGlobal.ObtieneIndiceConfigMODE(VariablesGlobal.No_Interface);

            // The clipboard lists and the library-load list are cleared on every click, even when
            // the interface has no pixels and copy mode is not entered.
            Flag_RoboticaLoad = false;
            VariablesGlobal.MatrizPixRobCargaLibreria.Clear();
            VariablesGlobal.CopiarMatrizRotar.Clear();
            VariablesGlobal.CopiarMatriz.Clear();
            VariablesGlobal.CopiarMatrizOriginal.Clear();
            VariablesGlobal.MatrizPixelesReal.Clear();
            drawArea.Flag_RoboticaLoad = false;

            // Copy mode is entered only when the current interface holds pixels. Otherwise the
            // other mode flags are left as they were.
            if (VariablesGlobal.ConfigMODE[indice].Total_Pix != 0)
            {
                Flag_Pegar = false;
                drawArea.Flag_Pegar = false;
                FlagMoverAll = false;
                drawArea.FlagMoverAll = false;
                Flag_Mul = false;
                Flag_Borrar = false;
                Flag_EditPixel = false;
                Flag_MoverPixel = false;
                FlagActivarMoverPixel = false;
                drawArea.FlagActivarMoverPixel = false;
                Flag_SaveLibrary = false;
                Flag_SaveLibrary_Robotica = false;
                Flag_Cancel_Robotica = false;
                // The first click starts a fresh copy session with the counter at zero and paste
                // off. A second click while copy mode is active only repeats the clears above.
                if (Flag_Copy == false)
                {
                    Flag_Copy = true;
                    drawArea.Flag_Copy = true;
                    CuentaPixelesCopiar = 0;
                    Flag_Pegar = false;
                    drawArea.Flag_Pegar = false;
                    DrawCursorCopiar();
                }
            }

        }

        /// <summary>
        /// Turns on paste mode without clearing CopiarMatriz and the related clipboard lists, so
        /// whatever a copy session collected is still there to paste. It also leaves
        /// Flag_RoboticaLoad and the library-load list as they are.
        /// </summary>
        private void toolPegar_Click(object sender, EventArgs e)
        {
            Flag_Copy = false;
            drawArea.Flag_Copy = false;
            FlagMoverAll = false;
            drawArea.FlagMoverAll = false;
            Flag_Mul = false;
            Flag_Borrar = false;
            Flag_EditPixel = false;
            Flag_MoverPixel = false;
            FlagActivarMoverPixel = false;
            drawArea.FlagActivarMoverPixel = false;

            // Paste is not a toggle. Clicking again while pasting is active leaves it on and does
            // not redraw the cursor.
            if (Flag_Pegar == false)
            {
                Flag_Pegar = true;
                drawArea.Flag_Pegar = true;
                DrawCursorPegar();
            }
        }

        /// <summary>
        /// Multiply mode needs pixels on the current interface. As with copy, the clipboard and
        /// library-load lists are cleared on every click.
        /// </summary>
        private void toolMultiplica_Click(object sender, EventArgs e)
        {
            int indice = VariablesGlobal.ObtieneIndiceConfigMODE(VariablesGlobal.No_Interface);

            Flag_RoboticaLoad = false;
            VariablesGlobal.MatrizPixRobCargaLibreria.Clear();

            VariablesGlobal.CopiarMatrizRotar.Clear();
            VariablesGlobal.CopiarMatriz.Clear();
            VariablesGlobal.CopiarMatrizOriginal.Clear();
            VariablesGlobal.MatrizPixelesReal.Clear();
            drawArea.Flag_RoboticaLoad = false;

            if (VariablesGlobal.ConfigMODE[indice].Total_Pix != 0)
            {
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
                Flag_Mul = true;
                Flag_SaveLibrary = false;
                Flag_SaveLibrary_Robotica = false;
                Flag_Cancel_Robotica = false;
                drawArea.FlagMoverAll = FlagMoverAll;
                DrawCursorMultiplicar();
                drawArea.Invalidate();
            }
            else
            {
                InitBanderasTool();
                DrawCursorCruz();
            }
        }

        /// <summary>
        /// Enters erase mode after clearing the clipboard and library-load lists and every other
        /// mode. A second click keeps erase on and only repaints.
        /// </summary>
        private void toolBorrar_Click(object sender, EventArgs e)
        {
            Flag_RoboticaLoad = false;
            VariablesGlobal.MatrizPixRobCargaLibreria.Clear();

            VariablesGlobal.CopiarMatrizRotar.Clear();
            VariablesGlobal.CopiarMatriz.Clear();
            VariablesGlobal.CopiarMatrizOriginal.Clear();
            VariablesGlobal.MatrizPixelesReal.Clear();
            drawArea.Flag_RoboticaLoad = false;

            FlagMoverAll = false;
            drawArea.FlagMoverAll = false;
            Flag_Copy = false;
            drawArea.Flag_Copy = false;
            Flag_Pegar = false;
            drawArea.Flag_Pegar = false;
            Flag_Mul = false;
            Flag_EditPixel = false;
            Flag_MoverPixel = false;
            FlagActivarMoverPixel = false;
            drawArea.FlagActivarMoverPixel = false;
            Flag_SaveLibrary = false;
            Flag_SaveLibrary_Robotica = false;
            Flag_Cancel_Robotica = false;
            drawArea.FlagMoverAll = FlagMoverAll;

            if (Flag_Borrar == false)
            {
                Flag_Borrar = true;
                DrawCursorBorrador();
            }
            drawArea.Invalidate();
        }

        /// <summary>
        /// The grid flag is flipped on the form and copied into drawArea, which draws from its own
        /// flag. Both must change together before the repaint.
        /// </summary>
        private void toolRejilla_Click(object sender, EventArgs e)
        {
            if (Flag_Rejilla == true)
            {
                Flag_Rejilla = false;
                drawArea.FlagRejilla = false;
            }
            else
            {
                Flag_Rejilla = true;
                drawArea.FlagRejilla = true;
            }
            drawArea.Invalidate();
        }

        /// <summary>
        /// Toggles the display of unions in the same way, keeping the form flag and
        /// drawArea.FlagUnion equal.
        /// </summary>
        private void toolUnion_Click(object sender, EventArgs e)
        {
            if (Flag_Union == true)
            {
                Flag_Union = false;
                drawArea.FlagUnion = false;
            }
            else
            {
                Flag_Union = true;
                drawArea.FlagUnion = true;
            }
            drawArea.Invalidate();
        }
        private void toolConexion_Click(object sender, EventArgs e)
        {
            HacerConexion();
        }

        /// <summary>
        /// Returns to the default connection mode. It clears every other mode, zeroes the zoom
        /// point and the previous move position so a later drag starts from the origin, shows the
        /// cross cursor, and discards the clipboard and library-load lists.
        /// </summary>
        private void HacerConexion()
        {
            Flag_Mul = false;
            FlagMoverAll = false;
            drawArea.FlagMoverAll = false;
            Flag_Copy = false;
            drawArea.Flag_Copy = false;
            Flag_Pegar = false;
            drawArea.Flag_Pegar = false;
            Flag_Borrar = false;
            Flag_EditPixel = false;
            Flag_InitPixel = false;
            drawArea.Flag_InitPixel = false;
            Flag_MoverPixel = false;
            FlagActivarMoverPixel = false;
            drawArea.FlagActivarMoverPixel = false;
            Flag_SaveLibrary = false;
            Flag_SaveLibrary_Robotica = false;
            Flag_Cancel_Robotica = false;
            Punto_Zoom_X = 0;
            Punto_Zoom_Y = 0;
            Pos_Ant_Mover_X = 0;
            Pos_Ant_Mover_Y = 0;
            DrawCursorCruz();
            drawArea.FlagMoverAll = FlagMoverAll;

            Flag_RoboticaLoad = false;
            VariablesGlobal.MatrizPixRobCargaLibreria.Clear();
            VariablesGlobal.CopiarMatrizRotar.Clear();
            VariablesGlobal.CopiarMatriz.Clear();
            VariablesGlobal.CopiarMatrizOriginal.Clear();
            VariablesGlobal.MatrizPixelesReal.Clear();
            drawArea.Flag_RoboticaLoad = false;
            drawArea.Invalidate();
        }

        private void toolMoverPixel_Click(object sender, EventArgs e)
        {
            TransladaPixel();
        }

        /// <summary>
        /// Enters pixel-move mode. Unlike EditarPixel, it keeps the clipboard lists and clears only
        /// the library-load list.
        /// </summary>
        private void TransladaPixel()
        {
            Flag_RoboticaLoad = false;
            VariablesGlobal.MatrizPixRobCargaLibreria.Clear();
            drawArea.Flag_RoboticaLoad = false;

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
            Flag_InitPixel = false;
            drawArea.Flag_InitPixel = false;
            Flag_SaveLibrary = false;
            FlagActivarMoverPixel = false;
            drawArea.FlagActivarMoverPixel = false;
            Flag_SaveLibrary_Robotica = false;
            Flag_Cancel_Robotica = false;
            // Flag_MoverPixel was just cleared, so this block runs on every call. Each click
            // zeroes the zoom point and the previous move position and redraws the move cursor.
            if (Flag_MoverPixel == false)
            {
                Punto_Zoom_X = 0;
                Punto_Zoom_Y = 0;
                Pos_Ant_Mover_X = 0;
                Pos_Ant_Mover_Y = 0;
                Flag_MoverPixel = true;
                DrawCursorMoverPixel();
            }
            drawArea.Invalidate();
        }

        private void toolEdit_Click(object sender, EventArgs e)
        {
            EditarPixel();
        }

        /// <summary>
        /// Enters pixel-edit mode after clearing every other mode and the clipboard and
        /// library-load lists.
        /// </summary>
        private void EditarPixel()
        {
            Flag_RoboticaLoad = false;
            VariablesGlobal.MatrizPixRobCargaLibreria.Clear();
            VariablesGlobal.CopiarMatrizRotar.Clear();
            VariablesGlobal.CopiarMatriz.Clear();
            VariablesGlobal.CopiarMatrizOriginal.Clear();
            VariablesGlobal.MatrizPixelesReal.Clear();
            drawArea.Flag_RoboticaLoad = false;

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
            Flag_InitPixel = false;
            drawArea.Flag_InitPixel = false;
            Flag_SaveLibrary = false;
            Flag_SaveLibrary_Robotica = false;
            Flag_Cancel_Robotica = false;

            // Flag_EditPixel was cleared just above, so every call shows the pencil cursor and
            // leaves edit mode on.
            if (Flag_EditPixel == false)
            {
                Flag_EditPixel = true;
                DrawCursorLapiz();
            }
            drawArea.Invalidate();
        }
        /// <summary>
        /// Enters the mode that picks the starting pixel. Besides the usual mode reset it also
        /// clears drawArea.Flag_LoadLibrary, which the other tool helpers in this document leave
        /// alone.
        /// </summary>
        private void tool_InitPixel_Click(object sender, EventArgs e)
        {
            Flag_Mul = false;
            FlagMoverAll = false;
            drawArea.FlagMoverAll = false;
            Flag_Copy = false;
            drawArea.Flag_Copy = false;
            Flag_Pegar = false;
            drawArea.Flag_LoadLibrary = false;
            Flag_Pegar = false;
            drawArea.Flag_Pegar = false;
            Flag_Borrar = false;
            Flag_EditPixel = false;
            Flag_MoverPixel = false;
            FlagActivarMoverPixel = false;
            drawArea.FlagActivarMoverPixel = false;
            Flag_EditPixel = false;
            Flag_SaveLibrary = false;
            Flag_SaveLibrary_Robotica = false;
            Flag_Cancel_Robotica = false;

            Flag_RoboticaLoad = false;
            VariablesGlobal.MatrizPixRobCargaLibreria.Clear();
            VariablesGlobal.CopiarMatrizRotar.Clear();
            VariablesGlobal.CopiarMatriz.Clear();
            VariablesGlobal.CopiarMatrizOriginal.Clear();
            VariablesGlobal.MatrizPixelesReal.Clear();
            drawArea.Flag_RoboticaLoad = false;

            // Flag_InitPixel is not cleared beforehand, so a second click while the mode is active
            // skips the cursor change and keeps the mode on.
            if (Flag_InitPixel == false)
            {
                DrawCursorTranslatePixel();
                Flag_InitPixel = true;
                drawArea.Flag_InitPixel = true;
            }
            drawArea.Invalidate();
        }
        //----------------------
        private void ColumX_KeyUp(object sender, KeyEventArgs e)
        {
            // Records whether the master screen's event was stopped, so the catch block restarts
            // it only in that case.
            bool eventoDetenido = false;
            try
            {
                grupoBox3.Enabled = true;

                // Convert.ToInt16 throws if the control's value is outside the Int16 range. That
                // exception lands in the catch below before any screen is changed.
                VariablesGlobal.No_Pixeles_X = Convert.ToInt16(ColumX.Value);

                // Each screen gets the new X and Y counts plus the size of the selected layer of
                // its current button. pantalla1 uses No_Layer_Selected and pantalla2 uses
                // No_Layer_Selected2.
                VariablesGlobal.MtcsTrabajo.pantalla1.AsignarNopixeles(VariablesGlobal.No_Pixeles_X, VariablesGlobal.No_Pixeles_Y, VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Size_X, VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Size_Y);
                VariablesGlobal.MtcsTrabajo.pantalla2.AsignarNopixeles(VariablesGlobal.No_Pixeles_X, VariablesGlobal.No_Pixeles_Y, VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Size_X, VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Size_Y);

                // The master screen's event is stopped before its pixel grid is resized and
                // restarted at the end, so it never runs against a grid that is only partly
                // resized.
                VariablesGlobal.MtcsTrabajo.PantallaMaster.StopEvento();
                eventoDetenido = true;
                VariablesGlobal.MtcsTrabajo.PantallaMaster.AjustarTamañoNopixels(VariablesGlobal.No_Pixeles_X, VariablesGlobal.No_Pixeles_Y);

                // A running-text layer has Flag_Init cleared and its adjustment recalculated for
                // the new size. Each screen is checked on its own selected layer.
                if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].TypeEffect == Numerador.Effect_Type.RunningText)
                {
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_Init = false;
                    ActualizarAjz1(VariablesGlobal.No_Pixeles_X, VariablesGlobal.No_Pixeles_Y);
                }
                if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].TypeEffect == Numerador.Effect_Type.RunningText)
                {
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_Init = false;
                    ActualizarAjz2(VariablesGlobal.No_Pixeles_X, VariablesGlobal.No_Pixeles_Y);
                }
                // Zeroing the zoom point lets the refits below start from a known origin.
                Punto_Zoom_Y = 0;
                Punto_Zoom_X = 0;

                // The editing matrix and both mappings are rebuilt before any display refits its
                // zoom or recentres, so every view works on the new size.
                InitMatrizDraw();
                Asigna_Valor_Mapeo1();
                Asigna_Valor_Mapeo2();
                AjustarGraficos();


                drawArea.AjusteZoom();
                drawArea.CentroDisplay();
                drawArea.Invalidate();

                // Every view is refitted and recentred: the two screens and the master screen.
                VariablesGlobal.MtcsTrabajo.pantalla1.AjusteZoom();
                VariablesGlobal.MtcsTrabajo.pantalla1.CentroDisplay();
                VariablesGlobal.MtcsTrabajo.pantalla2.AjusteZoom();
                VariablesGlobal.MtcsTrabajo.pantalla2.CentroDisplay();
                VariablesGlobal.MtcsTrabajo.PantallaMaster.AjusteZoom();
                VariablesGlobal.MtcsTrabajo.PantallaMaster.CentroDisplay();

                // Both mapping forms then pick up the new X and Y sizes and refresh their
                // parameters.
                Frm_Map.Frm_Mapeo.AjustarSizeX();
                Frm_Map.Frm_Mapeo.AjustarSizeY();

                Frm_Map2.Frm_Mapeo2.AjustarSizeX();
                Frm_Map2.Frm_Mapeo2.AjustarSizeY();
                Frm_Map.Frm_Mapeo.RefrescaParametrosMapA();
                Frm_Map2.Frm_Mapeo2.RefrescaParametrosMapB();

                // Restarting the event last means it runs only after every dependent view has been
                // resized.
                VariablesGlobal.MtcsTrabajo.PantallaMaster.StartEvento();
            }
            catch
            {
                // Any exception is swallowed without a message. If it came after StopEvento, the
                // event is started again so the master screen does not stay paused.
                if (eventoDetenido)
                {
                    VariablesGlobal.MtcsTrabajo.PantallaMaster.StartEvento();
                }
            }
        }
        #endregion
    }
}
