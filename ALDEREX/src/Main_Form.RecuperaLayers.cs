/*
 * Restores the layer state of the two output screens into the main form's controls, and applies
 * effect choices for the second screen. Recupera_Layers and Recupera_Layers2 rebuild one screen's
 * graphic layers and effect tabs from the data layers stored for its current button. They then
 * walk the layers again to load each layer's faders, map sliders and audio flag into the form's
 * controls, ending on the last layer. Recupera_Layers_Copiar2 first copies the layer list of the
 * previous screen-2 button (No_Btn_OLd2) onto the current one and then reloads the controls the
 * same way. All of them rewrite the global selected-layer index on every pass, so each call made
 * inside a pass runs while that layer is the selected one.
 */
using System;
using System.Media;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using System.Management;
using System.Reflection;
using System.Collections.Generic;

namespace ALDEREX
{
    /// <summary>
    /// Description of Main_Form.
    /// </summary>
   public partial class Main_Form : Form
    {
              #region EfectosSelectBool
              /// <summary>
              /// Sends a screen-2 effect type to its setup routine. Every listed type except Color,
              /// CargarGif, CargarImagen and CapturarPantalla first sets Hay_Efecto on a StoreMem2
              /// slot. Rain, Senoide, Explosion, Objetos, Gusanos, ObjetosInOut, Petalos, Huracan
              /// and Radar also refresh their own fader values after setup. A type with no case
              /// matches nothing in the switch, and nothing changes.
              /// </summary>
              private void SeleccionaEfecto2(LAYERDATOS.Numerador.Effect_Type Select_Efecto)
              {

                  switch (Select_Efecto)
                  {
                      // Color, loaded GIF, loaded image and screen capture only run their setup
                      // routine and leave Hay_Efecto as it was.
                      case LAYERDATOS.Numerador.Effect_Type.Color:


                          this.SelectColorB();
                          break;

                      case LAYERDATOS.Numerador.Effect_Type.CargarGif:
                         
                          this.SelectCargarGifB();
                          break;

                      case LAYERDATOS.Numerador.Effect_Type.CargarImagen:

                          this.SelectCargarImagenB();
                        
                          break;

                      case LAYERDATOS.Numerador.Effect_Type.ColorChange:
                        
                          // From here through Mosaico, the flag is written to the StoreMem2 slot
                          // indexed by VariablesGlobal.No_Boton2.
                          VariablesGlobal.StoreMem2[VariablesGlobal.No_Boton2].Hay_Efecto = true;
                          this.SelectColorChangeB();
                          break;
                      case LAYERDATOS.Numerador.Effect_Type.ColorsFade:
                          
                          VariablesGlobal.StoreMem2[VariablesGlobal.No_Boton2].Hay_Efecto = true;
                          this.SelectColorFadeB();
                          break;

                      case LAYERDATOS.Numerador.Effect_Type.Scroll:
                          
                          VariablesGlobal.StoreMem2[VariablesGlobal.No_Boton2].Hay_Efecto = true;
                          this.SelectScrollB();
                          break;

                      case LAYERDATOS.Numerador.Effect_Type.Rain:
                         
                          VariablesGlobal.StoreMem2[VariablesGlobal.No_Boton2].Hay_Efecto = true;
                          this.SelectRainB();
                          // The fader refresh comes after the setup call; every effect here that
                          // has its own fader refresh uses this same setup-then-refresh order.
                          this.RefreshValueFaderRain2();
                          break;

                      case LAYERDATOS.Numerador.Effect_Type.CapturarPantalla:
                         

                          this.SelectCapturaB();
                          break;

                      case LAYERDATOS.Numerador.Effect_Type.RunningText:
                          
                          VariablesGlobal.StoreMem2[VariablesGlobal.No_Boton2].Hay_Efecto = true;
                          this.SelectRunningTextB();
                          break;

                      case LAYERDATOS.Numerador.Effect_Type.SnakeColor:
                          
                          VariablesGlobal.StoreMem2[VariablesGlobal.No_Boton2].Hay_Efecto = true;
                          this.SelectSnakeB();
                          break;

                      case LAYERDATOS.Numerador.Effect_Type.Senoide:
                          
                          VariablesGlobal.StoreMem2[VariablesGlobal.No_Boton2].Hay_Efecto = true;
                          this.SelectSenoB();
                          this.RefreshValueFaderSeno2();
                          break;

                      case LAYERDATOS.Numerador.Effect_Type.Pongs:
                          VariablesGlobal.StoreMem2[VariablesGlobal.No_Boton2].Hay_Efecto = true;
                          this.SelectPongsB();
                          // Pongs also clears Flag_Init on the selected layer of pantalla2's
                          // current button, addressed through pantalla2.No_Boton and
                          // No_Layer_Selected2.
                          VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_Init = false;
                          break;

                      case LAYERDATOS.Numerador.Effect_Type.EQ:
                         
                          VariablesGlobal.StoreMem2[VariablesGlobal.No_Boton2].Hay_Efecto = true;
                          this.SelectEqB();
                          break;

                      case LAYERDATOS.Numerador.Effect_Type.Explosion:
                         
                          VariablesGlobal.StoreMem2[VariablesGlobal.No_Boton2].Hay_Efecto = true;
                          this.SelectExplosionB();
                          this.RefreshValueFaderExplosion2();
                          break;

                      case LAYERDATOS.Numerador.Effect_Type.Lineas:
                         
                          VariablesGlobal.StoreMem2[VariablesGlobal.No_Boton2].Hay_Efecto = true;
                          this.SelectLinesB();
                          break;

                      case LAYERDATOS.Numerador.Effect_Type.Objetos:
                          VariablesGlobal.StoreMem2[VariablesGlobal.No_Boton2].Hay_Efecto = true;
                          this.SelectObjetos2();
                          this.RefreshValueFaderObjetos2();
                          break;

                      case LAYERDATOS.Numerador.Effect_Type.Gusanos:
                         
                          VariablesGlobal.StoreMem2[VariablesGlobal.No_Boton2].Hay_Efecto = true;
                          this.SelectGusanos2();
                          this.RefreshValueFaderGusanos2();
                          break;

                      case LAYERDATOS.Numerador.Effect_Type.NivelAudio:
                          
                          VariablesGlobal.StoreMem2[VariablesGlobal.No_Boton2].Hay_Efecto = true;
                          this.SelectNivelAudio2();
                          break;

                      case LAYERDATOS.Numerador.Effect_Type.ObjetosInOut:
                          
                          VariablesGlobal.StoreMem2[VariablesGlobal.No_Boton2].Hay_Efecto = true;
                          this.SelectObjetosInOut2();
                          this.RefreshValueFaderObjetosInOut2();
                          break;

                      case LAYERDATOS.Numerador.Effect_Type.Video:
                         
                          VariablesGlobal.StoreMem2[VariablesGlobal.No_Boton2].Hay_Efecto = true;
                          this.SelectVideo2();
                          break;

                      case LAYERDATOS.Numerador.Effect_Type.Petalos:
                          VariablesGlobal.StoreMem2[VariablesGlobal.No_Boton2].Hay_Efecto = true;
                          this.SelectPetalos2();
                          this.RefreshValueFaderPetalos2();
                          break;

                      case LAYERDATOS.Numerador.Effect_Type.Huracan:
                         
                          VariablesGlobal.StoreMem2[VariablesGlobal.No_Boton2].Hay_Efecto = true;
                          this.SelectHuracan2();
                          this.RefreshValueFaderHuracan2();
                          break;

                      case LAYERDATOS.Numerador.Effect_Type.Radar:
                        
                          VariablesGlobal.StoreMem2[VariablesGlobal.No_Boton2].Hay_Efecto = true;
                          this.SelectRadar2();
                          this.RefreshValueFaderRadar2();
                          break;

                      case LAYERDATOS.Numerador.Effect_Type.Mosaico:
                         
                          VariablesGlobal.StoreMem2[VariablesGlobal.No_Boton2].Hay_Efecto = true;
                          this.SelectMosaico2();
                          break;

                      case LAYERDATOS.Numerador.Effect_Type.Fuego:
                         
                          // From Fuego onward, the Hay_Efecto slot is addressed by
                          // pantalla2.No_Boton instead of VariablesGlobal.No_Boton2. The two
                          // groups of cases mark the same slot only while those two indexes hold
                          // the same value.
                          VariablesGlobal.StoreMem2[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].Hay_Efecto = true;
                          this.SelectFuego2();
                          break;

                      case LAYERDATOS.Numerador.Effect_Type.Orbitando:
                          
                          VariablesGlobal.StoreMem2[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].Hay_Efecto = true;
                          this.SelectOrbitando2();
                          break;

                      case LAYERDATOS.Numerador.Effect_Type.Espacial:
                        
                          VariablesGlobal.StoreMem2[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].Hay_Efecto = true;
                          this.SelectEspacial2();
                          break;


                      case LAYERDATOS.Numerador.Effect_Type.Plasma:
                         
                          VariablesGlobal.StoreMem2[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].Hay_Efecto = true;
                          this.SelectPlasma2();
                          break;

                      case LAYERDATOS.Numerador.Effect_Type.Ventilador:
                          
                          VariablesGlobal.StoreMem2[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].Hay_Efecto = true;
                          this.SelectVentilador2();
                          break;

                      case LAYERDATOS.Numerador.Effect_Type.Estrellas:
                        
                          VariablesGlobal.StoreMem2[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].Hay_Efecto = true;
                          this.SelectEstrellas2();
                          break;

                      case LAYERDATOS.Numerador.Effect_Type.Gotas:
                          
                          VariablesGlobal.StoreMem2[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].Hay_Efecto = true;
                          this.SelectGotas2();
                          break;

                      case LAYERDATOS.Numerador.Effect_Type.MetaBolas:
                         
                          VariablesGlobal.StoreMem2[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].Hay_Efecto = true;
                          this.SelectMetaBolas2();
                          break;

                      case LAYERDATOS.Numerador.Effect_Type.Satelite:
                          
                          VariablesGlobal.StoreMem2[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].Hay_Efecto = true;
                          this.SelectSatelite2();
                          break;

                      case LAYERDATOS.Numerador.Effect_Type.Rotacion:
                          
                          VariablesGlobal.StoreMem2[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].Hay_Efecto = true;
                          this.SelectRotacion2();
                          break;

                      case LAYERDATOS.Numerador.Effect_Type.Acercamiento:
                         
                          VariablesGlobal.StoreMem2[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].Hay_Efecto = true;
                          this.SelectAcercamiento2();
                          break;

                      case LAYERDATOS.Numerador.Effect_Type.Relleno:
                         
                          VariablesGlobal.StoreMem2[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].Hay_Efecto = true;
                          this.SelectRelleno2();
                          break;


                      case LAYERDATOS.Numerador.Effect_Type.Ajedrez:

                          VariablesGlobal.StoreMem2[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].Hay_Efecto = true;
                          this.SelectAjedrez2();
                          break;




                  }
              }
              #endregion


