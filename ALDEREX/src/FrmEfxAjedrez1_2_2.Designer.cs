using System;
using System.Windows.Forms;

namespace ALDEREX
{
    public partial class FrmEfxAjedrez1_2_2 :Form
    {
        private BotonCirc Btn_Direccion;

        private void Refresh_Cb_Sel_Figura()
        {
            #region Imprime Objeto seleccionado

            switch (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.TypeEffect)
            {
                #region Rain
                case LAYERDATOS.Numerador.Effect_Type.Rain:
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
                    Btn_Figura.Text = Convert.ToString( VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRain.Sel_Figura);
                    break;
                #endregion

                #region Scroll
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
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.Flag_Init = false;

                    switch (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerScroll.Direction)
                    {
                        case LAYERDATOS.Numerador.BotonDireccion.Abajo: Btn_Figura.Text = "Scroll Abajo"; break;
                        case LAYERDATOS.Numerador.BotonDireccion.Arriba: Btn_Figura.Text = "Scroll Arriba"; break;
                        case LAYERDATOS.Numerador.BotonDireccion.Derecha: Btn_Figura.Text = "Scroll Der"; break;
                        case LAYERDATOS.Numerador.BotonDireccion.Izquierda: Btn_Figura.Text = "Scroll Izq"; break;
                        case LAYERDATOS.Numerador.BotonDireccion.ArribaDer: Btn_Figura.Text = "Scroll Arr-Der"; break;
                        case LAYERDATOS.Numerador.BotonDireccion.AbajoDer: Btn_Figura.Text = "Scroll Ab-Der"; break;
                        case LAYERDATOS.Numerador.BotonDireccion.ArribaIzq : Btn_Figura.Text = "Scroll Arr-Izq"; break;
                        case LAYERDATOS.Numerador.BotonDireccion.AbajaIzq : Btn_Figura.Text = "Scroll Ab-Izq"; break;
                        case LAYERDATOS.Numerador.BotonDireccion.CuadroDentro : Btn_Figura.Text = "Rect Dentro"; Btn_Direccion.Flag_MouseDwnCentro = true; break;
                        case LAYERDATOS.Numerador.BotonDireccion.CuadroFuera : Btn_Figura.Text = "Rect Fuera"; Btn_Direccion.Flag_MouseDwnCentro = true; break;
                        case LAYERDATOS.Numerador.BotonDireccion.CirculoDentro : Btn_Figura.Text = "Circ Dentro"; Btn_Direccion.Flag_MouseDwnCentro = true; break;
                        case LAYERDATOS.Numerador.BotonDireccion.CirculoFuera : Btn_Figura.Text = "Circ Fuera"; Btn_Direccion.Flag_MouseDwnCentro = true; break;
                        case LAYERDATOS.Numerador.BotonDireccion.CruzDentro : Btn_Figura.Text = "Crzn Dentro"; Btn_Direccion.Flag_MouseDwnCentro = true; break;
                        case LAYERDATOS.Numerador.BotonDireccion.CruzFuera : Btn_Figura.Text = "Crzn Fuera"; Btn_Direccion.Flag_MouseDwnCentro = true; break;
                        case LAYERDATOS.Numerador.BotonDireccion.RectDentro : Btn_Figura.Text = "Cruz Dentro"; Btn_Direccion.Flag_MouseDwnCentro = true; break;
                        case LAYERDATOS.Numerador.BotonDireccion.RectFuera : Btn_Figura.Text = "Cruz Fuera"; Btn_Direccion.Flag_MouseDwnCentro = true; break;
                        case LAYERDATOS.Numerador.BotonDireccion.HorLinDentro : Btn_Figura.Text = "HorLinDentro"; Btn_Direccion.Flag_MouseDwnCentro = true; break;
                        case LAYERDATOS.Numerador.BotonDireccion.HorlinFuera : Btn_Figura.Text = "HorLinFuera"; Btn_Direccion.Flag_MouseDwnCentro = true; break;
                        case LAYERDATOS.Numerador.BotonDireccion.VerLinDentro : Btn_Figura.Text = "VerLinDentro"; Btn_Direccion.Flag_MouseDwnCentro = true; break;
                        case LAYERDATOS.Numerador.BotonDireccion.VerLinFuera : Btn_Figura.Text = "VerLinFuera"; Btn_Direccion.Flag_MouseDwnCentro = true; break;
                        case LAYERDATOS.Numerador.BotonDireccion.CircDentroFuera: Btn_Figura.Text = "CircDentroFuera"; Btn_Direccion.Flag_MouseDwnCentro = true; break;
                    }
                    ImprimeBtnScroll();
                    break;
                #endregion

                #region Snake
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
                    Btn_Figura.Text = Convert.ToString(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerSnake.Sel_Figura_Snake);
                    break;
                #endregion

                #region Seno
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
                    Btn_Figura.Text = Convert.ToString(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerSeno.Sel_Figura_Seno);
                    break;
                #endregion

                #region Ping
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
                    Btn_Figura.Text = Convert.ToString(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerPings.Sel_Figura_Ping);
                    break;
                #endregion

                #region EQ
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
                    Btn_Figura.Text = Convert.ToString(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerEq.Sel_Figura_Eq);
                    break;
                #endregion

                #region Exploxions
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
                    Btn_Figura.Text = Convert.ToString(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerExplo.Sel_Figura_Explo);
                    break;
                #endregion

                #region Shapes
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
                    Btn_Figura.Text = Convert.ToString(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerShapes.Sel_Figura_Shapes);
                    break;
                #endregion

                #region Gusanos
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
                    Btn_Figura.Text = Convert.ToString( VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerGusanos.Sel_Figura_Gusanos);
                    break;
                #endregion

                #region In-Out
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
                    Btn_Figura.Text = Convert.ToString(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerObjetosInOut.Sel_Figura_InOut);
                    break;
                #endregion

                #region Orbita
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
                    Btn_Figura.Text = Convert.ToString( VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerOrbita.Sel_Figura);
                    break;
                #endregion

                #region Fuego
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
                    Btn_Figura.Text = Convert.ToString(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerFuego.Sel_Figura);
                    break;
                #endregion

                #region StarField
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
                    Btn_Figura.Text = Convert.ToString(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerStarField.Sel_Figura);
                    break;
                #endregion

                #region Rotacion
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
                    Btn_Figura.Text = Convert.ToString(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRotacion.Sel_Figura);
                    Cb_Figura.SelectedIndex = (int)VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerRotacion.Sel_Figura;
                    break;
                #endregion

                #region ObjetoZoom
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
                    Btn_Figura.Text = Convert.ToString(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerObjetoZoom.Sel_Figura);
                    Cb_Figura.SelectedIndex = (int)VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerObjetoZoom.Sel_Figura;
                    break;
                #endregion
            }
            #endregion
        }

