/*
 * Keeps the Cb_Figura drop-down, the Btn_Figura caption and the Btn_Direccion flags in step with
 * the effect settings stored for the current button and layer. Refresh_Cb_Sel_Figura reads the
 * effect type held in LayerAjedrez.LyrAj1, refills the drop-down with the choices for that type
 * and writes the stored choice onto Btn_Figura. For the Scroll type it also turns the stored
 * direction into a caption, may raise the centre flag on Btn_Direccion, and then calls
 * ImprimeBtnScroll. ImprimeBtnEQ turns the stored EQ direction into one pressed-arrow flag on
 * Btn_Direccion, runs the handler for that arrow and refreshes the button. Both methods read the
 * same global path, pantalla2.lstBtns[No_Boton].lyrUser[No_Layer_Selected2], so those two indices
 * must point at an existing button and layer before either method runs.
 */
namespace ALDEREX
{
    using LAYERDATOS;
    using System;
    using System.Windows.Forms;

    public partial class FrmEfxAjedrez_2 : Form
    {
        /// <summary>
        /// Rebuilds the figure choices for the effect type of the selected layer and shows the
        /// stored selection. Each handled type first clears Cb_Figura and then adds its items, so
        /// calling this again never duplicates entries. Each type also reads its selection from its
        /// own sub-object (LayerRain, LayerSnake, LayerSeno and so on), so adding a type means
        /// adding both its item list and its own source for the caption.
        /// </summary>
        private void Refresh_Cb_Sel_Figura()
        {
            // The switch has no default branch. For an effect type not listed here, the drop-down
            // items, the Btn_Figura caption and the direction flags all keep whatever they held
            // before the call.
            switch (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.TypeEffect)
            {
                // Rain and every other non-Scroll case below add the same 13 shape names in the
                // same order: Rectangulo, FillRectangulo, Circulo, FillCirculo, Linea, Cruz,
                // Estrella, FillEstrella, Corazon, FillCorazon, Diamante, FillDiamante, Texto. Any
                // valid item index therefore runs from 0 to 12. If one copy of the list is
                // changed, the copies in the other cases must be changed the same way, or the same
                // stored value would show different items for different effects.
                case Numerador.Effect_Type.Rain:
                    // The clear has to come before the adds. Without it the list from the last
                    // call would stay, and the new names would be appended after it.
                    this.Cb_Figura.Items.Clear();
                    this.Cb_Figura.Items.Add("Rectangulo");
                    this.Cb_Figura.Items.Add("FillRectangulo");
                    this.Cb_Figura.Items.Add("Circulo");
                    this.Cb_Figura.Items.Add("FillCirculo");
                    this.Cb_Figura.Items.Add("Linea");
                    this.Cb_Figura.Items.Add("Cruz");
                    this.Cb_Figura.Items.Add("Estrella");
                    this.Cb_Figura.Items.Add("FillEstrella");
                    this.Cb_Figura.Items.Add("Corazon");
                    this.Cb_Figura.Items.Add("FillCorazon");
                    this.Cb_Figura.Items.Add("Diamante");
                    this.Cb_Figura.Items.Add("FillDiamante");
                    this.Cb_Figura.Items.Add("Texto");
                    // The caption comes from Convert.ToString of the stored Rain selection, not
                    // from the drop-down. The combo box's SelectedIndex is left untouched in this
                    // case, so its highlighted item may not match the caption.
                    this.Btn_Figura.Text = Convert.ToString(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerRain.Sel_Figura);
                    break;

                // Scroll swaps the shape list for 25 movement and in/out choices. The caption is
                // then chosen from the stored LayerScroll.Direction through an explicit mapping,
                // not through Convert.ToString.
                case Numerador.Effect_Type.Scroll:
                    // Clearing first means the scroll list fully replaces whatever shape list an
                    // earlier effect type left in the combo box.
                    this.Cb_Figura.Items.Clear();
                    this.Cb_Figura.Items.Add("Scroll Abajo");
                    this.Cb_Figura.Items.Add("Scroll Arriba");
                    this.Cb_Figura.Items.Add("Scroll Der");
                    this.Cb_Figura.Items.Add("Scroll Izq");
                    this.Cb_Figura.Items.Add("Scroll Arr-Der");
                    this.Cb_Figura.Items.Add("Scroll Ab-Der");
                    this.Cb_Figura.Items.Add("Scroll Arr_Izq");
                    this.Cb_Figura.Items.Add("Scroll Ab-Izq");
                    this.Cb_Figura.Items.Add("Cuadro Dentro");
                    this.Cb_Figura.Items.Add("Cuadro Fuera");
                    this.Cb_Figura.Items.Add("Rect Dentro");
                    this.Cb_Figura.Items.Add("Rect Fuera");
                    this.Cb_Figura.Items.Add("Circ Dentro");
                    this.Cb_Figura.Items.Add("Circ Fuera");
                    this.Cb_Figura.Items.Add("Diam Dentro");
                    this.Cb_Figura.Items.Add("Diam Fuera");
                    this.Cb_Figura.Items.Add("Crzn Dentro");
                    this.Cb_Figura.Items.Add("Crzn Fuera");
                    this.Cb_Figura.Items.Add("Cruz Dentro");
                    this.Cb_Figura.Items.Add("Cruz Fuera");
                    this.Cb_Figura.Items.Add("HorLinDentro");
                    this.Cb_Figura.Items.Add("HorLinFuera");
                    this.Cb_Figura.Items.Add("VerLinDentro");
                    this.Cb_Figura.Items.Add("VerLinFuera");
                    this.Cb_Figura.Items.Add("CircDentroFuera");
                    // Flag_Init on LyrAj1 is set to false every time the Scroll list is rebuilt,
                    // before the direction is read and before ImprimeBtnScroll runs.
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.Flag_Init = false;
                    // Maps the stored direction to the caption text. A direction with no case
                    // here, such as a value that matches the Cuadro or Diam items in the list,
                    // leaves both the caption and Flag_MouseDwnCentro as they were.
                    switch (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerScroll.Direction)
                    {
                        // The eight straight and diagonal scroll directions only set the caption.
                        // They never touch Flag_MouseDwnCentro, so a centre flag raised earlier
                        // stays set.
                        case Numerador.BotonDireccion.Abajo:
                            this.Btn_Figura.Text = "Scroll Abajo";
                            break;

                        case Numerador.BotonDireccion.Arriba:
                            this.Btn_Figura.Text = "Scroll Arriba";
                            break;

                        case Numerador.BotonDireccion.Derecha:
                            this.Btn_Figura.Text = "Scroll Der";
                            break;

                        case Numerador.BotonDireccion.Izquierda:
                            this.Btn_Figura.Text = "Scroll Izq";
                            break;

                        case Numerador.BotonDireccion.ArribaDer:
                            this.Btn_Figura.Text = "Scroll Arr-Der";
                            break;

                        case Numerador.BotonDireccion.AbajoDer:
                            this.Btn_Figura.Text = "Scroll Ab-Der";
                            break;

                        case Numerador.BotonDireccion.ArribaIzq:
                            this.Btn_Figura.Text = "Scroll Arr-Izq";
                            break;

                        case Numerador.BotonDireccion.AbajaIzq:
                            this.Btn_Figura.Text = "Scroll Ab-Izq";
                            break;

                        // From here down, every in/out and shape direction sets the caption and
                        // also raises Btn_Direccion.Flag_MouseDwnCentro. This method only ever
                        // sets that flag to true; nothing here clears it. For example, a stored
                        // CirculoFuera gives the caption "Circ Fuera" and a raised centre flag.
                        case Numerador.BotonDireccion.RectDentro:
                            this.Btn_Figura.Text = "Rect Dentro";
                            this.Btn_Direccion.Flag_MouseDwnCentro = true;
                            break;

                        case Numerador.BotonDireccion.RectFuera:
                            this.Btn_Figura.Text = "Rect Fuera";
                            this.Btn_Direccion.Flag_MouseDwnCentro = true;
                            break;

                        case Numerador.BotonDireccion.CirculoDentro:
                            this.Btn_Figura.Text = "Circ Dentro";
                            this.Btn_Direccion.Flag_MouseDwnCentro = true;
                            break;

                        case Numerador.BotonDireccion.CirculoFuera:
                            this.Btn_Figura.Text = "Circ Fuera";
                            this.Btn_Direccion.Flag_MouseDwnCentro = true;
                            break;

                        case Numerador.BotonDireccion.CorazonDentro:
                            this.Btn_Figura.Text = "Crzn Dentro";
                            this.Btn_Direccion.Flag_MouseDwnCentro = true;
                            break;

                        case Numerador.BotonDireccion.CorazonFuera:
                            this.Btn_Figura.Text = "Crzn Fuera";
                            this.Btn_Direccion.Flag_MouseDwnCentro = true;
                            break;

                        case Numerador.BotonDireccion.CruzDentro:
                            this.Btn_Figura.Text = "Cruz Dentro";
                            this.Btn_Direccion.Flag_MouseDwnCentro = true;
                            break;

                        case Numerador.BotonDireccion.CruzFuera:
                            this.Btn_Figura.Text = "Cruz Fuera";
                            this.Btn_Direccion.Flag_MouseDwnCentro = true;
                            break;

                        case Numerador.BotonDireccion.HorLinDentro:
                            this.Btn_Figura.Text = "HorLinDentro";
                            this.Btn_Direccion.Flag_MouseDwnCentro = true;
                            break;

                        case Numerador.BotonDireccion.HorlinFuera:
                            this.Btn_Figura.Text = "HorLinFuera";
                            this.Btn_Direccion.Flag_MouseDwnCentro = true;
                            break;

                        case Numerador.BotonDireccion.VerLinDentro:
                            this.Btn_Figura.Text = "VerLinDentro";
                            this.Btn_Direccion.Flag_MouseDwnCentro = true;
                            break;

                        case Numerador.BotonDireccion.VerLinFuera:
                            this.Btn_Figura.Text = "VerLinFuera";
                            this.Btn_Direccion.Flag_MouseDwnCentro = true;
                            break;

                        case Numerador.BotonDireccion.CircDentroFuera:
                            this.Btn_Figura.Text = "CircDentroFuera";
                            this.Btn_Direccion.Flag_MouseDwnCentro = true;
                            break;
                    }
                    // Called only after the caption, the centre flag and Flag_Init have been
                    // written, so ImprimeBtnScroll runs with the state this case has just set. It
                    // is called even when the direction matched no case.
                    this.ImprimeBtnScroll();
                    break;

                // SnakeColor uses the shared 13-item shape list. Its caption comes from
                // LayerSnake.Sel_Figura_Snake, and SelectedIndex is not changed.
                case Numerador.Effect_Type.SnakeColor:
                    this.Cb_Figura.Items.Clear();
                    this.Cb_Figura.Items.Add("Rectangulo");
                    this.Cb_Figura.Items.Add("FillRectangulo");
                    this.Cb_Figura.Items.Add("Circulo");
                    this.Cb_Figura.Items.Add("FillCirculo");
                    this.Cb_Figura.Items.Add("Linea");
                    this.Cb_Figura.Items.Add("Cruz");
                    this.Cb_Figura.Items.Add("Estrella");
                    this.Cb_Figura.Items.Add("FillEstrella");
                    this.Cb_Figura.Items.Add("Corazon");
                    this.Cb_Figura.Items.Add("FillCorazon");
                    this.Cb_Figura.Items.Add("Diamante");
                    this.Cb_Figura.Items.Add("FillDiamante");
                    this.Cb_Figura.Items.Add("Texto");
                    // Convert.ToString turns whatever value is stored in Sel_Figura_Snake into its
                    // text form for the caption. The caption can therefore differ from the item
                    // text if the stored value does not print as one of the 13 names.
                    this.Btn_Figura.Text = Convert.ToString(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerSnake.Sel_Figura_Snake);
                    break;

                // Senoide uses the shared shape list. The caption is read from
                // LayerSeno.Sel_Figura_Seno, and the combo box selection is left as is.
                case Numerador.Effect_Type.Senoide:
                    this.Cb_Figura.Items.Clear();
                    this.Cb_Figura.Items.Add("Rectangulo");
                    this.Cb_Figura.Items.Add("FillRectangulo");
                    this.Cb_Figura.Items.Add("Circulo");
                    this.Cb_Figura.Items.Add("FillCirculo");
                    this.Cb_Figura.Items.Add("Linea");
                    this.Cb_Figura.Items.Add("Cruz");
                    this.Cb_Figura.Items.Add("Estrella");
                    this.Cb_Figura.Items.Add("FillEstrella");
                    this.Cb_Figura.Items.Add("Corazon");
                    this.Cb_Figura.Items.Add("FillCorazon");
                    this.Cb_Figura.Items.Add("Diamante");
                    this.Cb_Figura.Items.Add("FillDiamante");
                    this.Cb_Figura.Items.Add("Texto");
                    this.Btn_Figura.Text = Convert.ToString(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerSeno.Sel_Figura_Seno);
                    break;

                // Pongs uses the shared shape list. The caption is read from
                // LayerPings.Sel_Figura_Ping, and the combo box selection is left as is.
                case Numerador.Effect_Type.Pongs:
                    this.Cb_Figura.Items.Clear();
                    this.Cb_Figura.Items.Add("Rectangulo");
                    this.Cb_Figura.Items.Add("FillRectangulo");
                    this.Cb_Figura.Items.Add("Circulo");
                    this.Cb_Figura.Items.Add("FillCirculo");
                    this.Cb_Figura.Items.Add("Linea");
                    this.Cb_Figura.Items.Add("Cruz");
                    this.Cb_Figura.Items.Add("Estrella");
                    this.Cb_Figura.Items.Add("FillEstrella");
                    this.Cb_Figura.Items.Add("Corazon");
                    this.Cb_Figura.Items.Add("FillCorazon");
                    this.Cb_Figura.Items.Add("Diamante");
                    this.Cb_Figura.Items.Add("FillDiamante");
                    this.Cb_Figura.Items.Add("Texto");
                    this.Btn_Figura.Text = Convert.ToString(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerPings.Sel_Figura_Ping);
                    break;

                // EQ uses the shared shape list. The caption is read from LayerEq.Sel_Figura_Eq;
                // the EQ direction is handled separately by ImprimeBtnEQ, which this case does not
                // call.
                case Numerador.Effect_Type.EQ:
                    this.Cb_Figura.Items.Clear();
                    this.Cb_Figura.Items.Add("Rectangulo");
                    this.Cb_Figura.Items.Add("FillRectangulo");
                    this.Cb_Figura.Items.Add("Circulo");
                    this.Cb_Figura.Items.Add("FillCirculo");
                    this.Cb_Figura.Items.Add("Linea");
                    this.Cb_Figura.Items.Add("Cruz");
                    this.Cb_Figura.Items.Add("Estrella");
                    this.Cb_Figura.Items.Add("FillEstrella");
                    this.Cb_Figura.Items.Add("Corazon");
                    this.Cb_Figura.Items.Add("FillCorazon");
                    this.Cb_Figura.Items.Add("Diamante");
                    this.Cb_Figura.Items.Add("FillDiamante");
                    this.Cb_Figura.Items.Add("Texto");
                    this.Btn_Figura.Text = Convert.ToString(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerEq.Sel_Figura_Eq);
                    break;

                // Explosion uses the shared shape list. The caption is read from
                // LayerExplo.Sel_Figura_Explo, and the combo box selection is left as is.
                case Numerador.Effect_Type.Explosion:
                    this.Cb_Figura.Items.Clear();
                    this.Cb_Figura.Items.Add("Rectangulo");
                    this.Cb_Figura.Items.Add("FillRectangulo");
                    this.Cb_Figura.Items.Add("Circulo");
                    this.Cb_Figura.Items.Add("FillCirculo");
                    this.Cb_Figura.Items.Add("Linea");
                    this.Cb_Figura.Items.Add("Cruz");
                    this.Cb_Figura.Items.Add("Estrella");
                    this.Cb_Figura.Items.Add("FillEstrella");
                    this.Cb_Figura.Items.Add("Corazon");
                    this.Cb_Figura.Items.Add("FillCorazon");
                    this.Cb_Figura.Items.Add("Diamante");
                    this.Cb_Figura.Items.Add("FillDiamante");
                    this.Cb_Figura.Items.Add("Texto");
                    this.Btn_Figura.Text = Convert.ToString(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerExplo.Sel_Figura_Explo);
                    break;

                // Objetos uses the shared shape list. The caption is read from
                // LayerShapes.Sel_Figura_Shapes, and the combo box selection is left as is.
                case Numerador.Effect_Type.Objetos:
                    this.Cb_Figura.Items.Clear();
                    this.Cb_Figura.Items.Add("Rectangulo");
                    this.Cb_Figura.Items.Add("FillRectangulo");
                    this.Cb_Figura.Items.Add("Circulo");
                    this.Cb_Figura.Items.Add("FillCirculo");
                    this.Cb_Figura.Items.Add("Linea");
                    this.Cb_Figura.Items.Add("Cruz");
                    this.Cb_Figura.Items.Add("Estrella");
                    this.Cb_Figura.Items.Add("FillEstrella");
                    this.Cb_Figura.Items.Add("Corazon");
                    this.Cb_Figura.Items.Add("FillCorazon");
                    this.Cb_Figura.Items.Add("Diamante");
                    this.Cb_Figura.Items.Add("FillDiamante");
                    this.Cb_Figura.Items.Add("Texto");
                    this.Btn_Figura.Text = Convert.ToString(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerShapes.Sel_Figura_Shapes);
                    break;

                // Gusanos uses the shared shape list. The caption is read from
                // LayerGusanos.Sel_Figura_Gusanos, and the combo box selection is left as is.
                case Numerador.Effect_Type.Gusanos:
                    this.Cb_Figura.Items.Clear();
                    this.Cb_Figura.Items.Add("Rectangulo");
                    this.Cb_Figura.Items.Add("FillRectangulo");
                    this.Cb_Figura.Items.Add("Circulo");
                    this.Cb_Figura.Items.Add("FillCirculo");
                    this.Cb_Figura.Items.Add("Linea");
                    this.Cb_Figura.Items.Add("Cruz");
                    this.Cb_Figura.Items.Add("Estrella");
                    this.Cb_Figura.Items.Add("FillEstrella");
                    this.Cb_Figura.Items.Add("Corazon");
                    this.Cb_Figura.Items.Add("FillCorazon");
                    this.Cb_Figura.Items.Add("Diamante");
                    this.Cb_Figura.Items.Add("FillDiamante");
                    this.Cb_Figura.Items.Add("Texto");
                    this.Btn_Figura.Text = Convert.ToString(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerGusanos.Sel_Figura_Gusanos);
                    break;

                // ObjetosInOut uses the shared shape list. The caption is read from
                // LayerObjetosInOut.Sel_Figura_InOut, and the combo box selection is left as is.
                case Numerador.Effect_Type.ObjetosInOut:
                    this.Cb_Figura.Items.Clear();
                    this.Cb_Figura.Items.Add("Rectangulo");
                    this.Cb_Figura.Items.Add("FillRectangulo");
                    this.Cb_Figura.Items.Add("Circulo");
                    this.Cb_Figura.Items.Add("FillCirculo");
                    this.Cb_Figura.Items.Add("Linea");
                    this.Cb_Figura.Items.Add("Cruz");
                    this.Cb_Figura.Items.Add("Estrella");
                    this.Cb_Figura.Items.Add("FillEstrella");
                    this.Cb_Figura.Items.Add("Corazon");
                    this.Cb_Figura.Items.Add("FillCorazon");
                    this.Cb_Figura.Items.Add("Diamante");
                    this.Cb_Figura.Items.Add("FillDiamante");
                    this.Cb_Figura.Items.Add("Texto");
                    this.Btn_Figura.Text = Convert.ToString(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerObjetosInOut.Sel_Figura_InOut);
                    break;

                // Orbitando uses the shared shape list. The caption is read from
                // LayerOrbita.Sel_Figura, and the combo box selection is left as is.
                case Numerador.Effect_Type.Orbitando:
                    this.Cb_Figura.Items.Clear();
                    this.Cb_Figura.Items.Add("Rectangulo");
                    this.Cb_Figura.Items.Add("FillRectangulo");
                    this.Cb_Figura.Items.Add("Circulo");
                    this.Cb_Figura.Items.Add("FillCirculo");
                    this.Cb_Figura.Items.Add("Linea");
                    this.Cb_Figura.Items.Add("Cruz");
                    this.Cb_Figura.Items.Add("Estrella");
                    this.Cb_Figura.Items.Add("FillEstrella");
                    this.Cb_Figura.Items.Add("Corazon");
                    this.Cb_Figura.Items.Add("FillCorazon");
                    this.Cb_Figura.Items.Add("Diamante");
                    this.Cb_Figura.Items.Add("FillDiamante");
                    this.Cb_Figura.Items.Add("Texto");
                    this.Btn_Figura.Text = Convert.ToString(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerOrbita.Sel_Figura);
                    break;

                // Fuego uses the shared shape list. The caption is read from
                // LayerFuego.Sel_Figura, and the combo box selection is left as is.
                case Numerador.Effect_Type.Fuego:
                    this.Cb_Figura.Items.Clear();
                    this.Cb_Figura.Items.Add("Rectangulo");
                    this.Cb_Figura.Items.Add("FillRectangulo");
                    this.Cb_Figura.Items.Add("Circulo");
                    this.Cb_Figura.Items.Add("FillCirculo");
                    this.Cb_Figura.Items.Add("Linea");
                    this.Cb_Figura.Items.Add("Cruz");
                    this.Cb_Figura.Items.Add("Estrella");
                    this.Cb_Figura.Items.Add("FillEstrella");
                    this.Cb_Figura.Items.Add("Corazon");
                    this.Cb_Figura.Items.Add("FillCorazon");
                    this.Cb_Figura.Items.Add("Diamante");
                    this.Cb_Figura.Items.Add("FillDiamante");
                    this.Cb_Figura.Items.Add("Texto");
                    this.Btn_Figura.Text = Convert.ToString(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerFuego.Sel_Figura);
                    break;

                // Estrellas uses the shared shape list. The caption is read from
                // LayerStarField.Sel_Figura, and the combo box selection is left as is.
                case Numerador.Effect_Type.Estrellas:
                    this.Cb_Figura.Items.Clear();
                    this.Cb_Figura.Items.Add("Rectangulo");
                    this.Cb_Figura.Items.Add("FillRectangulo");
                    this.Cb_Figura.Items.Add("Circulo");
                    this.Cb_Figura.Items.Add("FillCirculo");
                    this.Cb_Figura.Items.Add("Linea");
                    this.Cb_Figura.Items.Add("Cruz");
                    this.Cb_Figura.Items.Add("Estrella");
                    this.Cb_Figura.Items.Add("FillEstrella");
                    this.Cb_Figura.Items.Add("Corazon");
                    this.Cb_Figura.Items.Add("FillCorazon");
                    this.Cb_Figura.Items.Add("Diamante");
                    this.Cb_Figura.Items.Add("FillDiamante");
                    this.Cb_Figura.Items.Add("Texto");
                    this.Btn_Figura.Text = Convert.ToString(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerStarField.Sel_Figura);
                    break;

                // Rotacion is one of only two cases that also move the combo box selection to
                // match the stored value. The rest set only the caption.
                case Numerador.Effect_Type.Rotacion:
                    this.Cb_Figura.Items.Clear();
                    this.Cb_Figura.Items.Add("Rectangulo");
                    this.Cb_Figura.Items.Add("FillRectangulo");
                    this.Cb_Figura.Items.Add("Circulo");
                    this.Cb_Figura.Items.Add("FillCirculo");
                    this.Cb_Figura.Items.Add("Linea");
                    this.Cb_Figura.Items.Add("Cruz");
                    this.Cb_Figura.Items.Add("Estrella");
                    this.Cb_Figura.Items.Add("FillEstrella");
                    this.Cb_Figura.Items.Add("Corazon");
                    this.Cb_Figura.Items.Add("FillCorazon");
                    this.Cb_Figura.Items.Add("Diamante");
                    this.Cb_Figura.Items.Add("FillDiamante");
                    this.Cb_Figura.Items.Add("Texto");
                    // The caption is set before SelectedIndex changes. Any SelectedIndexChanged
                    // handler on Cb_Figura therefore already sees the new caption when it fires.
                    this.Btn_Figura.Text = Convert.ToString(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerRotacion.Sel_Figura);
                    // The stored selection is cast to int and used directly as the item index, so
                    // it must lie between 0 and 12 for the 13 items just added. Setting
                    // SelectedIndex outside -1 to Count-1 makes the ComboBox throw
                    // ArgumentOutOfRangeException. For example, a stored value of 3 selects
                    // FillCirculo.
                    this.Cb_Figura.SelectedIndex = (int) VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerRotacion.Sel_Figura;
                    break;

                // Acercamiento works like Rotacion. The caption and the combo box selection both
                // come from LayerObjetoZoom.Sel_Figura.
                case Numerador.Effect_Type.Acercamiento:
                    this.Cb_Figura.Items.Clear();
                    this.Cb_Figura.Items.Add("Rectangulo");
                    this.Cb_Figura.Items.Add("FillRectangulo");
                    this.Cb_Figura.Items.Add("Circulo");
                    this.Cb_Figura.Items.Add("FillCirculo");
                    this.Cb_Figura.Items.Add("Linea");
                    this.Cb_Figura.Items.Add("Cruz");
                    this.Cb_Figura.Items.Add("Estrella");
                    this.Cb_Figura.Items.Add("FillEstrella");
                    this.Cb_Figura.Items.Add("Corazon");
                    this.Cb_Figura.Items.Add("FillCorazon");
                    this.Cb_Figura.Items.Add("Diamante");
                    this.Cb_Figura.Items.Add("FillDiamante");
                    this.Cb_Figura.Items.Add("Texto");
                    this.Btn_Figura.Text = Convert.ToString(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerObjetoZoom.Sel_Figura);
                    // Same 0 to 12 range rule as the Rotacion case. The caption is written first,
                    // then the selection is moved, which can raise the combo box's
                    // selection-changed event.
                    this.Cb_Figura.SelectedIndex = (int) VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerObjetoZoom.Sel_Figura;
                    break;
            }
        }