              #region BTNEVENTOS_FADERSEFFET
              /// <summary>
              /// Sets the screen-1 effect button caption to the text Texto_Efecto returns for the
              /// currently selected layer. That text is computed on the calling thread, before any
              /// marshalling to the UI thread.
              /// </summary>
              private void EventoBtnTexto()
              {
                  _eventosBtntext(Texto_Efecto(VariablesGlobal.No_Layer_Selected));

              }

              private void _eventosBtntext(string texto)
              {
                  // A WinForms control must be changed on the thread that created it. From any
                  // other thread, the method re-enters itself through Invoke, which blocks until
                  // the UI thread has run it. On that pass InvokeRequired is false, so the else
                  // branch sets the text.
                  if (this.btnEff1.InvokeRequired)
                  {
                      this.btnEff1.Invoke((MethodInvoker)(() => _eventosBtntext(texto)));

                  }
                  else this.btnEff1.Text = texto;

              }

              #endregion
        
        /// <summary>
        /// Rebuilds screen 1 from the data layers of its current button (pantalla1.No_Boton). The
        /// first loop recreates one graphic layer and one tab per data layer and loads each layer's
        /// effect data. The second loop pushes each layer's stored settings into the main faders
        /// and the effect and map forms. Every pass overwrites the same controls, so they end up
        /// showing the last layer. For that reason both the selected tab and
        /// VariablesGlobal.No_Layer_Selected are left on Cuantos_Layers - 1.
        /// </summary>
        public void Recupera_Layers()
     {
      
         // Starts at 0. Both loops rewrite it for each layer, and the method ends by setting it to
         // the last layer.
         VariablesGlobal.No_Layer_Selected = 0;
         // Tabs are cleared and all graphic layers removed, so the first loop rebuilds them in
         // data-layer order. This keeps tab index, graphic layer index and data layer index
         // aligned.
         this.Control_Efectos.TabPages.Clear();
         this.Off_Faders();

         VariablesGlobal.MtcsTrabajo.pantalla1.RemoverLayerGraficoTodo();
         // With no buttons yet, Total_Botones buttons are created and given the configured pixel
         // size before lstBtns is indexed below.
         if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns.Count == 0)
         {
             VariablesGlobal.MtcsTrabajo.pantalla1.AgregaMtrzBotones(VariablesGlobal.Total_Botones);
             VariablesGlobal.MtcsTrabajo.pantalla1.Npixles(VariablesGlobal.No_Pixeles_X, VariablesGlobal.No_Pixeles_Y);
         }

