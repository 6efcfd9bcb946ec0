using System;

namespace ALDEREX
{
    partial class Main_Form
    {
        #region 07062016
        /// <summary>
        /// Refresca ele combo de selección de figuras
        /// </summary>
        private void Refresh_Cb_Sel_Figura()
        {


            switch (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].TypeEffect)
            {
                case LAYERDATOS.Numerador.Effect_Type.effRain:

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

                    Btn_Figura.Text = Convert.ToString(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerRain.Sel_Figura);

                    break;

                case LAYERDATOS.Numerador.Effect_Type.effScrolls:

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

                    VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_Init = false;

                    switch (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerScroll.Direction)
                    {

                        case LAYERDATOS.Numerador.BotonDireccion.ScrollAbajo:
                            Btn_Figura.Text = "Scroll Abajo";
                            break;
                        case LAYERDATOS.Numerador.BotonDireccion.ScrollArriba:
                            Btn_Figura.Text = "Scroll Arriba";
                            break;
                        case LAYERDATOS.Numerador.BotonDireccion.ScrollDer:
                            Btn_Figura.Text = "Scroll Der";
                            break;
                        case LAYERDATOS.Numerador.BotonDireccion.ScrollIzq:
                            Btn_Figura.Text = "Scroll Izq";
                            break;
                        case LAYERDATOS.Numerador.BotonDireccion.ScrollArrDer:
                            Btn_Figura.Text = "Scroll Arr-Der";
                            break;
                        case LAYERDATOS.Numerador.BotonDireccion.ScrollAbDer:
                            Btn_Figura.Text = "Scroll Ab-Der";
                            break;
                        case LAYERDATOS.Numerador.BotonDireccion.ScrollArrIzq:
                            Btn_Figura.Text = "Scroll Arr-Izq";
                            break;
                        case LAYERDATOS.Numerador.BotonDireccion.ScrollAbIzq:
                            Btn_Figura.Text = "Scroll Ab-Izq";
                            break;
                        case LAYERDATOS.Numerador.BotonDireccion.SPrecRectDentro:
                            Btn_Figura.Text = "Rect Dentro";
                            Btn_Direccion.Flag_MouseDwnCentro = true;
                            break;
                        case LAYERDATOS.Numerador.BotonDireccion.SPrecRectFuera:
                            Btn_Figura.Text = "Rect Fuera";
                            Btn_Direccion.Flag_MouseDwnCentro = true;
                            break;
                        case LAYERDATOS.Numerador.BotonDireccion.SPrecCircDentro:
                            Btn_Figura.Text = "Circ Dentro";
                            Btn_Direccion.Flag_MouseDwnCentro = true;
                            break;
                        case LAYERDATOS.Numerador.BotonDireccion.SPrecCircFuera:
                            Btn_Figura.Text = "Circ Fuera";
                            Btn_Direccion.Flag_MouseDwnCentro = true;
                            break;
                        case LAYERDATOS.Numerador.BotonDireccion.SPrecCrznDentro:
                            Btn_Figura.Text = "Crzn Dentro";
                            Btn_Direccion.Flag_MouseDwnCentro = true;
                            break;
                        case LAYERDATOS.Numerador.BotonDireccion.SPrecCrznFuera:
                            Btn_Figura.Text = "Crzn Fuera";
                            Btn_Direccion.Flag_MouseDwnCentro = true;
                            break;
                        case LAYERDATOS.Numerador.BotonDireccion.SPrecCruzDentro:
                            Btn_Figura.Text = "Cruz Dentro";
                            Btn_Direccion.Flag_MouseDwnCentro = true;
                            break;
                        case LAYERDATOS.Numerador.BotonDireccion.SPrecCruzFuera:
                            Btn_Figura.Text = "Cruz Fuera";
                            Btn_Direccion.Flag_MouseDwnCentro = true;
                            break;
                        case LAYERDATOS.Numerador.BotonDireccion.SPrecHorLinDentro:
                            Btn_Figura.Text = "HorLinDentro";
                            Btn_Direccion.Flag_MouseDwnCentro = true;
                            break;
                        case LAYERDATOS.Numerador.BotonDireccion.SPrecHorLinFuera:
                            Btn_Figura.Text = "HorLinFuera";
                            Btn_Direccion.Flag_MouseDwnCentro = true;
                            break;
                        case LAYERDATOS.Numerador.BotonDireccion.SPrecVerLinDentro:
                            Btn_Figura.Text = "VerLinDentro";
                            Btn_Direccion.Flag_MouseDwnCentro = true;
                            break;
                        case LAYERDATOS.Numerador.BotonDireccion.SPrecVerLinFuera:
                            Btn_Figura.Text = "VerLinFuera";
                            Btn_Direccion.Flag_MouseDwnCentro = true;
                            break;
                        case LAYERDATOS.Numerador.BotonDireccion.SPrecCircDentroFuera:
                            Btn_Figura.Text = "CircDentroFuera";
                            Btn_Direccion.Flag_MouseDwnCentro = true;
                            break;
                    }
                    
                    ImprimeBtnScroll();
                    break;

                case LAYERDATOS.Numerador.Effect_Type.effSnake:                    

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


                    
                    Btn_Figura.Text = Convert.ToString(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSnake.Sel_Figura_Snake);
                
                    break;

                case LAYERDATOS.Numerador.Effect_Type.effSenoidal:
                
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


                    Btn_Figura.Text = Convert.ToString(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerSeno.Sel_Figura_Seno);

                    break;

                case LAYERDATOS.Numerador.Effect_Type.effPings:                    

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

                    
                    Btn_Figura.Text = Convert.ToString(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerPings.Sel_Figura_Ping);

                    break;

                case LAYERDATOS.Numerador.Effect_Type.effEqualiser:                    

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

                    
                    Btn_Figura.Text = Convert.ToString(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerEq.Sel_Figura_Eq);

                    break;

                case LAYERDATOS.Numerador.Effect_Type.effExplo:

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

                    
                    Btn_Figura.Text = Convert.ToString(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerExplo.Sel_Figura_Explo);

                    break;

                case LAYERDATOS.Numerador.Effect_Type.effShape:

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

                    
                    Btn_Figura.Text = Convert.ToString(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerShapes.Sel_Figura_Shapes);

                    break;

                case LAYERDATOS.Numerador.Effect_Type.effGusano:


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


                    Btn_Figura.Text = Convert.ToString(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerGusanos.Sel_Figura_Gusanos);

                    break;

                case LAYERDATOS.Numerador.Effect_Type.effObjetosInOut:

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

                    
                    Btn_Figura.Text = Convert.ToString(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerObjetosInOut.Sel_Figura_InOut);

                    break;

                case LAYERDATOS.Numerador.Effect_Type.effOrbita:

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
                    
                    Btn_Figura.Text = Convert.ToString(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerOrbita.Sel_Figura);

                    break;

                case LAYERDATOS.Numerador.Effect_Type.effFuego:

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

                    
                    Btn_Figura.Text = Convert.ToString(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerFuego.Sel_Figura);

                    break;

                case LAYERDATOS.Numerador.Effect_Type.effStarField:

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

                    
                    Btn_Figura.Text = Convert.ToString(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerStarField.Sel_Figura);

                    break;

                case LAYERDATOS.Numerador.Effect_Type.effRotaciones:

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


                    Btn_Figura.Text = Convert.ToString(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerRotacion.Sel_Figura);
                    Cb_Figura.SelectedIndex = (int)VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerRotacion.Sel_Figura;

                    break;

                case LAYERDATOS.Numerador.Effect_Type.effObjetoZoom:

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

                    Btn_Figura.Text = Convert.ToString(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerObjetoZoom.Sel_Figura);
                    Cb_Figura.SelectedIndex = (int)VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerObjetoZoom.Sel_Figura;
                    break;
            }
        }
        #endregion
    }
}
