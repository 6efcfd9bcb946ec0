/*
 * Loads content into the selected layer of the selected button on each of the two screens,
 * choosing a file dialog, screen capture, webcam or video action from the layer's effect type. It
 * keeps the StoreMem/StoreMem2 Hay_Efecto flag in step with whether the load succeeded. Every
 * lookup goes through VariablesGlobal.MtcsTrabajo: the screen's No_Boton picks the button, and
 * No_Layer_Selected or No_Layer_Selected2 picks the layer, so both must be set before any handler
 * here runs. The rest of the file toggles the blackout state and passes it to the master screen.
 * It also places or parks the palette and direction controls using porcentajeX/porcentajeY, and
 * sets direction pads to match a layer's stored scroll, rain or text direction, calling the
 * matching move method where one applies.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Net.Sockets;
using System.IO;
using System.Security.Cryptography;
using System.Security.Principal;
using RCLightningWifiLib;
using LAYERDATOS;

namespace ALDEREX
{
    public partial class Main_Form : Form
    {
        /// <summary>
        /// Screen 2 loader. The GIF check, the capture/video chain and the image check are three
        /// separate if statements, so each reads TypeEffect again; with one effect type per layer,
        /// only one of them does work. Exceptions are caught only around the GIF and image loads;
        /// the capture, webcam and video calls let any exception reach the caller.
        /// </summary>
        void BtnLoad2_Click(object sender, EventArgs e)
        {
            if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].TypeEffect == Numerador.Effect_Type.CargarGif)
            {
                // A filter is a list of "description|pattern" pairs; this one has a single pair,
                // so only .gif files are listed.
                openFileDlg.Filter = "XRC file (*.gif)|*.gif";
                openFileDlg.Title = "Cargar gif";
                openFileDlg.FileName = "";

                // A cancelled dialog changes nothing: the image list, the layer index and
                // Hay_Efecto all keep their values.
                if (openFileDlg.ShowDialog() == DialogResult.OK)
                {
                    this.Cursor = Cursors.WaitCursor;

                    // The image list is cleared before the load is attempted, so a failed load
                    // leaves it empty rather than holding the previous file's frames.
                    VariablesGlobal.Images.Clear();
                    try
                    {
                        // Copies the effect list's current selection into the screen 2 layer index
                        // before loading; SelectedIndex is -1 when nothing is selected.
                        VariablesGlobal.No_Layer2 = Control_Efectos2.SelectedIndex;

                        // Any exception from AnimatedGif2 skips the three lines below and lands in
                        // the catch, which marks the button as having no effect.
                        AnimatedGif2(openFileDlg.FileName);
                        Counter_Frame = 0;
                        // The GIF and image branches index StoreMem2 by VariablesGlobal.No_Boton2,
                        // while the capture branches index it by pantalla2.No_Boton. Both must
                        // name the same button for the flag to reach the one just loaded.
                        VariablesGlobal.StoreMem2[VariablesGlobal.No_Boton2].Hay_Efecto = true;

                        this.Cursor = Cursors.Default;
                    }
                    catch
                    {
                        // Any failure, such as a file that cannot be decoded, clears Hay_Efecto
                        // and restores the cursor; the exception itself is discarded.
                        VariablesGlobal.StoreMem2[VariablesGlobal.No_Boton2].Hay_Efecto = false;
                        this.Cursor = Cursors.Default;
                    }
                }
            }

            if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].TypeEffect == Numerador.Effect_Type.CapturarPantalla)
            {
                // FlagCaptura chooses between a screen capture (true) and a webcam source (false).
                if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerCaptura.FlagCaptura) //SI ES UNA CAPTURA
                {
                    // The effect flag is set before SetCaptura and AbrirCaptura run, so it stays
                    // true even if either of them throws.
                    VariablesGlobal.StoreMem2[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].Hay_Efecto = true;
                    // AbrirCaptura takes no layer argument, so SetCaptura is called first with the
                    // layer index.
                    VariablesGlobal.MtcsTrabajo.pantalla2.SetCaptura(VariablesGlobal.No_Layer_Selected2);
                    VariablesGlobal.MtcsTrabajo.pantalla2.AbrirCaptura();
                }
                else
                {
                    // Here the flag is set only after AbrirCamaraWeb returns, so it keeps its old
                    // value if opening the webcam throws.
                    VariablesGlobal.MtcsTrabajo.pantalla2.AbrirCamaraWeb(VariablesGlobal.No_Layer_Selected2);
                    VariablesGlobal.StoreMem2[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].Hay_Efecto = true;
                }
            }
            else if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].TypeEffect == Numerador.Effect_Type.Video)
            {
                // Stops whatever video this layer has before opening a new one. This branch leaves
                // Hay_Efecto untouched.
                VariablesGlobal.MtcsTrabajo.pantalla2.DetenerVideo(VariablesGlobal.No_Layer_Selected2);
                VariablesGlobal.MtcsTrabajo.pantalla2.AbrirVideo(VariablesGlobal.No_Layer_Selected2);
            }


            if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].TypeEffect == Numerador.Effect_Type.CargarImagen)
            {
                // Four filter entries, one extension each. The dialog lists one type at a time,
                // and the user switches between them through its type list.
                openFileDlg.Filter = "XRC file (*.jpg)|*.jpg|XRC file (*.bmp)|*.bmp|XRC file(*.png)|*.png|XRC file (*.tif)|*.tif";
                openFileDlg.Title = "Cargar Bitmap";
                openFileDlg.FileName = "";

                if (openFileDlg.ShowDialog() == DialogResult.OK)
                {
                    this.Cursor = Cursors.WaitCursor;

                    VariablesGlobal.Images.Clear();

                    try
                    {
                        VariablesGlobal.No_Layer2 = Control_Efectos2.SelectedIndex;

                        // The whole file is copied into memory and the FileStream is closed by the
                        // using block. The image is then decoded from a MemoryStream over that
                        // buffer rather than from the file.
                        using (FileStream fs = new FileStream(openFileDlg.FileName, FileMode.Open, FileAccess.Read))
                        {

                        // The buffer is sized to the file's full length, so one array holds the
                        // whole file.
                        int nBytes = (int)fs.Length;
                        Byte[] bufleer = new Byte[nBytes];

                        int nBytesLeidos;
                        int sumaleidos = 0;

                        // Read may return fewer bytes than asked, so the offset advances until the
                        // buffer is full. When sumaleidos reaches nBytes the requested count is 0,
                        // Read returns 0, and the loop ends. Example: a 1000-byte file read as 600
                        // then 400 gives sumaleidos 600, then 1000, then a zero-length read stops
                        // the loop. An empty file stops at once, and decoding its empty buffer
                        // throws into the catch.
                        while ((nBytesLeidos = fs.Read(bufleer, sumaleidos, nBytes - sumaleidos)) > 0)
                            sumaleidos += nBytesLeidos;

                        // The decoded image goes to CambiarTamanoImagen along with the screen 2
                        // matrix's width and height, and whatever it returns becomes the layer's
                        // miImage. The MemoryStream is not disposed here; GDI+ images from
                        // Image.FromStream need their source stream open while they are in use.
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerImage.miImage = CambiarTamanoImagen(Image.FromStream(new MemoryStream(bufleer)), VariablesGlobal.GetMatrixWidthSelected2(), VariablesGlobal.GetMatrixHeightSelected2());
                        }

                        // Reached only when reading, decoding and resizing have all succeeded.
                        VariablesGlobal.StoreMem2[VariablesGlobal.No_Boton2].Hay_Efecto = true;
                    }
                    catch
                    {
                        VariablesGlobal.StoreMem2[VariablesGlobal.No_Boton2].Hay_Efecto = false;
                        this.Cursor = Cursors.Default;
                    }
                    // Runs after either path, so the cursor returns to default whether or not the
                    // catch ran.
                    this.Cursor = Cursors.Default;
                }
            }

        }

    /// <summary>
    /// Screen 1 counterpart of BtnLoad2_Click, written as one if/else-if chain so at most one
    /// branch runs. Every StoreMem index in it is pantalla1.No_Boton, and the layer always comes
    /// from VariablesGlobal.No_Layer_Selected.
    /// </summary>
    void Btn_Load1_Click(object sender, EventArgs e)
    {

        if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].TypeEffect == Numerador.Effect_Type.CargarGif)
        {
            openFileDlg.Filter = "XRC file (*.gif)|*.gif";
            openFileDlg.Title = "Cargar gif";
            openFileDlg.FileName = "";

            if (openFileDlg.ShowDialog() == DialogResult.OK)
            {
                this.Cursor = Cursors.WaitCursor;

                VariablesGlobal.Images.Clear();
                try
                {
                    // As on screen 2, the effect list selection is stored, here in
                    // VariablesGlobal.No_Layer, before the GIF is read.
                    VariablesGlobal.No_Layer = Control_Efectos.SelectedIndex;

                    AnimatedGif(openFileDlg.FileName);
                    // Counter_Frame is the same field the screen 2 loader resets, so a GIF load on
                    // either screen sets it back to 0.
                    Counter_Frame = 0;
                    VariablesGlobal.StoreMem[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].Hay_Efecto = true;

                    this.Cursor = Cursors.Default;
                }
                catch
                {
                    // A failed GIF load clears the flag for this button and discards the
                    // exception.
                    VariablesGlobal.StoreMem[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].Hay_Efecto = false;
                    this.Cursor = Cursors.Default;
                }
            }
        }
        else if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].TypeEffect == Numerador.Effect_Type.CapturarPantalla)
        {
            // Same capture-or-webcam split as on screen 2, using pantalla1 and the screen 1 layer
            // index.
            if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerCaptura.FlagCaptura) //SI ES UNA CAPTURA
            {
                // The flag is set before the capture calls, so it stays true if either of them
                // throws.
                VariablesGlobal.StoreMem[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].Hay_Efecto = true;
                VariablesGlobal.MtcsTrabajo.pantalla1.SetCaptura(VariablesGlobal.No_Layer_Selected);
                VariablesGlobal.MtcsTrabajo.pantalla1.AbrirCaptura();
            }
            else
            {
                // Set after AbrirCamaraWeb returns, so a throwing call leaves the flag as it was.
                VariablesGlobal.MtcsTrabajo.pantalla1.AbrirCamaraWeb(VariablesGlobal.No_Layer_Selected);
                VariablesGlobal.StoreMem[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].Hay_Efecto = true;
            }
        }
        else if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].TypeEffect == Numerador.Effect_Type.Video)
        {
            // Stops any running video on the layer before opening the new one; no effect flag is
            // set.
            VariablesGlobal.MtcsTrabajo.pantalla1.DetenerVideo(VariablesGlobal.No_Layer_Selected);
            VariablesGlobal.MtcsTrabajo.pantalla1.AbrirVideo(VariablesGlobal.No_Layer_Selected);
        }
        else if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].TypeEffect == Numerador.Effect_Type.CargarImagen)
        {
            openFileDlg.Filter = "XRC file (*.jpg)|*.jpg|XRC file (*.bmp)|*.bmp|XRC file(*.png)|*.png|XRC file (*.tif)|*.tif";
            openFileDlg.Title = "Cargar Bitmap";
            openFileDlg.FileName = "";

            if (openFileDlg.ShowDialog() == DialogResult.OK)
            {
                this.Cursor = Cursors.WaitCursor;

                VariablesGlobal.Images.Clear();

                try
                {
                    VariablesGlobal.No_Layer = Control_Efectos.SelectedIndex;

                    // Reads the whole file into memory the same way as the screen 2 loader, then
                    // decodes from a MemoryStream.
                    using (FileStream fs = new FileStream(openFileDlg.FileName, FileMode.Open, FileAccess.Read))
                    {

                    int nBytes = (int)fs.Length;
                    Byte[] bufleer = new Byte[nBytes];

                    int nBytesLeidos;
                    int sumaleidos = 0;

                    // The loop ends when the buffer is full, because Read is then asked for 0
                    // bytes and returns 0.
                    while ((nBytesLeidos = fs.Read(bufleer, sumaleidos, nBytes - sumaleidos)) > 0)
                        sumaleidos += nBytesLeidos;

                    // Resized to the screen 1 matrix's width and height, which come from
                    // GetMatrixWidthSelected and GetMatrixHeightSelected rather than their screen
                    // 2 variants.
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerImage.miImage = CambiarTamanoImagen(Image.FromStream(new MemoryStream(bufleer)), VariablesGlobal.GetMatrixWidthSelected(), VariablesGlobal.GetMatrixHeightSelected());
                    }

                    VariablesGlobal.StoreMem[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].Hay_Efecto = true;
                }
                catch
                {
                    // Failure clears the flag for pantalla1.No_Boton; the cursor is reset both
                    // here and after the try.
                    VariablesGlobal.StoreMem[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].Hay_Efecto = false;
                    this.Cursor = Cursors.Default;
                }
                this.Cursor = Cursors.Default;
            }
            
             
        }

    }

        
        /// <summary>
        /// Shows the mapping form held in Frm_Map2.Frm_Mapeo2 without blocking, so this form stays
        /// usable while it is open.
        /// </summary>
        void Btn_OpenMap2_Click(object sender, EventArgs e)
        {
            Frm_Map2.Frm_Mapeo2.Show();
        }
        /// <summary>
        /// Toggles blackout on each call. Both the local state and the master screen are updated,
        /// and any exception from any step is dropped by the empty catch, keeping whatever was
        /// assigned before it.
        /// </summary>
        public void OprimirBtnBlackOut(int nbtn)
        {
            try
            {
                // AsignarBtnGral receives nbtn before the toggle; the click handler always passes
                // 0.
                VariablesGlobal.AsignarBtnGral(nbtn);
                // Flag_Blackout records which state the next press produces. Starting from true,
                // one press gives BlackOutPixel 1, image 0 and flag false. A second press gives
                // BlackOutPixel 0, image 1 and flag true, which is the starting state again.
                if (Flag_Blackout == true)
                {
                    VariablesGlobal.BlackOutPixel = 1;
                    Flag_Blackout = false;
                    Btn_Blackout.BackgroundImage = Btn_Image_List.Images[0];
                }
                else
                {
                    VariablesGlobal.BlackOutPixel = 0;
                    Flag_Blackout = true;
                    Btn_Blackout.BackgroundImage = Btn_Image_List.Images[1];
                }
                // banderarecApp suppresses ActualizarvaloresApp for exactly one press: when it is
                // set, it is cleared and the update is skipped; otherwise the update runs.
                if (!banderarecApp) { ActualizarvaloresApp(); } else { banderarecApp = false; }

                // The master screen gets the new BlackOutPixel only after the flag, button image
                // and app update are done.
                VariablesGlobal.MtcsTrabajo.PantallaMaster.SetBtnBlackout(VariablesGlobal.BlackOutPixel);
            }
            catch { }
        }
        public void Btn_Blackout_Click(object sender, EventArgs e)
        {
            OprimirBtnBlackOut(0);
        }
        /// <summary>
        /// Sizes the screen 2 palette to 194×110 scaled by porcentajeX/Y and places it below
        /// Fader_Brillo2. Convert.ToInt16 rounds halves to even. Example: with porcentajeY 1.5,
        /// fader Y 100 and height 40, the palette top is 22 (from 22.5) + 100 + 80 = 202.
        /// </summary>
        void On_Paleta2()
        {
            PaletaColor2.Size = new Size(Convert.ToInt16(194 * porcentajeX), Convert.ToInt16(110 * porcentajeY));
            PaletaColor2.Location = new System.Drawing.Point(Fader_Brillo2.Location.X, Convert.ToInt16(15 * porcentajeY) + Fader_Brillo2.Location.Y + (2 * Fader_Brillo2.Height));
            // The RGBW panel uses no scaling: the fader's Y, plus twice its height, minus 12. In
            // the example above it lands at 168, above the palette at 202.
            panelrgbw2.Location = new System.Drawing.Point(Fader_Brillo2.Location.X, Fader_Brillo2.Location.Y + (2 * (Fader_Brillo2.Height)) - 12);
        }

        /// <summary>
        /// Parks Btn_Direccion2 at a scaled (1000, 1000). Example: porcentajeX 0.8 and porcentajeY
        /// 1.2 give the point (800, 1200).
        /// </summary>
        void Off_Botones2()
        {
            // Convert.ToInt16 throws OverflowException once the product passes 32767.
            Btn_Direccion2.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
        }

        /// <summary>
        /// Screen 1 version of On_Paleta2, measured from Fader_Brillo1, for PaletaColor1 and
        /// panelrgbw.
        /// </summary>
        void On_Paleta()
        {
            PaletaColor1.Size = new Size(Convert.ToInt16(194 * porcentajeX), Convert.ToInt16(110 * porcentajeY));
            PaletaColor1.Location = new System.Drawing.Point(Fader_Brillo1.Location.X, Convert.ToInt16(15 * porcentajeY) + Fader_Brillo1.Location.Y + (2 * Fader_Brillo1.Height));
            panelrgbw.Location = new System.Drawing.Point(Fader_Brillo1.Location.X, Fader_Brillo1.Location.Y + (2 * (Fader_Brillo1.Height)) - 12);
        }
        /// <summary>
        /// Moves the screen 1 palette and panel to a fixed, unscaled (1000, 1000) instead of
        /// changing Visible; On_Paleta puts them back beside the fader.
        /// </summary>
        void Off_Paleta()
        {
            PaletaColor1.Location = new System.Drawing.Point(1000, 1000);
            panelrgbw.Location = new System.Drawing.Point(1000, 1000);
        }
        /// <summary>
        /// Screen 2 version of Off_Paleta, also unscaled.
        /// </summary>
        void Off_Paleta2()
        {
            PaletaColor2.Location = new System.Drawing.Point(1000, 1000);
            panelrgbw2.Location = new System.Drawing.Point(1000, 1000);
        }

        /// <summary>
        /// Calls EliminaSliders once for each index of SliderA, 0 through Length−1; an empty array
        /// makes no calls.
        /// </summary>
        void Off_Faders()
        {
            for (int j = 0; j < SliderA.Length; j++)
            {
                EliminaSliders(j);
            }
        }

        /// <summary>
        /// Same loop over SliderB, calling EliminaSlidersB for each index.
        /// </summary>
        void Off_Faders2()
        {
            for (int j = 0; j < SliderB.Length; j++)
            {
                EliminaSlidersB(j);
            }
        }

        /// <summary>
        /// Parks Btn_Direccion at the same scaled point that Off_Botones2 uses for Btn_Direccion2.
        /// </summary>
        void Off_Botones()
        {
            Btn_Direccion.Location = new System.Drawing.Point(Convert.ToInt16(1000 * porcentajeX), Convert.ToInt16(1000 * porcentajeY));
        }

        /// <summary>
        /// Sets the eight-way pad Btn_Direccion_8_1 to the scroll direction stored on screen 1's
        /// selected layer, then repaints it. Unlike the rain and text versions, it calls no move
        /// method.
        /// </summary>
        void ImprimeBtnScroll()
        {
            // Relies on the order of BotonDireccion: any value below CuadroDentro is treated as an
            // arrow, and CuadroDentro or higher takes the centre branch.
            if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerScroll.Direction < Numerador.BotonDireccion.CuadroDentro)
            {
                switch (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerScroll.Direction)
                {
                    // Each case sets exactly one of the eight arrow flags true and the other seven
                    // false, so one arrow is shown. A value below CuadroDentro that matches no
                    // case leaves the flags as they were.
                    case Numerador.BotonDireccion.Abajo:
                        Btn_Direccion_8_1.Flag_MouseDwnDer = false;
                        Btn_Direccion_8_1.Flag_MouseDwnIzq = false;
                        Btn_Direccion_8_1.Flag_MouseDwnUp = false;
                        Btn_Direccion_8_1.Flag_MouseDwnDwn = true;
                        Btn_Direccion_8_1.Flag_MouseDwnUpDer = false;
                        Btn_Direccion_8_1.Flag_MouseDwnDownDer = false;
                        Btn_Direccion_8_1.Flag_MouseDwnUpIzq = false;
                        Btn_Direccion_8_1.Flag_MouseDwnDownIzq = false;
                        break;
                    case Numerador.BotonDireccion.Arriba:
                        Btn_Direccion_8_1.Flag_MouseDwnDer = false;
                        Btn_Direccion_8_1.Flag_MouseDwnIzq = false;
                        Btn_Direccion_8_1.Flag_MouseDwnUp = true;
                        Btn_Direccion_8_1.Flag_MouseDwnDwn = false;
                        Btn_Direccion_8_1.Flag_MouseDwnUpDer = false;
                        Btn_Direccion_8_1.Flag_MouseDwnDownDer = false;
                        Btn_Direccion_8_1.Flag_MouseDwnUpIzq = false;
                        Btn_Direccion_8_1.Flag_MouseDwnDownIzq = false;
                        break;
                    case Numerador.BotonDireccion.Derecha:
                        Btn_Direccion_8_1.Flag_MouseDwnDer = true;
                        Btn_Direccion_8_1.Flag_MouseDwnIzq = false;
                        Btn_Direccion_8_1.Flag_MouseDwnUp = false;
                        Btn_Direccion_8_1.Flag_MouseDwnDwn = false;
                        Btn_Direccion_8_1.Flag_MouseDwnUpDer = false;
                        Btn_Direccion_8_1.Flag_MouseDwnDownDer = false;
                        Btn_Direccion_8_1.Flag_MouseDwnUpIzq = false;
                        Btn_Direccion_8_1.Flag_MouseDwnDownIzq = false;
                        break;
                    case Numerador.BotonDireccion.Izquierda:
                        Btn_Direccion_8_1.Flag_MouseDwnDer = false;
                        Btn_Direccion_8_1.Flag_MouseDwnIzq = true;
                        Btn_Direccion_8_1.Flag_MouseDwnUp = false;
                        Btn_Direccion_8_1.Flag_MouseDwnDwn = false;
                        Btn_Direccion_8_1.Flag_MouseDwnUpDer = false;
                        Btn_Direccion_8_1.Flag_MouseDwnDownDer = false;
                        Btn_Direccion_8_1.Flag_MouseDwnUpIzq = false;
                        Btn_Direccion_8_1.Flag_MouseDwnDownIzq = false;
                        break;
                    case Numerador.BotonDireccion.ArribaDer:
                        Btn_Direccion_8_1.Flag_MouseDwnDer = false;
                        Btn_Direccion_8_1.Flag_MouseDwnIzq = false;
                        Btn_Direccion_8_1.Flag_MouseDwnUp = false;
                        Btn_Direccion_8_1.Flag_MouseDwnDwn = false;
                        Btn_Direccion_8_1.Flag_MouseDwnUpDer = true;
                        Btn_Direccion_8_1.Flag_MouseDwnDownDer = false;
                        Btn_Direccion_8_1.Flag_MouseDwnUpIzq = false;
                        Btn_Direccion_8_1.Flag_MouseDwnDownIzq = false;
                        break;
                    case Numerador.BotonDireccion.AbajoDer:
                        Btn_Direccion_8_1.Flag_MouseDwnDer = false;
                        Btn_Direccion_8_1.Flag_MouseDwnIzq = false;
                        Btn_Direccion_8_1.Flag_MouseDwnUp = false;
                        Btn_Direccion_8_1.Flag_MouseDwnDwn = false;
                        Btn_Direccion_8_1.Flag_MouseDwnUpDer = false;
                        Btn_Direccion_8_1.Flag_MouseDwnDownDer = true;
                        Btn_Direccion_8_1.Flag_MouseDwnUpIzq = false;
                        Btn_Direccion_8_1.Flag_MouseDwnDownIzq = false;
                        break;
                    case Numerador.BotonDireccion.ArribaIzq:
                        Btn_Direccion_8_1.Flag_MouseDwnDer = false;
                        Btn_Direccion_8_1.Flag_MouseDwnIzq = false;
                        Btn_Direccion_8_1.Flag_MouseDwnUp = false;
                        Btn_Direccion_8_1.Flag_MouseDwnDwn = false;
                        Btn_Direccion_8_1.Flag_MouseDwnUpDer = false;
                        Btn_Direccion_8_1.Flag_MouseDwnDownDer = false;
                        Btn_Direccion_8_1.Flag_MouseDwnUpIzq = true;
                        Btn_Direccion_8_1.Flag_MouseDwnDownIzq = false;
                        break;
                    case Numerador.BotonDireccion.AbajaIzq:
                        Btn_Direccion_8_1.Flag_MouseDwnDer = false;
                        Btn_Direccion_8_1.Flag_MouseDwnIzq = false;
                        Btn_Direccion_8_1.Flag_MouseDwnUp = false;
                        Btn_Direccion_8_1.Flag_MouseDwnDwn = false;
                        Btn_Direccion_8_1.Flag_MouseDwnUpDer = false;
                        Btn_Direccion_8_1.Flag_MouseDwnDownDer = false;
                        Btn_Direccion_8_1.Flag_MouseDwnUpIzq = false;
                        Btn_Direccion_8_1.Flag_MouseDwnDownIzq = true;
                        break;
                }
            }
            else
            {
                // Only Flag_MouseDwnCentro is set; the eight arrow flags keep the values they
                // already had.
                Btn_Direccion_8_1.Flag_MouseDwnCentro = true;
            }
            // Refresh repaints the pad at once so it shows the flags just set.
            Btn_Direccion_8_1.Refresh();
        }

        /// <summary>
        /// Screen 2 scroll version. It uses the four-way Btn_Direccion2 and, unlike screen 1, also
        /// calls the matching Btn_*B move method.
        /// </summary>
        void ImprimeBtnScroll2()
        {
            switch (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerScroll.Direction)
            {
                // Only the four straight directions have cases. Each sets one flag true and clears
                // the other three; any other value leaves all four as they were.
                case Numerador.BotonDireccion.Abajo:
                    Btn_Direccion2.Flag_MouseDwnDer = false;
                    Btn_Direccion2.Flag_MouseDwnIzq = false;
                    Btn_Direccion2.Flag_MouseDwnUp = false;
                    Btn_Direccion2.Flag_MouseDwnDwn = true;
                    break;
                case Numerador.BotonDireccion.Arriba:
                    Btn_Direccion2.Flag_MouseDwnDer = false;
                    Btn_Direccion2.Flag_MouseDwnIzq = false;
                    Btn_Direccion2.Flag_MouseDwnUp = true;
                    Btn_Direccion2.Flag_MouseDwnDwn = false;
                    break;
                case Numerador.BotonDireccion.Derecha:
                    Btn_Direccion2.Flag_MouseDwnDer = true;
                    Btn_Direccion2.Flag_MouseDwnIzq = false;
                    Btn_Direccion2.Flag_MouseDwnUp = false;
                    Btn_Direccion2.Flag_MouseDwnDwn = false;
                    break;
                case Numerador.BotonDireccion.Izquierda:
                    Btn_Direccion2.Flag_MouseDwnDer = false;
                    Btn_Direccion2.Flag_MouseDwnIzq = true;
                    Btn_Direccion2.Flag_MouseDwnUp = false;
                    Btn_Direccion2.Flag_MouseDwnDwn = false;
                    break;
            }

            // In enum order, values up to Izquierda take the arrow path; anything after it sets
            // the centre flag instead.
            if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerScroll.Direction <= Numerador.BotonDireccion.Izquierda)
            {
                // The flags are checked in the order right, left, up, down, and the first true one
                // decides, so at most one move runs. Example: Arriba sets only Flag_MouseDwnUp, so
                // Btn_UpB runs. If the switch matched nothing, flags left from an earlier call
                // decide the move.
                if (Btn_Direccion2.Flag_MouseDwnDer)
                {
                    Btn_RightB();
                }
                else if (Btn_Direccion2.Flag_MouseDwnIzq)
                {
                    Btn_LeftB();
                }
                else if (Btn_Direccion2.Flag_MouseDwnUp)
                {
                    Btn_UpB();
                }
                else if (Btn_Direccion2.Flag_MouseDwnDwn)
                {
                    Btn_DownB();
                }
            }
            else
            {
                Btn_Direccion2.Flag_MouseDwnCentro = true;
            }
            Btn_Direccion2.Refresh();
        }

        /// <summary>
        /// Shows screen 1's rain direction on Btn_Direccion and calls the matching Btn_*1 move.
        /// There is no range check, so the move is chosen from the flags even when the direction is
        /// not one of the four cases.
        /// </summary>
        void ImprimeBtnRain()
        {
            switch (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerRain.Direction)
            {
                case Numerador.BotonDireccion.Abajo:
                    Btn_Direccion.Flag_MouseDwnDer = false;
                    Btn_Direccion.Flag_MouseDwnIzq = false;
                    Btn_Direccion.Flag_MouseDwnUp = false;
                    Btn_Direccion.Flag_MouseDwnDwn = true;
                    break;
                case Numerador.BotonDireccion.Arriba:
                    Btn_Direccion.Flag_MouseDwnDer = false;
                    Btn_Direccion.Flag_MouseDwnIzq = false;
                    Btn_Direccion.Flag_MouseDwnUp = true;
                    Btn_Direccion.Flag_MouseDwnDwn = false;
                    break;
                case Numerador.BotonDireccion.Derecha:
                    Btn_Direccion.Flag_MouseDwnDer = true;
                    Btn_Direccion.Flag_MouseDwnIzq = false;
                    Btn_Direccion.Flag_MouseDwnUp = false;
                    Btn_Direccion.Flag_MouseDwnDwn = false;
                    break;
                case Numerador.BotonDireccion.Izquierda:
                    Btn_Direccion.Flag_MouseDwnDer = false;
                    Btn_Direccion.Flag_MouseDwnIzq = true;
                    Btn_Direccion.Flag_MouseDwnUp = false;
                    Btn_Direccion.Flag_MouseDwnDwn = false;
                    break;
            }
            // First true flag wins, in the order right, left, up, down; with a matched case
            // exactly one is true.
            if (Btn_Direccion.Flag_MouseDwnDer)
            {
                Btn_Right1();
            }
            else if (Btn_Direccion.Flag_MouseDwnIzq)
            {
                Btn_Left1();
            }
            else if (Btn_Direccion.Flag_MouseDwnUp)
            {
                Btn_Up1();
            }
            else if (Btn_Direccion.Flag_MouseDwnDwn)
            {
                Btn_Down1();
            }
            // Btn_Direccion is also used by ImprimeBtnText, so the pad shows whichever of the two
            // ran last.
            Btn_Direccion.Refresh();
        }

        /// <summary>
        /// Screen 2 rain version. It shares Btn_Direccion2 with the scroll and text versions and
        /// calls the Btn_*B moves.
        /// </summary>
        void ImprimeBtnRain2()
        {
            switch (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRain.Direction)
            {
                case Numerador.BotonDireccion.Abajo:
                    Btn_Direccion2.Flag_MouseDwnDer = false;
                    Btn_Direccion2.Flag_MouseDwnIzq = false;
                    Btn_Direccion2.Flag_MouseDwnUp = false;
                    Btn_Direccion2.Flag_MouseDwnDwn = true;
                    break;
                case Numerador.BotonDireccion.Arriba:
                    Btn_Direccion2.Flag_MouseDwnDer = false;
                    Btn_Direccion2.Flag_MouseDwnIzq = false;
                    Btn_Direccion2.Flag_MouseDwnUp = true;
                    Btn_Direccion2.Flag_MouseDwnDwn = false;
                    break;
                case Numerador.BotonDireccion.Derecha:
                    Btn_Direccion2.Flag_MouseDwnDer = true;
                    Btn_Direccion2.Flag_MouseDwnIzq = false;
                    Btn_Direccion2.Flag_MouseDwnUp = false;
                    Btn_Direccion2.Flag_MouseDwnDwn = false;
                    break;
                case Numerador.BotonDireccion.Izquierda:
                    Btn_Direccion2.Flag_MouseDwnDer = false;
                    Btn_Direccion2.Flag_MouseDwnIzq = true;
                    Btn_Direccion2.Flag_MouseDwnUp = false;
                    Btn_Direccion2.Flag_MouseDwnDwn = false;
                    break;
            }
            // If no case matched, stale flags from an earlier call pick the move.
            if (Btn_Direccion2.Flag_MouseDwnDer)
            {
                Btn_RightB();
            }
            else if (Btn_Direccion2.Flag_MouseDwnIzq)
            {
                Btn_LeftB();
            }
            else if (Btn_Direccion2.Flag_MouseDwnUp)
            {
                Btn_UpB();
            }
            else if (Btn_Direccion2.Flag_MouseDwnDwn)
            {
                Btn_DownB();
            }
            Btn_Direccion2.Refresh();
        }

        /// <summary>
        /// Same as ImprimeBtnRain, but reads LayerText.Direction_Text from screen 1's selected
        /// layer.
        /// </summary>
        void ImprimeBtnText()
        {
            switch (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerText.Direction_Text)
            {
                case Numerador.BotonDireccion.Abajo:
                    Btn_Direccion.Flag_MouseDwnDer = false;
                    Btn_Direccion.Flag_MouseDwnIzq = false;
                    Btn_Direccion.Flag_MouseDwnUp = false;
                    Btn_Direccion.Flag_MouseDwnDwn = true;
                    break;
                case Numerador.BotonDireccion.Arriba:
                    Btn_Direccion.Flag_MouseDwnDer = false;
                    Btn_Direccion.Flag_MouseDwnIzq = false;
                    Btn_Direccion.Flag_MouseDwnUp = true;
                    Btn_Direccion.Flag_MouseDwnDwn = false;
                    break;
                case Numerador.BotonDireccion.Derecha:
                    Btn_Direccion.Flag_MouseDwnDer = true;
                    Btn_Direccion.Flag_MouseDwnIzq = false;
                    Btn_Direccion.Flag_MouseDwnUp = false;
                    Btn_Direccion.Flag_MouseDwnDwn = false;
                    break;
                case Numerador.BotonDireccion.Izquierda:
                    Btn_Direccion.Flag_MouseDwnDer = false;
                    Btn_Direccion.Flag_MouseDwnIzq = true;
                    Btn_Direccion.Flag_MouseDwnUp = false;
                    Btn_Direccion.Flag_MouseDwnDwn = false;
                    break;
            }
            // Flag order decides the call: right, then left, up, down.
            if (Btn_Direccion.Flag_MouseDwnDer)
            {
                Btn_Right1();
            }
            else if (Btn_Direccion.Flag_MouseDwnIzq)
            {
                Btn_Left1();
            }
            else if (Btn_Direccion.Flag_MouseDwnUp)
            {
                Btn_Up1();
            }
            else if (Btn_Direccion.Flag_MouseDwnDwn)
            {
                Btn_Down1();
            }
            Btn_Direccion.Refresh();
        }

        /// <summary>
        /// Screen 2 text version. It reads Direction_Text from pantalla2's selected layer and
        /// drives Btn_Direccion2 and the Btn_*B moves.
        /// </summary>
        void ImprimeBtnText2()
        {
            switch (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerText.Direction_Text)
            {
                case Numerador.BotonDireccion.Abajo:
                    Btn_Direccion2.Flag_MouseDwnDer = false;
                    Btn_Direccion2.Flag_MouseDwnIzq = false;
                    Btn_Direccion2.Flag_MouseDwnUp = false;
                    Btn_Direccion2.Flag_MouseDwnDwn = true;
                    break;
                case Numerador.BotonDireccion.Arriba:
                    Btn_Direccion2.Flag_MouseDwnDer = false;
                    Btn_Direccion2.Flag_MouseDwnIzq = false;
                    Btn_Direccion2.Flag_MouseDwnUp = true;
                    Btn_Direccion2.Flag_MouseDwnDwn = false;
                    break;
                case Numerador.BotonDireccion.Derecha:
                    Btn_Direccion2.Flag_MouseDwnDer = true;
                    Btn_Direccion2.Flag_MouseDwnIzq = false;
                    Btn_Direccion2.Flag_MouseDwnUp = false;
                    Btn_Direccion2.Flag_MouseDwnDwn = false;
                    break;
                case Numerador.BotonDireccion.Izquierda:
                    Btn_Direccion2.Flag_MouseDwnDer = false;
                    Btn_Direccion2.Flag_MouseDwnIzq = true;
                    Btn_Direccion2.Flag_MouseDwnUp = false;
                    Btn_Direccion2.Flag_MouseDwnDwn = false;
                    break;
            }
            // Only the first true flag triggers a move, so one Btn_*B call runs at most per pass.
            if (Btn_Direccion2.Flag_MouseDwnDer)
            {
                Btn_RightB();
            }
            else if (Btn_Direccion2.Flag_MouseDwnIzq)
            {
                Btn_LeftB();
            }
            else if (Btn_Direccion2.Flag_MouseDwnUp)
            {
                Btn_UpB();
            }
            else if (Btn_Direccion2.Flag_MouseDwnDwn)
            {
                Btn_DownB();
            }
            Btn_Direccion2.Refresh();
        }
    }
}