         // A button with no data layers is given one through NuevoLayerDatos before the loop runs.
         if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser.Count == 0)
         {
             VariablesGlobal.MtcsTrabajo.pantalla1.NuevoLayerDatos(VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton);
            
         }


         // This loop is bounded by the actual length of lyrUser. The second loop and the final
         // selection use StoreMem's Cuantos_Layers instead; these are two separately kept counts.
         for (int Contador = 0; Contador < VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser.Count; Contador++)
         {
             VariablesGlobal.No_Layer_Selected = Contador;
             // Flag_Init is cleared on every restored layer before its data is reloaded.
             VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_Init = false;

             // One graphic layer is added for each data layer, in the same order as the loop.
             VariablesGlobal.MtcsTrabajo.pantalla1.AgregaLayerGrafico(VariablesGlobal.No_Pixeles_X, VariablesGlobal.No_Pixeles_Y);
             this.Control_Efectos.TabPages.Add(Texto_Efecto(VariablesGlobal.No_Layer_Selected));

             // The screen object keeps its own selected-layer index, which is synced here to the
             // global one.
             VariablesGlobal.MtcsTrabajo.pantalla1.No_Layer_Selected = VariablesGlobal.No_Layer_Selected;
             // btnEff1 shows the enum name of the layer's effect type. After the loop, it holds
             // the last layer's type.
             this.btnEff1.Text = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].TypeEffect.ToString();