        void ImprimeBtnEQ()
        {
            switch (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.LyrAj2.LayerEq.Direction_Eq)
            {
                case LAYERDATOS.Numerador.BotonDireccion.Abajo : Btn_Direccion.Flag_MouseDwnDer = false; Btn_Direccion.Flag_MouseDwnIzq = false; Btn_Direccion.Flag_MouseDwnUp = false; Btn_Direccion.Flag_MouseDwnDwn = true; break;
                case LAYERDATOS.Numerador.BotonDireccion.Arriba : Btn_Direccion.Flag_MouseDwnDer = false; Btn_Direccion.Flag_MouseDwnIzq = false; Btn_Direccion.Flag_MouseDwnUp = true; Btn_Direccion.Flag_MouseDwnDwn = false; break;
                case LAYERDATOS.Numerador.BotonDireccion.Derecha : Btn_Direccion.Flag_MouseDwnDer = true; Btn_Direccion.Flag_MouseDwnIzq = false; Btn_Direccion.Flag_MouseDwnUp = false; Btn_Direccion.Flag_MouseDwnDwn = false; break;
                case LAYERDATOS.Numerador.BotonDireccion.Izquierda : Btn_Direccion.Flag_MouseDwnDer = false; Btn_Direccion.Flag_MouseDwnIzq = true; Btn_Direccion.Flag_MouseDwnUp = false; Btn_Direccion.Flag_MouseDwnDwn = false; break;
            }

            if (Btn_Direccion.Flag_MouseDwnDer) { Btn_Right1(); }
            else if (Btn_Direccion.Flag_MouseDwnIzq) { Btn_Left1(); }
            else if (Btn_Direccion.Flag_MouseDwnUp) { Btn_Up1(); }
            else if (Btn_Direccion.Flag_MouseDwnDwn) { Btn_Down1(); }

            Btn_Direccion.Refresh();
        }
    }
}
