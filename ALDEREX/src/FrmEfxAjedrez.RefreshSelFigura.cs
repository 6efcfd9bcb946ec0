/*
 * Fills the figure drop-down and its caption button for the effect on the currently selected
 * chess-board layer, and sets the direction button's arrow flags from a stored direction. Both
 * methods reach their data through the same global path: the current button of pantalla1, then the
 * selected user layer, then LayerAjedrez.LyrAj1. So No_Boton and No_Layer_Selected must index
 * existing entries before either method runs. Refresh_Cb_Sel_Figura picks the item list by effect
 * type and copies that effect's stored figure into Btn_Figura's text. For scroll effects it also
 * may set the direction button's centre flag and then calls ImprimeBtnScroll. ImprimeBtnEQ turns
 * the EQ direction into one active arrow flag and runs the matching arrow routine before
 * repainting.
 */
using System;
using System.Windows.Forms;

namespace ALDEREX
{
    public partial class FrmEfxAjedrez : Form
    {
        #region FigurasEqAjedrez
        /// <summary>
        /// Rebuilds Cb_Figura for whatever effect the selected layer holds and shows the saved
        /// figure on Btn_Figura. Each handled case clears the list first, so repeated calls never
        /// duplicate entries. The only layer state it writes is Flag_Init, in the scroll case. Item
        /// order matters wherever a stored value is used as a list position, as the Rotacion and
        /// Acercamiento cases do with SelectedIndex.
        /// </summary>
        private void Refresh_Cb_Sel_Figura()
        {
            // The effect type decides both which list is shown and which sub-layer supplies the
            // caption. Every case follows the same steps: clear, add items, set the caption. The
            // scroll case adds direction handling on top of that.
            switch (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.TypeEffect)
            {
                case LAYERDATOS.Numerador.Effect_Type.Rain:
                    // Clearing before adding stops the combo box from gaining a second copy of the
                    // list each time the layer or effect changes. It also drops any current
                    // selection, which this case does not restore.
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
                    // Convert.ToString renders the Rain sub-layer's stored figure as the caption.
                    // The combo box is left with no selected item, so this caption is the only
                    // visible sign of the current figure.
                    Btn_Figura.Text = Convert.ToString(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRain.Sel_Figura);
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Scroll:
                    Cb_Figura.Items.Clear();
                    // The scroll list has 25 entries: eight straight or diagonal directions,
                    // twelve inward/outward shape entries (six pairs), four line variants and one
                    // combined circle entry. The captions set below come from
                    // LayerScroll.Direction and are separate string literals. Renaming an item
                    // here therefore does not change any caption.
                    Cb_Figura.Items.Add("Scroll Abajo");
                    Cb_Figura.Items.Add("Scroll Arriba");
                    Cb_Figura.Items.Add("Scroll Der");
                    Cb_Figura.Items.Add("Scroll Izq");
                    Cb_Figura.Items.Add("Scroll Arr-Der");
                    Cb_Figura.Items.Add("Scroll Ab-Der");
                    Cb_Figura.Items.Add("Scroll Arr_Izq");
                    Cb_Figura.Items.Add("Scroll Ab-Izq");
                    //DENTRO FUERA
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

                    // Flag_Init on LyrAj1 is cleared before the caption and centre flag are set
                    // and before ImprimeBtnScroll runs. Only the scroll case writes it; the other
                    // effect types leave it as it was.
                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.Flag_Init = false;
                    // Maps the stored scroll direction to a caption. The eight plain directions
                    // only set the text. Every inward/outward, line and CircDentroFuera value also
                    // sets Btn_Direccion.Flag_MouseDwnCentro to true. A direction with no case
                    // here changes neither caption nor flag, so Btn_Figura keeps the text it had
                    // before this call.
                    switch(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerScroll.Direction)
                    {
                        // For example, a Direction of Abajo gives the caption "Scroll Abajo" and
                        // leaves Flag_MouseDwnCentro as it was.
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
                        // CuadroDentro and CuadroFuera get the captions "Rect Dentro" and "Rect
                        // Fuera". From here on each case sets Flag_MouseDwnCentro to true. Nothing
                        // in this method sets it back to false, so once any of these directions
                        // has been shown, the flag stays set until other code clears it.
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
                    // Runs after Flag_Init has been cleared and after the caption and centre flag
                    // are set, so it sees the scroll state this case has just prepared. Moving the
                    // call above the switch would change the state it sees.
                    ImprimeBtnScroll();
                    break;
                // SnakeColor and every case after it reuse the same thirteen-item figure list as
                // Rain; only the sub-layer that supplies the caption differs. A change to that
                // list has to be repeated in each case to keep the lists alike.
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
                    Btn_Figura.Text = Convert.ToString(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerSnake.Sel_Figura_Snake);
                    break;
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
                    Btn_Figura.Text = Convert.ToString(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerSeno.Sel_Figura_Seno);
                    break;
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
                    // Each effect keeps its own figure value on its own sub-layer, here
                    // LayerPings. Switching effects therefore shows that effect's saved figure
                    // rather than carrying one over from the previous effect.
                    Btn_Figura.Text = Convert.ToString(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerPings.Sel_Figura_Ping);
                    break;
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
                    // Only the EQ effect's figure caption is set here; its direction is not
                    // handled in this method. ImprimeBtnEQ reads LayerEq.Direction_Eq separately.
                    Btn_Figura.Text = Convert.ToString(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerEq.Sel_Figura_Eq);
                    break;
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
                    Btn_Figura.Text = Convert.ToString(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerExplo.Sel_Figura_Explo);
                    break;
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
                    // The effect type and the sub-layer it reads from do not always share a name:
                    // Objetos reads LayerShapes and ObjetosInOut reads LayerObjetosInOut. Each
                    // case must stay paired with its own field.
                    Btn_Figura.Text = Convert.ToString(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerShapes.Sel_Figura_Shapes);
                    break;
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
                    Btn_Figura.Text = Convert.ToString(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerGusanos.Sel_Figura_Gusanos);
                    break;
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
                    Btn_Figura.Text = Convert.ToString(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerObjetosInOut.Sel_Figura_InOut);
                    break;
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
                    // Orbitando, Fuego, Estrellas, Rotacion and Acercamiento all use a field
                    // called Sel_Figura, but each reads it from a different sub-layer object.
                    Btn_Figura.Text = Convert.ToString(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerOrbita.Sel_Figura);
                    break;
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
                    Btn_Figura.Text = Convert.ToString(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerFuego.Sel_Figura);
                    break;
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
                    Btn_Figura.Text = Convert.ToString(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerStarField.Sel_Figura);
                    break;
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
                    // Rotacion and Acercamiento differ from the cases above: besides setting the
                    // caption, they also select the matching item in the combo box.
                    Btn_Figura.Text = Convert.ToString(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRotacion.Sel_Figura);
                    // The cast uses the stored figure directly as a list position, so for this
                    // thirteen-item list it must lie between -1 and 12. ComboBox throws
                    // ArgumentOutOfRangeException for any other index, and -1 just leaves nothing
                    // selected. For example, a value of 2 selects "Circulo" and 12 selects
                    // "Texto". Setting SelectedIndex also raises SelectedIndexChanged, so any
                    // handler for it runs during this refresh.
                    Cb_Figura.SelectedIndex = (int)VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerRotacion.Sel_Figura;
                    break;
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
                    Btn_Figura.Text = Convert.ToString(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerObjetoZoom.Sel_Figura);
                    // Same index mapping as in the Rotacion case, but reading LayerObjetoZoom. The
                    // value must again lie between -1 and 12, and the same selection-changed event
                    // fires.
                    Cb_Figura.SelectedIndex = (int)VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerObjetoZoom.Sel_Figura;
                    break;
                // Effect types without a case keep whatever list and caption were shown before,
                // including a scroll list left over from an earlier call.
                default:
                    break;
            }
        }
        #endregion
        /// <summary>
        /// Converts the EQ layer's Direction_Eq into the state of Btn_Direccion and runs the arrow
        /// routine that matches it. For the four plain directions, the switch writes all four arrow
        /// flags so that exactly one is true. The if-else chain then calls at most one Btn_*1
        /// routine, and Refresh comes last so it runs after that routine.
        /// </summary>
        private void ImprimeBtnEQ()
        {
            // Only Abajo, Arriba, Derecha and Izquierda are mapped. Flag_MouseDwnCentro is never
            // read or written in this method.
            switch (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj1.LayerEq.Direction_Eq)
            {
                // Each case writes all four flags, not just the one it turns on, so a flag left
                // true by an earlier direction cannot win the chain below. Example: after Derecha
                // and then Abajo, Der is reset to false and only Dwn is true, so Btn_Down1 runs.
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
                // Any other direction leaves the four flags exactly as they were, so the chain
                // below acts on the previous state. It may call the routine for an earlier
                // direction, or none at all if no flag is true.
                default:
                    break;
            }
            // The order Der, Izq, Up, Dwn decides which routine wins when more than one flag is
            // true. That can only happen when the flags were set elsewhere and the default case
            // kept them.
            if (Btn_Direccion.Flag_MouseDwnDer == true)
            {
                Btn_Right1();
            }
            else if (Btn_Direccion.Flag_MouseDwnIzq == true)
            {
                Btn_Left1();
            }
            else if (Btn_Direccion.Flag_MouseDwnUp == true)
            {
                Btn_Up1();
            }
            else if (Btn_Direccion.Flag_MouseDwnDwn == true)
            {
                Btn_Down1();
            }
            // Runs on every path, including when no arrow routine was called, and always after all
            // flag changes and any routine call.
            Btn_Direccion.Refresh();
        }
    }
}