             // Color layers get a fixed speed: Fader_Speed 10000 and FaderVelocidad 60000. This is
             // the same pair the later formula gives: 600000000 / 10000 = 60000.
             if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].TypeEffect == LAYERDATOS.Numerador.Effect_Type.Color)
             {

                 VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FaderVelocidad = 60000L;
                 this.Fader_Speed.Value = 10000;
                 VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Fader_Speed = 10000;
             }

             // The data layer is copied into the screen's working layer at the same index first.
             // The type-specific loader and the redraw then run on that copy.
             VariablesGlobal.MtcsTrabajo.pantalla1.CopiarLayer(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected], VariablesGlobal.No_Layer_Selected);
             Carga_DatosLayers(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].TypeEffect);
             this.RefrescarLayerGrafico1();


         }

         // Selects the tab of the last layer according to Cuantos_Layers; for example,
         // Cuantos_Layers 3 selects index 2.
         this.Control_Efectos.SelectedIndex = VariablesGlobal.StoreMem[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].Cuantos_Layers - 1;

         // The second pass, bounded by Cuantos_Layers, loads each layer's stored settings into the
         // effect form, the map form and the main faders.
         for (int contar = 0; contar < VariablesGlobal.StoreMem[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].Cuantos_Layers; contar++)
         {
             VariablesGlobal.No_Layer_Selected = contar;
             // The effect-form refreshes run right after the global index is set, once per layer.
             Frm_Efecto.FrmEfecto.RefreshValue_EfectRepeat();
             Frm_Efecto.FrmEfecto.RefreshSlidersEfectosMap();


             // The centred automatic refresh runs only when both Flag_Auto_Manual and
             // Flag_CentrarGiroAnguloMap are set; other layers skip it.
             if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_Auto_Manual)
             {
                 if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_CentrarGiroAnguloMap)
                 {
                     Frm_Efecto.FrmEfecto.RefreshAutoEfectosMap();
                 }

             }


             Frm_Efecto.FrmEfecto.moverslidSizeX1Map();
             Frm_Efecto.FrmEfecto.moverslidSizeY1Map();

             // The slider takes the stored Fader_Speed, and FaderVelocidad is then derived as
             // 600000000 / Fader_Speed. For example, 20000 gives 30000 and 10000 gives 60000. When
             // the slider value is 0 the division is skipped, leaving FaderVelocidad unchanged.
             this.Fader_Speed.Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Fader_Speed;
             if (this.Fader_Speed.Value != 0)
             {
                 VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FaderVelocidad = 600000000 / VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Fader_Speed;
             }
             // Convert.ToByte throws OverflowException when FaderBrillo is outside 0 to 255, so
             // the stored brightness must stay in byte range.
             this.Fader_Brillo1.Value = Convert.ToByte(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FaderBrillo);
             this.sliderGiro1.Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Fader_GiroFigura;

             // The audio button colour mirrors the layer's Flag_AudioLayer: ColorActive when set,
             // ColorInActive otherwise.
             if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_AudioLayer)
             {
                 this.Btn_ActiveAudio.BackColor = ColorActive;
             }
             else
             {
                 this.Btn_ActiveAudio.BackColor = ColorInActive;
             }
             // The map form re-reads its parameters for the current layer at the end of each pass.
             Frm_Map.Frm_Mapeo.RefrescaParametrosMapA();
         }
            
         // The colour palette is repainted once, after every layer has been loaded.
         this.PaletaColor1.Invalidate();
         // Leaves the selection on the last layer, which is the one the controls show and the
         // selected tab; when Cuantos_Layers is 0 this gives -1.
         VariablesGlobal.No_Layer_Selected = VariablesGlobal.StoreMem[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].Cuantos_Layers - 1;
     }
        /// <summary>
        /// Screen-2 version of Recupera_Layers. It runs the same two passes over pantalla2, using
        /// StoreMem2, the screen-2 controls and forms, Carga_DatosLayersB as the type loader, and
        /// VariablesGlobal.No_Layer_Selected2 as the selected-layer index.
        /// </summary>
        public void Recupera_Layers2()
        {
         
         VariablesGlobal.No_Layer_Selected2 = 0;
         // Tabs and graphic layers are emptied, so the first loop rebuilds them in data-layer
         // order with matching indexes.
         this.Control_Efectos2.TabPages.Clear();
         this.Off_Faders2();
         VariablesGlobal.MtcsTrabajo.pantalla2.RemoverLayerGraficoTodo();
         // With no buttons yet, Total_Botones buttons are created and sized before lstBtns is
         // indexed.
         if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns.Count == 0)
         {
             VariablesGlobal.MtcsTrabajo.pantalla2.AgregaMtrzBotones(VariablesGlobal.Total_Botones);
             VariablesGlobal.MtcsTrabajo.pantalla2.Npixles(VariablesGlobal.No_Pixeles_X, VariablesGlobal.No_Pixeles_Y);
         }

         // A button with no data layers is given one through NuevoLayerDatos before the loop.
         if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser.Count == 0)
         {
             VariablesGlobal.MtcsTrabajo.pantalla2.NuevoLayerDatos(VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton);
            
         }


         // Bounded by lyrUser's length; the second pass uses StoreMem2's Cuantos_Layers.
         for (int Contador = 0; Contador <VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser.Count; Contador++)
            { 
                VariablesGlobal.No_Layer_Selected2 = Contador;
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_Init = false;

                VariablesGlobal.MtcsTrabajo.pantalla2.AgregaLayerGrafico(VariablesGlobal.No_Pixeles_X, VariablesGlobal.No_Pixeles_Y);
                this.Control_Efectos2.TabPages.Add(Texto_Efecto2(VariablesGlobal.No_Layer_Selected2));

                VariablesGlobal.MtcsTrabajo.pantalla2.No_Layer_Selected = VariablesGlobal.No_Layer_Selected2; 
                this.btnEff2.Text = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].TypeEffect.ToString();
                
                // Color layers are pinned to Fader_Speed 10000 and FaderVelocidad 60000, matching
                // 600000000 / 10000.
                if(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].TypeEffect==LAYERDATOS.Numerador.Effect_Type.Color)
                {

                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].FaderVelocidad=60000L;
                    this.Fader_Speed2.Value = 10000;
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Fader_Speed = 10000;
                }

                 // Copy into the working layer first, then run the screen-2 type loader and the
                 // redraw on it.
                 VariablesGlobal.MtcsTrabajo.pantalla2.CopiarLayer(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2], VariablesGlobal.No_Layer_Selected2);
                 Carga_DatosLayersB(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].TypeEffect);
                 this.RefrescarLayerGrafico2();


            }

         // Selects the last layer's tab, per StoreMem2's count.
         this.Control_Efectos2.SelectedIndex = VariablesGlobal.StoreMem2[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].Cuantos_Layers - 1;

            for (int contar = 0; contar < VariablesGlobal.StoreMem2[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].Cuantos_Layers; contar++)
            {
                VariablesGlobal.No_Layer_Selected2 = contar;
                Frm_EfectoB.FrmEfectoB.RefreshValue_EfectRepeatB();
                Frm_EfectoB.FrmEfectoB.RefreshSlidersEfectosMapB();


                // The centred automatic refresh needs both Flag_Auto_Manual and
                // Flag_CentrarGiroAnguloMap.
                if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_Auto_Manual)
                {
                    if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_CentrarGiroAnguloMap)
                    {
                        Frm_EfectoB.FrmEfectoB.RefreshAutoEfectosMapB();
                    }

                }

               

                Frm_EfectoB.FrmEfectoB.moverslidSizeX2Map();
                Frm_EfectoB.FrmEfectoB.moverslidSizeY2Map();

                // FaderVelocidad = 600000000 / Fader_Speed; for example, 5000 gives 120000. A
                // slider value of 0 leaves FaderVelocidad unchanged.
                this.Fader_Speed2.Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Fader_Speed;
                if (this.Fader_Speed2.Value != 0)
                {
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].FaderVelocidad = 600000000 / VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Fader_Speed;
                }
                // Throws OverflowException if FaderBrillo is outside 0 to 255.
                this.Fader_Brillo2.Value = Convert.ToByte(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].FaderBrillo);
                this.sliderGiro2.Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Fader_GiroFigura;

                // The audio button colour follows Flag_AudioLayer.
                if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_AudioLayer)
                {
                    this.Btn_ActiveAudioB.BackColor = ColorActive;
                }
                else
                {
                    this.Btn_ActiveAudioB.BackColor = ColorInActive;
                }
                Frm_Map2.Frm_Mapeo2.RefrescaParametrosMapB(); 



            }

            this.PaletaColor2.Invalidate();

            // The selection ends on the last layer, matching the selected tab and the values left
            // in the controls.
            VariablesGlobal.No_Layer_Selected2 = VariablesGlobal.StoreMem2[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].Cuantos_Layers - 1;
        }



        /// <summary>
        /// Copies the layer list of the previous screen-2 button (Main_Form.No_Btn_OLd2) onto the
        /// current button and reloads screen 2's tabs and controls from the copy. When the two
        /// indexes are equal, the method only resets No_Layer_Selected2 to 0. Unlike
        /// Recupera_Layers2, it does not call Off_Faders2 and does not set sliderGiro2 or the audio
        /// button. It does call Refresh_SliderUserB for layers that are not in automatic mode.
        /// </summary>
        public void Recupera_Layers_Copiar2()
        {
         
         VariablesGlobal.No_Layer_Selected2 = 0;
            // Copying a button onto itself is skipped.
            if (!(Main_Form.No_Btn_OLd2 == VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton))
            {

                // Both the graphic layers and the current button's data layers are emptied before
                // the copy is built.
                VariablesGlobal.MtcsTrabajo.pantalla2.RemoverLayerGraficoTodo();
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser.Clear();

                // Creates as many data and graphic layers as the source button's Cuantos_Layers;
                // for example, 3 source layers give graphic layers 0, 1 and 2.
                for (int Contador = 0; Contador < VariablesGlobal.StoreMem2[Main_Form.No_Btn_OLd2].Cuantos_Layers; Contador++)
                {
                    VariablesGlobal.No_Layer_Selected2 = Contador;
                    VariablesGlobal.MtcsTrabajo.pantalla2.NuevoLayerDatos(VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton);
                    VariablesGlobal.MtcsTrabajo.pantalla2.AgregaLayerGrafico(VariablesGlobal.No_Pixeles_X, VariablesGlobal.No_Pixeles_Y);
                }
                // The source list is passed through Estaticos.DeepClone and wrapped in a new List,
                // which then replaces the current button's lyrUser. The list filled by the loop
                // above is replaced, but the graphic layers that loop added remain.
                List<LAYERDATOS.LayerDatos> tempLyr = Estaticos.DeepClone<List<LAYERDATOS.LayerDatos>>(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[Main_Form.No_Btn_OLd2].lyrUser);
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser = new List<LAYERDATOS.LayerDatos>(tempLyr); ;
                // The layer count is taken from the source, so the loop and the final selection
                // below use the copied count.
                VariablesGlobal.StoreMem2[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].Cuantos_Layers = VariablesGlobal.StoreMem2[Main_Form.No_Btn_OLd2].Cuantos_Layers;
                // Tabs are rebuilt to match the copied layers.
                this.Control_Efectos2.TabPages.Clear();
                // Overwritten on the loop's first pass. When the count is 0 the loop is skipped
                // and the value stays at -1.
                VariablesGlobal.No_Layer_Selected2 = VariablesGlobal.StoreMem2[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].Cuantos_Layers - 1;
                for (int contar = 0; contar < VariablesGlobal.StoreMem2[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].Cuantos_Layers; contar++)
                {
                    // The tab is added using contar directly, before the global index is updated.
                    this.Control_Efectos2.TabPages.Add(Texto_Efecto2(contar));
                    VariablesGlobal.No_Layer_Selected2 = contar;
                    VariablesGlobal.MtcsTrabajo.pantalla2.No_Layer_Selected = VariablesGlobal.No_Layer_Selected2;

                    // The copied data layer goes into the working layer at its index before the
                    // type loader and the redraw run.
                    VariablesGlobal.MtcsTrabajo.pantalla2.CopiarLayer(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2], VariablesGlobal.No_Layer_Selected2);
                    Carga_DatosLayersB(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].TypeEffect);
                    this.RefrescarLayerGrafico2();
                    Frm_EfectoB.FrmEfectoB.RefreshValue_EfectRepeatB();
                    Frm_EfectoB.FrmEfectoB.RefreshSlidersEfectosMapB();
                  
                    
                    // Layers in automatic mode get the centred refresh only when
                    // Flag_CentrarGiroAnguloMap is set. Layers not in automatic mode get
                    // Refresh_SliderUserB instead.
                    if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_Auto_Manual)
                    {
                        if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_CentrarGiroAnguloMap)
                        {
                            Frm_EfectoB.FrmEfectoB.RefreshAutoEfectosMapB();
                        }
                    }
                    else
                    {
                        Frm_EfectoB.FrmEfectoB.Refresh_SliderUserB();
                    }
                    Frm_EfectoB.FrmEfectoB.moverslidSizeX2Map();
                    Frm_EfectoB.FrmEfectoB.moverslidSizeY2Map();


                    // FaderVelocidad is derived as 600000000 / Fader_Speed, skipped when the
                    // slider value is 0.
                    this.Fader_Speed2.Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Fader_Speed;
                    if (this.Fader_Speed2.Value != 0)
                    {
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].FaderVelocidad = 600000000 / VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Fader_Speed;
                    }
                    // Throws OverflowException if FaderBrillo is outside 0 to 255.
                    this.Fader_Brillo2.Value = Convert.ToByte(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].FaderBrillo);
                    Frm_Map2.Frm_Mapeo2.RefrescaParametrosMapB(); 
                }
                // Ends with the last copied layer selected in both the global index and the tab
                // control.
                VariablesGlobal.No_Layer_Selected2 = VariablesGlobal.StoreMem2[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].Cuantos_Layers - 1;
                this.Control_Efectos2.SelectedIndex = VariablesGlobal.No_Layer_Selected2;

                // The palette is repainted once, after all copied layers are loaded.
                this.PaletaColor2.Invalidate();
            }



       }
               
    }
}
