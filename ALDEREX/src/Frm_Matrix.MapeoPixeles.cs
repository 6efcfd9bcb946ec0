/*
 * Keeps the editing form and the shared global state in step when the matrix size or its pixels
 * change. When the column or row count changes, a handler pauses the master screen's events and
 * writes the new count into VariablesGlobal, both screens, the master screen and drawArea. It then
 * resizes Ajedrez sublayers, resets zoom and re-syncs the two mapping forms through
 * Asigna_Valor_Mapeo1 and Asigna_Valor_Mapeo2, then restarts events. Rectangle operations work on
 * VariablesGlobal.MatrizPixeles using the two corners in PosicionMouse: one deletes pixels and
 * lowers the ConfigMODE counters, the other sets each pixel's selection mode. Closing the form
 * puts the controls and test state back to idle.
 */
using System;
using System.Windows.Forms;
using LAYERDATOS;
using System.Runtime.InteropServices;

namespace ALDEREX
{
    public partial class Frm_Matrix : Form
    {
        #region Eventos
        /// <summary>
        /// Runs on FormClosing and never sets e.Cancel, so the close always proceeds. It re-enables
        /// the edit groups and toolbar, throws away the test buffer, stops Tmr_Test and clears
        /// Flag_TestRapida. It also resets the Mapeo A position faders to ±the current pixel
        /// counts, so 32 columns gives a range of -32..32. Finally it returns every test control to
        /// its disabled or unpressed state.
        /// </summary>
        private void Frm_Matrix_FormClosing(object sender, FormClosingEventArgs e)
        {
            #region Liberar Controles
            this.grpRejilla.Enabled = true;
            this.groupBox2.Enabled = true;
            this.GrupEditarMatriz.Enabled = true;
            this.groupBox1.Enabled = true;
            this.ToolHerramientas.Enabled = true;
            // A new zero-filled 3072-byte array replaces MatrizPrueba, so any pattern left from a
            // test is dropped rather than cleared in place.
            MatrizPrueba = new byte[3072];
            this.Tmr_Test.Enabled = false;
            Frm_Map.Frm_Mapeo.Fader_Pos_X.Minimum = -VariablesGlobal.No_Pixeles_X;
            Frm_Map.Frm_Mapeo.Fader_Pos_X.Maximum = VariablesGlobal.No_Pixeles_X;
            Frm_Map.Frm_Mapeo.Fader_Pos_Y.Minimum = -VariablesGlobal.No_Pixeles_Y;
            Frm_Map.Frm_Mapeo.Fader_Pos_Y.Maximum = VariablesGlobal.No_Pixeles_Y;
            VariablesGlobal.Flag_TestRapida = false;
            // Image 0 of imageListMatrix serves as the idle picture for every test button reset
            // here.
            this.Btn_Test.BackgroundImage = this.imageListMatrix.Images[0];
            this.Sel_EndTest.Enabled = false;
            this.Sel_InitTest.Enabled = false;

            // The colour-mode radio buttons are disabled first and then checked back to the 1:1
            // option, so the next test session starts in 1:1 with the other modes cleared.
            this.rdioBtn1_1.Enabled = false;
            this.rdioBtnR.Enabled = false;
            this.rdioBtnG.Enabled = false;
            this.rdioBtnB.Enabled = false;
            this.rdioBtnRGB.Enabled = false;

            this.rdioBtn1_1.Checked = true;
            this.rdioBtnR.Checked = false;
            this.rdioBtnG.Checked = false;
            this.rdioBtnB.Checked = false;
            this.rdioBtnRGB.Checked = false;

            // The speed selector and its label stay disabled until a test is started again.
            SelTimeTest.Enabled = false;
            lbl_rapidez.Enabled = false;
            // Clearing the auto/manual, down and up flags together with their button images keeps
            // the pictures matching the cleared state.
            this.FlagAutoManTest = false;
            this.FlagDownTest = false;
            this.FlagUpTest = false;
            this.BtnDwnTest.BackgroundImage = this.imageListMatrix.Images[0];
            this.BtnUp_Test.BackgroundImage = this.imageListMatrix.Images[0];
            this.BtnAuto_Man.BackgroundImage = this.imageListMatrix.Images[0];
            #endregion
        }
        private void Restauralayers()
        {
            #region Restaura Layers
            #endregion
        }