        /// <summary>
        /// Brings the arrow state of Btn_Direccion into line with the stored EQ direction and runs
        /// the handler for that arrow. It reads only LayerEq.Direction_Eq from the shared global
        /// path, and it does not touch Flag_MouseDwnCentro.
        /// </summary>
        private void ImprimeBtnEQ()
        {
            // Each of the four handled directions writes all four arrow flags, so exactly one is
            // true afterwards. Any other stored direction has no case, which leaves the four flags
            // exactly as an earlier call or mouse action set them.
            switch (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj1.LayerEq.Direction_Eq)
            {
                // For example, a stored Abajo gives Der, Izq and Up false and Dwn true. The
                // if-chain below then reaches its last branch and calls Btn_Down1.
                case Numerador.BotonDireccion.Abajo:
                    this.Btn_Direccion.Flag_MouseDwnDer = false;
                    this.Btn_Direccion.Flag_MouseDwnIzq = false;
                    this.Btn_Direccion.Flag_MouseDwnUp = false;
                    this.Btn_Direccion.Flag_MouseDwnDwn = true;
                    break;

                case Numerador.BotonDireccion.Arriba:
                    this.Btn_Direccion.Flag_MouseDwnDer = false;
                    this.Btn_Direccion.Flag_MouseDwnIzq = false;
                    this.Btn_Direccion.Flag_MouseDwnUp = true;
                    this.Btn_Direccion.Flag_MouseDwnDwn = false;
                    break;

                case Numerador.BotonDireccion.Derecha:
                    this.Btn_Direccion.Flag_MouseDwnDer = true;
                    this.Btn_Direccion.Flag_MouseDwnIzq = false;
                    this.Btn_Direccion.Flag_MouseDwnUp = false;
                    this.Btn_Direccion.Flag_MouseDwnDwn = false;
                    break;

                case Numerador.BotonDireccion.Izquierda:
                    this.Btn_Direccion.Flag_MouseDwnDer = false;
                    this.Btn_Direccion.Flag_MouseDwnIzq = true;
                    this.Btn_Direccion.Flag_MouseDwnUp = false;
                    this.Btn_Direccion.Flag_MouseDwnDwn = false;
                    break;
            }
            // The chain checks the flags in the order Der, Izq, Up, Dwn, and it calls at most one
            // handler. That order only matters when more than one flag is true, which can happen
            // only if the switch above matched no case. If no flag is true, no handler runs, but
            // the button is still refreshed.
            if (this.Btn_Direccion.Flag_MouseDwnDer)
            {
                this.Btn_Right1();
            }
            else if (this.Btn_Direccion.Flag_MouseDwnIzq)
            {
                this.Btn_Left1();
            }
            else if (this.Btn_Direccion.Flag_MouseDwnUp)
            {
                this.Btn_Up1();
            }
            else if (this.Btn_Direccion.Flag_MouseDwnDwn)
            {
                this.Btn_Down1();
            }
            // The refresh is the last step, so the button is redrawn only after its flags are
            // final and the chosen arrow handler has run.
            this.Btn_Direccion.Refresh();
        }
    }
}
