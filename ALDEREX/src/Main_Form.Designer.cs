using System;
using System.Collections.Generic;

namespace ALDEREX
{
    partial class Main_Form
    {
        private void SliderB_Scroll(object sender, EventArgs e)
        {
            Deslizable slider = (Deslizable)sender;

            switch (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].TypeEffect)
            {
                case LAYERDATOS.Numerador.Effect_Type.Color:
                    break;
                case LAYERDATOS.Numerador.Effect_Type.ColorChange:
                    break;
                case LAYERDATOS.Numerador.Effect_Type.ColorsFade:
                    if (slider.NumSlider == 0)
                    {
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerPWM.Transition_Color = (byte)slider.Value;
                    }
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Scroll:
                    if (slider.NumSlider == 0)//fader zoom
                    {
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_Init = false;
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerScroll.FaderZoom = (int)(byte)slider.Value;
                    }
                    else if (slider.NumSlider == 1)
                    {
                        slider.Maximum = 100;
                        slider.Minimum = 0;
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_Init = false;
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerScroll.FaderSpeed = slider.Value;
                    }
                    else if (slider.NumSlider == 2)
                    {
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_Init = false;
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerScroll.Faderrotar = slider.Value;
                    }
                    else if (slider.NumSlider == 3)
                    {
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_Init = false;
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerScroll.FaderRotx = slider.Value;
                    }
                    else if (slider.NumSlider == 4)
                    {
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_Init = false;
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerScroll.FaderRoty = slider.Value;
                    }
                    else if (slider.NumSlider == 5)
                    {
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_Init = false;
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerScroll.FaderPixel = slider.Value;
                    }
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Rain:
                    if (slider.NumSlider == 0)
                    {
                        slider.Maximum = 100;
                        slider.Minimum = 0;
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].FadeValor = slider.Value;
                    }
                    else if (slider.NumSlider == 1)
                    {
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_Init = false;
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRain.FaderSize = (int)slider.Value;

                    }
                    else if (slider.NumSlider == 2)
                    {
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_Init = false;
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRain.FaderCountX_Rain = (int)slider.Value;
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRain.XRain = new float[slider.Value + 1];
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRain.YRain = new float[slider.Value + 1];
                    }
                    else if (slider.NumSlider == 3)
                    {
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRain.Acelera = (int)slider.Value;

                    }
                    RefreshValueFaderRain2();
                    break;
                case LAYERDATOS.Numerador.Effect_Type.RunningText:
                    if (slider.NumSlider == 0)
                    {
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerText.Step_Text = (int)slider.Value;
                    }
                    else if (slider.NumSlider == 1)
                    {
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerText.OffSet_X = (int)slider.Value;
                    }
                    else if (slider.NumSlider == 2)
                    {
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerText.OffSet_Y = (int)slider.Value;
                    }
                    else if (slider.NumSlider == 3)
                    {
                        slider.Maximum = 100;
                        slider.Minimum = 0;
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].FadeValor = slider.Value;
                    } 
                    else if (slider.NumSlider == 4)
                    {
                        slider.Maximum = 100;
                        slider.Minimum = 0;
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerText.FaderFactorPWM = (int)slider.Value;
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_Init = false;
                    }
                    break;
                case LAYERDATOS.Numerador.Effect_Type.SnakeColor:
                    if (slider.NumSlider == 0)
                    {
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSnake.FaderSizeX_Snake = (int)slider.Value;
                    }
                    else if (slider.NumSlider == 1)
                    {
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSnake.FaderSizeY_Snake = (int)slider.Value;
                    }
                    else if (slider.NumSlider == 2)
                    {
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSnake.OffSetX_Snake = (int)slider.Value;
                    }
                    else if (slider.NumSlider == 3)
                    {
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSnake.OffSetY_Snake = (int)slider.Value;
                    }
                    else if (slider.NumSlider == 4)
                    {
                        slider.Maximum = 100;
                        slider.Minimum = 0;
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].FadeValor = slider.Value;
                    }
                    else if (slider.NumSlider == 5)
                    {
                        slider.Maximum = 100;
                        slider.Minimum = 0;
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSnake.FaderPasos = (int)slider.Value;
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSnake.Pasos = (int)(((float)(int)slider.Value / 100) * ((float)(Math.Sqrt(Math.Pow(VariablesGlobal.GetMatrixWidth2(), 2) + Math.Pow(VariablesGlobal.GetMatrixHeight2(), 2)) / 2)));

                    }
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Senoide:
                    if (slider.NumSlider == 0)
                    {
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSeno.Height_Seno = (int)slider.Value;
                    }
                    else if (slider.NumSlider == 1)
                    {
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSeno.With_Seno = (int)slider.Value;
                    }
                    else if (slider.NumSlider == 2)
                    {
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSeno.Pitch = (int)slider.Value;
                    }
                    else if (slider.NumSlider == 3)
                    {
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSeno.FrecuenciaSeno = (int)slider.Value;
                    }
                    else if (slider.NumSlider == 4)
                    {
                        slider.Maximum = 100;
                        slider.Minimum = 0;
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].FadeValor = slider.Value;
                    }
                    else if (slider.NumSlider == 5)
                    {
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSeno.FaderOffSet = slider.Value;
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSeno.OffSet = (int)slider.Value;

                    }
                    RefreshValueFaderSeno2();
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Pongs:
                    if (slider.NumSlider == 0)
                    {
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerPings.SizeY_Ping = (int)slider.Value;
                    }
                    else if (slider.NumSlider == 1)
                    {
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerPings.SizeX_Ping = (int)slider.Value;
                    }
                    else if (slider.NumSlider == 2)
                    {
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_Init = false;
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerPings.Cantidad_Shapes = (int)(slider.Value);
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerPings.X_Ping = new int[slider.Value];
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerPings.Y_Ping = new int[slider.Value];
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerPings.X_PingBack = new int[slider.Value];
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerPings.Y_PingBack = new int[slider.Value];
                    }
                    else if (slider.NumSlider == 3)
                    {
                        slider.Maximum = 100;
                        slider.Minimum = 0;
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].FadeValor = slider.Value;
                    }
                    break;
                case LAYERDATOS.Numerador.Effect_Type.EQ:
                    if (slider.NumSlider == 0)
                    {
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerEq.Height_Eq = (int)slider.Value;
                    }
                    else if (slider.NumSlider == 1)
                    {
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerEq.With_Eq = (int)slider.Value;
                    }
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Explosion:
                    if (slider.NumSlider == 0)
                    {
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerExplo.Fader_Particles = slider.Value;
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerExplo.particle_speed = new int[slider.Value, 1];
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerExplo.particle_angle = new int[slider.Value, 1];
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerExplo.pos_x = new int[slider.Value];
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerExplo.pos_y = new int[slider.Value];
                    }
                    else if (slider.NumSlider == 1)
                    {
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerExplo.Fader_Gravity = (int)slider.Value;
                    }
                    else if (slider.NumSlider == 2)
                    {
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerExplo.Fader_Particle_Step = (int)slider.Value;

                    }
                    else if (slider.NumSlider == 3)
                    {
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerExplo.Fader_Particle_Length = (int)slider.Value;
                    }
                    else if (slider.NumSlider == 4)
                    {
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerExplo.Fader_Size_Explo = (int)slider.Value;
                    }
                    else if (slider.NumSlider == 5)
                    {
                        slider.Maximum = 100;
                        slider.Minimum = 0;
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].FadeValor = slider.Value;
                    }
                    else if (slider.NumSlider == 6)
                    {
                        slider.Maximum = 10;
                        slider.Minimum = 1;
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerExplo.FaderCantidadExplosiones = slider.Value;
                    }
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerExplo.pos_x = new int[VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerExplo.FaderCantidadExplosiones];
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerExplo.pos_y = new int[VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerExplo.FaderCantidadExplosiones];
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerExplo.particle_speed = new int[VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerExplo.Fader_Particles, VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerExplo.FaderCantidadExplosiones];
                    VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerExplo.particle_angle = new int[VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerExplo.Fader_Particles, VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerExplo.FaderCantidadExplosiones];

                    RefreshValueFaderExplosion2();
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Lineas:
                    if (slider.NumSlider == 0)
                    {
                        slider.Maximum = 50;
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerLines.FaderCantidad_Lines = slider.Value;
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerLines.X_lines = new int[VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerLines.FaderCantidad_Lines, VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerLines.FaderCantidad_Puntos];
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerLines.Y_lines = new int[VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerLines.FaderCantidad_Lines, VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerLines.FaderCantidad_Puntos];
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerLines.XOffset_lines = new int[VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerLines.FaderCantidad_Lines, VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerLines.FaderCantidad_Puntos];
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerLines.YOffset_lines = new int[VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerLines.FaderCantidad_Lines, VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerLines.FaderCantidad_Puntos];
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_Init = false;
                    }
                    else if (slider.NumSlider == 1)
                    {
                        slider.Maximum = 20;
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerLines.FaderCantidad_Puntos = slider.Value;
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerLines.X_lines = new int[VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerLines.FaderCantidad_Lines, VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerLines.FaderCantidad_Puntos];
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerLines.Y_lines = new int[VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerLines.FaderCantidad_Lines, VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerLines.FaderCantidad_Puntos];
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerLines.XOffset_lines = new int[VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerLines.FaderCantidad_Lines, VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerLines.FaderCantidad_Puntos];
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerLines.YOffset_lines = new int[VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerLines.FaderCantidad_Lines, VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerLines.FaderCantidad_Puntos];
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_Init = false;
                    }
                    else if (slider.NumSlider == 2)
                    {
                        slider.Maximum = 100;
                        slider.Minimum = 0;
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].FadeValor = slider.Value;

                    }
                    else if (slider.NumSlider == 3)
                    {

                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerLines.FaderGrosor_Lines = slider.Value;
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerLines.PromedioGrosor_Lines = (float)(int)(((float)(int)slider.Value / 100) * ((float)(Math.Sqrt(Math.Pow(VariablesGlobal.GetMatrixWidth2(), 2) + Math.Pow(VariablesGlobal.GetMatrixHeight2(), 2)))));
                        if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerLines.PromedioGrosor_Lines == 0)
                        {
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerLines.PromedioGrosor_Lines = 1;
                        }
                    }
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Objetos:
                    if (slider.NumSlider == 0)
                    {
                        slider.Maximum = 100;
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerShapes.FaderCantidadShapes = slider.Value;
                    }
                    else if (slider.NumSlider == 1)
                    {
                        slider.Maximum = 100;
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerShapes.FaderSizeXShapes = slider.Value;
                    }
                    else if (slider.NumSlider == 2)
                    {
                        slider.Maximum = 100;
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerShapes.FaderSizeYShapes = slider.Value;
                    }
                    else if (slider.NumSlider == 3)
                    {
                        slider.Maximum = 100;
                        slider.Minimum = 0;
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].FadeValor = slider.Value;
                    }
                    RefreshValueFaderObjetos2();
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Gusanos:
                    if (slider.NumSlider == 0)
                    {
                        slider.Maximum = 100;
                        slider.Minimum = 1;
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerGusanos.FaderCantidadGusanos = slider.Value;
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_Init = false;
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerGusanos.DX_Gusanos = new int[VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerGusanos.FaderCantidadGusanos];
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerGusanos.DY_Gusanos = new int[VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerGusanos.FaderCantidadGusanos];
                    }
                    else if (slider.NumSlider == 1)
                    {
                        slider.Maximum = 100;
                        slider.Minimum = 1;
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerGusanos.FaderSizeXGusanos = slider.Value;
                    }
                    else if (slider.NumSlider == 2)
                    {
                        slider.Maximum = 100;
                        slider.Minimum = 1;
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerGusanos.FaderSizeYGusanos = slider.Value;
                    }
                    else if (slider.NumSlider == 3)
                    {
                        slider.Maximum = 100;
                        slider.Minimum = 0;
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].FadeValor = slider.Value;
                    }
                    else if (slider.NumSlider == 4)
                    {
                        slider.Maximum = 100;
                        slider.Minimum = 0;
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerGusanos.Pasos = slider.Value;
                    }
                    RefreshValueFaderGusanos2();
                    break;
                case LAYERDATOS.Numerador.Effect_Type.ObjetosInOut:
                    if (slider.NumSlider == 0)
                    {
                        slider.Maximum = 100;
                        slider.Minimum = 0;
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].FadeValor = slider.Value;
                    }
                    else if (slider.NumSlider == 1)
                    {
                        slider.Maximum = 100;
                        slider.Minimum = 1;
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerObjetosInOut.Fader_Step = slider.Value;
                    }
                    else if (slider.NumSlider == 2)
                    {
                        slider.Maximum = 100;
                        slider.Minimum = 1;
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerObjetosInOut.Grueso = slider.Value;
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerObjetosInOut.PromedioGrueso = ((float)slider.Value / 300) * ((float)Math.Sqrt(Math.Pow(VariablesGlobal.GetMatrixWidth2(), 2) + Math.Pow(VariablesGlobal.GetMatrixHeight2(), 2)));
                        if (VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerObjetosInOut.PromedioGrueso < 1)
                        {
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerObjetosInOut.PromedioGrueso = 1;
                        }
                    }


                    else if (slider.NumSlider == 3)
                    {
                        int MaxPasos = 1;

                        if (VariablesGlobal.GetMatrixWidth2() < VariablesGlobal.GetMatrixHeight2())
                        {
                            MaxPasos = VariablesGlobal.GetMatrixWidth2() - 1;
                        }
                        else
                        {
                            MaxPasos = VariablesGlobal.GetMatrixHeight2() - 1;
                        }
                        if (MaxPasos < 1)
                        {
                            MaxPasos = 1;
                        }

                        slider.Maximum = MaxPasos;
                        slider.Minimum = 0;
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerObjetosInOut.FaderStop = slider.Value;
                    }
                    RefreshValueFaderObjetosInOut2();
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Petalos:
                    if (slider.NumSlider == 0)
                    {
                        slider.Maximum = 100;
                        slider.Minimum = 0;
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].FadeValor = slider.Value;
                    }
                    else if (slider.NumSlider == 1)
                    {
                        slider.Maximum = 20;
                        slider.Minimum = 1;
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerPetalos.CantidadPetalos = slider.Value;
                    }
                    else if (slider.NumSlider == 2)
                    {
                        slider.Maximum = 100;
                        slider.Minimum = 1;
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerPetalos.SlidX = Convert.ToInt32(slider.Value);

                    }
                    else if (slider.NumSlider == 3)
                    {
                        slider.Maximum = 100;
                        slider.Minimum = 0;
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerPetalos.SlidY = Convert.ToInt32(slider.Value);
                    }
                    else if (slider.NumSlider == 4)
                    {
                        slider.Maximum = 100;
                        slider.Minimum = 0;
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerPetalos.FaderGrosor = slider.Value;
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerPetalos.Grosor = (((float)slider.Value / 100) * ((float)Math.Sqrt(Math.Pow(VariablesGlobal.GetMatrixWidth2(), 2) + Math.Pow(VariablesGlobal.GetMatrixHeight2(), 2)) / 8));
                    }
                    else if (slider.NumSlider == 5)
                    {
                        slider.Maximum = 90;
                        slider.Minimum = 1;
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerPetalos.Factor = slider.Value;
                    }
                    else if (slider.NumSlider == 6)
                    {
                        slider.Maximum = 100;
                        slider.Minimum = 0;
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerPetalos.FaderWalk = slider.Value;
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerPetalos.PromedioWalk = slider.Value / 50.0f;
                    }
                    else if (slider.NumSlider == 7)
                    {
                        slider.Maximum = 500;
                        slider.Minimum = 0;
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerPetalos.FaderDistor = slider.Value;
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerPetalos.Distor = slider.Value / 10.0f;
                    }
                    else if (slider.NumSlider == 8)
                    {
                        VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerPetalos.FaderGiro = slider.Value;
                    }
                    RefreshValueFaderPetalos2();
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Huracan:
                    switch (slider.NumSlider)
                    {
                        case 0:
                            slider.Maximum = 100;
                            slider.Minimum = 0;
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].FadeValor = slider.Value;
                            break;
                        case 1:
                            slider.Maximum = 30;
                            slider.Minimum = 1;
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerHuracan.TotalElem = slider.Value;
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerHuracan.Cantidad.Clear();
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerHuracan.Cantidad = new List<float>(slider.Value);
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_Init = false;
                            break;
                        case 2:
                            slider.Maximum = 100;
                            slider.Minimum = 1;
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerHuracan.SlidX = Convert.ToInt32(slider.Value);
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerHuracan.PosX = (float)(int)((slider.Value / 100f) * VariablesGlobal.GetMatrixWidthSelected2());
                            break;
                        case 3:
                            slider.Maximum = 100;
                            slider.Minimum = 1;
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerHuracan.SlidY = Convert.ToInt32(slider.Value);
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerHuracan.PosY = (float)(int)((slider.Value / 100f) * VariablesGlobal.GetMatrixHeightSelected2());


                            break;
                        case 4:
                            slider.Maximum = 100;
                            slider.Minimum = 1;
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerHuracan.Pasos = slider.Value;
                            break;
                        case 5:
                            slider.Maximum = 100;
                            slider.Minimum = 1;
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerHuracan.FaderGrosor = slider.Value;
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerHuracan.Grosor = (((float)slider.Value / 70) * ((float)Math.Sqrt(Math.Pow(VariablesGlobal.GetMatrixWidth2(), 2) + Math.Pow(VariablesGlobal.GetMatrixHeight2(), 2))));
                            break;
                        case 6:
                            slider.Maximum = 500;
                            slider.Minimum = 0;
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerHuracan.SlidRadio = (int)slider.Value;

                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerHuracan.Radio = ((float)slider.Value / 10000) * ((float)Math.Sqrt(Math.Pow(VariablesGlobal.GetMatrixWidth2(), 2) + Math.Pow(VariablesGlobal.GetMatrixHeight2(), 2)));
                            break;
                        case 7:
                            slider.Maximum = 360;
                            slider.Minimum = 0;
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerHuracan.Distor = (float)Convert.ToInt32(slider.Value);
                            break;
                    }
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Radar:
                    switch (slider.NumSlider)
                    {
                        case 0:
                            slider.Maximum = 100;
                            slider.Minimum = 0;
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].FadeValor = slider.Value;
                            break;
                        case 1:
                            slider.Maximum = 50;
                            slider.Minimum = 1;
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRadar.TotalElem = slider.Value;
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRadar.Cantidad.Clear();
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRadar.Cantidad = new List<float>(slider.Value);
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_Init = false;
                            break;
                        case 2:
                            slider.Maximum = 100;
                            slider.Minimum = 0;
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRadar.SlidX = Convert.ToInt32(slider.Value);
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRadar.PosX = (float)(int)((slider.Value / 100f) * VariablesGlobal.GetMatrixWidthSelected2());

                            break;
                        case 3:
                            slider.Maximum = 100;
                            slider.Minimum = 0;
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRadar.SlidY = Convert.ToInt32(slider.Value);
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRadar.PosY = (float)(int)((slider.Value / 100f) * VariablesGlobal.GetMatrixHeightSelected2());

                            break;
                        case 4:
                            slider.Maximum = 100;
                            slider.Minimum = 1;
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRadar.Pasos = slider.Value;
                            break;
                        case 5:
                            slider.Maximum = 100;
                            slider.Minimum = 1;
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRadar.FaderGrosor = slider.Value;
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRadar.Grosor = (((float)slider.Value / 100) * ((float)Math.Sqrt(Math.Pow(VariablesGlobal.GetMatrixWidth2(), 2) + Math.Pow(VariablesGlobal.GetMatrixHeight2(), 2))));

                            break;
                    }
                    RefreshValueFaderRadar2();
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Fuego:
                    switch (slider.NumSlider)
                    {
                        case 0:
                            slider.Maximum = 100;
                            slider.Minimum = 1;
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_Init = false;
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerFuego.FaderSparking = slider.Value;
                            break;
                        case 1:
                            slider.Maximum = 300;
                            slider.Minimum = 1;
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerFuego.FaderRelleno = slider.Value;
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_Init = false;
                            break;
                        case 2:
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerFuego.FaderFuerza = slider.Value;
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_Init = false;
                            break;
                        case 3:
                            slider.Maximum = 100;
                            slider.Minimum = 0;
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerFuego.FaderPasos = slider.Value;
                            break;
                        case 4:
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerFuego.FaderResolucion = slider.Value;
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_Init = false;
                            break;
                    }
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Mosaico:
                    switch (slider.NumSlider)
                    {
                        case 0:
                            slider.Maximum = 50;
                            slider.Minimum = 1;
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerMosaico.CantidadX = (float)slider.Value;
                            break;
                        case 1:
                            slider.Maximum = 50;
                            slider.Minimum = 1;
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerMosaico.CantidadY = (float)slider.Value;
                            break;
                        case 2:
                            slider.Maximum = 100;
                            slider.Minimum = 0;
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].FadeValor = slider.Value;
                            break;
                    }
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Orbitando:
                    switch (slider.NumSlider)
                    {
                        case 0:
                            slider.Maximum = 100;
                            slider.Minimum = 0;
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].FadeValor = slider.Value;
                            break;
                        case 1:
                            slider.Maximum = 50;
                            slider.Minimum = 1;
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerOrbita.TotalElem = slider.Value;
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerOrbita.Cantidad.Clear();
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerOrbita.Cantidad = new List<float>(slider.Value);
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_Init = false;
                            break;
                        case 2:
                            slider.Maximum = 100;
                            slider.Minimum = 0;
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_Init = false;
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerOrbita.SlidX = Convert.ToInt32(slider.Value);
                            break;
                        case 3:
                            slider.Maximum = 100;
                            slider.Minimum = 0;
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_Init = false;
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerOrbita.SlidY = Convert.ToInt32(slider.Value);
                            break;
                        case 4:
                            slider.Maximum = 100;
                            slider.Minimum = 1;
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_Init = false;
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerOrbita.Pasos = ((int)slider.Value);
                            break;
                        case 5:
                            slider.Maximum = 100;
                            slider.Minimum = 1;
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_Init = false;
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerOrbita.FaderSizeX = ((int)slider.Value);
                            break;
                        case 6:
                            slider.Maximum = 100;
                            slider.Minimum = 1;
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_Init = false;
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerOrbita.FaderSizeY = ((int)slider.Value);
                            break;
                        case 7:
                            slider.Maximum = 360;
                            slider.Minimum = 10;
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerOrbita.FaderGradosVaiven = slider.Value;
                            break;
                    }
                    RefreshValueFaderOrbita();
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Espacial:
                    switch (slider.NumSlider)
                    {
                        case 0:
                            slider.Maximum = 100;
                            slider.Minimum = 0;
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].FadeValor = slider.Value;
                            break;
                        case 1:
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_Init = false;
                            slider.Maximum = 100;
                            slider.Minimum = 1;
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerEspacial.FaderCantidad = slider.Value;
                            break;
                        case 2:
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_Init = false;
                            slider.Maximum = 100;
                            slider.Minimum = 1;
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerEspacial.FaderSize = slider.Value;
                            break;
                        case 3:
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_Init = false;
                            slider.Maximum = 100;
                            slider.Minimum = 1;
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerEspacial.FaderAmplitud = slider.Value;
                            break;
                        case 4:
                            slider.Maximum = 90;
                            slider.Minimum = 1;
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerEspacial.FaderGradosAvance = slider.Value;
                            break;
                        case 5:
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_Init = false;
                            slider.Maximum = 100;
                            slider.Minimum = 1;
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerEspacial.FaderSpeed = slider.Value;
                            break;
                    }
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Plasma:
                    switch (slider.NumSlider)
                    {
                        case 0:
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_Init = false;
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerPlasma.FaderZoom = slider.Value;
                            break;
                        case 1:
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_Init = false;
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerPlasma.FaderSpeed = slider.Value;
                            break;
                        case 2:
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_Init = false;
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerPlasma.FaderSpeed2 = slider.Value;
                            break;
                        case 3:
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_Init = false;
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerPlasma.FaderSelect = slider.Value;
                            break;
                        case 4:
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_Init = false;
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerPlasma.FaderColor = slider.Value;
                            break;
                    }
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Ventilador:
                    switch (slider.NumSlider)
                    {
                        case 0:
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_Init = false;
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerFan.FaderZoom = slider.Value;
                            break;
                        case 1:
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerFan.FaderSpeed = slider.Value;
                            break;
                        case 2:
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_Init = false;
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerFan.FaderZoom2 = slider.Value;
                            break;
                        case 3:
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerFan.FaderSpeed2 = slider.Value;
                            break;
                        case 4:
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerFan.FaderPosX = slider.Value;
                            break;
                        case 5:
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerFan.FaderPosY = slider.Value;
                            break;
                        case 6:
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerFan.FaderSelect = slider.Value;
                            break;
                        case 7:
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerFan.FaderRotx = slider.Value;
                            break;
                        case 8:
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerFan.FaderRoty = slider.Value;
                            break;
                        case 9:
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerFan.FaderGiroGrados = slider.Value;
                            break;
                    }
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Estrellas:
                    switch (slider.NumSlider)
                    {
                        case 0:
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_Init = false;
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerStarField.FaderCantidad = slider.Value;
                            break;
                        case 1:
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerStarField.FaderSize = slider.Value;
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_Init = false;
                            break;
                        case 2:
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_Init = false;
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerStarField.FaderSpeed = slider.Value;
                            break;
                        case 3:
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerStarField.FaderSpeed2 = slider.Value;
                            break;
                        case 4:
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerStarField.FaderZoom = slider.Value;
                            break;
                        case 5:
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerStarField.FaderRotx = slider.Value;
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_Init = false;
                            break;
                        case 6:
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerStarField.FaderRoty = slider.Value;
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_Init = false;
                            break;
                        case 7:
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].FadeValor = slider.Value;
                            break;
                    }
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Gotas:
                    switch (slider.NumSlider)
                    {
                        case 0:
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_Init = false;
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerGotas.FaderCantidad = slider.Value;
                            break;
                        case 1:
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerGotas.FaderZoom = slider.Value;
                            break;
                    }
                    break;
                case LAYERDATOS.Numerador.Effect_Type.MetaBolas:
                    switch (slider.NumSlider)
                    {
                        case 0:
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_Init = false;
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerMetaBolas.FaderCantidad = slider.Value;
                            break;
                        case 1:
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerMetaBolas.FaderZoom = slider.Value;
                            break;
                        case 2:
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_Init = false;
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerMetaBolas.FaderPixel = slider.Value;
                            break;
                    }
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Satelite:
                    switch (slider.NumSlider)
                    {
                        case 0:
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].FadeValor = slider.Value;
                            break;
                        case 1:
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSatelite.FaderCantidad = slider.Value;
                            break;
                        case 2:
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_Init = false;
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSatelite.FaderSize = slider.Value;
                            break;
                        case 3:
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSatelite.FaderAmplitud = slider.Value;
                            break;
                        case 4:
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSatelite.FaderAvance = slider.Value;
                            break;
                        case 5:
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSatelite.FaderGrados = slider.Value;
                            break;
                    }
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Rotacion:
                    switch (slider.NumSlider)
                    {
                        case 0:
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].FadeValor = slider.Value;
                            break;
                        case 1:
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_Init = false;
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRotacion.FaderSize = slider.Value;
                            break;
                        case 2:
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRotacion.FaderAvance = slider.Value;
                            break;
                        case 3:
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRotacion.FaderAmplitud = slider.Value;
                            break;
                        case 4:
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRotacion.FaderCantidad = slider.Value;
                            break;
                        case 5:
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRotacion.FaderZoom = slider.Value;
                            break;
                        case 6:
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRotacion.FaderAvance2 = slider.Value;
                            break;
                        case 7:
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRotacion.FaderSeparacion = slider.Value;
                            break;
                    }
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Acercamiento:
                    switch (slider.NumSlider)
                    {
                        case 0:
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].FadeValor = slider.Value;
                            break;
                        case 1:
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_Init = false;
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerObjetoZoom.FaderSize = slider.Value;
                            break;
                        case 2:
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_Init = false;
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerObjetoZoom.FaderGiroGrados = slider.Value;
                            break;
                        case 3:
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].Flag_Init = false;
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerObjetoZoom.FaderCantidad = slider.Value;
                            break;
                        case 4:
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerObjetoZoom.FaderSpeed = slider.Value;
                            break;
                    }
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Relleno:
                    switch (slider.NumSlider)
                    {
                        case 0:
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].FadeValor = slider.Value;
                            break;
                        case 1:
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRelleno.Faderrotar = slider.Value;
                            break;
                        case 2:
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRelleno.FaderRotx = slider.Value;
                            break;
                        case 3:
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRelleno.FaderRoty = slider.Value;
                            break;
                        case 4:
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRelleno.FaderPixel = slider.Value;
                            break;
                        case 5:
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRelleno.FaderFactor = slider.Value;
                            break;
                        case 6:
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRelleno.FaderGiro = slider.Value;
                            break;
                        case 7:
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRelleno.FaderPasos = slider.Value;
                            break;
                    }
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Ajedrez:
                    switch (slider.NumSlider)
                    {
                        case 0:
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.FaderSizeX = slider.Value;

                            break;
                        case 1:
                            VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerAjedrez.FaderSizeY = slider.Value;
                            break;
                    }
                    break;
                default:
                    break;
            }
            RefrescarDisplay1();
            RefrescarDisplay2();
        }

    }
}
