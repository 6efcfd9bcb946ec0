/*
 * Fills the Cb_Figura shape combo box and sets the Btn_Figura caption to match the effect type of
 * the currently selected chess-effect layer. It also sets the direction-control flags for the
 * Scroll and Equalizer effects. Both methods reach the same layer through one chain of global
 * indices: pantalla1.No_Boton selects the button in lstBtns, and VariablesGlobal.No_Layer_Selected
 * selects the layer in lyrUser. Both indices must point at existing entries before either method
 * is called. Refresh_Cb_Sel_Figura calls ImprimeBtnScroll only for Scroll, after it has set the
 * caption and centre flag. ImprimeBtnEQ turns the stored Equalizer direction into one
 * pressed-direction flag, runs the matching Btn_* handler and redraws Btn_Direccion.
 */
using System;
using System.Windows.Forms;
using LAYERDATOS;
using System.Management;
using GRAFICODISPLAY;
using RCLightningWifiLib;
using Microsoft.Win32;
using System.Security.Principal;


namespace ALDEREX
{
    public partial class FrmEfxAjedrez1_2 : Form
    {
        //------------------------ Codigo Para Los Botones Para Efecto Direccion ------------------------//
        #region Codigo para Direccionar Figuras
        //Setea el comboBox para elegir la Figura para mostrar
        private void Refresh_Cb_Sel_Figura()
        {
            // The selected layer is looked up through pantalla1.No_Boton into lstBtns and
            // No_Layer_Selected into lyrUser. If either index is out of range, the indexer throws
            // before any control changes. The switch reads LyrAj2.TypeEffect. Any effect type that
            // has no case here leaves Cb_Figura's items and Btn_Figura's caption exactly as they
            // were, so the list built for an earlier effect stays visible.
            switch (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].
                LayerAjedrez.LyrAj2.TypeEffect)
            {
                // Every case except Scroll rebuilds the same thirteen-entry shape list. The cases
                // differ only in which sub-layer's stored shape field supplies the caption.
                case LAYERDATOS.Numerador.Effect_Type.Rain:
                    // Clearing first stops repeated refreshes from stacking duplicate entries.
                    // After the clear, the combo has no selected item until SelectedIndex is set
                    // again, and only the Rotacion and Acercamiento cases set it.
                    Cb_Figura.Items.Clear();
                    // The order of the Add calls fixes each shape's index: Rectangulo is 0,
                    // FillRectangulo is 1, and so on up to Texto at 12. The Rotacion and
                    // Acercamiento cases use the stored shape's integer value directly as an index
                    // into this list, so reordering or inserting entries changes which shape they
                    // select.
                    Cb_Figura.Items.Add("Rectangulo");
                    Cb_Figura.Items.Add("FillRectangulo");
                    Cb_Figura.Items.Add("Circulo");
                    Cb_Figura.Items.Add("FillCirculo");
                    Cb_Figura.Items.Add("Linea");
                    Cb_Figura.Items.Add("Cruz");
                    Cb_Figura.Items.Add("Estrella");
                    Cb_Figura.Items.Add("FillEstrella");
                    Cb_Figura.Items.Add("Corazon");
                    Cb_Figura.Items.Add("FillCorazon");
                    Cb_Figura.Items.Add("Diamante");
                    Cb_Figura.Items.Add("FillDiamante");
                    Cb_Figura.Items.Add("Texto");
                    // The caption is the string form of LayerRain.Sel_Figura produced by
                    // Convert.ToString, not the text of a combo entry. It matches a list entry
                    // only when that string form equals one of the strings added above.
                    Btn_Figura.Text = Convert.ToString(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].
                    LayerAjedrez.LyrAj2.LayerRain.Sel_Figura);
                    break;
                // Scroll builds a different list of 25 direction and in/out entries. Its caption
                // comes from LayerScroll.Direction through the nested switch below, not from a
                // stored shape value.
                case LAYERDATOS.Numerador.Effect_Type.Scroll:
                    Cb_Figura.Items.Clear();
                    Cb_Figura.Items.Add("Scroll Abajo");
                    Cb_Figura.Items.Add("Scroll Arriba");
                    Cb_Figura.Items.Add("Scroll Der");
                    Cb_Figura.Items.Add("Scroll Izq");
                    Cb_Figura.Items.Add("Scroll Arr-Der");
                    Cb_Figura.Items.Add("Scroll Ab-Der");
                    Cb_Figura.Items.Add("Scroll Arr_Izq");
                    Cb_Figura.Items.Add("Scroll Ab-Izq");
                    Cb_Figura.Items.Add("Cuadro Dentro");
                    Cb_Figura.Items.Add("Cuadro Fuera");
                    Cb_Figura.Items.Add("Rect Dentro");
                    Cb_Figura.Items.Add("Rect Fuera");
                    Cb_Figura.Items.Add("Circ Dentro");
                    Cb_Figura.Items.Add("Circ Fuera");
                    Cb_Figura.Items.Add("Diam Dentro");
                    Cb_Figura.Items.Add("Diam Fuera");
                    Cb_Figura.Items.Add("Crzn Dentro");
                    Cb_Figura.Items.Add("Crzn Fuera");
                    Cb_Figura.Items.Add("Cruz Dentro");
                    Cb_Figura.Items.Add("Cruz Fuera");
                    Cb_Figura.Items.Add("HorLinDentro");
                    Cb_Figura.Items.Add("HorLinFuera");
                    Cb_Figura.Items.Add("VerLinDentro");
                    Cb_Figura.Items.Add("VerLinFuera");
                    Cb_Figura.Items.Add("CircDentroFuera");
                    // Flag_Init on LyrAj2 is cleared every time the Scroll list is refreshed. This
                    // is the only case in the method that writes Flag_Init.
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].
                    LayerAjedrez.LyrAj2.Flag_Init = false;
                    // Each Direction value maps to a literal caption string. A Direction value
                    // with no case here leaves Btn_Figura showing its previous caption, and still
                    // goes on to ImprimeBtnScroll.
                    switch (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].
                    LayerAjedrez.LyrAj2.LayerScroll.Direction)
                    {
                        // The eight plain scroll directions set only the caption. This method
                        // never sets Flag_MouseDwnCentro to false, so any earlier true value is
                        // still set when ImprimeBtnScroll runs.
                        case LAYERDATOS.Numerador.BotonDireccion.Abajo:
                            Btn_Figura.Text = "Scroll Abajo";
                            break;
                        case LAYERDATOS.Numerador.BotonDireccion.Arriba:
                            Btn_Figura.Text = "Scroll Arriba";
                            break;
                        case LAYERDATOS.Numerador.BotonDireccion.Derecha:
                            Btn_Figura.Text = "Scroll Der";
                            break;
                        case LAYERDATOS.Numerador.BotonDireccion.Izquierda:
                            Btn_Figura.Text = "Scroll Izq";
                            break;
                        case LAYERDATOS.Numerador.BotonDireccion.ArribaDer:
                            Btn_Figura.Text = "Scroll Arr-Der";
                            break;
                        case LAYERDATOS.Numerador.BotonDireccion.AbajoDer:
                            Btn_Figura.Text = "Scroll Ab-Der";
                            break;
                        case LAYERDATOS.Numerador.BotonDireccion.ArribaIzq:
                            Btn_Figura.Text = "Scroll Arr-Izq";
                            break;
                        case LAYERDATOS.Numerador.BotonDireccion.AbajaIzq:
                            Btn_Figura.Text = "Scroll Ab-Izq";
                            break;
                        // From here on, every case also sets Btn_Direccion.Flag_MouseDwnCentro to
                        // true. For example, Direction CirculoFuera gives the caption "Circ Fuera"
                        // with the centre flag set. The CuadroDentro and CuadroFuera values
                        // produce the "Rect" captions.
                        case LAYERDATOS.Numerador.BotonDireccion.CuadroDentro:
                            Btn_Figura.Text = "Rect Dentro";
                            Btn_Direccion.Flag_MouseDwnCentro = true;
                            break;
                        case LAYERDATOS.Numerador.BotonDireccion.CuadroFuera:
                            Btn_Figura.Text = "Rect Fuera";
                            Btn_Direccion.Flag_MouseDwnCentro = true;
                            break;
                        case LAYERDATOS.Numerador.BotonDireccion.CirculoDentro:
                            Btn_Figura.Text = "Circ Dentro";
                            Btn_Direccion.Flag_MouseDwnCentro = true;
                            break;
                        case LAYERDATOS.Numerador.BotonDireccion.CirculoFuera:
                            Btn_Figura.Text = "Circ Fuera";
                            Btn_Direccion.Flag_MouseDwnCentro = true;
                            break;
                        case LAYERDATOS.Numerador.BotonDireccion.CorazonDentro:
                            Btn_Figura.Text = "Crzn Dentro";
                            Btn_Direccion.Flag_MouseDwnCentro = true;
                            break;
                        case LAYERDATOS.Numerador.BotonDireccion.CorazonFuera:
                            Btn_Figura.Text = "Crzn Fuera";
                            Btn_Direccion.Flag_MouseDwnCentro = true;
                            break;
                        case LAYERDATOS.Numerador.BotonDireccion.CruzDentro:
                            Btn_Figura.Text = "Cruz Dentro";
                            Btn_Direccion.Flag_MouseDwnCentro = true;
                            break;
                        case LAYERDATOS.Numerador.BotonDireccion.CruzFuera:
                            Btn_Figura.Text = "Cruz Fuera";
                            Btn_Direccion.Flag_MouseDwnCentro = true;
                            break;
                        case LAYERDATOS.Numerador.BotonDireccion.HorLinDentro:
                            Btn_Figura.Text = "HorLinDentro";
                            Btn_Direccion.Flag_MouseDwnCentro = true;
                            break;
                        case LAYERDATOS.Numerador.BotonDireccion.HorlinFuera:
                            Btn_Figura.Text = "HorLinFuera";
                            Btn_Direccion.Flag_MouseDwnCentro = true;
                            break;
                        case LAYERDATOS.Numerador.BotonDireccion.VerLinDentro:
                            Btn_Figura.Text = "VerLinDentro";
                            Btn_Direccion.Flag_MouseDwnCentro = true;
                            break;
                        case LAYERDATOS.Numerador.BotonDireccion.VerLinFuera:
                            Btn_Figura.Text = "VerLinFuera";
                            Btn_Direccion.Flag_MouseDwnCentro = true;
                            break;
                        case LAYERDATOS.Numerador.BotonDireccion.CircDentroFuera:
                            Btn_Figura.Text = "CircDentroFuera";
                            Btn_Direccion.Flag_MouseDwnCentro = true;
                            break;
                    }

                    // This call runs only after the nested switch, so the caption and any centre
                    // flag set above are already in place when it starts.
                    ImprimeBtnScroll();
                    break;
                // SnakeColor uses the same thirteen shapes, with the caption taken from
                // LayerSnake.Sel_Figura_Snake. Each effect reads its own shape field, so changing
                // a layer's effect type shows that effect's own saved choice rather than a shared
                // one.
                case LAYERDATOS.Numerador.Effect_Type.SnakeColor:
                    Cb_Figura.Items.Clear();
                    Cb_Figura.Items.Add("Rectangulo");
                    Cb_Figura.Items.Add("FillRectangulo");
                    Cb_Figura.Items.Add("Circulo");
                    Cb_Figura.Items.Add("FillCirculo");
                    Cb_Figura.Items.Add("Linea");
                    Cb_Figura.Items.Add("Cruz");
                    Cb_Figura.Items.Add("Estrella");
                    Cb_Figura.Items.Add("FillEstrella");
                    Cb_Figura.Items.Add("Corazon");
                    Cb_Figura.Items.Add("FillCorazon");
                    Cb_Figura.Items.Add("Diamante");
                    Cb_Figura.Items.Add("FillDiamante");
                    Cb_Figura.Items.Add("Texto");
                    Btn_Figura.Text = Convert.ToString(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].
                    LayerAjedrez.LyrAj2.LayerSnake.Sel_Figura_Snake);
                    break;
                // Senoide takes its caption from LayerSeno.Sel_Figura_Seno. The combo selection is
                // left empty after the clear.
                case LAYERDATOS.Numerador.Effect_Type.Senoide:
                    Cb_Figura.Items.Clear();
                    Cb_Figura.Items.Add("Rectangulo");
                    Cb_Figura.Items.Add("FillRectangulo");
                    Cb_Figura.Items.Add("Circulo");
                    Cb_Figura.Items.Add("FillCirculo");
                    Cb_Figura.Items.Add("Linea");
                    Cb_Figura.Items.Add("Cruz");
                    Cb_Figura.Items.Add("Estrella");
                    Cb_Figura.Items.Add("FillEstrella");
                    Cb_Figura.Items.Add("Corazon");
                    Cb_Figura.Items.Add("FillCorazon");
                    Cb_Figura.Items.Add("Diamante");
                    Cb_Figura.Items.Add("FillDiamante");
                    Cb_Figura.Items.Add("Texto");
                    Btn_Figura.Text = Convert.ToString(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].
                    LayerAjedrez.LyrAj2.LayerSeno.Sel_Figura_Seno);
                    break;
                // Pongs takes its caption from the LayerPings sub-layer's Sel_Figura_Ping field.
                // Nothing is selected in the combo.
                case LAYERDATOS.Numerador.Effect_Type.Pongs:
                    Cb_Figura.Items.Clear();
                    Cb_Figura.Items.Add("Rectangulo");
                    Cb_Figura.Items.Add("FillRectangulo");
                    Cb_Figura.Items.Add("Circulo");
                    Cb_Figura.Items.Add("FillCirculo");
                    Cb_Figura.Items.Add("Linea");
                    Cb_Figura.Items.Add("Cruz");
                    Cb_Figura.Items.Add("Estrella");
                    Cb_Figura.Items.Add("FillEstrella");
                    Cb_Figura.Items.Add("Corazon");
                    Cb_Figura.Items.Add("FillCorazon");
                    Cb_Figura.Items.Add("Diamante");
                    Cb_Figura.Items.Add("FillDiamante");
                    Cb_Figura.Items.Add("Texto");
                    Btn_Figura.Text = Convert.ToString(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].
                    LayerAjedrez.LyrAj2.LayerPings.Sel_Figura_Ping);
                    break;
                // EQ fills only the list and the caption from LayerEq.Sel_Figura_Eq. This case
                // does not call ImprimeBtnEQ, so the direction flags for the Equalizer are set
                // only when that method is called separately.
                case LAYERDATOS.Numerador.Effect_Type.EQ:
                    Cb_Figura.Items.Clear();
                    Cb_Figura.Items.Add("Rectangulo");
                    Cb_Figura.Items.Add("FillRectangulo");
                    Cb_Figura.Items.Add("Circulo");
                    Cb_Figura.Items.Add("FillCirculo");
                    Cb_Figura.Items.Add("Linea");
                    Cb_Figura.Items.Add("Cruz");
                    Cb_Figura.Items.Add("Estrella");
                    Cb_Figura.Items.Add("FillEstrella");
                    Cb_Figura.Items.Add("Corazon");
                    Cb_Figura.Items.Add("FillCorazon");
                    Cb_Figura.Items.Add("Diamante");
                    Cb_Figura.Items.Add("FillDiamante");
                    Cb_Figura.Items.Add("Texto");
                    Btn_Figura.Text = Convert.ToString(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].
                     LayerAjedrez.LyrAj2.LayerEq.Sel_Figura_Eq);
                    break;
                // Explosion takes its caption from LayerExplo.Sel_Figura_Explo, using the same
                // shape list.
                case LAYERDATOS.Numerador.Effect_Type.Explosion:
                    Cb_Figura.Items.Clear();
                    Cb_Figura.Items.Add("Rectangulo");
                    Cb_Figura.Items.Add("FillRectangulo");
                    Cb_Figura.Items.Add("Circulo");
                    Cb_Figura.Items.Add("FillCirculo");
                    Cb_Figura.Items.Add("Linea");
                    Cb_Figura.Items.Add("Cruz");
                    Cb_Figura.Items.Add("Estrella");
                    Cb_Figura.Items.Add("FillEstrella");
                    Cb_Figura.Items.Add("Corazon");
                    Cb_Figura.Items.Add("FillCorazon");
                    Cb_Figura.Items.Add("Diamante");
                    Cb_Figura.Items.Add("FillDiamante");
                    Cb_Figura.Items.Add("Texto");
                    Btn_Figura.Text = Convert.ToString(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].
                     LayerAjedrez.LyrAj2.LayerExplo.Sel_Figura_Explo);
                    break;
                // Objetos takes its caption from LayerShapes.Sel_Figura_Shapes, using the same
                // shape list.
                case LAYERDATOS.Numerador.Effect_Type.Objetos:
                    Cb_Figura.Items.Clear();
                    Cb_Figura.Items.Add("Rectangulo");
                    Cb_Figura.Items.Add("FillRectangulo");
                    Cb_Figura.Items.Add("Circulo");
                    Cb_Figura.Items.Add("FillCirculo");
                    Cb_Figura.Items.Add("Linea");
                    Cb_Figura.Items.Add("Cruz");
                    Cb_Figura.Items.Add("Estrella");
                    Cb_Figura.Items.Add("FillEstrella");
                    Cb_Figura.Items.Add("Corazon");
                    Cb_Figura.Items.Add("FillCorazon");
                    Cb_Figura.Items.Add("Diamante");
                    Cb_Figura.Items.Add("FillDiamante");
                    Cb_Figura.Items.Add("Texto");
                    Btn_Figura.Text = Convert.ToString(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].
                     LayerAjedrez.LyrAj2.LayerShapes.Sel_Figura_Shapes);
                    break;
                // Gusanos takes its caption from LayerGusanos.Sel_Figura_Gusanos.
                case LAYERDATOS.Numerador.Effect_Type.Gusanos:
                    Cb_Figura.Items.Clear();
                    Cb_Figura.Items.Add("Rectangulo");
                    Cb_Figura.Items.Add("FillRectangulo");
                    Cb_Figura.Items.Add("Circulo");
                    Cb_Figura.Items.Add("FillCirculo");
                    Cb_Figura.Items.Add("Linea");
                    Cb_Figura.Items.Add("Cruz");
                    Cb_Figura.Items.Add("Estrella");
                    Cb_Figura.Items.Add("FillEstrella");
                    Cb_Figura.Items.Add("Corazon");
                    Cb_Figura.Items.Add("FillCorazon");
                    Cb_Figura.Items.Add("Diamante");
                    Cb_Figura.Items.Add("FillDiamante");
                    Cb_Figura.Items.Add("Texto");
                    Btn_Figura.Text = Convert.ToString(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].
                     LayerAjedrez.LyrAj2.LayerGusanos.Sel_Figura_Gusanos);
                    break;
                // ObjetosInOut takes its caption from LayerObjetosInOut.Sel_Figura_InOut.
                case LAYERDATOS.Numerador.Effect_Type.ObjetosInOut:
                    Cb_Figura.Items.Clear();
                    Cb_Figura.Items.Add("Rectangulo");
                    Cb_Figura.Items.Add("FillRectangulo");
                    Cb_Figura.Items.Add("Circulo");
                    Cb_Figura.Items.Add("FillCirculo");
                    Cb_Figura.Items.Add("Linea");
                    Cb_Figura.Items.Add("Cruz");
                    Cb_Figura.Items.Add("Estrella");
                    Cb_Figura.Items.Add("FillEstrella");
                    Cb_Figura.Items.Add("Corazon");
                    Cb_Figura.Items.Add("FillCorazon");
                    Cb_Figura.Items.Add("Diamante");
                    Cb_Figura.Items.Add("FillDiamante");
                    Cb_Figura.Items.Add("Texto");
                    Btn_Figura.Text = Convert.ToString(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].
                     LayerAjedrez.LyrAj2.LayerObjetosInOut.Sel_Figura_InOut);
                    break;
                // Orbitando takes its caption from LayerOrbita.Sel_Figura. It does not set the
                // combo's selected index.
                case LAYERDATOS.Numerador.Effect_Type.Orbitando:
                    Cb_Figura.Items.Clear();
                    Cb_Figura.Items.Add("Rectangulo");
                    Cb_Figura.Items.Add("FillRectangulo");
                    Cb_Figura.Items.Add("Circulo");
                    Cb_Figura.Items.Add("FillCirculo");
                    Cb_Figura.Items.Add("Linea");
                    Cb_Figura.Items.Add("Cruz");
                    Cb_Figura.Items.Add("Estrella");
                    Cb_Figura.Items.Add("FillEstrella");
                    Cb_Figura.Items.Add("Corazon");
                    Cb_Figura.Items.Add("FillCorazon");
                    Cb_Figura.Items.Add("Diamante");
                    Cb_Figura.Items.Add("FillDiamante");
                    Cb_Figura.Items.Add("Texto");
                    Btn_Figura.Text = Convert.ToString(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].
                     LayerAjedrez.LyrAj2.LayerOrbita.Sel_Figura);
                    break;
                // Fuego takes its caption from LayerFuego.Sel_Figura.
                case LAYERDATOS.Numerador.Effect_Type.Fuego:
                    Cb_Figura.Items.Clear();
                    Cb_Figura.Items.Add("Rectangulo");
                    Cb_Figura.Items.Add("FillRectangulo");
                    Cb_Figura.Items.Add("Circulo");
                    Cb_Figura.Items.Add("FillCirculo");
                    Cb_Figura.Items.Add("Linea");
                    Cb_Figura.Items.Add("Cruz");
                    Cb_Figura.Items.Add("Estrella");
                    Cb_Figura.Items.Add("FillEstrella");
                    Cb_Figura.Items.Add("Corazon");
                    Cb_Figura.Items.Add("FillCorazon");
                    Cb_Figura.Items.Add("Diamante");
                    Cb_Figura.Items.Add("FillDiamante");
                    Cb_Figura.Items.Add("Texto");
                    Btn_Figura.Text = Convert.ToString(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].
                     LayerAjedrez.LyrAj2.LayerFuego.Sel_Figura);
                    break;
                // Estrellas takes its caption from LayerStarField.Sel_Figura.
                case LAYERDATOS.Numerador.Effect_Type.Estrellas:
                    Cb_Figura.Items.Clear();
                    Cb_Figura.Items.Add("Rectangulo");
                    Cb_Figura.Items.Add("FillRectangulo");
                    Cb_Figura.Items.Add("Circulo");
                    Cb_Figura.Items.Add("FillCirculo");
                    Cb_Figura.Items.Add("Linea");
                    Cb_Figura.Items.Add("Cruz");
                    Cb_Figura.Items.Add("Estrella");
                    Cb_Figura.Items.Add("FillEstrella");
                    Cb_Figura.Items.Add("Corazon");
                    Cb_Figura.Items.Add("FillCorazon");
                    Cb_Figura.Items.Add("Diamante");
                    Cb_Figura.Items.Add("FillDiamante");
                    Cb_Figura.Items.Add("Texto");
                    Btn_Figura.Text = Convert.ToString(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].
                     LayerAjedrez.LyrAj2.LayerStarField.Sel_Figura);
                    break;
                // Rotacion does everything the other shape cases do, and then also selects the
                // stored shape in the combo.
                case LAYERDATOS.Numerador.Effect_Type.Rotacion:
                    Cb_Figura.Items.Clear();
                    Cb_Figura.Items.Add("Rectangulo");
                    Cb_Figura.Items.Add("FillRectangulo");
                    Cb_Figura.Items.Add("Circulo");
                    Cb_Figura.Items.Add("FillCirculo");
                    Cb_Figura.Items.Add("Linea");
                    Cb_Figura.Items.Add("Cruz");
                    Cb_Figura.Items.Add("Estrella");
                    Cb_Figura.Items.Add("FillEstrella");
                    Cb_Figura.Items.Add("Corazon");
                    Cb_Figura.Items.Add("FillCorazon");
                    Cb_Figura.Items.Add("Diamante");
                    Cb_Figura.Items.Add("FillDiamante");
                    Cb_Figura.Items.Add("Texto");
                    Btn_Figura.Text = Convert.ToString(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].
                     LayerAjedrez.LyrAj2.LayerRotacion.Sel_Figura);
                    // Sel_Figura is cast to int and used as the index into the thirteen entries
                    // just added, so only values from -1 to 12 are accepted. Any other value
                    // throws ArgumentOutOfRangeException. Setting SelectedIndex raises the combo's
                    // SelectedIndexChanged event, so any handler attached to it runs in the middle
                    // of this refresh. For example, a stored value of 4 selects Linea.
                    Cb_Figura.SelectedIndex = (int)VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].
                     LayerAjedrez.LyrAj2.LayerRotacion.Sel_Figura;
                    break;
                // Acercamiento works like Rotacion but reads LayerObjetoZoom. It both captions and
                // selects the stored shape.
                case LAYERDATOS.Numerador.Effect_Type.Acercamiento:
                    Cb_Figura.Items.Clear();
                    Cb_Figura.Items.Add("Rectangulo");
                    Cb_Figura.Items.Add("FillRectangulo");
                    Cb_Figura.Items.Add("Circulo");
                    Cb_Figura.Items.Add("FillCirculo");
                    Cb_Figura.Items.Add("Linea");
                    Cb_Figura.Items.Add("Cruz");
                    Cb_Figura.Items.Add("Estrella");
                    Cb_Figura.Items.Add("FillEstrella");
                    Cb_Figura.Items.Add("Corazon");
                    Cb_Figura.Items.Add("FillCorazon");
                    Cb_Figura.Items.Add("Diamante");
                    Cb_Figura.Items.Add("FillDiamante");
                    Cb_Figura.Items.Add("Texto");
                    Btn_Figura.Text = Convert.ToString(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].
                     LayerAjedrez.LyrAj2.LayerObjetoZoom.Sel_Figura);
                    // The same range rule applies as in Rotacion: a stored value of 12 selects
                    // Texto, and 13 would throw because the list holds indexes 0 to 12 only.
                    Cb_Figura.SelectedIndex = (int)VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].
                     LayerAjedrez.LyrAj2.LayerObjetoZoom.Sel_Figura;
                    break;
            }
        }
        //Setea los botones de direccion para el efecto Ecualizador
        private void ImprimeBtnEQ()
        {
            // ImprimeBtnEQ reads LayerEq.Direction_Eq of the same selected layer. Each of the four
            // cases sets exactly one of Der, Izq, Up and Dwn and clears the other three. Any other
            // direction value skips the switch and leaves all four flags as they were before the
            // call. Flag_MouseDwnCentro is never touched here.
            switch (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].
                    LayerAjedrez.LyrAj2.LayerEq.Direction_Eq)
            {
                // For example, Abajo leaves only Flag_MouseDwnDwn true, so the if-chain below
                // reaches Btn_Down1.
                case LAYERDATOS.Numerador.BotonDireccion.Abajo:
                    Btn_Direccion.Flag_MouseDwnDer = false;
                    Btn_Direccion.Flag_MouseDwnIzq = false;
                    Btn_Direccion.Flag_MouseDwnUp = false;
                    Btn_Direccion.Flag_MouseDwnDwn = true;
                    break;
                case LAYERDATOS.Numerador.BotonDireccion.Arriba:
                    Btn_Direccion.Flag_MouseDwnDer = false;
                    Btn_Direccion.Flag_MouseDwnIzq = false;
                    Btn_Direccion.Flag_MouseDwnUp = true;
                    Btn_Direccion.Flag_MouseDwnDwn = false;
                    break;
                case LAYERDATOS.Numerador.BotonDireccion.Derecha:
                    Btn_Direccion.Flag_MouseDwnDer = true;
                    Btn_Direccion.Flag_MouseDwnIzq = false;
                    Btn_Direccion.Flag_MouseDwnUp = false;
                    Btn_Direccion.Flag_MouseDwnDwn = false;
                    break;
                case LAYERDATOS.Numerador.BotonDireccion.Izquierda:
                    Btn_Direccion.Flag_MouseDwnDer = false;
                    Btn_Direccion.Flag_MouseDwnIzq = true;
                    Btn_Direccion.Flag_MouseDwnUp = false;
                    Btn_Direccion.Flag_MouseDwnDwn = false;
                    break;
            }

            // The chain checks Der, Izq, Up and Dwn in that order and calls at most one handler.
            // After one of the four cases, exactly one flag is true, so the order makes no
            // difference. If the switch was skipped and more than one earlier flag is still true,
            // the first one in this order wins. If none is true, no handler runs.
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
            // Btn_Direccion is redrawn whether or not a handler ran, so it always shows the flags
            // as they stand after the switch and the handler.
            Btn_Direccion.Refresh();
        }

        #endregion
        }
}