        /// <summary>
        /// Applies a new column count from ColumX. Nothing happens while banderaAbrirMatriz is true
        /// or when the value is zero or less. Otherwise the order is: pause master events, store
        /// the count, resize the screens, reset any Ajedrez layers, zero the zoom point, rebuild
        /// the drawing and the mapping forms, then restart events. For example, changing 32 to 48
        /// columns sets No_Pixeles_X to 48, the Mapeo size fader maximum to 96 and the position
        /// range to -48..48.
        /// </summary>
        private void ColumX_ValueChanged(object sender, EventArgs e)
        {
            // Records whether StopEvento has run, so the catch calls StartEvento only in that case
            // and every stop stays paired with one start.
            bool eventoDetenido = false;
            try
            {
                if (banderaAbrirMatriz == false)
                {
                    if (ColumX.Value > 0)
                    {
                        #region Inicializa Variables
                        // This runs before No_Pixeles_X is overwritten below, so SelRejX.Maximum
                        // takes the column count that was in effect before this change.
                        SelRejX.Maximum = VariablesGlobal.No_Pixeles_X;
                        // Master screen events stay paused through all the resizing steps below
                        // until StartEvento at the end of this block.
                        VariablesGlobal.MtcsTrabajo.PantallaMaster.StopEvento();
                        eventoDetenido = true;
                        // A value outside the Int16 range makes Convert.ToInt16 throw. The catch
                        // handles it and only restarts the paused events.
                        VariablesGlobal.No_Pixeles_X = Convert.ToInt16(ColumX.Value);
                        // Each screen gets the new counts together with the size of its own
                        // selected layer on its current button. Screen 1 uses No_Layer_Selected
                        // and screen 2 uses No_Layer_Selected2.
                        VariablesGlobal.MtcsTrabajo.pantalla1.AsignarNopixeles(VariablesGlobal.No_Pixeles_X, VariablesGlobal.No_Pixeles_Y, VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Size_X, VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Size_Y);
                        VariablesGlobal.MtcsTrabajo.pantalla2.AsignarNopixeles(VariablesGlobal.No_Pixeles_X, VariablesGlobal.No_Pixeles_Y, VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Size_X, VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Size_Y);
                        // The master screen receives only the pixel counts, with no layer size.
                        VariablesGlobal.MtcsTrabajo.PantallaMaster.AjustarTamañoNopixels(VariablesGlobal.No_Pixeles_X, VariablesGlobal.No_Pixeles_Y);
                        this.drawArea.PixelX = Convert.ToInt16(ColumX.Value);
                        // When the selected layer on screen 1 is an Ajedrez effect, its Flag_Init
                        // is cleared. ActualizarAjz1 then resizes the Ajedrez sublayers of every
                        // button on that screen, not just the selected one.
                        if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].TypeEffect == Numerador.Effect_Type.Ajedrez)
                        {
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_Init = false;
                            this.ActualizarAjz1(VariablesGlobal.No_Pixeles_X, VariablesGlobal.No_Pixeles_Y);
                        }
                        if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].TypeEffect == Numerador.Effect_Type.Ajedrez)
                        {
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_Init = false;
                            this.ActualizarAjz2(VariablesGlobal.No_Pixeles_X, VariablesGlobal.No_Pixeles_Y);
                        }
                        // The zoom point goes back to 0,0 before the drawing is rebuilt, so an
                        // offset valid for the old size is not kept.
                        this.Punto_Zoom_Y = 0;
                        this.Punto_Zoom_X = 0;
                        // InitMatrizDraw rebuilds the drawing first. The mapping forms and
                        // graphics are adjusted next, and then drawArea and each screen recompute
                        // zoom and centre for the new size.
                        this.InitMatrizDraw();
                        this.Asigna_Valor_Mapeo1();
                        this.Asigna_Valor_Mapeo2();
                        this.AjustarGraficos();
                        this.drawArea.AjusteZoom();
                        this.drawArea.CentroDisplay();
                        this.drawArea.Invalidate();
                        VariablesGlobal.MtcsTrabajo.pantalla1.AjusteZoom();
                        VariablesGlobal.MtcsTrabajo.pantalla1.CentroDisplay();
                        VariablesGlobal.MtcsTrabajo.pantalla2.AjusteZoom();
                        VariablesGlobal.MtcsTrabajo.pantalla2.CentroDisplay();
                        VariablesGlobal.MtcsTrabajo.PantallaMaster.AjusteZoom();
                        VariablesGlobal.MtcsTrabajo.PantallaMaster.CentroDisplay();
                        // Both mapping forms resize their size controls before refreshing their
                        // parameters, so the refresh sees the new limits.
                        Frm_Map.Frm_Mapeo.AjustarSizeX();
                        Frm_Map.Frm_Mapeo.AjustarSizeY();
                        Frm_Map2.Frm_Mapeo2.AjustarSizeX();
                        Frm_Map2.Frm_Mapeo2.AjustarSizeY();
                        Frm_Map.Frm_Mapeo.RefrescaParametrosMapA();
                        Frm_Map2.Frm_Mapeo2.RefrescaParametrosMapB();
                        // Restarts the master screen events paused above; this is reached only
                        // when every step succeeded.
                        VariablesGlobal.MtcsTrabajo.PantallaMaster.StartEvento();
                        #endregion
                    }
                }
            }
            catch { if (eventoDetenido) VariablesGlobal.MtcsTrabajo.PantallaMaster.StartEvento(); };
        }
        /// <summary>
        /// Goes through buttons 0 to Total_Botones-1 on screen 1 and through every user layer of
        /// each button. For each layer it clears Flag_Init and writes the new size into both
        /// Ajedrez sublayers, LyrAj1 and LyrAj2. This is done whatever the layer's own TypeEffect
        /// is. lstBtns must hold at least Total_Botones entries; with fewer, indexing throws, and
        /// in the size handlers that exception is caught by their catch.
        /// </summary>
        public void ActualizarAjz1(int npixX, int npixY)
        {
            for (int b = 0; b < VariablesGlobal.Total_Botones; b++)
            {
                for (int e = 0; e < VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[b].lyrUser.Count; e++)
                {
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[b].lyrUser[e].LayerAjedrez.LyrAj1.Flag_Init = false;
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[b].lyrUser[e].LayerAjedrez.LyrAj2.Flag_Init = false;
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[b].lyrUser[e].LayerAjedrez.LyrAj1.Size_X = npixX;
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[b].lyrUser[e].LayerAjedrez.LyrAj1.Size_Y = npixY;
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[b].lyrUser[e].LayerAjedrez.LyrAj1.Size_X = npixX;
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[b].lyrUser[e].LayerAjedrez.LyrAj1.Size_Y = npixY;
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[b].lyrUser[e].LayerAjedrez.LyrAj2.Size_X = npixX;
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[b].lyrUser[e].LayerAjedrez.LyrAj2.Size_Y = npixY;
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[b].lyrUser[e].LayerAjedrez.LyrAj2.Size_X = npixX;
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[b].lyrUser[e].LayerAjedrez.LyrAj2.Size_Y = npixY;
                }
            }
        }
        /// <summary>
        /// Same resize as ActualizarAjz1, applied to the buttons and layers of screen 2.
        /// </summary>
        public void ActualizarAjz2(int npixX, int npixY)
        {
            for (int b = 0; b < VariablesGlobal.Total_Botones; b++)
            {
                for (int e = 0; e < VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[b].lyrUser.Count; e++)
                {
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[b].lyrUser[e].LayerAjedrez.LyrAj1.Flag_Init = false;
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[b].lyrUser[e].LayerAjedrez.LyrAj2.Flag_Init = false;
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[b].lyrUser[e].LayerAjedrez.LyrAj1.Size_X = npixX;
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[b].lyrUser[e].LayerAjedrez.LyrAj1.Size_Y = npixY;
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[b].lyrUser[e].LayerAjedrez.LyrAj1.Size_X = npixX;
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[b].lyrUser[e].LayerAjedrez.LyrAj1.Size_Y = npixY;
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[b].lyrUser[e].LayerAjedrez.LyrAj2.Size_X = npixX;
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[b].lyrUser[e].LayerAjedrez.LyrAj2.Size_Y = npixY;
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[b].lyrUser[e].LayerAjedrez.LyrAj2.Size_X = npixX;
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[b].lyrUser[e].LayerAjedrez.LyrAj2.Size_Y = npixY;
                }
            }
        }

        /// <summary>
        /// Row-count counterpart of ColumX_ValueChanged. It follows the same steps and order but
        /// reads FilaY and updates SelRejY, No_Pixeles_Y and drawArea.PixelY. It is skipped while
        /// banderaAbrirMatriz is true or when the value is zero or less.
        /// </summary>
        private void FilaY_ValueChanged(object sender, EventArgs e)
        {
            // Makes sure StartEvento in the catch runs only after StopEvento has actually run.
            bool eventoDetenido = false;
            try
            {
                if (banderaAbrirMatriz == false)
                {
                    if (FilaY.Value > 0)
                    {
                        #region Inicializa Variables

                        // This runs before No_Pixeles_Y changes, so SelRejY.Maximum receives the
                        // previous row count.
                        SelRejY.Maximum = VariablesGlobal.No_Pixeles_Y;
                        VariablesGlobal.MtcsTrabajo.PantallaMaster.StopEvento();
                        eventoDetenido = true;
                        VariablesGlobal.No_Pixeles_Y = Convert.ToInt16(FilaY.Value);
                        VariablesGlobal.MtcsTrabajo.pantalla1.AsignarNopixeles(VariablesGlobal.No_Pixeles_X, VariablesGlobal.No_Pixeles_Y, VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Size_X, VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Size_Y);
                        VariablesGlobal.MtcsTrabajo.pantalla2.AsignarNopixeles(VariablesGlobal.No_Pixeles_X, VariablesGlobal.No_Pixeles_Y, VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Size_X, VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Size_Y);
                        VariablesGlobal.MtcsTrabajo.PantallaMaster.AjustarTamañoNopixels(VariablesGlobal.No_Pixeles_X, VariablesGlobal.No_Pixeles_Y);
                        this.drawArea.PixelY = Convert.ToInt16(FilaY.Value);
                        // The Ajedrez checks use each screen's selected layer on its current
                        // button, the same as in the column handler.
                        if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].TypeEffect == Numerador.Effect_Type.Ajedrez)
                        {
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_Init = false;
                            this.ActualizarAjz1(VariablesGlobal.No_Pixeles_X, VariablesGlobal.No_Pixeles_Y);
                        }
                        if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].TypeEffect == Numerador.Effect_Type.Ajedrez)
                        {
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_Init = false;
                            this.ActualizarAjz2(VariablesGlobal.No_Pixeles_X, VariablesGlobal.No_Pixeles_Y);
                        }
                        this.Punto_Zoom_Y = 0;
                        this.Punto_Zoom_X = 0;
                        this.InitMatrizDraw();
                        this.Asigna_Valor_Mapeo1();
                        this.Asigna_Valor_Mapeo2();
                        this.AjustarGraficos();
                        this.drawArea.AjusteZoom();
                        this.drawArea.CentroDisplay();
                        this.drawArea.Invalidate();
                        VariablesGlobal.MtcsTrabajo.pantalla1.AjusteZoom();
                        VariablesGlobal.MtcsTrabajo.pantalla1.CentroDisplay();
                        VariablesGlobal.MtcsTrabajo.pantalla2.AjusteZoom();
                        VariablesGlobal.MtcsTrabajo.pantalla2.CentroDisplay();
                        VariablesGlobal.MtcsTrabajo.PantallaMaster.AjusteZoom();
                        VariablesGlobal.MtcsTrabajo.PantallaMaster.CentroDisplay();
                        Frm_Map.Frm_Mapeo.AjustarSizeX();
                        Frm_Map.Frm_Mapeo.AjustarSizeY();
                        Frm_Map2.Frm_Mapeo2.AjustarSizeX();
                        Frm_Map2.Frm_Mapeo2.AjustarSizeY();
                        Frm_Map.Frm_Mapeo.RefrescaParametrosMapA();
                        Frm_Map2.Frm_Mapeo2.RefrescaParametrosMapB();
                        VariablesGlobal.MtcsTrabajo.PantallaMaster.StartEvento();
                        #endregion
                    }
                }
            }
            catch { if (eventoDetenido) VariablesGlobal.MtcsTrabajo.PantallaMaster.StartEvento(); };
        }
        #endregion
        #region Funciones Varias
        // ESTA FUNCION ASIGNA LA DIMENSION DE LA MATRIZ AL MAPEO
        private void Asigna_Valor_Mapeo1()
        {
            // Syncs mapping form A and the layer sizes to the current matrix size. The size fader
            // maximum is set to twice the pixel count, so 48 columns gives 96, and the fader value
            // comes from GetMatrixWidth and GetMatrixHeight. Layers are then resized, the position
            // range becomes ±count and effect form A's sliders are moved. Any exception stops the
            // remaining steps without a message.
            try
            {
                #region Inicializa Variables
                // The maximum is raised before Value is assigned, so a width of up to twice the
                // pixel count can be set.
                Frm_Map.Frm_Mapeo.Fader_Size_X.Maximum = VariablesGlobal.No_Pixeles_X * 2;
                Frm_Map.Frm_Mapeo.Fader_Size_Y.Maximum = VariablesGlobal.No_Pixeles_Y * 2;
                Frm_Map.Frm_Mapeo.Fader_Size_X.Value = VariablesGlobal.GetMatrixWidth();
                Frm_Map.Frm_Mapeo.Fader_Size_Y.Value = VariablesGlobal.GetMatrixHeight();
                // For each button index, the layers on both screens are handled, each screen
                // judged by its own memory entry: StoreMem for screen 1 and StoreMem2 for screen
                // 2.
                for (int i = 0; i < VariablesGlobal.Total_Botones; i++)
                {
                    for (int j = 0; j < VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[i].lyrUser.Count; j++)
                    {
                        // Only buttons whose entry has Hay_Efecto false get all their layers reset
                        // to the full matrix size. Buttons that carry an effect keep their layer
                        // sizes.
                        if (VariablesGlobal.StoreMem[i].Hay_Efecto == false)
                        {
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[i].lyrUser[j].Size_X = VariablesGlobal.No_Pixeles_X;
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[i].lyrUser[j].Size_Y = VariablesGlobal.No_Pixeles_Y;
                        }
                    }
                    for (int j = 0; j < VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[i].lyrUser.Count; j++)
                    {
                        if (VariablesGlobal.StoreMem2[i].Hay_Efecto == false)
                        {
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[i].lyrUser[j].Size_X = VariablesGlobal.No_Pixeles_X;
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[i].lyrUser[j].Size_Y = VariablesGlobal.No_Pixeles_Y;
                        }
                    }
                }

                // The position range spans minus to plus the pixel count. With 48 columns, X runs
                // from -48 to 48.
                Frm_Map.Frm_Mapeo.Fader_Pos_X.Minimum = -VariablesGlobal.No_Pixeles_X;
                Frm_Map.Frm_Mapeo.Fader_Pos_X.Maximum = VariablesGlobal.No_Pixeles_X;
                Frm_Map.Frm_Mapeo.Fader_Pos_Y.Minimum = -VariablesGlobal.No_Pixeles_Y;
                Frm_Map.Frm_Mapeo.Fader_Pos_Y.Maximum = VariablesGlobal.No_Pixeles_Y;
                // These calls come after the fader limits above, so effect form A's size sliders
                // follow the updated mapping values.
                Frm_Efecto.FrmEfecto.moverslidSizeX1Map();
                Frm_Efecto.FrmEfecto.moverslidSizeY1Map();
                #endregion
            }
            catch { };
        }

        // ESTA FUNCION ASIGNA LA DIMENSION DE LA MATRIZ AL MAPEO
        private void Asigna_Valor_Mapeo2()
        {
            // Mapping form B counterpart of Asigna_Valor_Mapeo1. It first loads the position
            // faders from screen 2's selected layer on its current button. It then sets the size
            // maximum and value from GetMatrixWidth2 and GetMatrixHeight2, resizes layers on both
            // screens and sets the position range. Exceptions are swallowed the same way.
            try
            {
                #region Inicializa Variables
                // These position values are assigned before the ±count range is set further down,
                // so they are checked against the range already on the fader at that moment.
                Frm_Map2.Frm_Mapeo2.Fader_Pos_X.Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Posicion_X;
                Frm_Map2.Frm_Mapeo2.Fader_Pos_Y.Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Posicion_Y;
                Frm_Map2.Frm_Mapeo2.Fader_Size_X.Maximum = VariablesGlobal.No_Pixeles_X * 2;
                Frm_Map2.Frm_Mapeo2.Fader_Size_Y.Maximum = VariablesGlobal.No_Pixeles_Y * 2;
                Frm_Map2.Frm_Mapeo2.Fader_Size_X.Value = VariablesGlobal.GetMatrixWidth2();
                Frm_Map2.Frm_Mapeo2.Fader_Size_Y.Value = VariablesGlobal.GetMatrixHeight2();
                // The same Hay_Efecto rule applies here: only buttons without an effect get layers
                // resized to No_Pixeles_X by No_Pixeles_Y.
                for (int i = 0; i < VariablesGlobal.Total_Botones; i++)
                {
                    for (int j = 0; j < VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[i].lyrUser.Count; j++)
                    {
                        if (VariablesGlobal.StoreMem[i].Hay_Efecto == false)
                        {
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[i].lyrUser[j].Size_X = VariablesGlobal.No_Pixeles_X;
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[i].lyrUser[j].Size_Y = VariablesGlobal.No_Pixeles_Y;
                        }
                    }
                    for (int j = 0; j < VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[i].lyrUser.Count; j++)
                    {
                        if (VariablesGlobal.StoreMem2[i].Hay_Efecto == false)
                        {
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[i].lyrUser[j].Size_X = VariablesGlobal.No_Pixeles_X;
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[i].lyrUser[j].Size_Y = VariablesGlobal.No_Pixeles_Y;
                        }
                    }
                }

                // Form B's position range becomes ±the pixel counts, the same limits given to form
                // A.
                Frm_Map2.Frm_Mapeo2.Fader_Pos_X.Minimum = -VariablesGlobal.No_Pixeles_X;
                Frm_Map2.Frm_Mapeo2.Fader_Pos_X.Maximum = VariablesGlobal.No_Pixeles_X;
                Frm_Map2.Frm_Mapeo2.Fader_Pos_Y.Minimum = -VariablesGlobal.No_Pixeles_Y;
                Frm_Map2.Frm_Mapeo2.Fader_Pos_Y.Maximum = VariablesGlobal.No_Pixeles_Y;
                // Effect form B moves its size sliders after the mapping values have been set.
                Frm_EfectoB.FrmEfectoB.moverslidSizeX2Map();
                Frm_EfectoB.FrmEfectoB.moverslidSizeY2Map();
                #endregion
            }
            catch { };
        }
        /// <summary>
        /// Deletes every pixel inside the rectangle whose corners are PosicionMouse[0] and
        /// PosicionMouse[1], edges included. For example, corners (5,2) and (3,4) give X 3..5 and Y
        /// 2..4, which is nine cells. Each pixel found is removed from MatrizPixeles, and the
        /// ConfigMODE counters for No_InterfasePosicion are lowered by one per pixel. Afterwards
        /// both cursors are set back to the default.
        /// </summary>
        private void Borrar_Area()
        {
            #region Inicializa Variables
            // The interface number is captured once at the start, so every counter change in this
            // call goes to the same ConfigMODE entry.
            int No_InterfaseTemp = No_InterfasePosicion;
            int Tam_X = Math.Abs(PosicionMouse[0].X - PosicionMouse[1].X) + 1;
            int Tam_Y = Math.Abs(PosicionMouse[0].Y - PosicionMouse[1].Y) + 1;
            int Num_PixelTempB = 0;
            int Num_PixelTempC = 0;
            // The fields are reset and then filled with the smaller and larger coordinate of each
            // axis, so dragging in any direction gives the same rectangle.
            MenorX = 0;
            MenorY = 0;
            MayorX = 0;
            MayorY = 0;
            if (PosicionMouse[0].X < PosicionMouse[1].X)
            {
                MenorX = PosicionMouse[0].X;
                MayorX = PosicionMouse[1].X;
            }
            else
            {
                MenorX = PosicionMouse[1].X;
                MayorX = PosicionMouse[0].X;
            }
            if (PosicionMouse[0].Y < PosicionMouse[1].Y)
            {
                MenorY = PosicionMouse[0].Y;
                MayorY = PosicionMouse[1].Y;
            }
            else
            {
                MenorY = PosicionMouse[1].Y;
                MayorY = PosicionMouse[0].Y;
            }
            #endregion
            #region Elimina Pixeles
            // Rows go from MenorY to MayorY and columns from MenorX to MayorX, both bounds
            // included.
            for (int i = MenorY; i <= MayorY; i++)
            {
                for (int j = MenorX; j <= MayorX; j++)
                {
                    // The pixel lookup filters by VariablesGlobal.No_Interface. A result of -1
                    // means nothing is stored at that cell, and the cell is skipped.
                    Num_PixelTempB = VariablesGlobal.obtieneIndexMatrix(VariablesGlobal.MatrizPixeles, j, i, VariablesGlobal.No_Interface);
                    if (Num_PixelTempB != -1)
                    {
                        #region Eliminar desde Matriz
                        // The entry's counters are decremented just before RemoveAt takes it out
                        // of the list. Because the index is looked up fresh for each cell, the
                        // shift of later entries after a removal does no harm.
                        VariablesGlobal.MatrizPixeles[Num_PixelTempB].No_Pixeles_Interfase--;
                        VariablesGlobal.MatrizPixeles[Num_PixelTempB].No_Pixel--;
                        VariablesGlobal.MatrizPixeles.RemoveAt(Num_PixelTempB);
                        // Each removed pixel lowers the entry's Total_Pix once and lowers
                        // No_PixelesOUT at output group No_Out once.
                        Num_PixelTempC = VariablesGlobal.ObtieneIndiceConfigMODE(No_InterfaseTemp);
                        VariablesGlobal.ConfigMODE[Num_PixelTempC].Total_Pix--;
                        VariablesGlobal.ConfigMODE[Num_PixelTempC].No_PixelesOUT[No_Out]--;
                        #endregion
                    }
                }
            }
            // After the loop, the global TotalPixeles is refreshed from the entry's Total_Pix.
            Num_PixelTempC = VariablesGlobal.ObtieneIndiceConfigMODE(No_InterfaseTemp);
            VariablesGlobal.TotalPixeles = VariablesGlobal.ConfigMODE[Num_PixelTempC].Total_Pix;
            // When Total_pixeles is zero or less, Total_Pix is clamped to 0, Flag_Borrar is
            // cleared and the cross cursor is drawn.
            if (Total_pixeles <= 0)
            {
                VariablesGlobal.ConfigMODE[Num_PixelTempC].Total_Pix = 0;
                this.Flag_Borrar = false;
                this.DrawCursorCruz();
                this.Cursor = new Cursor(bm.GetHicon());
                drawArea.Cursormine = new Cursor(bm.GetHicon());
            }
            // Both cursors end as Cursors.Default on every path through this method.
            this.Cursor = Cursors.Default;
            drawArea.Cursormine = Cursors.Default;
            #endregion
        }

        /// <summary>
        /// Sets the selection mode of every stored pixel inside the rectangle between the two mouse
        /// corners. It then records the chip type and the RGB combination for output group No_Out
        /// on the ConfigMODE entry of No_InterfasePosicion. Unlike Borrar_Area, the search checks
        /// only X and Y, so pixels of any interface at those coordinates are changed, duplicates
        /// included.
        /// </summary>
        private void EditarPixeles()
        {
            #region Inicializa Variables
            int No_InterfaseTemp = No_InterfasePosicion;
            int Tam_X = Math.Abs(PosicionMouse[0].X - PosicionMouse[1].X) + 1;
            int Tam_Y = Math.Abs(PosicionMouse[0].Y - PosicionMouse[1].Y) + 1;
            int XMenor = 0;
            int YMenor = 0;
            int XMayor = 0;
            int YMayor = 0;
            // The corners are sorted into local bounds, so the rectangle is the same whichever way
            // it was dragged.
            if (PosicionMouse[0].X < PosicionMouse[1].X)
            {
                XMenor = PosicionMouse[0].X;
                XMayor = PosicionMouse[1].X;
            }
            else
            {
                XMenor = PosicionMouse[1].X;
                XMayor = PosicionMouse[0].X;
            }
            if (PosicionMouse[0].Y < PosicionMouse[1].Y)
            {
                YMenor = PosicionMouse[0].Y;
                YMayor = PosicionMouse[1].Y;
            }
            else
            {
                YMenor = PosicionMouse[1].Y;
                YMayor = PosicionMouse[0].Y;
            }
            #endregion
            #region Busca Pixeles
            int OutTemp = 0;
            // The ConfigMODE index is resolved once, before the loops, and is used only after
            // them.
            OutTemp = VariablesGlobal.ObtieneIndiceConfigMODE(No_InterfaseTemp);
            for (int i = YMenor; i <= YMayor; i++)
            {
                for (int j = XMenor; j <= XMayor; j++)
                {
                    // Each cell scans the whole pixel list. A 10 by 10 rectangle over 2000 stored
                    // pixels makes 200,000 comparisons.
                    for (int k = 0; k < VariablesGlobal.MatrizPixeles.Count; k++)
                    {
                        if ((j == VariablesGlobal.MatrizPixeles[k].X) && (i == VariablesGlobal.MatrizPixeles[k].Y))
                        {
                            VariablesGlobal.MatrizPixeles[k].Select_Mode = CombinacionRGBEdit;
                        }
                    }
                }
            }
            VariablesGlobal.ConfigMODE[OutTemp].TipoChip = Tipo_ChipEdit;
            // The cast maps the integer CombinacionRGBEdit to the Numerador.CombinacionType member
            // with that value.
            VariablesGlobal.ConfigMODE[OutTemp].CombiRGB[No_Out] = (Numerador.CombinacionType)CombinacionRGBEdit;
            #endregion
        }

        /// <summary>
        /// Lowers the pixel counters for interface No_Inte. Each of output groups 0 to 3 whose
        /// count is above zero loses one from its count and from Total_Pix, and each such group
        /// clears GenMatrix[Num_Pix].Flag_Pixel and lowers Contar_Pixel. For example, group counts
        /// {2,0,1,0} with Total_Pix 3 become {1,0,0,0} with Total_Pix 1, and Contar_Pixel drops by
        /// 2. It then shows sixteen group counts, so No_PixelesOUT must hold at least 16 entries.
        /// </summary>
        private void EliminaPixelesToMatriz(int No_Inte, int Num_Pix)
        {
            int Temp_Indice = VariablesGlobal.ObtieneIndiceConfigMODE(No_Inte);

            for (int i = 0; i < 4; i++)
            {
                if (VariablesGlobal.ConfigMODE[Temp_Indice].No_PixelesOUT[i] > 0)
                {
                    VariablesGlobal.ConfigMODE[Temp_Indice].Total_Pix--;
                    VariablesGlobal.ConfigMODE[Temp_Indice].No_PixelesOUT[i]--;
                    VariablesGlobal.GenMatrix[Num_Pix].Flag_Pixel = false;
                    this.Contar_Pixel--;
                    // Total_Pix is clamped at zero, so it cannot go negative even if it was
                    // already zero or below when a group was decremented.
                    if (VariablesGlobal.ConfigMODE[Temp_Indice].Total_Pix <= 0)
                    {
                        VariablesGlobal.ConfigMODE[Temp_Indice].Total_Pix = 0;
                    }
                    if (VariablesGlobal.ConfigMODE[Temp_Indice].No_PixelesOUT[i] <= 0)
                    {
                        VariablesGlobal.ConfigMODE[Temp_Indice].No_PixelesOUT[i] = 0;
                    }
                }
            }

            // Labels G1 to G16 show No_PixelesOUT[0] to [15] for this entry, including groups that
            // the loop above did not change.
            this.Lbl_SizeG1.Text = VariablesGlobal.ConfigMODE[Temp_Indice].No_PixelesOUT[0].ToString();
            this.Lbl_SizeG2.Text = VariablesGlobal.ConfigMODE[Temp_Indice].No_PixelesOUT[1].ToString();
            this.Lbl_SizeG3.Text = VariablesGlobal.ConfigMODE[Temp_Indice].No_PixelesOUT[2].ToString();
            this.Lbl_SizeG4.Text = VariablesGlobal.ConfigMODE[Temp_Indice].No_PixelesOUT[3].ToString();
            this.Lbl_SizeG5.Text = VariablesGlobal.ConfigMODE[Temp_Indice].No_PixelesOUT[4].ToString();
            this.Lbl_SizeG6.Text = VariablesGlobal.ConfigMODE[Temp_Indice].No_PixelesOUT[5].ToString();
            this.Lbl_SizeG7.Text = VariablesGlobal.ConfigMODE[Temp_Indice].No_PixelesOUT[6].ToString();
            this.Lbl_SizeG8.Text = VariablesGlobal.ConfigMODE[Temp_Indice].No_PixelesOUT[7].ToString();
            this.Lbl_SizeG9.Text = VariablesGlobal.ConfigMODE[Temp_Indice].No_PixelesOUT[8].ToString();
            this.Lbl_SizeG10.Text = VariablesGlobal.ConfigMODE[Temp_Indice].No_PixelesOUT[9].ToString();
            this.Lbl_SizeG11.Text = VariablesGlobal.ConfigMODE[Temp_Indice].No_PixelesOUT[10].ToString();
            this.Lbl_SizeG12.Text = VariablesGlobal.ConfigMODE[Temp_Indice].No_PixelesOUT[11].ToString();
            this.Lbl_SizeG13.Text = VariablesGlobal.ConfigMODE[Temp_Indice].No_PixelesOUT[12].ToString();
            this.Lbl_SizeG14.Text = VariablesGlobal.ConfigMODE[Temp_Indice].No_PixelesOUT[13].ToString();
            this.Lbl_SizeG15.Text = VariablesGlobal.ConfigMODE[Temp_Indice].No_PixelesOUT[14].ToString();
            this.Lbl_SizeG16.Text = VariablesGlobal.ConfigMODE[Temp_Indice].No_PixelesOUT[15].ToString();
        }

        /// <summary>
        /// Shows the current output group No_Out on the four group radio buttons. Values 0 to 3
        /// check the matching button and uncheck the other three. Any other value leaves all four
        /// unchanged.
        /// </summary>
        private void AsignaOUTGrafica()
        {
            #region Controles Seleccion Grupo Out
            switch (No_Out)
            {
                case 0:
                    this.RdioBtnGrupo1.Checked = true;
                    this.RdioBtnGrupo2.Checked = false;
                    this.RdioBtnGrupo3.Checked = false;
                    this.RdioBtnGrupo4.Checked = false;
                    break;
                case 1:
                    this.RdioBtnGrupo1.Checked = false;
                    this.RdioBtnGrupo2.Checked = true;
                    this.RdioBtnGrupo3.Checked = false;
                    this.RdioBtnGrupo4.Checked = false;
                    break;
                case 2:
                    this.RdioBtnGrupo1.Checked = false;
                    this.RdioBtnGrupo2.Checked = false;
                    this.RdioBtnGrupo3.Checked = true;
                    this.RdioBtnGrupo4.Checked = false;
                    break;
                case 3:
                    this.RdioBtnGrupo1.Checked = false;
                    this.RdioBtnGrupo2.Checked = false;
                    this.RdioBtnGrupo3.Checked = false;
                    this.RdioBtnGrupo4.Checked = true;
                    break;
            }
            #endregion
        }
        #endregion
    }
}
