/*
 * Copies, resets and deletes the layers of a memory button on either of two decks (pantalla1 with
 * StoreMem, pantalla2 with StoreMem2), then reloads the effect panels, faders and tab strip from
 * them. The copy methods rebuild the destination's graphic layers, install a list built from the
 * source button's cloned list, and set Cuantos_Layers to match. They then walk every layer to add
 * its tab and push its settings into the panels; LimpiarMemoria1 and LimpiarMemoria2 do the same
 * for one fresh layer. Cuantos_Layers is kept equal to the layer list's length, with one tab page
 * per layer. The global No_Layer_Selected (No_Layer_Selected2 on deck 2) must name the layer being
 * loaded before Carga_DatosLayers runs, because it stops and starts video by that index.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using LAYERDATOS;
using ALVEREN;
using System.Timers;
namespace ALDEREX
{
    public partial class Main_Form : Form
    {



       



        /// <summary>
        /// Copies the layers of deck 1's button No_Btn_OLd onto its current button
        /// pantalla1.No_Boton and loads each one into the panels. When the two are the same button,
        /// nothing changes except No_Layer_Selected, which ends at 0 either way.
        /// </summary>
        public void Recupera_Layers_Copiar()
        {
            VariablesGlobal.No_Layer_Selected = 0;
            
                // The guard keeps source and destination apart. If they were one button, the Clear
                // below would empty the very list that is cloned next, while StoreMem would still
                // hold the old count.
                if (No_Btn_OLd != VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton)
                {
                    VariablesGlobal.MtcsTrabajo.pantalla1.RemoverLayerGraficoTodo();
                    
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser.Clear();
                    // The loop runs once per source layer, setting No_Layer_Selected to each index
                    // before pantalla1 adds layer data and a graphic layer of No_Pixeles_X by
                    // No_Pixeles_Y. With 3 source layers it runs for 0, 1 and 2.
                    for (int i = 0; i < VariablesGlobal.StoreMem[No_Btn_OLd].Cuantos_Layers; i++)
                    {
                        VariablesGlobal.No_Layer_Selected = i;
                        VariablesGlobal.MtcsTrabajo.pantalla1.NuevoLayerDatos(VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton);
                        VariablesGlobal.MtcsTrabajo.pantalla1.AgregaLayerGrafico(VariablesGlobal.No_Pixeles_X, VariablesGlobal.No_Pixeles_Y);
                    }
                    // Whatever NuevoLayerDatos put into lyrUser is replaced here by a new List
                    // built from the clone of the source list, so the destination does not hold
                    // the source's List object. The count is then copied across so that
                    // Cuantos_Layers matches the new list.
                    List<LayerDatos> MemCopyStatic = Estaticos.DeepClone<List<LayerDatos>>(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[No_Btn_OLd].lyrUser);
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser = new List<LayerDatos>(MemCopyStatic);
                    VariablesGlobal.StoreMem[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].Cuantos_Layers = VariablesGlobal.StoreMem[No_Btn_OLd].Cuantos_Layers;
                    // The tabs are rebuilt from nothing, one page per layer, in the loop below.
                    Control_Efectos.TabPages.Clear();

                    VariablesGlobal.No_Layer_Selected = VariablesGlobal.StoreMem[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].Cuantos_Layers - 1;
                    // Each pass makes layer i the selected one in both the global and pantalla1.
                    // It hands the layer and its index to CopiarLayer, then loads its effect
                    // panel, sliders and faders, much as picking that layer's tab does.
                    for (int i = 0; i < VariablesGlobal.StoreMem[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].Cuantos_Layers; i++)
                    {
                        Control_Efectos.TabPages.Add(Texto_Efecto(i));
                        VariablesGlobal.No_Layer_Selected = i;
                        VariablesGlobal.MtcsTrabajo.pantalla1.No_Layer_Selected = VariablesGlobal.No_Layer_Selected;
                        VariablesGlobal.MtcsTrabajo.pantalla1.CopiarLayer(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected], VariablesGlobal.No_Layer_Selected);
                        // Carga_DatosLayers stops this layer's video, and restarts it for a video
                        // layer with a path, using the No_Layer_Selected value set just above.
                        Carga_DatosLayers(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].TypeEffect);
                        RefrescarLayerGrafico1();
                        Frm_Efecto.FrmEfecto.RefreshValue_EfectRepeat();
                        Frm_Efecto.FrmEfecto.RefreshSlidersEfectosMap();
                        // The auto-effects map is refreshed only for a layer that is both in auto
                        // mode and flagged with Flag_CentrarGiroAnguloMap. Here a manual layer
                        // gets no slider refresh, unlike in LimpiarMemoria1.
                        if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_Auto_Manual == true)
                        {
                            if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_CentrarGiroAnguloMap == true)
                            {
                                Frm_Efecto.FrmEfecto.RefreshAutoEfectosMap();
                            }
                        }
                        Frm_Efecto.FrmEfecto.moverslidSizeX1Map();
                        Frm_Efecto.FrmEfecto.moverslidSizeY1Map();
                        Fader_Speed.Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Fader_Speed;

                        // FaderVelocidad is derived as 600000000 divided by the stored speed. A
                        // speed of 100 gives 6000000 and 600 gives 1000000, so a higher speed
                        // yields a smaller value. A speed of 0 skips the division and leaves
                        // FaderVelocidad as it was.
                        if (Fader_Speed.Value != 0)
                        {
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FaderVelocidad = 600000000 / VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Fader_Speed;
                        }
                        // Convert.ToByte throws OverflowException when FaderBrillo is outside 0 to
                        // 255, so a stored brightness must fit a byte.
                        Fader_Brillo1.Value = Convert.ToByte(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FaderBrillo);
                        Frm_Map.Frm_Mapeo.RefrescaParametrosMapA();

                }
                    // After the loop, the last layer's tab is selected: with 3 layers that is tab
                    // 2. With no layers, the index becomes -1.
                    VariablesGlobal.No_Layer_Selected = VariablesGlobal.StoreMem[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].Cuantos_Layers - 1;
                    Control_Efectos.SelectedIndex = VariablesGlobal.No_Layer_Selected;
                    PaletaColor1.Invalidate();
            }
          
            // This reset sits outside the if, so callers always get No_Layer_Selected back at 0,
            // whichever tab is left selected.
            VariablesGlobal.No_Layer_Selected = 0;
        }

        /// <summary>
        /// Copies deck 2's button No_Btn_OLd2 (pantalla2, StoreMem2) onto deck 1's current button
        /// and loads it as Recupera_Layers_Copiar does. There is no same-button guard, because
        /// source and destination are on different decks.
        /// </summary>
        public void Recupera_Layers_CopiarLado2_1()
        {
            VariablesGlobal.No_Layer_Selected = 0;
            VariablesGlobal.MtcsTrabajo.pantalla1.RemoverLayerGraficoTodo();
            
            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser.Clear();
            // The loop count comes from StoreMem2, the source's count, because the destination's
            // own list was cleared just above.
            for (int i = 0; i < VariablesGlobal.StoreMem2[No_Btn_OLd2].Cuantos_Layers; i++)
            {
                VariablesGlobal.No_Layer_Selected = i;
                VariablesGlobal.MtcsTrabajo.pantalla1.NuevoLayerDatos(VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton);
                VariablesGlobal.MtcsTrabajo.pantalla1.AgregaLayerGrafico(VariablesGlobal.No_Pixeles_X, VariablesGlobal.No_Pixeles_Y);
            }
            // The cloned list comes from pantalla2, while the destination list and its StoreMem
            // entry are on pantalla1, so the layer count crosses from StoreMem2 into StoreMem.
            List<LayerDatos> MemCopyStatic = Estaticos.DeepClone<List<LayerDatos>>(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[No_Btn_OLd2].lyrUser);
            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser = new List<LayerDatos>(MemCopyStatic);
            VariablesGlobal.StoreMem[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].Cuantos_Layers = VariablesGlobal.StoreMem2[No_Btn_OLd2].Cuantos_Layers;
            Control_Efectos.TabPages.Clear();

            VariablesGlobal.No_Layer_Selected = VariablesGlobal.StoreMem[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].Cuantos_Layers - 1;
            for (int i = 0; i < VariablesGlobal.StoreMem[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].Cuantos_Layers; i++)
            {
                Control_Efectos.TabPages.Add(Texto_Efecto(i));
                VariablesGlobal.No_Layer_Selected = i;
                VariablesGlobal.MtcsTrabajo.pantalla1.No_Layer_Selected = VariablesGlobal.No_Layer_Selected;
                // As in the same-deck copy, the selection globals are set before CopiarLayer and
                // the loaders, which stop and start video by No_Layer_Selected.
                VariablesGlobal.MtcsTrabajo.pantalla1.CopiarLayer(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected], VariablesGlobal.No_Layer_Selected);
                Carga_DatosLayers(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].TypeEffect);
                RefrescarLayerGrafico1();
                Frm_Efecto.FrmEfecto.RefreshValue_EfectRepeat();
                Frm_Efecto.FrmEfecto.RefreshSlidersEfectosMap();
                if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_Auto_Manual == true)
                {
                    if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_CentrarGiroAnguloMap == true)
                    {
                        Frm_Efecto.FrmEfecto.RefreshAutoEfectosMap();
                    }
                }
                Frm_Efecto.FrmEfecto.moverslidSizeX1Map();
                Frm_Efecto.FrmEfecto.moverslidSizeY1Map();
                Fader_Speed.Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Fader_Speed;
                // Same speed rule: FaderVelocidad becomes 600000000 / Fader_Speed, skipped when
                // the speed is 0.
                if (Fader_Speed.Value != 0)
                {
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FaderVelocidad = 600000000 / VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Fader_Speed;
                }
                Fader_Brillo1.Value = Convert.ToByte(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FaderBrillo);
                Frm_Map.Frm_Mapeo.RefrescaParametrosMapA();

            }
            // Ends on the last layer's tab with No_Layer_Selected left pointing at it; unlike
            // Recupera_Layers_Copiar, it is not reset to 0 afterwards.
            VariablesGlobal.No_Layer_Selected = VariablesGlobal.StoreMem[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].Cuantos_Layers - 1;
            Control_Efectos.SelectedIndex = VariablesGlobal.No_Layer_Selected;
            PaletaColor1.Invalidate();
        }

        /// <summary>
        /// Copies in the other direction: deck 1's button No_Btn_OLd goes onto deck 2's current
        /// button. Everything after that uses the deck 2 set: No_Layer_Selected2, Control_Efectos2,
        /// the B loaders and forms, Fader_Speed2 and Fader_Brillo2.
        /// </summary>
        public void Recupera_Layers_Copiar1_2()
        {
            VariablesGlobal.No_Layer_Selected2 = 0;
            VariablesGlobal.MtcsTrabajo.pantalla2.RemoverLayerGraficoTodo();
            
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser.Clear();
            for (int i = 0; i < VariablesGlobal.StoreMem[No_Btn_OLd].Cuantos_Layers; i++)
            {
                VariablesGlobal.No_Layer_Selected2 = i;
                VariablesGlobal.MtcsTrabajo.pantalla2.NuevoLayerDatos(VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton);
                VariablesGlobal.MtcsTrabajo.pantalla2.AgregaLayerGrafico(VariablesGlobal.No_Pixeles_X, VariablesGlobal.No_Pixeles_Y);
            }
            // The source is pantalla1 at No_Btn_OLd and its count comes from StoreMem; the
            // destination's count is written into StoreMem2.
            List<LayerDatos> MemCopyStatic = Estaticos.DeepClone<List<LayerDatos>>(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[No_Btn_OLd].lyrUser);
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser = new List<LayerDatos>(MemCopyStatic);
            VariablesGlobal.StoreMem2[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].Cuantos_Layers = VariablesGlobal.StoreMem[No_Btn_OLd].Cuantos_Layers;
            Control_Efectos2.TabPages.Clear();

            VariablesGlobal.No_Layer_Selected2 = VariablesGlobal.StoreMem2[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].Cuantos_Layers - 1;
            for (int i = 0; i < VariablesGlobal.StoreMem2[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].Cuantos_Layers; i++)
            {
                Control_Efectos2.TabPages.Add(Texto_Efecto2(i));
                VariablesGlobal.No_Layer_Selected2 = i;
                // Deck 2 keeps its selection in both No_Layer_Selected2 and
                // pantalla2.No_Layer_Selected, and both are set before the B loaders run.
                VariablesGlobal.MtcsTrabajo.pantalla2.No_Layer_Selected = VariablesGlobal.No_Layer_Selected2;
                VariablesGlobal.MtcsTrabajo.pantalla2.CopiarLayer(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2], VariablesGlobal.No_Layer_Selected2);
                Carga_DatosLayersB(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].TypeEffect);
                RefrescarLayerGrafico2();
                Frm_EfectoB.FrmEfectoB.RefreshValue_EfectRepeatB();
                Frm_EfectoB.FrmEfectoB.RefreshSlidersEfectosMapB();
                if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_Auto_Manual == true)
                {
                    if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_CentrarGiroAnguloMap == true)
                    {
                        Frm_EfectoB.FrmEfectoB.RefreshAutoEfectosMapB();
                    }
                }
                Frm_EfectoB.FrmEfectoB.moverslidSizeX2Map();
                Frm_EfectoB.FrmEfectoB.moverslidSizeY2Map();
                Fader_Speed2.Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Fader_Speed;
                // Same rule as deck 1: FaderVelocidad becomes 600000000 / Fader_Speed, and is left
                // alone when the speed is 0.
                if (Fader_Speed2.Value != 0)
                {
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].FaderVelocidad = 600000000 / VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Fader_Speed;
                }
                Fader_Brillo2.Value = Convert.ToByte(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].FaderBrillo);
                Frm_Map2.Frm_Mapeo2.RefrescaParametrosMapB();
            }
            // Ends on deck 2's last layer tab, with No_Layer_Selected2 pointing at it.
            VariablesGlobal.No_Layer_Selected2 = VariablesGlobal.StoreMem2[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].Cuantos_Layers - 1;
            Control_Efectos2.SelectedIndex = VariablesGlobal.No_Layer_Selected2;
            PaletaColor2.Invalidate();
        }
        /// <summary>
        /// Resets deck 1's current button to a single fresh layer with Hay_Efecto false, then
        /// reloads every panel for it. Btn_Borra_Layer_Click calls it when the only layer is to be
        /// deleted.
        /// </summary>
        private void LimpiarMemoria1()
        {
        
             
         VariablesGlobal.No_Layer_Selected = 0;
            // The list is emptied before NuevoLayerDatos runs, and the tab name below is read from
            // lyrUser[0]. This relies on NuevoLayerDatos leaving the new layer at index 0.
            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser.Clear();
            VariablesGlobal.MtcsTrabajo.pantalla1.RemoverLayerGraficoTodo();
            VariablesGlobal.MtcsTrabajo.pantalla1.NuevoLayerDatos(VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton);
            VariablesGlobal.MtcsTrabajo.pantalla1.AgregaLayerGrafico(VariablesGlobal.No_Pixeles_X, VariablesGlobal.No_Pixeles_Y);
            VariablesGlobal.StoreMem[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].Hay_Efecto = false;

            // Cuantos_Layers is set to 1 here and set again from TabCount once the single tab
            // exists; both give 1.
            VariablesGlobal.StoreMem[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].Cuantos_Layers = 1;
            Control_Efectos.TabPages.Clear();
            Control_Efectos.TabPages.Add(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].NombreLayer);
            Control_Efectos.SelectedIndex = VariablesGlobal.No_Layer_Selected;
            Control_Efectos.TabIndex = VariablesGlobal.No_Layer_Selected;
            VariablesGlobal.StoreMem[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].Cuantos_Layers = Control_Efectos.TabCount;
            // The fresh layer is stamped with where it lives: button pantalla1.No_Boton, layer 0.
            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Numero_boton = VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton;
            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Numero_layer = VariablesGlobal.No_Layer_Selected;
            // The faders are switched off and the colour panel is loaded directly, not through
            // Carga_DatosLayers, so this path makes no DetenerVideo call.
            Off_Faders();
            CargarDatosColor();
            // The same byte range holds here: a FaderBrillo outside 0 to 255 makes Convert.ToByte
            // throw.
            Fader_Brillo1.Value = Convert.ToByte(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FaderBrillo);
            Frm_Efecto.FrmEfecto.RefreshSlidersEfectosMap();
            // A manual layer (Flag_Auto_Manual false) gets its user sliders refreshed. An auto
            // layer refreshes the auto map only when Flag_CentrarGiroAnguloMap is also set.
            if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_Auto_Manual == true)
            {
                if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_CentrarGiroAnguloMap == true)
                {
                    Frm_Efecto.FrmEfecto.RefreshAutoEfectosMap();
                }
            }
            else
            {
                Frm_Efecto.FrmEfecto.Refresh_SliderUser();
            }
            Frm_Efecto.FrmEfecto.moverslidSizeX1Map();
            Frm_Efecto.FrmEfecto.moverslidSizeY1Map();
            Refresh_VerMezcla();
            // The audio button's colour follows the layer: ColorActive when Flag_AudioLayer is
            // set, ColorInActive otherwise.
            if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_AudioLayer == true)
            {
                Btn_ActiveAudio.BackColor = ColorActive;
            }
            else
            {
                Btn_ActiveAudio.BackColor = ColorInActive;
            }
        }

        /// <summary>
        /// Deck 2 version of LimpiarMemoria1, using pantalla2, Off_Faders2 and the B forms.
        /// </summary>
        private void LimpiarMemoria2()
        {
            VariablesGlobal.No_Layer_Selected2 = 0;
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser.Clear();
            VariablesGlobal.MtcsTrabajo.pantalla2.RemoverLayerGraficoTodo();
            VariablesGlobal.MtcsTrabajo.pantalla2.NuevoLayerDatos(VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton);
            VariablesGlobal.MtcsTrabajo.pantalla2.AgregaLayerGrafico(VariablesGlobal.No_Pixeles_X, VariablesGlobal.No_Pixeles_Y);
            // StoreMem2 here, and Numero_boton below, are indexed by VariablesGlobal.No_Boton2,
            // while the layer list uses pantalla2.No_Boton. The count and the stamp belong to the
            // reset button only while those two indices agree.
            VariablesGlobal.StoreMem2[VariablesGlobal.No_Boton2].Hay_Efecto = false;

            VariablesGlobal.StoreMem2[VariablesGlobal.No_Boton2].Cuantos_Layers = 1;
            Control_Efectos2.TabPages.Clear();
            VariablesGlobal.No_Layer_Selected2 = 0;
            Control_Efectos2.TabPages.Add(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].NombreLayer);
            Control_Efectos2.SelectedIndex = VariablesGlobal.No_Layer_Selected2;
            Control_Efectos2.TabIndex = VariablesGlobal.No_Layer_Selected2;
            VariablesGlobal.StoreMem2[VariablesGlobal.No_Boton2].Cuantos_Layers = Control_Efectos2.TabCount;
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Numero_boton = VariablesGlobal.No_Boton2;
            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Numero_layer = VariablesGlobal.No_Layer_Selected2;
            Off_Faders2();
            // As on deck 1, the colour panel is loaded straight away, without going through
            // Carga_DatosLayersB.
            CargarDatosColorB();
            Fader_Brillo2.Value = Convert.ToByte(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].FaderBrillo);
            Frm_EfectoB.FrmEfectoB.RefreshSlidersEfectosMapB();
            if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_Auto_Manual == true)
            {
                if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_CentrarGiroAnguloMap == true)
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
            Refresh_VerMezclaB();

            if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_AudioLayer == true)
            {
                Btn_ActiveAudioB.BackColor = ColorActive;
            }
            else
            {
                Btn_ActiveAudioB.BackColor = ColorInActive;
            }
        }

        /// <summary>
        /// Borrar (side 1): deletes the selected layer of the current memory and rebuilds the
        /// layers and tabs. A memory keeps at least one layer, so its last layer is reset instead.
        /// </summary>
        private void Btn_Borra_Layer_Click(object sender, EventArgs e)
        {
            // No_Layer_Selected picks the layer to drop and must be below Count, or RemoveAt
            // throws ArgumentOutOfRangeException. With 3 layers and index 1, the second layer goes
            // and Cuantos_Layers becomes 2.
            if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser.Count > 1)
            {
                VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser.RemoveAt(VariablesGlobal.No_Layer_Selected);
                // Cuantos_Layers is resynced from the list before Recupera_Layers rebuilds the
                // deck.
                VariablesGlobal.StoreMem[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].Cuantos_Layers = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser.Count;
                Recupera_Layers();
            }
            else
            {
                LimpiarMemoria1();
            }
        }

        /// <summary>
        /// Borrar (side 2), the same as Btn_Borra_Layer_Click on pantalla2 and StoreMem2.
        /// </summary>
        private void Btn_Borra_Layer2_Click(object sender, EventArgs e)
        {
            // No_Layer_Selected2 picks the layer removed; it must be below Count, or RemoveAt
            // throws ArgumentOutOfRangeException.
            if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser.Count > 1)
            {
                VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser.RemoveAt(VariablesGlobal.No_Layer_Selected2);
                VariablesGlobal.StoreMem2[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].Cuantos_Layers = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser.Count;
                Recupera_Layers2();
            }
            else
            {
                LimpiarMemoria2();
            }
        }

        /// <summary>
        /// A tab the user picks on deck 1 (a click on the tab strip, or its keys) makes its layer
        /// the selected one and loads that layer into the panels, as a pass of the Recupera_Layers
        /// loops does. It runs on the strip's mouse and key events, after the strip has changed
        /// tab, and not on its selection events: the rebuilds select tabs too (and Mono's
        /// TabPages.Clear selects one per page it removes), and they keep their own selection.
        /// </summary>
        private void Control_Efectos_Elegir(object sender, EventArgs e)
        {
            int n = Control_Efectos.SelectedIndex;
            List<LayerDatos> capas = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser;
            // SelectedIndex is -1 when no tab is selected. The upper bound stops a tab with no
            // layer behind it from indexing past the list, and either case returns with nothing
            // changed.
            if (n < 0 || n >= capas.Count) return;
            // The chained assignment gives the global and pantalla1's copy the same index before
            // any loader runs, since Carga_DatosLayers stops video by the global.
            VariablesGlobal.No_Layer_Selected = VariablesGlobal.MtcsTrabajo.pantalla1.No_Layer_Selected = n;
            LayerDatos capa = capas[n];
            // The effect button's caption is the enum name of the layer's TypeEffect.
            btnEff1.Text = capa.TypeEffect.ToString();
            for (int i = 0; i < SliderA.Length; i++) EliminaSliders(i);   // as the effect list does
            Carga_DatosLayers(capa.TypeEffect);
            Frm_Efecto.FrmEfecto.RefreshValue_EfectRepeat();
            Frm_Efecto.FrmEfecto.RefreshSlidersEfectosMap();
            if (capa.Flag_Auto_Manual && capa.Flag_CentrarGiroAnguloMap) Frm_Efecto.FrmEfecto.RefreshAutoEfectosMap();
            Frm_Efecto.FrmEfecto.moverslidSizeX1Map();
            Frm_Efecto.FrmEfecto.moverslidSizeY1Map();
            // Unlike the copy loops, this does not recompute FaderVelocidad from Fader_Speed; the
            // layer keeps its stored value.
            Fader_Speed.Value = capa.Fader_Speed;
            Fader_Brillo1.Value = capa.FaderBrillo;
            Refresh_VerMezcla();
            Btn_ActiveAudio.BackColor = capa.Flag_AudioLayer ? ColorActive : ColorInActive;
            Frm_Map.Frm_Mapeo.RefrescaParametrosMapA();
            PaletaColor1.Invalidate();
        }

        /// <summary>
        /// The same for deck 2, with pantalla2, No_Layer_Selected2 and the B forms.
        /// </summary>
        private void Control_Efectos2_Elegir(object sender, EventArgs e)
        {
            int n = Control_Efectos2.SelectedIndex;
            List<LayerDatos> capas = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser;
            if (n < 0 || n >= capas.Count) return;
            // Same selection rule on deck 2: both indices are set together before the B loaders
            // run.
            VariablesGlobal.No_Layer_Selected2 = VariablesGlobal.MtcsTrabajo.pantalla2.No_Layer_Selected = n;
            LayerDatos capa = capas[n];
            btnEff2.Text = capa.TypeEffect.ToString();
            // Every slot of SliderB is cleared before the B loader for this layer's effect runs.
            for (int i = 0; i < SliderB.Length; i++) EliminaSlidersB(i);
            Carga_DatosLayersB(capa.TypeEffect);
            Frm_EfectoB.FrmEfectoB.RefreshValue_EfectRepeatB();
            Frm_EfectoB.FrmEfectoB.RefreshSlidersEfectosMapB();
            if (capa.Flag_Auto_Manual && capa.Flag_CentrarGiroAnguloMap) Frm_EfectoB.FrmEfectoB.RefreshAutoEfectosMapB();
            Frm_EfectoB.FrmEfectoB.moverslidSizeX2Map();
            Frm_EfectoB.FrmEfectoB.moverslidSizeY2Map();
            Fader_Speed2.Value = capa.Fader_Speed;
            Fader_Brillo2.Value = capa.FaderBrillo;
            Refresh_VerMezclaB();
            Btn_ActiveAudioB.BackColor = capa.Flag_AudioLayer ? ColorActive : ColorInActive;
            Frm_Map2.Frm_Mapeo2.RefrescaParametrosMapB();
            PaletaColor2.Invalidate();
        }

        /// <summary>
        /// Source button of the copies from deck 1, whether onto deck 1 or deck 2. Being static, it
        /// is shared by every Main_Form instance.
        /// </summary>
        public static int No_Btn_OLd = 0;
        /// <summary>
        /// Source button on deck 2 for the copy onto deck 1.
        /// </summary>
        public static int No_Btn_OLd2 = 0;

        /// <summary>
        /// Back colours of the audio buttons: Gainsboro when a layer's Flag_AudioLayer is set,
        /// White when it is not.
        /// </summary>
        public static Color ColorActive = Color.Gainsboro;
        public static Color ColorInActive = Color.White;


        private void EventoScroll()
        {
            _eventoscroll();
        }
        /// <summary>
        /// When called from a thread other than the one that created Panel_Edit_Efect,
        /// InvokeRequired is true and Invoke re-runs this method on that thread, blocking the
        /// caller until it finishes. On that second pass InvokeRequired is false, so
        /// CargarDatosScroll only ever runs on the panel's own thread.
        /// </summary>
        private void _eventoscroll()
        {
           
            if (Panel_Edit_Efect.InvokeRequired)
            {
                Panel_Edit_Efect.Invoke(new Action(_eventoscroll));
            }
            else
                CargarDatosScroll();
        }

        /// <summary>
        /// Loads the panels for one effect type on deck 1. The video of layer No_Layer_Selected is
        /// stopped first, whatever the type, so callers must set that index beforehand. A type with
        /// no case here gets only that stop.
        /// </summary>
        private void Carga_DatosLayers(Numerador.Effect_Type TypeEfect)
        {
            VariablesGlobal.MtcsTrabajo.pantalla1.DetenerVideo(VariablesGlobal.No_Layer_Selected);
           switch(TypeEfect)
           {
               case Numerador.Effect_Type.Color:CargarDatosColor();break;
               case Numerador.Effect_Type.ColorChange:CargarDatosColorChange();break;
               case Numerador.Effect_Type.ColorsFade:CargarDatosColorFade();break;
               case Numerador.Effect_Type.CargarGif:CargarDatosGif();break;
               case Numerador.Effect_Type.CargarImagen:CargarDatosImagen();break;
               case Numerador.Effect_Type.RunningText:CargarDatosRunningText();break;
               case Numerador.Effect_Type.Scroll:CargarDatosScroll();break;
               // For Rain and several later types, a RefreshValueFader call runs before the panel
               // loader.
               case Numerador.Effect_Type.Rain:RefreshValueFaderRain();CargarDatosRain();break;
               case Numerador.Effect_Type.CapturarPantalla: CargarDatosCapturarPantalla();
               // The same SCREENCAPTURE effect serves both screen capture and camera capture.
               // Flag_Captura picks which one the checkbox label shows; the tick is the layer's choice.
               Chk_Captura_Pantalla.Checked = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerCaptura.FlagCaptura;
               if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_Captura == false)
               {
                   Chk_Captura_Pantalla.Text = "Capturar Pantalla";
               }
               else
               {
                   Chk_Captura_Pantalla.Text = "Capturar Camara";
               }
               break;
               case Numerador.Effect_Type.SnakeColor:CargarDatosSnake();break;
               case Numerador.Effect_Type.Senoide:
                   RefreshValueFaderSeno();
                   CargarDatosSeno();
               break;
               case Numerador.Effect_Type.Pongs:
               CargarDatosPing();
               break;
               case Numerador.Effect_Type.EQ:CargarDatosEQ();break;
               case Numerador.Effect_Type.Explosion:RefreshValueFaderExplosion();CargarDatosExplosion();break;
               case Numerador.Effect_Type.Lineas:CargarDatosLines();break;
               case Numerador.Effect_Type.Video:
                   CargarDatosVideo();
                   // The layer's video was stopped at the top, and IniciarVideo is called again
                   // only when RutaVideo is not empty.
                   if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerVideo.RutaVideo != "")
                   {
                       VariablesGlobal.MtcsTrabajo.pantalla1.IniciarVideo(VariablesGlobal.No_Layer_Selected);
                   }
               break;
               case Numerador.Effect_Type.Objetos:RefreshValueFaderObjetos();CargarDatosObjetos();break;
               case Numerador.Effect_Type.Gusanos: RefreshValueFaderGusanos();CargarDatosGusanos();break;
               case Numerador.Effect_Type.ObjetosInOut: RefreshValueFaderObjetosInOut();CargarDatosObjetosInOut(); break;
               case Numerador.Effect_Type.Petalos: RefreshValueFaderPetalos();CargarDatosPetalos();break;
               case Numerador.Effect_Type.Huracan:RefreshValueFaderHuracan();CargarDatosHuracan();break;
               case Numerador.Effect_Type.Radar: RefreshValueFaderRadar(); CargarDatosRadar(); break;
               case Numerador.Effect_Type.Mosaico: CargarDatosMosaico();break;
               case Numerador.Effect_Type.Orbitando: CargarDatosOrbitando(); break;
               case Numerador.Effect_Type.Fuego: CargarDatosFuego(); break;
               case Numerador.Effect_Type.Espacial: CargarDatosEspacial(); break;
               case Numerador.Effect_Type.Plasma: CargarDatosPlasma(); break;
               case Numerador.Effect_Type.Ventilador: CargarDatosVentilador(); break;
               case Numerador.Effect_Type.Estrellas: CargarDatosEstrellas(); break;
               case Numerador.Effect_Type.Gotas: CargarDatosGotas(); break;
               case Numerador.Effect_Type.MetaBolas: CargarDatosMetaBolas(); break;
               case Numerador.Effect_Type.Satelite: CargarDatosSatelite(); break;
               case Numerador.Effect_Type.Rotacion: CargarDatosRotacion(); break;
               case Numerador.Effect_Type.Acercamiento: CargarDatosAcercamiento(); break;
               case Numerador.Effect_Type.Relleno: CargarDatosRelleno(); break;
               // Ajedrez loads its own panel, then loads its two sub-layers, LyrAj1 and LyrAj2,
               // each by its own TypeEffect into its own child form.
               case Numerador.Effect_Type.Ajedrez:
                   CargarDatosAjedrez();
                   ALDEREX.FrmEfxAjedrez.frmexafaj1.Carga_DatosLayers(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.TypeEffect);
                   ALDEREX.FrmEfxAjedrez1_2.frmexafaj1_2.Carga_DatosLayers(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.TypeEffect);
                   break;

           }
        }
    }
}
