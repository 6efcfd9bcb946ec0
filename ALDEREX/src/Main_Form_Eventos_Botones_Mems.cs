/*
 * Handles the two banks of memory buttons on this form: side 1 uses Btn_Mem, StoreMem and
 * pantalla1, and side 2 uses Btn_Mem2, StoreMem2 and pantalla2. Hover handlers show a cursor
 * preview when a memory holds an effect. Click handlers turn the button's Name into an index and
 * pass it to OprimirBoton1 or OprimirBoton2. Those methods update shared form fields and
 * VariablesGlobal, start a worker thread that marshals back through EventoBtnsMem, reset button
 * images, reload layers, and finish any pending "c" copy between sides. The remaining switches
 * route an effect type to an AgregarEfx method or to a Select handler.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using RCLightningWifiLib;
using LAYERDATOS;
using EVVAVEL;
using PANTA_LAYER;
using System.Management;

namespace ALDEREX
{
    public partial class Main_Form : Form
    {
        /// <summary>
        /// Places Btn_Mem2 in rows of five, left to right and then downward. With porcentajeX =
        /// porcentajeY = 1, buttons are 98x62 with a gap of 3. Row x positions are 20, 121, 222,
        /// 323 and 424, and rows start at y = 20, 85 and 150. Convert.ToInt16 rounds each scaled
        /// value and throws OverflowException if it falls outside the short range.
        /// </summary>
        public void Posicion_Botones_memoriaLightJockey2()//Distribucion de los botones de la ventana de memorias Light Jokcy
        {
            // The same X-scaled gap separates buttons both horizontally and vertically (see the
            // row step below).
            int Distancia_btn = System.Convert.ToInt16(3 * porcentajeX);//distancia entre cada boton
            int indice_btn = 0;//indice de cada boton en Btn_Mem2
            int Btn_ancho = System.Convert.ToInt16(98 * porcentajeX);
            int Btn_alto = System.Convert.ToInt16(62 * porcentajeX);
            int coordenada_x_btn;
            // Only the top margin is scaled by porcentajeY; the row step below uses the X-scaled
            // height and gap.
            int posicion_y = System.Convert.ToInt16(20 * porcentajeY);

            // Integer division sets the number of full rows. If Total_Botones is 23, four rows
            // place buttons 0 to 19, and buttons 20 to 22 are not moved or resized. Btn_Mem2 must
            // hold at least 5 * (Total_Botones / 5) buttons.
            for (int j = 0; j < VariablesGlobal.Total_Botones / 5; j++)
            {
                // coordenada_x_btn is reset to the left margin at the start of every row.
                coordenada_x_btn = System.Convert.ToInt16(20 * porcentajeX);//coordenada "x" inicial que es la misma para todas las filas
                for (int i = 0; i < 5; i++)
                {
                    VariablesGlobal.Btn_Mem2[indice_btn].Size = new System.Drawing.Size(Btn_ancho, Btn_alto);
                    VariablesGlobal.Btn_Mem2[indice_btn].Location = new System.Drawing.Point(coordenada_x_btn, posicion_y);
                    // The next button starts one width plus one gap to the right; with scale 1, 20
                    // + 98 + 3 = 121.
                    coordenada_x_btn = (coordenada_x_btn + Btn_ancho) + Distancia_btn;
                    // indice_btn is never reset, so row j holds buttons 5*j to 5*j+4.
                    indice_btn = indice_btn + 1;
                }
                // Moves down one button height plus one gap for the next row; with scale 1, 20 +
                // 62 + 3 = 85.
                posicion_y = (posicion_y + Btn_alto) + Distancia_btn;
            }
        }

        /// <summary>
        /// Leaving a side-1 button clears both preview flags, so no preview stays visible. It
        /// resets only the side-1 active flag, Flag_ActiveToolTip, and leaves Flag_ActiveToolTip2
        /// unchanged.
        /// </summary>
        public void Btn_Mem_MouseLeave(object sender, System.EventArgs e)
        {
            Cursor = Cursors.Default;
            Flag_ToolTip = false;
            Flag_ToolTip2 = false;
            Flag_ActiveToolTip = false;
        }

        /// <summary>
        /// The button Name must be a decimal number inside the StoreMem range. Convert.ToInt16
        /// throws FormatException on any other text, and an out-of-range value fails at the array
        /// index.
        /// </summary>
        public void Btn_Mem_MouseHover(object sender, System.EventArgs e)//si la memoria1 tiene algun efecto te muestra el efecto si no no
        {
            Button aux_btn = (Button)sender;
            // No_Mem is the same field OprimirBoton1 sets on a click, so hovering overwrites it
            // even without a press.
            No_Mem = System.Convert.ToInt16(aux_btn.Name);
            VariablesGlobal.Back_BotonMouseMove = No_Mem;

            // Flag_ActiveToolTip works as a toggle. A hover while a preview is active, or over an
            // empty memory, falls into the else branch, turns the preview off and restores the
            // default cursor.
            if (Flag_ActiveToolTip == false && VariablesGlobal.StoreMem[No_Mem].Hay_Efecto == true)
            {
                Flag_ActiveToolTip = true;
                // Side 1 takes the preview and side 2's flag is cleared, so only one side shows a
                // preview at a time. TiempoFadeToolTip is zeroed each time a new preview starts.
                Flag_ToolTip = true;
                Flag_ToolTip2 = false;
                TiempoFadeToolTip = 0;
                DrawCursorPreview1();//muestra en el cursor una imagen del nuevo efecto
            }
            else
            {
                Flag_ActiveToolTip = false;
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Mirror of Btn_Mem_MouseHover for side 2, checking StoreMem2 and Flag_ActiveToolTip2. It
        /// still writes the index into No_Mem, the field side 1 also uses, not into No_Mem2.
        /// </summary>
        public void Btn_Mem2_MouseHover(object sender, System.EventArgs e)//si la memoria2 tiene algun efecto te muestra el efecto si no no
        {
            Button aux_btn = (Button)sender;
            No_Mem = System.Convert.ToInt16(aux_btn.Name);
            VariablesGlobal.Back_BotonMouseMove2 = No_Mem;

            if (Flag_ActiveToolTip2 == false && VariablesGlobal.StoreMem2[No_Mem].Hay_Efecto == true)
            {
                // Turns side 2's preview on and side 1's flag off, the reverse of the side-1
                // hover.
                Flag_ActiveToolTip2 = true;
                Flag_ToolTip2 = true;
                Flag_ToolTip = false;
                TiempoFadeToolTip = 0;
                DrawCursorPreview2();//muestra en el cursor una imagen del nuevo efecto
            }
            else
            {
                Flag_ActiveToolTip2 = false;
                Cursor = Cursors.Default;
            }

            VariablesGlobal.Back_BotonMouseMove2 = No_Mem;
        }

        /// <summary>
        /// Like Btn_Mem_MouseLeave, but it resets only the side-2 active flag and leaves
        /// Flag_ActiveToolTip unchanged.
        /// </summary>
        public void Btn_Mem2_MouseLeave(object sender, System.EventArgs e)
        {
            Cursor = Cursors.Default;
            Flag_ToolTip = false;
            Flag_ToolTip2 = false;
            Flag_ActiveToolTip2 = false;
        }

        /// <summary>
        /// Selects side-1 memory nbtn. nbtn must be a valid index into Select_Btn, StoreMem and
        /// Btn_Mem. pantalla1.No_Boton is set before the comparison and before AssignColorsBtns,
        /// because both read it.
        /// </summary>
        public void OprimirBoton1(int nbtn)
        {
            nlado = 1;
             VariablesGlobal.AsignarBtnMem(nbtn);
             VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton = nbtn;
             VariablesGlobal.No_Boton = nbtn;
             // Pressing the same button again does nothing here unless cue-list mode is on. In
             // cue-list mode every press is processed, so a memory can be re-fired.
             if (Back_BotonOprimido != VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton || Flag_Cuelist)
             {
                 // The worker thread calls EventoBotonesMems, which hops back to the UI thread
                 // with Invoke. When this method runs on the UI thread, that invoked body normally
                 // runs only after the UI thread returns to its message loop. It then sees
                 // Flag_Press_Btn1 and No_Btn_OLd as this method leaves them.
                 Thread mth = new Thread(new System.Threading.ThreadStart(this.EventoBotonesMems));
                 mth.Start();

                 if (!Flag_Cuelist)
                 {
                     Back_BotonOprimido = nbtn;//el numero del boton
                 }
                 // Flag_Refresh is raised on every processed press, cue-list or not.
                 Flag_Refresh = true;
                 if (!Flag_Cuelist)
                 {
                     // Both branches store nbtn in No_Mem. Only a normal press marks side 1 as the
                     // pressed side and writes No_Boton again.
                     No_Mem = nbtn;//esta va a ser la memoria que se va a abrir
                     Flag_Press_Btn1 = true;
                     Flag_Press_Btn2 = false;
                     VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton = nbtn;
                 }
                 else
                 {
                     No_Mem = nbtn;//0-99
                 }
                 // Set in both modes, so after any processed press the last pressed button equals
                 // nbtn, even in cue-list mode, which skipped the earlier assignment.
                 Back_BotonOprimido = VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton;
                 // A fade is armed only when the new button differs from Back_BotonInit_Fade. For
                 // example, if the fade started at 3 and button 7 is pressed, Back_BotonEnd_Fade
                 // becomes 7, Fade12 is 0, Contador_Fade1_2 is 60 and Contador_Fade2_1 is 0.
                 if (Back_BotonInit_Fade != VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton)
                 {
                     Back_BotonEnd_Fade = VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton;
                     Flag_Fade1_2 = true;
                     Fade12 = 0;
                     Contador_Fade1_2 = 60;
                     Contador_Fade2_1 = 0;
                 }
                 
                 // Clears the selection of every side-1 button. Only empty memories get image 0,
                 // so buttons that hold an effect keep their current image.
                 for (int i = 0; i < VariablesGlobal.Total_Botones; i++)
                 {
                     VariablesGlobal.Select_Btn[i] = false;
                     if (VariablesGlobal.StoreMem[i].Hay_Efecto == false)
                     {
                         VariablesGlobal.Btn_Mem[i].BackgroundImage = Btn_Image_List.Images[0];
                     }
                 }

                 // After the loop, nbtn is the only selected side-1 button.
                 VariablesGlobal.Select_Btn[nbtn] = true;
                 // From here the test inside AssignColorsBtns always passes, because nbtn was just
                 // written to pantalla1.No_Boton, so Recupera_Layers reloads this memory.
                 AssignColorsBtns(nbtn);
                 // The "c" flags mark a pending copy into the pressed button. Flag_KeyC (source on
                 // side 1) is checked first. The destination is marked non-empty before its layers
                 // are filled, and each flag is cleared so the copy happens once.
                 if (Flag_KeyC)//si se le oprimio a "c" de la memoria1
                 {
                     Flag_KeyC = false;
                     VariablesGlobal.StoreMem[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].Hay_Efecto = true;
                     Assign_Mems(No_Mem);
                 }
                 else if (Flag_KeyC2)//si se le oprimio a "c" de la memoria2
                 {
                     Flag_KeyC2 = false;
                     VariablesGlobal.StoreMem[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].Hay_Efecto = true;
                     // Copy from side 2. The source button No_Btn_OLd2 was recorded by the last
                     // OprimirBoton2 call and is drawn with image 1 afterwards.
                     Recupera_Layers_CopiarLado2_1();
                     VariablesGlobal.Btn_Mem2[No_Btn_OLd2].BackgroundImage = Btn_Image_List.Images[1];
                 }
                 // Flag_MA and Flag_MB change only when the pressed memory holds an effect. An
                 // empty memory leaves them as they were.
                 if (VariablesGlobal.StoreMem[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].Hay_Efecto)
                 {
                     Flag_MA = true;
                     Flag_MB = false;
                 }
            }
             // Recorded even when the press was ignored. The "c" copy from side 2 into side 1 (in
             // OprimirBoton2) uses it as its source button, and the "c" key reads the side from
             // Flag_Press_Btn1 (the memory already selected at start is pressed this way).
             No_Btn_OLd = VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton;
             // Outside cue-list mode, side 1 is marked as pressed even when the press was ignored
             // as a repeat.
             if (!Flag_Cuelist)
             {
                 Flag_Press_Btn1 = true;
                 Flag_Press_Btn2 = false;
             }
        }

        /// <summary>
        /// Side-2 counterpart of OprimirBoton1. The differences are that the comparison uses
        /// VariablesGlobal.No_Boton2, no fade is armed, and a pending Flag_KeyC copies side 1 into
        /// side 2. nbtn must be a valid index into Select_Btn2, StoreMem2 and Btn_Mem2.
        /// </summary>
        public void OprimirBoton2(int nbtn)
        {
            nlado = 2;
             VariablesGlobal.AsignarBtnMem2(nbtn);//traemos el boton de memora que oprimimos y lo asignamos a una variable donde manipularla para el guardado de memorias
             VariablesGlobal.No_Boton2 = nbtn;
             VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton = nbtn;
             // A repeat press of the same side-2 button is ignored unless Flag_Cuelist2 is set.
             if (Back_BotonOprimido2 != VariablesGlobal.No_Boton2 || Flag_Cuelist2)
             {
                 Thread mth = new Thread(new System.Threading.ThreadStart(this.EventoBotonesMems));
                 mth.Start();
                 if (!Flag_Cuelist2)
                 {
                     Back_BotonOprimido2 = nbtn;
                 }
                 Flag_Refresh2 = true;
                 if (!Flag_Cuelist2)
                 {
                     No_Mem2 = nbtn;
                     Flag_Press_Btn1 = false;
                     Flag_Press_Btn2 = true;
                 }
                 else
                 {
                     No_Mem2 = nbtn;//0-99
                 }
                 // Back_BotonOprimido2 is updated in both modes here as well, so the cue-list
                 // branch above does not change the outcome.
                 Back_BotonOprimido2 = No_Mem2;

                 for (int i = 0; i < VariablesGlobal.Total_Botones; i++)
                 {
                     VariablesGlobal.Select_Btn2[i] = false;
                     if (VariablesGlobal.StoreMem2[i].Hay_Efecto == false)
                     {
                         VariablesGlobal.Btn_Mem2[i].BackgroundImage = Btn_Image_List.Images[0];
                     }
                 }
                 VariablesGlobal.Select_Btn2[No_Mem2] = true;
                 // No_Mem2 equals No_Boton2 at this point, so Recupera_Layers2 always runs from
                 // here.
                 AssignColorsBtns2(No_Mem2);
                 // Flag_KeyC2 (copy within side 2) wins over Flag_KeyC (copy from side 1). In each
                 // case the destination is marked non-empty and the flag is cleared.
                 if (Flag_KeyC2)
                 {
                     Flag_KeyC2 = false;
                     VariablesGlobal.StoreMem2[VariablesGlobal.No_Boton2].Hay_Efecto = true;
                     Assign_Mems2(No_Mem2);
                 }
                 else if (Flag_KeyC)
                 {
                     VariablesGlobal.StoreMem2[VariablesGlobal.No_Boton2].Hay_Efecto = true;
                     Flag_KeyC = false;
                     Recupera_Layers_Copiar1_2();
                     // The side-1 source is No_Btn_OLd, which OprimirBoton1 records even for
                     // ignored presses, and it is drawn with image 1.
                     VariablesGlobal.Btn_Mem[No_Btn_OLd].BackgroundImage = Btn_Image_List.Images[1];
                 }
                 if (VariablesGlobal.StoreMem2[VariablesGlobal.No_Boton2].Hay_Efecto)
                 {
                     Flag_MA = false;
                     Flag_MB = true;
                 }
             }
             // Recorded on every call, so the next OprimirBoton1 with Flag_KeyC2 set, and
             // EventoBtnsMem, use this as the side-2 source button.
             No_Btn_OLd2 = VariablesGlobal.No_Boton2;
             if (!Flag_Cuelist2)
             {
                 Flag_Press_Btn1 = false;
                 Flag_Press_Btn2 = true;
             }
        }

        /// <summary>
        /// The clicked button's Name must parse as a side-1 index. After the press, banderarecApp
        /// suppresses one ActualizarvaloresApp call and is then cleared, so the next click updates
        /// again.
        /// </summary>
        public void Btn_Mem_Click(object sender, System.EventArgs e)
        {
            Button aux_btn = (Button)sender;
            OprimirBoton1(System.Convert.ToInt16(aux_btn.Name));
            if (!banderarecApp)
            {
                ActualizarvaloresApp();
            }
            else
            {
                banderarecApp = false;
            }

        }//end Btn_Mem_Click

        /// <summary>
        /// Side-2 version of Btn_Mem_Click, with the same one-shot suppression through
        /// banderarecApp.
        /// </summary>
        public void Btn_Mem2_Click(object sender, System.EventArgs e)
        {
            Button aux_btn = (Button)sender;
            OprimirBoton2(System.Convert.ToInt16(aux_btn.Name));
            if (!banderarecApp)
            {
                ActualizarvaloresApp();
            }
            else
            {
                banderarecApp = false;
            }
        }//end Btn_Mem2_Click

        /// <summary>
        /// Clears the control and "c" flags before Recupera_Layers_Copiar runs, then clears both
        /// copy-direction flags. If EventoBtnsMem runs after this, it finds Flag_KeyControl false
        /// and does not give No_Btn_OLd image 3.
        /// </summary>
        public void Assign_Mems(int Btn)//Asigna el formato de los layers que hay en la memoria B(2) a la memoria activa(1) 
        {
            Flag_KeyControl = false;
            Flag_KeyC = false;
            Recupera_Layers_Copiar();
            Flag_Copiar_Lado2_1 = false;
            Flag_Copiar_Lado1_2 = false;
        }

        /// <summary>
        /// Reloads layers only when i is the current side-1 button. Any other index leaves the
        /// layers untouched.
        /// </summary>
        public void AssignColorsBtns(int i)
        {

            if (i == VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton)//i es el boton de memoria que estamos pasando
            {
                Recupera_Layers();//sustitulle a todos los parametros de corridas
            }
        }

        /// <summary>
        /// ThreadStart takes no arguments, so this wrapper supplies 0 to EventoBtnsMem.
        /// </summary>
        private void EventoBotonesMems()
        {
            EventoBtnsMem(0);
        }

        /// <summary>
        /// On the worker thread, InvokeRequired is true, so the method calls itself again on the UI
        /// thread and the worker blocks until that finishes. WinForms controls, including
        /// BackgroundImage, must be changed on the thread that created them.
        /// </summary>
        private void EventoBtnsMem(int nbtn)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new Action<int>(EventoBtnsMem), nbtn);
            }
            else
            {
                int i = 0;
                // The target, No_Btn_OLd, does not depend on i. The loop therefore sets the same
                // image once per side-1 memory that holds an effect. The net result: image 3 on
                // No_Btn_OLd when at least one side-1 memory has an effect, side 1 was pressed
                // last, and Flag_KeyControl is set.
                for (; i < VariablesGlobal.Total_Botones; i++)
                {
                    if (VariablesGlobal.StoreMem[i].Hay_Efecto)
                    {
                        if (Flag_Press_Btn1)
                        {
                            if (Flag_KeyControl)
                            {
                                VariablesGlobal.Btn_Mem[No_Btn_OLd].BackgroundImage = Btn_Image_List.Images[3];
                            }

                        }
                    }
                }

                // Same check for side 2, using StoreMem2, Flag_Press_Btn2, Flag_KeyControl2 and
                // No_Btn_OLd2.
                i = 0;
                for (; i < VariablesGlobal.Total_Botones; i++)
                {
                    if (VariablesGlobal.StoreMem2[i].Hay_Efecto)
                    {
                        if (Flag_Press_Btn2)
                        {
                            if (Flag_KeyControl2)
                            {
                                VariablesGlobal.Btn_Mem2[No_Btn_OLd2].BackgroundImage = Btn_Image_List.Images[3];
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reloads side-2 layers only when i matches VariablesGlobal.No_Boton2.
        /// </summary>
        public void AssignColorsBtns2(int i)
        {
            if (i == VariablesGlobal.No_Boton2)
            {
                Recupera_Layers2();
            }
        }

        #region Seleccionar_Efectos_Ajedrez
        /// <summary>
        /// Routes an effect type to the AgregarEfx method that adds that effect to lyr. Method
        /// names do not always match the type names: Acercamiento goes to AgregaEfxObjetosZoom,
        /// ColorsFade to AgregaEfxPWM, Pongs to AgregaEfxPing and Ventilador to AgregaEfxFan. Types
        /// without a case here, such as CargarGif, Video, Mosaico or Ajedrez, do nothing.
        /// </summary>
        private void SeleccionarEfectoAjedrez1_1(LAYERDATOS.Numerador.Effect_Type Select_Efecto, LAYERDATOS.LayerDatosAj lyr)
        {
            switch (Select_Efecto)
            {
                case LAYERDATOS.Numerador.Effect_Type.Color:
                    AgregarEfx.AgregaEfxColor(lyr);
                    break;

                case LAYERDATOS.Numerador.Effect_Type.ColorChange:
                    AgregarEfx.AgregaEfxChgd(lyr);
                    break;

                case LAYERDATOS.Numerador.Effect_Type.Rain:
                    AgregarEfx.AgregaEfxRain(lyr);
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Senoide:
                    AgregarEfx.AgregaEfxSen(lyr);
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Scroll:
                    AgregarEfx.AgregEfxScroll(lyr);
                    break;

                case LAYERDATOS.Numerador.Effect_Type.SnakeColor:
                    AgregarEfx.AgregaEfxSnake(lyr);
                    break;

                case LAYERDATOS.Numerador.Effect_Type.Acercamiento:
                    AgregarEfx.AgregaEfxObjetosZoom(lyr);
                    break;

                case LAYERDATOS.Numerador.Effect_Type.ColorsFade:
                    AgregarEfx.AgregaEfxPWM(lyr);
                    break;

                case LAYERDATOS.Numerador.Effect_Type.EQ:
                    AgregarEfx.AgregaEfxEcualo(lyr);
                    break;

                case LAYERDATOS.Numerador.Effect_Type.Espacial:
                    AgregarEfx.AgregaEfxEspacial(lyr);
                    break;

                case LAYERDATOS.Numerador.Effect_Type.Estrellas:
                    AgregarEfx.AgregaEfxStars(lyr);
                    break;

                case LAYERDATOS.Numerador.Effect_Type.Explosion:
                    AgregarEfx.AgregaEfxExplo(lyr);
                    break;

                case LAYERDATOS.Numerador.Effect_Type.Gotas:
                    AgregarEfx.AgregaEfxGotas(lyr);
                    break;

                case LAYERDATOS.Numerador.Effect_Type.Gusanos:
                    AgregarEfx.AgregaEfxGusanos(lyr);
                    break;

                case LAYERDATOS.Numerador.Effect_Type.Huracan:
                    AgregarEfx.AgregaEfxHuracan(lyr);
                    break;

                case LAYERDATOS.Numerador.Effect_Type.Lineas:
                    AgregarEfx.AgregaEfxLines(lyr);
                    break;

                case LAYERDATOS.Numerador.Effect_Type.MetaBolas:
                    AgregarEfx.AgregaEfxMeta(lyr);
                    break;

                case LAYERDATOS.Numerador.Effect_Type.Objetos:
                    AgregarEfx.AgregaEfxShapes(lyr);
                    break;

                case LAYERDATOS.Numerador.Effect_Type.ObjetosInOut:
                    AgregarEfx.AgregaEfxObjetosInOut(lyr);
                    break;

                case LAYERDATOS.Numerador.Effect_Type.Orbitando:
                    AgregarEfx.AgregaEfxOrbita(lyr);
                    break;

                case LAYERDATOS.Numerador.Effect_Type.Petalos:
                    AgregarEfx.AgregaEfxPetalos(lyr);
                    break;

                case LAYERDATOS.Numerador.Effect_Type.Plasma:
                    AgregarEfx.AgregaEfxPlasma(lyr);
                    break;

                case LAYERDATOS.Numerador.Effect_Type.Pongs:
                    AgregarEfx.AgregaEfxPing(lyr);
                    break;

                case LAYERDATOS.Numerador.Effect_Type.Radar:
                    AgregarEfx.AgregaEfxRadar(lyr);
                    break;

                case LAYERDATOS.Numerador.Effect_Type.Rotacion:
                    AgregarEfx.AgregaEfxRotacion(lyr);
                    break;

                case LAYERDATOS.Numerador.Effect_Type.Satelite:
                    AgregarEfx.AgregaEfxSatelite(lyr);
                    break;

                case LAYERDATOS.Numerador.Effect_Type.Ventilador:
                    AgregarEfx.AgregaEfxFan(lyr);
                    break;

                case LAYERDATOS.Numerador.Effect_Type.Fuego:
                    AgregarEfx.AgregaEfxFuego(lyr);
                    break;

                case LAYERDATOS.Numerador.Effect_Type.RunningText:
                    AgregarEfx.AgregaEfxText(lyr);
                    break;

                case LAYERDATOS.Numerador.Effect_Type.Relleno:
                    AgregarEfx.AgregaEfxRelleno(lyr);
                    break;
            }
        }
        /// <summary>
        /// Maps every type to the same method as SeleccionarEfectoAjedrez1_1, case for case. A
        /// mapping changed in one switch is not picked up by the other.
        /// </summary>
        private void SeleccionarEfectoAjedrez2_1(LAYERDATOS.Numerador.Effect_Type Select_Efecto, LAYERDATOS.LayerDatosAj lyr)
        {
            switch (Select_Efecto)
            {
                case LAYERDATOS.Numerador.Effect_Type.Color:
                    AgregarEfx.AgregaEfxColor(lyr);
                    break;

                case LAYERDATOS.Numerador.Effect_Type.ColorChange:
                    AgregarEfx.AgregaEfxChgd(lyr);
                    break;

                case LAYERDATOS.Numerador.Effect_Type.Rain:
                    AgregarEfx.AgregaEfxRain(lyr);
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Senoide:
                    AgregarEfx.AgregaEfxSen(lyr);
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Scroll:
                    AgregarEfx.AgregEfxScroll(lyr);
                    break;

                case LAYERDATOS.Numerador.Effect_Type.SnakeColor:
                    AgregarEfx.AgregaEfxSnake(lyr);
                    break;

                case LAYERDATOS.Numerador.Effect_Type.Acercamiento:
                    AgregarEfx.AgregaEfxObjetosZoom(lyr);
                    break;

                case LAYERDATOS.Numerador.Effect_Type.ColorsFade:
                    AgregarEfx.AgregaEfxPWM(lyr);
                    break;

                case LAYERDATOS.Numerador.Effect_Type.EQ:
                    AgregarEfx.AgregaEfxEcualo(lyr);
                    break;

                case LAYERDATOS.Numerador.Effect_Type.Espacial:
                    AgregarEfx.AgregaEfxEspacial(lyr);
                    break;

                case LAYERDATOS.Numerador.Effect_Type.Estrellas:
                    AgregarEfx.AgregaEfxStars(lyr);
                    break;

                case LAYERDATOS.Numerador.Effect_Type.Explosion:
                    AgregarEfx.AgregaEfxExplo(lyr);
                    break;

                case LAYERDATOS.Numerador.Effect_Type.Gotas:
                    AgregarEfx.AgregaEfxGotas(lyr);
                    break;

                case LAYERDATOS.Numerador.Effect_Type.Gusanos:
                    AgregarEfx.AgregaEfxGusanos(lyr);
                    break;

                case LAYERDATOS.Numerador.Effect_Type.Huracan:
                    AgregarEfx.AgregaEfxHuracan(lyr);
                    break;

                case LAYERDATOS.Numerador.Effect_Type.Lineas:
                    AgregarEfx.AgregaEfxLines(lyr);
                    break;

                case LAYERDATOS.Numerador.Effect_Type.MetaBolas:
                    AgregarEfx.AgregaEfxMeta(lyr);
                    break;

                case LAYERDATOS.Numerador.Effect_Type.Objetos:
                    AgregarEfx.AgregaEfxShapes(lyr);
                    break;

                case LAYERDATOS.Numerador.Effect_Type.ObjetosInOut:
                    AgregarEfx.AgregaEfxObjetosInOut(lyr);
                    break;

                case LAYERDATOS.Numerador.Effect_Type.Orbitando:
                    AgregarEfx.AgregaEfxOrbita(lyr);
                    break;

                case LAYERDATOS.Numerador.Effect_Type.Petalos:
                    AgregarEfx.AgregaEfxPetalos(lyr);
                    break;

                case LAYERDATOS.Numerador.Effect_Type.Plasma:
                    AgregarEfx.AgregaEfxPlasma(lyr);
                    break;

                case LAYERDATOS.Numerador.Effect_Type.Pongs:
                    AgregarEfx.AgregaEfxPing(lyr);
                    break;

                case LAYERDATOS.Numerador.Effect_Type.Radar:
                    AgregarEfx.AgregaEfxRadar(lyr);
                    break;

                case LAYERDATOS.Numerador.Effect_Type.Rotacion:
                    AgregarEfx.AgregaEfxRotacion(lyr);
                    break;

                case LAYERDATOS.Numerador.Effect_Type.Satelite:
                    AgregarEfx.AgregaEfxSatelite(lyr);
                    break;

                case LAYERDATOS.Numerador.Effect_Type.Ventilador:
                    AgregarEfx.AgregaEfxFan(lyr);
                    break;

                case LAYERDATOS.Numerador.Effect_Type.Fuego:
                    AgregarEfx.AgregaEfxFuego(lyr);
                    break;

                case LAYERDATOS.Numerador.Effect_Type.RunningText:
                    AgregarEfx.AgregaEfxText(lyr);
                    break;

                case LAYERDATOS.Numerador.Effect_Type.Relleno:
                    AgregarEfx.AgregaEfxRelleno(lyr);
                    break;
            }
        }
        #endregion

        /// <summary>
        /// Routes an effect type to its side-1 Select handler. Most cases first set Hay_Efecto on
        /// the current pantalla1 button, so the handler and later hovers and presses treat that
        /// memory as non-empty. Some cases also call a RefreshValueFader method after the handler.
        /// </summary>
        private void SeleccionaEfecto(LAYERDATOS.Numerador.Effect_Type Select_Efecto)
        {
            switch (Select_Efecto)
            {
                // Color, CargarGif, CargarImagen and CapturarPantalla do not set Hay_Efecto here,
                // unlike the other cases.
                case LAYERDATOS.Numerador.Effect_Type.Color:
                    SelectColor();
                    break;

                case LAYERDATOS.Numerador.Effect_Type.CargarGif:
                    SelectCargarGif();
                    break;

                case LAYERDATOS.Numerador.Effect_Type.CargarImagen:
                    SelectCargarImagen();
                    break;

                case LAYERDATOS.Numerador.Effect_Type.ColorChange:
                    VariablesGlobal.StoreMem[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].Hay_Efecto = true;
                    SelectColorChange();
                    break;

                case LAYERDATOS.Numerador.Effect_Type.ColorsFade:
                    VariablesGlobal.StoreMem[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].Hay_Efecto = true;
                    SelectColorFade();
                    break;

                case LAYERDATOS.Numerador.Effect_Type.Scroll:
                    VariablesGlobal.StoreMem[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].Hay_Efecto = true;
                    SelectScroll();
                    break;

                // The fader refresh comes after SelectRain, so it runs once SelectRain has
                // finished. The same order holds for the other cases that refresh a fader.
                case LAYERDATOS.Numerador.Effect_Type.Rain:
                    VariablesGlobal.StoreMem[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].Hay_Efecto = true;
                    SelectRain();
                    RefreshValueFaderRain();
                    break;

                case LAYERDATOS.Numerador.Effect_Type.CapturarPantalla:
                    SelectCaptura();
                    break;

                case LAYERDATOS.Numerador.Effect_Type.RunningText:
                    VariablesGlobal.StoreMem[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].Hay_Efecto = true;
                    SelectRunningText();
                    break;

                case LAYERDATOS.Numerador.Effect_Type.SnakeColor:
                    VariablesGlobal.StoreMem[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].Hay_Efecto = true;
                    SelectSnake();
                    break;

                case LAYERDATOS.Numerador.Effect_Type.Senoide:
                    VariablesGlobal.StoreMem[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].Hay_Efecto = true;
                    SelectSeno();
                    RefreshValueFaderSeno();
                    break;

                case LAYERDATOS.Numerador.Effect_Type.Pongs:
                    VariablesGlobal.StoreMem[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].Hay_Efecto = true;
                    SelectPongs();
                    break;

                // EQ marks the memory and calls SelectEq with no fader refresh.
                case LAYERDATOS.Numerador.Effect_Type.EQ:
                    VariablesGlobal.StoreMem[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].Hay_Efecto = true;
                    SelectEq();

                    break;

                case LAYERDATOS.Numerador.Effect_Type.Explosion:
                    VariablesGlobal.StoreMem[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].Hay_Efecto = true;
                    SelectExplosion();
                    RefreshValueFaderExplosion();
                    break;

                case LAYERDATOS.Numerador.Effect_Type.Lineas:
                    VariablesGlobal.StoreMem[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].Hay_Efecto = true;
                    SelectLines();
                    break;

                case LAYERDATOS.Numerador.Effect_Type.Objetos:
                    VariablesGlobal.StoreMem[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].Hay_Efecto = true;
                    SelectObjetos();
                    RefreshValueFaderObjetos();
                    break;

                case LAYERDATOS.Numerador.Effect_Type.Gusanos:
                    VariablesGlobal.StoreMem[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].Hay_Efecto = true;
                    SelectGusanos();
                    RefreshValueFaderGusanos();
                    break;

                // NivelAudio and Video have no AgregarEfx case in the switches above, but here
                // they still mark the memory as holding an effect.
                case LAYERDATOS.Numerador.Effect_Type.NivelAudio:
                    VariablesGlobal.StoreMem[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].Hay_Efecto = true;
                    SelectNivelAudio();
                    break;

                case LAYERDATOS.Numerador.Effect_Type.ObjetosInOut:
                    VariablesGlobal.StoreMem[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].Hay_Efecto = true;
                    SelectObjetosInOut();
                    RefreshValueFaderObjetosInOut();
                    break;

                case LAYERDATOS.Numerador.Effect_Type.Video:
                    VariablesGlobal.StoreMem[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].Hay_Efecto = true;
                    SelectVideo();
                    break;

                case LAYERDATOS.Numerador.Effect_Type.Petalos:
                    VariablesGlobal.StoreMem[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].Hay_Efecto = true;
                    SelectPetalos();
                    RefreshValueFaderPetalos();
                    break;

                case LAYERDATOS.Numerador.Effect_Type.Huracan:
                    VariablesGlobal.StoreMem[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].Hay_Efecto = true;
                    SelectHuracan();
                    RefreshValueFaderHuracan();
                    break;

                case LAYERDATOS.Numerador.Effect_Type.Radar:
                    VariablesGlobal.StoreMem[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].Hay_Efecto = true;
                    SelectRadar();
                    RefreshValueFaderRadar();
                    break;

                // Mosaico is also handled only here, with no AgregarEfx mapping.
                case LAYERDATOS.Numerador.Effect_Type.Mosaico:
                    VariablesGlobal.StoreMem[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].Hay_Efecto = true;
                    SelectMosaico();
                    break;

                case LAYERDATOS.Numerador.Effect_Type.Fuego:
                    VariablesGlobal.StoreMem[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].Hay_Efecto = true;
                    SelectFuego();
                    break;

                case LAYERDATOS.Numerador.Effect_Type.Orbitando:
                    VariablesGlobal.StoreMem[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].Hay_Efecto = true;
                    SelectOrbitando();
                    break;

                case LAYERDATOS.Numerador.Effect_Type.Espacial:
                    VariablesGlobal.StoreMem[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].Hay_Efecto = true;
                    SelectEspacial();
                    break;

                case LAYERDATOS.Numerador.Effect_Type.Plasma:
                    VariablesGlobal.StoreMem[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].Hay_Efecto = true;
                    SelectPlasma();
                    break;

                case LAYERDATOS.Numerador.Effect_Type.Ventilador:
                    VariablesGlobal.StoreMem[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].Hay_Efecto = true;
                    SelectVentilador();
                    break;

                case LAYERDATOS.Numerador.Effect_Type.Estrellas:
                    VariablesGlobal.StoreMem[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].Hay_Efecto = true;
                    SelectEstrellas();
                    break;

                case LAYERDATOS.Numerador.Effect_Type.Gotas:
                    VariablesGlobal.StoreMem[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].Hay_Efecto = true;
                    SelectGotas();
                    break;

                case LAYERDATOS.Numerador.Effect_Type.MetaBolas:
                    VariablesGlobal.StoreMem[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].Hay_Efecto = true;
                    SelectMetaBolas();
                    break;

                case LAYERDATOS.Numerador.Effect_Type.Satelite:
                    VariablesGlobal.StoreMem[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].Hay_Efecto = true;
                    SelectSatelite();
                    break;

                case LAYERDATOS.Numerador.Effect_Type.Rotacion:
                    VariablesGlobal.StoreMem[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].Hay_Efecto = true;
                    SelectRotacion();
                    break;

                case LAYERDATOS.Numerador.Effect_Type.Acercamiento:
                    VariablesGlobal.StoreMem[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].Hay_Efecto = true;
                    SelectAcercamiento();
                    break;

                case LAYERDATOS.Numerador.Effect_Type.Relleno:
                    VariablesGlobal.StoreMem[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].Hay_Efecto = true;
                    SelectRelleno(); 
                    break;

                // Ajedrez marks the memory like the others. SelectAjedrez is its only handler in
                // this switch, and Ajedrez has no case in the two mapping switches above.
                case LAYERDATOS.Numerador.Effect_Type.Ajedrez:
                    VariablesGlobal.StoreMem[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].Hay_Efecto = true;
                    SelectAjedrez();
                    break;
            }
        }


    }//End Main_Form
}//End namespace
