/*
 * Animates the circle movement of the robotic layers and builds the form's layer buttons, DMX
 * faders and effect-parameter sliders, with all layer, channel and button state held in
 * VariablesGlobal. CirculoRobot turns a stored angle into pan and tilt values for each fixture,
 * writes them to the DMX and fade channel lists, and mirrors them on the faders. It compares
 * channel positions with the PAN and TILT fields, which MostrarTypeEfecto sets through GetCanal
 * when it shows a circle layer. Layer buttons come from MostrarLayer. Clicking one selects that
 * layer and starts a display thread, and deleting or clearing layers reloads the view through
 * InitLoadValoresEfectos.
 */
#region ..... Using .....

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using System.Threading;
using ALDEREX;
using GRAFICODISPLAY;

using System.Management;


#endregion ...

namespace ALDEREX
{
    #region ...... Inicio Class Form_Show_Matrix ......

    public partial class Frm_EfectoRobotica : Form
    {

        #region ...... Metodos-Metodos X,Y circulo Animation ......
        
        /// <summary>
        /// Advances one step of the circle effect bound to layer number nlyr of
        /// LayerRbtica[indice]. Each fixture's angle is the stored GradosCirculo plus its phase
        /// offset. The cosine of that angle, scaled by Radio and added to OffsetX, becomes the pan
        /// value. The sine, scaled by Radio and added to OffsetY, becomes the tilt value. The angle
        /// after the step is written back to GradosCirculo so the next call continues from it.
        /// </summary>
        public void CirculoRobot(int nlyr,int indice)
        {
           
           // Any exception in the body is caught and discarded, so a step that fails partway keeps
           // the channel and fader values already written and returns normally.
           try 
            { 
            // A result of -1 means the layer has no circle record, and the call then does nothing.
            int IndexCirculo = VariablesGlobal.obtieneIndexFxCircRobot(VariablesGlobal.LayerRbtica[indice].EfxCircRbt, nlyr);
            if (IndexCirculo == -1)
            {
               
            }
            else
            {
                // QueRoboticaEs is emptied before CuantasRoboticasSonVerdad runs. The loop below
                // reads QueRoboticaEs[i] for every i under the count that call returns, so the
                // list must hold at least that many entries by then.
                QueRoboticaEs.Clear();
                int valUnic, valUnic2;
                int Desfase = VariablesGlobal.LayerRbtica[indice].EfxCircRbt[IndexCirculo].DesFase;
                int Radio= VariablesGlobal.LayerRbtica[indice].EfxCircRbt[IndexCirculo].Radio;
                int OffsetY= VariablesGlobal.LayerRbtica[indice].EfxCircRbt[IndexCirculo].OffsetY_Circ;
                int OffSetX = VariablesGlobal.LayerRbtica[indice].EfxCircRbt[IndexCirculo].OffsetX_Circ;
                int Step = VariablesGlobal.LayerRbtica[indice].EfxCircRbt[IndexCirculo].StepGrados;
                List<int> angulo = new List<int>();               
                int Signo = VariablesGlobal.LayerRbtica[indice].EfxCircRbt[IndexCirculo].SentidoCirculo;
                string modeloEje = VariablesGlobal.Btn_ModeloRobot[No_BtnModeloRobot].Text;
                int CuantasRbt = CuantasRoboticasSonVerdad(indice);// por si hay Robotica con mismo modelo pero son diferentes robos
                List<int> ValDesfase=new List<int>();
              
                // Phase offsets accumulate: fixture 0 has 0, and each later fixture is Desfase
                // degrees behind the one before it. With Desfase 30 and three fixtures the offsets
                // are 0, -30 and -60.
                for (int i=0;i<CuantasRbt;i++)
                   {                       
                     
                     ValDesfase.Add(0);
                    if (i==0)
                        { ValDesfase[i] = 0;}
                    else { ValDesfase[i] = ValDesfase[i-1]-Desfase; }
                    // GradosCirculo is overwritten with angulo[0] at the end of each pass.
                    // Fixtures after the first therefore start from the angle the first fixture
                    // has already advanced to in this same call.
                    angulo.Add(VariablesGlobal.LayerRbtica[indice].EfxCircRbt[IndexCirculo].GradosCirculo);
                    
                    // Worked values: angle 90, offset 0, Radio 100 and both offsets 128 give tilt
                    // 228 and pan 128. With offset -30 (angle 60), tilt is 214 and pan is 178,
                    // because the int cast truncates 214.6.
                    valUnic2 = (int)(Math.Sin((angulo[i] + ValDesfase[i]) * System.Math.PI / 180) * Radio + OffsetY);
                    valUnic = (int)(Math.Cos((angulo[i] + ValDesfase[i]) * System.Math.PI / 180) * Radio + OffSetX);
                  
                    //limites de angulos
                    
                    angulo[i] = angulo[i] + (Signo * Step);
                    // Forward wrapping happens only once the angle exceeds 360, so 360 itself is
                    // still output. With Step 10, a stored 360 is output and then 370 wraps to 0.
                    // A Signo of 0 takes the other branch and leaves the angle unchanged.
                    if (Signo > 0)
                    {
                        if (angulo[i] > 360)
                        {
                            // Only the last fixture's wrap counts a completed turn. Unless
                            // FaderWait sits at its maximum, CuantosWait is incremented and the
                            // record's FlagWait is raised.
                            if (i >=CuantasRbt-1)//garantiza pausa en la ultima 
                            { if (FaderWait.Value!=FaderWait.Maximum)
                                    {
                                     VariablesGlobal.LayerRbtica[indice].CuantosWait+=1;//15/06/17
                                     VariablesGlobal.LayerRbtica[indice].EfxCircRbt[IndexCirculo].FlagWait = true;   
                                    }        
                            }
                            
                            angulo[i] = 0;
                            
                        }
                      }
                    else
                    {
                        // A layer with SentidoCirculo -1 turns in reverse and wraps from below 0
                        // to 360.
                        if (angulo[i] < 0)
                        {  angulo[i] = 360;  }
                     }

                    // Both values are clamped to the DMX range 0 to 255. For example, Radio 128
                    // with OffsetX 200 can reach 328, which is written as 255.
                    if (valUnic > 255)
                    {valUnic = 255; }
                    else if (valUnic < 0)
                    {valUnic = 0; }
                     
                    if (valUnic2 > 255)
                    {valUnic2 = 255;}
                    else if (valUnic2 < 0)
                    {valUnic2 = 0;}

                    // Channel addresses are the fixture's DMX start address plus the channel
                    // position indexch. A fixture starting at address 40 with PAN at position 0
                    // therefore has its pan written at address 40.
                    int IndexRobotica = VariablesGlobal.Robotica[QueRoboticaEs[i]].DireccionDMX;
                    // canales DMX
                    for (int indexch = 0; indexch < VariablesGlobal.LayerRbtica[indice].CanalesDMX.Count; indexch++)
                    {
                        int IndexDMX,indiceFade;

                        // The circle drives only channels flagged in FlagAsigancion, and of those
                        // only the positions equal to PAN and TILT. A flagged channel at any other
                        // position is left untouched.
                        if (VariablesGlobal.LayerRbtica[indice].EfxCircRbt[IndexCirculo].FlagAsigancion[indexch])
                        {
                            if (indexch == PAN || indexch == TILT)
                            {
                                if (indexch == PAN)
                                {
                                    // Pan takes the cosine value. The main DMX channel is written
                                    // only when its address is found; the fade entry is handled
                                    // separately through the fade list.
                                    IndexDMX = VariablesGlobal.ObtieneIndiceCanalesDMX(No_InterfaseRobotica, IndexRobotica + indexch, VariablesGlobal.UniversoDMX512);
                                    if (IndexDMX != -1)
                                    {
                                        VariablesGlobal.CanalesDMX[IndexDMX].Valor = valUnic;
                                    }
                                    //fade dmx                                              
                                    VariablesGlobal.AgregarCanalesDMXFade(No_InterfaseRobotica, IndexRobotica + indexch, VariablesGlobal.UniversoDMX512);
                                    indiceFade = VariablesGlobal.ObtieneIndiceCanalesDMXFade(No_InterfaseRobotica, IndexRobotica + indexch, VariablesGlobal.UniversoDMX512);
                                    if (indiceFade != -1)
                                        {
                                                VariablesGlobal.CanalesDMXFade[indiceFade].Valor = valUnic;
                                                // Faders are drawn inverted, so a value of 228 puts
                                                // the fader at 27.
                                                FaderDMX[indexch].Value = 255 - valUnic;
                                        }
                                }

                                else if (indexch == TILT)
                                {
                                    // Tilt takes the sine value, through the same main-channel and
                                    // fade-list steps as pan.
                                    IndexDMX =VariablesGlobal.ObtieneIndiceCanalesDMX(No_InterfaseRobotica, IndexRobotica + indexch, VariablesGlobal.UniversoDMX512);
                                    if (IndexDMX != -1)
                                    {
                                          VariablesGlobal.CanalesDMX[IndexDMX].Valor = valUnic2;
                                    }
                                      //fade dmx 
                                    VariablesGlobal.AgregarCanalesDMXFade(No_InterfaseRobotica, IndexRobotica + indexch, VariablesGlobal.UniversoDMX512);
                                    indiceFade = VariablesGlobal.ObtieneIndiceCanalesDMXFade(No_InterfaseRobotica, IndexRobotica + indexch, VariablesGlobal.UniversoDMX512);
                                    if (indiceFade != -1)
                                        {
                                                VariablesGlobal.CanalesDMXFade[indiceFade].Valor = valUnic2;
                                                FaderDMX[indexch].Value = 255 - valUnic2;
                                        }
                                }
                            }
                        }
                        else
                        {           //fade dmx                                              
                                   
                                    // An unassigned channel only gets the fixed value stored at
                                    // that position in the record's CanalDMX, on its fade entry
                                    // and fader. The main DMX list is not written and no fade
                                    // entry is added, so nothing is set when the fade lookup
                                    // returns -1.
                                    indiceFade = VariablesGlobal.ObtieneIndiceCanalesDMXFade(No_InterfaseRobotica, IndexRobotica + indexch, VariablesGlobal.UniversoDMX512);
                                    if (indiceFade != -1)
                                        {
                                            VariablesGlobal.CanalesDMXFade[indiceFade].Valor = VariablesGlobal.LayerRbtica[indice].EfxCircRbt[IndexCirculo].CanalDMX[indexch];
                                            FaderDMX[indexch].Value = 255 - VariablesGlobal.LayerRbtica[indice].EfxCircRbt[IndexCirculo].CanalDMX[indexch];
                                        }
                        }
                    }
                    
                    //grafica  del seno                   
                    if (VariablesGlobal.LayerRbtica[indice].TypeEfect[VariablesGlobal.LayerRbtica[indice].No_LayerEfect] == LAYERDATOS.Numerador.FuncionMoverRobotica.Circulo
                       && VariablesGlobal.LayerRbtica[indice].No_LayerEfect ==nlyr  && VariablesGlobal.Btn_ModeloRobot[No_BtnModeloRobot].Text == VariablesGlobal.LayerRbtica[indice].NameRobot)
                    {                      
                        // The indicator receives the angle after this step's increment, not the
                        // angle used for the output above. It is drawn only when the layer being
                        // stepped is the selected circle layer of the model named on the selected
                        // model button.
                        DisplayGraf.MeTimer.CirculoGraficaIndicador(angulo[i]);
                    }
                    // Only the first fixture's angle is stored; every call rebuilds the other
                    // fixtures' angles from it and their offsets.
                    VariablesGlobal.LayerRbtica[indice].EfxCircRbt[IndexCirculo].GradosCirculo = angulo[0];
                     
                   }
                
             }
            }
         catch { }

        }

        #endregion ...


        #region ...... Metodos-Metodos Mostrar Faders y Layers ......
      

        /// <summary>
        /// Rebuilds the fader panel for robotic number nrbt, then the assignment buttons, and sizes
        /// Grp_Faders from Total_Slider. When the robotic is not found, the start address passed on
        /// is 0.
        /// </summary>
        public void MostrarFadersDMX(int nrbt)
        {
            int IndexR = VariablesGlobal.ObtieneIndiceRobotica(No_InterfaseRobotica, VariablesGlobal.UniversoDMX512, nrbt);
            int initaddress = 0;
            if (IndexR != -1)
            {
                initaddress = VariablesGlobal.Robotica[IndexR].DireccionDMX;
                
            }

            //Muestra los faders en la parte baja de la pantalla
            ShowFaders(initaddress, nrbt, VariablesGlobal.UniversoDMX512, VariablesGlobal.IndiceEscena);

            //******************************************
            //se agregó 10/06/2017, inicializa los dibujos de los botones de asignacion
            //automaticas y los activados generan los movimientos
            InitDibujoBtnsAsign();
            //******************************************
            
            //***********18Mayo2017+++++++++++++++++++++carretera si hay muchos sliders
            MostrarBtnsAsignacionGral();
            MostrarBtnsAsignacion();
            MostrarBtnsAsignacionManual();
            // Above 16 sliders the group stays about sixteen faders wide and scrolls by one fader
            // plus gap. With the sizes set in ShowFaders (32 and 2) and 20 sliders, 32*16 + 1 +
            // 21*2/2 = 534, so the width is 522.
            int WformMax = 0;
            if (Total_Slider > 16)
            {

                WformMax = SizeWFaderDMX * 16 + 1 + (Total_Slider + 1) * SeparacionFader / 2;

                Grp_Faders.Width = (WformMax - 12);

                Grp_Faders.HorizontalScroll.SmallChange = SizeWFaderDMX + SeparacionFader;

            }
            else
            {
                // Up to 16 sliders, the width covers half a fader of margin plus each fader and
                // its gap. Eight sliders give 16 + 256 + 16 = 288, so the width is 276.
                WformMax = (SizeWFaderDMX / 2) + (SizeWFaderDMX) * Total_Slider + (Total_Slider) * SeparacionFader;

                
                Grp_Faders.Width = (WformMax - 12);

            }
             //*************
        }

        /// <summary>
        /// Recreates one fader per entry of the robotic's CodeCanalDMX, labelled with that
        /// function's text and starting at 0. The robotic lookup result is used without a -1 check,
        /// so Pointer_Robotic must exist on the current interface and universe.
        /// </summary>
        public void ShowFaders(int InicioAddressDMX,int Pointer_Robotic,int nout,int nscna)
        {
            // The group is hidden while its controls are rebuilt, then shown and invalidated once
            // all sliders are added.
            Grp_Faders.Visible = false;

            SizeWFaderDMX = 32;
            SizeHFaderDMX = 183;
            SeparacionFader = 2;
            int bb;

            // Scroll handlers are detached before the list is cleared, so discarded faders do not
            // keep FaderDMX_Scroll attached.
            for (bb = 0; bb < FaderDMX.Count; bb++)
            {
                FaderDMX[bb].Scroll -= new EventHandler(FaderDMX_Scroll);
            }
            FaderDMX.Clear(); 

            //*****
            Grp_Faders.Controls.Clear();

            int IndexRbt = VariablesGlobal.ObtieneIndiceRobotica(No_InterfaseRobotica, VariablesGlobal.UniversoDMX512, Pointer_Robotic);
            CantidadFaders = VariablesGlobal.Robotica[IndexRbt].TotalCanalesDMX;
            
            // Width is one fader plus one gap per channel, plus four gaps: 12 channels give 384 +
            // 24 + 8 = 416 pixels. MostrarFadersDMX sets the group's width again afterwards.
            int Wf = CantidadFaders * SizeWFaderDMX + CantidadFaders * SeparacionFader+4 * SeparacionFader;
            int Hf = SizeHFaderDMX;
            Grp_Faders.Size = new Size(Wf, Hf);
            
            string Funcionamiento;
            int indxans = 0;
            int Direcc = VariablesGlobal.Robotica[IndexRbt].DireccionDMX;

            // The number of faders follows CodeCanalDMX, not TotalCanalesDMX. With a null list no
            // faders are added.
            if (VariablesGlobal.Robotica[IndexRbt].CodeCanalDMX != null)
            {
                foreach (LAYERDATOS.Numerador.FuncionesRoboticas iin in VariablesGlobal.Robotica[IndexRbt].CodeCanalDMX)
                {
                    Funcionamiento = VariablesGlobal.TextFuncionRobot(iin);
                    AgregaSlider(indxans,Funcionamiento, 0);
                    indxans++;
                }
            }
            Grp_Faders.Visible = true;
            Grp_Faders.Invalidate();
          
       }



        /// <summary>
        /// Returns the position of channel function canal within CodeCanalDMX of the robotic chosen
        /// by the selected model button. With CodeCanalDMX [Pan, Tilt, ...], Pan gives 0 and Tilt
        /// gives 1.
        /// </summary>
        public int GetCanal(LAYERDATOS.Numerador.FuncionesRoboticas canal)
        {

            string modeloEje = VariablesGlobal.Btn_ModeloRobot[No_BtnModeloRobot].Text;

            int val = QueRobotEs(modeloEje);//por si hay mas de una robotica de mismo modelo
            int n = 0;
            // The loop body does not depend on i, so each pass repeats the same lookup and the
            // first match returns. An empty GrpSelected, an unknown robotic, a model mismatch or a
            // missing function all give 0, which cannot be told apart from a match at position 0.
            for (int i = 0; i < VariablesGlobal.GrupoEscenas[VariablesGlobal.IndiceEscena].GrpSelected.Count; i++)
            {

                int IndexRbt = VariablesGlobal.ObtieneIndiceRobotica(No_InterfaseRobotica, VariablesGlobal.UniversoDMX512, val);

                if (IndexRbt != -1)
                {
                    
                    int indexBtnR = VariablesGlobal.ObtieneIndiceBtnRobot(modeloEje);

                        if (VariablesGlobal.Robotica[IndexRbt].Modelo == modeloEje)
                        {

                            // The lookup uses the same IndexRbt as the model check above.
                            for (int indCH = 0; indCH < VariablesGlobal.Robotica[IndexRbt].CodeCanalDMX.Count; indCH++)
                            {
                                if (canal == VariablesGlobal.Robotica[IndexRbt].CodeCanalDMX[indCH])
                                {
                                    return n = indCH;

                                }

                            }

                        }

                }



            }//fin del for

            return n;

        }
            
        

        
        //**********************************************

       
        //*******Mostrar  las formas de ondas

        private void MostrarTypeEfecto(int PointerLayer)
        {
            //Busca Variables globales
            int IndexMaster = VariablesGlobal.INDICEMASTER();
            // Shows the parameters of layer PointerLayer of the master layer. The effect type
            // decides which record list is searched, the record's values are sent to the graph
            // timer, and one slider per parameter is added to panelFadersFunciones with the ranges
            // given. IndexMaster is used here without a -1 check.
            int indexFx = 0;
            
            panelFadersFunciones.Controls.Clear();//*****

            // With no layers nothing is added, so the panel stays empty after the clear above.
            if (VariablesGlobal.LayerRbtica[IndexMaster].TypeEfect.Count > 0)
            {
                switch (VariablesGlobal.LayerRbtica[IndexMaster].TypeEfect[PointerLayer])
                {
                                //Funcion Manual
                    case LAYERDATOS.Numerador.FuncionMoverRobotica.Manual:
                        PreparaAreaDibujoFuncion();
                        break;

                                //Funcion seno
                    case LAYERDATOS.Numerador.FuncionMoverRobotica.Seno:
                        // The sine record is looked up by the layer number it is bound to. A
                        // result of -1 leaves the panel empty and the graph unchanged.
                        indexFx = VariablesGlobal.obtieneIndexFxSenoRobot(VariablesGlobal.LayerRbtica[IndexMaster].EfxSenRbt, PointerLayer); //Busca en variables globales

                        if (indexFx != -1)
                        {
                            int offsY = VariablesGlobal.LayerRbtica[IndexMaster].EfxSenRbt[indexFx].YOffSet;
                            float ampt = VariablesGlobal.LayerRbtica[IndexMaster].EfxSenRbt[indexFx].Amplitud;
                            float frec = VariablesGlobal.LayerRbtica[IndexMaster].EfxSenRbt[indexFx].Frecuencia;
                            int step = VariablesGlobal.LayerRbtica[IndexMaster].EfxSenRbt[indexFx].Step_Grados_Seno;
                            int fase = VariablesGlobal.LayerRbtica[IndexMaster].EfxSenRbt[indexFx].Fase;
                            int Desfase = VariablesGlobal.LayerRbtica[IndexMaster].EfxSenRbt[indexFx].DesFase;
                            
                            DisplayGraf.MeTimer.TypeEfect = LAYERROBOTICA.Numerador.FuncionMoverRobotica.Seno;
                            DisplayGraf.MeTimer.SetValorSenoGrafica(offsY, ampt,frec, step, fase, Desfase);

                            // Unlike the pulse and circle branches, this one does not clear
                            // SliderA before adding sliders. Amplitude and frequency are floats
                            // truncated to int for the sliders, so 12.7 shows as 12.
                            AgregaSliderFunction(0,"Posicion", offsY, 0, 255);
                            AgregaSliderFunction(1,"Tamaño",(int)ampt, 0, 128);
                            AgregaSliderFunction(2,"Frec", (int)frec, 1, 20);
                            AgregaSliderFunction(3,"Pasos", step, 1, 50);
                            AgregaSliderFunction(4,"Fase", fase, 0, 360);
                            AgregaSliderFunction(5,"Desfase", Desfase, 0, 180);
                              
                        }
                        
                        break;
       
                            //Funcion pulso cuadrado
                    case LAYERDATOS.Numerador.FuncionMoverRobotica.Pulso:
                        indexFx = VariablesGlobal.obtieneIndexFxCuadroRobot(VariablesGlobal.LayerRbtica[IndexMaster].EfxCuadroRbt, PointerLayer);

                        if (indexFx != -1)
                        {
                            int OffSetY = VariablesGlobal.LayerRbtica[IndexMaster].EfxCuadroRbt[indexFx].OffsetY_Cuadro;
                            int Amplitud = VariablesGlobal.LayerRbtica[IndexMaster].EfxCuadroRbt[indexFx].AmplitudCuadro;
                            int Xlongt = VariablesGlobal.LayerRbtica[IndexMaster].EfxCuadroRbt[indexFx].XLong_Cuadro;
                            int Step = VariablesGlobal.LayerRbtica[IndexMaster].EfxCuadroRbt[indexFx].StepCuadro;
                            int fase = VariablesGlobal.LayerRbtica[IndexMaster].EfxCuadroRbt[indexFx].Fase;
                            int Des= VariablesGlobal.LayerRbtica[IndexMaster].EfxCuadroRbt[indexFx].DesFase;
                            
                            DisplayGraf.MeTimer.TypeEfect = LAYERROBOTICA.Numerador.FuncionMoverRobotica.Pulso;
                            // Pulse width is doubled for both the graph and the Frec slider, so an
                            // XLong_Cuadro of 5 appears as 10.
                            DisplayGraf.MeTimer.SetValorPulsoGrafica(OffSetY, Amplitud, Xlongt * 2,  Step, fase,Des);

                            SliderA.Clear();
                            AgregaSliderFunction(0,"Posicion", OffSetY, 0, 255);
                            AgregaSliderFunction(1,"Tamaño", Amplitud, 0, 255);
                            AgregaSliderFunction(2,"Frec", Xlongt * 2, 1, 20);
                            AgregaSliderFunction(3,"Pasos", Step, 1, 50);
                            AgregaSliderFunction(4,"Fase", fase, 0, 360);
                            AgregaSliderFunction(5,"Desfase", Des, 0, 180);

                        }

                        break;

                             //Funcion circulo
                    case LAYERDATOS.Numerador.FuncionMoverRobotica.Circulo:
                        indexFx = VariablesGlobal.obtieneIndexFxCircRobot(VariablesGlobal.LayerRbtica[IndexMaster].EfxCircRbt, PointerLayer);

                        if (indexFx != -1)
                        {
                            int offsY = VariablesGlobal.LayerRbtica[IndexMaster].EfxCircRbt[indexFx].OffsetY_Circ;
                            int radio = VariablesGlobal.LayerRbtica[IndexMaster].EfxCircRbt[indexFx].Radio;
                            int OffSetX = VariablesGlobal.LayerRbtica[IndexMaster].EfxCircRbt[indexFx].OffsetX_Circ;
                            int Step = VariablesGlobal.LayerRbtica[IndexMaster].EfxCircRbt[indexFx].StepGrados;

                            int SentidoC = VariablesGlobal.LayerRbtica[IndexMaster].EfxCircRbt[indexFx].SentidoCirculo;
                            int desfase = VariablesGlobal.LayerRbtica[IndexMaster].EfxCircRbt[indexFx].DesFase;
                            int Sent = VariablesGlobal.LayerRbtica[IndexMaster].EfxCircRbt[indexFx].SentidoCirculo;
                            
                            DisplayGraf.MeTimer.TypeEfect = LAYERROBOTICA.Numerador.FuncionMoverRobotica.Circulo;
                            // SentidoC and Sent hold the same direction value; only Sent reaches
                            // the graph.
                            DisplayGraf.MeTimer.SetValorCirculoGrafica(radio, OffSetX, offsY, Step, Sent);

                   
                            SliderA.Clear();
                            AgregaSliderFunction(0,"Radio", radio, 0, 128);
                            AgregaSliderFunction(1,"PosX",OffSetX, 0, 255);
                            AgregaSliderFunction(2,"PosY",offsY, 0, 255);
                            AgregaSliderFunction(3,"Pasos", Step, 1, 50);
                            AgregaSliderFunction(4,"Desfase", desfase, 0, 180);
                            // Showing a circle layer forces the channels found for Pan and Tilt to
                            // be assigned, both on the record and in the layer's general
                            // assignment. Their positions are stored in PAN and TILT, which
                            // CirculoRobot compares with each channel position. If a function is
                            // not found, GetCanal returns 0 and channel 0 is flagged instead.
                            VariablesGlobal.LayerRbtica[IndexMaster].EfxCircRbt[indexFx].
                                FlagAsigancion[GetCanal(LAYERDATOS.Numerador.FuncionesRoboticas.Pan)] = true;
                            VariablesGlobal.LayerRbtica[IndexMaster].EfxCircRbt[indexFx].
                                FlagAsigancion[GetCanal(LAYERDATOS.Numerador.FuncionesRoboticas.Tilt)] = true;
                            VariablesGlobal.LayerRbtica[IndexMaster].FlagAsignacionGral[GetCanal(LAYERDATOS.Numerador.FuncionesRoboticas.Pan)] = true;
                            VariablesGlobal.LayerRbtica[IndexMaster].FlagAsignacionGral[GetCanal(LAYERDATOS.Numerador.FuncionesRoboticas.Tilt)] = true;
                            PAN = GetCanal(LAYERDATOS.Numerador.FuncionesRoboticas.Pan);
                            TILT = GetCanal(LAYERDATOS.Numerador.FuncionesRoboticas.Tilt);
                        }

                        break;
                }
            }
        }
         #endregion

        #region ...... Metodos-Metodos Layers Animation ......
        
        /// <summary>
        /// Rebuilds the buttons for the layer that matches the current interface, scene, universe
        /// and group, and the text of the model button selected on
        /// VariablesGlobal.frmefectorobotica. One button is made per entry in TypeEfect. Each is
        /// three panel heights wide and the panel height minus 4 tall, so a 24-pixel panel gives 72
        /// by 20.
        /// </summary>
        private void MostrarLayer()
        {
           
            int IndexLyrRbt = VariablesGlobal.obtieneIndexLayerRobot(No_InterfaseRobotica, VariablesGlobal.IndiceEscena,
                VariablesGlobal.UniversoDMX512, VariablesGlobal.GrupoEscenas[VariablesGlobal.IndiceEscena].No_Grupo, VariablesGlobal.Btn_ModeloRobot[VariablesGlobal.frmefectorobotica.No_BtnModeloRobot].Text); 
                         

            PanelBtnLayer.Controls.Clear();
            
            int Hb = (PanelBtnLayer.Height - 4);
            int wb = PanelBtnLayer.Height * 3; 
            int noBotonesP15 = 0;
            int Esp = 2;
            int CanalesY = 0;
            int CanalesX = 0;

            // When no layer matches or TotalBtnsLayer is 0, the panel stays empty, but
            // Btn_LayerEfecto keeps its old entries with their handlers.
            if (IndexLyrRbt != -1)
            {
                if (VariablesGlobal.LayerRbtica[IndexLyrRbt].TotalBtnsLayer >0)
                {

                    // Old buttons lose their MouseDown handler before the shared list is cleared.
                    for (int ik = 0; ik < VariablesGlobal.Btn_LayerEfecto.Count; ik++)
                    {
                        PanelBtnLayer.Controls.Remove(VariablesGlobal.Btn_LayerEfecto[ik]);
                        VariablesGlobal.Btn_LayerEfecto[ik].MouseDown -= new MouseEventHandler(Btn_LayerEfecto_MouseDown);
                    }
                    VariablesGlobal.Btn_LayerEfecto.Clear(); 
                    
                    //Genera los botones por cada tipo de función
                    for (int i = 0; i < VariablesGlobal.LayerRbtica[IndexLyrRbt].TypeEfect.Count; i++)
                    {
                        // Each button's Name is its index as text, which the Click and MouseDown
                        // handlers convert back to select that layer. Its text comes from
                        // NameLayer[i], so NameLayer must be at least as long as TypeEfect.
                        VariablesGlobal.Btn_LayerEfecto.Add(new Button());
                        VariablesGlobal.Btn_LayerEfecto[i].BackColor = Color.Black;
                        VariablesGlobal.Btn_LayerEfecto[i].Size = new Size(wb, Hb);
                        VariablesGlobal.Btn_LayerEfecto[i].Location = new Point(CanalesX, CanalesY);
                        PanelBtnLayer.Controls.Add(VariablesGlobal.Btn_LayerEfecto[i]);
                        VariablesGlobal.Btn_LayerEfecto[i].Click += new EventHandler(Btn_LayerEfecto_Click);

                        VariablesGlobal.Btn_LayerEfecto[i].MouseDown += new MouseEventHandler(Btn_LayerEfecto_MouseDown);

                        //Busca Variable para muestra gráfica
                        VariablesGlobal.Btn_LayerEfecto[i].Name = Convert.ToString(i);
                        VariablesGlobal.Btn_LayerEfecto[i].AutoSize = false;
                        VariablesGlobal.Btn_LayerEfecto[i].TextAlign = ContentAlignment.MiddleCenter;

                        VariablesGlobal.Btn_LayerEfecto[i].ForeColor = Color.White;
                        VariablesGlobal.Btn_LayerEfecto[i].Font = new Font("Microsoft Sans Serif", 9, FontStyle.Regular, GraphicsUnit.Pixel,  ((byte)(6)));
                                      
                        VariablesGlobal.Btn_LayerEfecto[i].Text = VariablesGlobal.LayerRbtica[IndexLyrRbt].NameLayer[i];
                        VariablesGlobal.Btn_LayerEfecto[i].FlatStyle = FlatStyle.Popup;

                        VariablesGlobal.Btn_LayerEfecto[i].BackgroundImage = imgn[Btn_off].Image;
                        VariablesGlobal.Btn_LayerEfecto[i].BackgroundImageLayout = BackgroundImageLayout;

                        //Separación de los botones
                        CanalesX = CanalesX + wb + Esp;
                        noBotonesP15++;
                        // Buttons are placed left to right with a 2-pixel gap, 15 per row. With
                        // 72-pixel buttons the 15th starts at x = 1036, and the 16th wraps to x =
                        // 0, y = Hb + 2.
                        if (noBotonesP15 >= 15)
                        {
                            noBotonesP15 = 0;
                            CanalesY = CanalesY + Hb + Esp;
                            CanalesX = 0;
                        }
                    }
                }
            }
        
        }



        /// <summary>
        /// Runs before Click for any mouse button and sets the master layer's selected layer from
        /// the button's Name. A right button also opens the layer-name dialog modally at the
        /// cursor, so this handler waits until the dialog closes.
        /// </summary>
        private void Btn_LayerEfecto_MouseDown(object sender, MouseEventArgs e)
        {
            
            Button btnlayer = (Button)sender;
            //Busca Variables globales
            int IndexMaster = VariablesGlobal.INDICEMASTER();

            if (IndexMaster != -1)
            {
                VariablesGlobal.LayerRbtica[IndexMaster].No_LayerEfect = Convert.ToInt16(btnlayer.Name);
                if (e.Button == MouseButtons.Right) 
                {

                    int X = Control.MousePosition.X;
                    int Y = Control.MousePosition.Y;

                    Form_EditBtnLayer.frmeditlayername.Location = new Point(X, Y);
                    Form_EditBtnLayer.frmeditlayername.ShowDialog();
                }
            }

        }

/// <summary>
/// Resets every layer button to the off image; callers then switch the selected button back on.
/// </summary>
void MostrarBotonLayerFueOprimido()
        {
            int IndexMaster = VariablesGlobal.INDICEMASTER();

            if (IndexMaster != -1)
            {
                for (int ik = 0; ik < VariablesGlobal.Btn_LayerEfecto.Count; ik++)
                {
                    VariablesGlobal.Btn_LayerEfecto[ik].BackgroundImage = imgn[Btn_off].Image;
                }
            }
        }

        /// <summary>
        /// Selects a layer for editing. It is ignored while Flag_PlayFuntion is set, which also
        /// makes the PerformClick in Btn_Eliminar_Click do nothing during playback.
        /// </summary>
        private void Btn_LayerEfecto_Click(object sender, EventArgs e)
        {
            if(!VariablesGlobal.Flag_PlayFuntion)
            {
                Button btnlayer = (Button)sender;
                //Busca Variables globales
                int IndexMaster = VariablesGlobal.INDICEMASTER();

                if(IndexMaster != -1)
                {
                    VariablesGlobal.LayerRbtica[IndexMaster].No_LayerEfect = Convert.ToInt16(btnlayer.Name);
                 

                    // Activa el flag del actual layer, para que lo editen
                    for (int i = 0; i < VariablesGlobal.LayerRbtica.Count; i++)
                    {
                        // Flags are cleared on every layer first, so only the master layer ends
                        // with Flag_ClikLayerFuntion set.
                        VariablesGlobal.LayerRbtica[i].Flag_ClikLayerFuntion = false;
                    }
                    VariablesGlobal.LayerRbtica[IndexMaster].Flag_ClikLayerFuntion = true;                  
                    
                    //29/06/17
                    InitComponentUni();
                    // PointerLayerFuncion is given the selected layer before the display thread
                    // starts. The thread is not joined, so the steps below run alongside it.
                    PointerLayerFuncion = VariablesGlobal.LayerRbtica[IndexMaster].No_LayerEfect;

                    //Lanza el hilo para muestra del efecto
                    Thread mostrarte = new Thread(mostrartypeefecto);
                    mostrarte.Start();

                    MostrarBotonLayerFueOprimido();//7/28/16

                    string modeloEje = VariablesGlobal.Btn_ModeloRobot[No_BtnModeloRobot].Text;
                    NoRobotica = QueRobotEs(modeloEje);
                
                 // Text colours are reset for Total_LayerEfect buttons, so Btn_LayerEfecto must
                 // hold at least that many. The selected button then gets the on image and black
                 // text.
                 for (int ik = 0; ik < VariablesGlobal.LayerRbtica[IndexMaster].Total_LayerEfect; ik++)
                            {   VariablesGlobal.Btn_LayerEfecto[ik].ForeColor = Color.White;  }
                    VariablesGlobal.Btn_LayerEfecto[VariablesGlobal.LayerRbtica[IndexMaster].No_LayerEfect].BackgroundImage = imgn[Btn_On].Image;
                    VariablesGlobal.Btn_LayerEfecto[VariablesGlobal.LayerRbtica[IndexMaster].No_LayerEfect].ForeColor = Color.Black;
                }
            }
        }

        #endregion ...

        #region ...... Metodos-Metodos Agrega y Edita Layers ......


     /// <summary>
     /// Rebuilds the faders for the current NoRobotica and can be called from any thread.
     /// </summary>
     public void MuestraFaderDMX()
     {
         _eventomostrarfaders(NoRobotica);
     }

                 
      private void _eventomostrarfaders(int nrbt)
        {
          // Off the UI thread, the call is re-sent through Invoke, which blocks the caller until
          // MostrarFadersDMX has run on the UI thread.
          if (this.InvokeRequired)
          {
              this.Invoke(new Action<int>(_eventomostrarfaders), new object[] { nrbt });
              return;
          }
          MostrarFadersDMX(nrbt);
         
        }
   
           
        /// <summary>
        /// Deletes the master layer's selected layer and renumbers the effect records of the layers
        /// after it, or resets everything when no layer remains.
        /// </summary>
        private void Btn_Eliminar_Click(object sender, EventArgs e)
        {
            //Busca Variables globales
            int IndexMaster = VariablesGlobal.INDICEMASTER();

            if (IndexMaster != -1)
            {
                if (VariablesGlobal.LayerRbtica[IndexMaster].TypeEfect.Count > 0) // Si hay almenos 1 layer
                {

                    VariablesGlobal.RemueveLayerEfecto();
                    //Borra los layer

                    VariablesGlobal.LayerRbtica[IndexMaster].TypeEfect.RemoveAt(VariablesGlobal.LayerRbtica[IndexMaster].No_LayerEfect);

                    VariablesGlobal.LayerRbtica[IndexMaster].NameLayer.RemoveAt(VariablesGlobal.LayerRbtica[IndexMaster].No_LayerEfect);
                   

                    // This is the form's own No_LayerEfect field, separate from the layer's
                    // No_LayerEfect changed below.
                    No_LayerEfect--;

                    VariablesGlobal.LayerRbtica[IndexMaster].Total_LayerEfect -= 1;
                    VariablesGlobal.LayerRbtica[IndexMaster].TotalBtnsLayer = VariablesGlobal.LayerRbtica[IndexMaster].Total_LayerEfect;

                    // The selection moves to the previous layer. Deleting layer 0 gives -1, which
                    // is raised to 0 further down.
                    VariablesGlobal.LayerRbtica[IndexMaster].No_LayerEfect -= 1;
                    if (VariablesGlobal.LayerRbtica[IndexMaster].TypeEfect.Count == 0)
                    {
                        VariablesGlobal.LayerRbtica[IndexMaster].FlagAsignacionGral.Clear();

                    }

                    int in_dx = 0;


                    
                    //actualiza la referencia al numero de boton de layers en el efecto
                    for (int i2 = 0; i2 < VariablesGlobal.LayerRbtica[IndexMaster].Total_LayerEfect; i2++)
                    {

                        // Each remaining position i2 looks up the record of its type bound to i2,
                        // or failing that to i2 + 1 (the position it held before the deletion),
                        // and rebinds that record to i2. Example: deleting Circulo from Seno,
                        // Circulo, Pulso leaves Seno, Pulso. The Pulso record bound to 2 is not
                        // found at 1, is found at 2, and is rebound to 1.
                        switch (VariablesGlobal.LayerRbtica[IndexMaster].TypeEfect[i2])
                        {
                            case LAYERDATOS.Numerador.FuncionMoverRobotica.Manual:
                                in_dx = VariablesGlobal.obtieneIndexFxmanual(VariablesGlobal.LayerRbtica[IndexMaster].EfxManualRobot, i2);
                                if (in_dx == -1)
                                {
                                    in_dx = VariablesGlobal.obtieneIndexFxmanual(VariablesGlobal.LayerRbtica[IndexMaster].EfxManualRobot, i2 + 1);
                                }
                                if (in_dx != -1)
                                {
                                    VariablesGlobal.LayerRbtica[IndexMaster].EfxManualRobot[in_dx].No_Btn_LayerEfect = i2;
                                }
                                break;
                            case LAYERDATOS.Numerador.FuncionMoverRobotica.Seno:
                                in_dx = VariablesGlobal.obtieneIndexFxSenoRobot(VariablesGlobal.LayerRbtica[IndexMaster].EfxSenRbt, i2);
                                if (in_dx == -1)
                                {
                                    in_dx = VariablesGlobal.obtieneIndexFxSenoRobot(VariablesGlobal.LayerRbtica[IndexMaster].EfxSenRbt, i2 + 1);
                                }
                                if (in_dx != -1)
                                {
                                    VariablesGlobal.LayerRbtica[IndexMaster].EfxSenRbt[in_dx].No_Btn_LayerEfect=i2;
                                }
                                break;
                           
                            case LAYERDATOS.Numerador.FuncionMoverRobotica.Pulso:
                                in_dx = VariablesGlobal.obtieneIndexFxCuadroRobot(VariablesGlobal.LayerRbtica[IndexMaster].EfxCuadroRbt, i2);
                                if (in_dx == -1)
                                {
                                    in_dx = VariablesGlobal.obtieneIndexFxCuadroRobot(VariablesGlobal.LayerRbtica[IndexMaster].EfxCuadroRbt, i2 + 1);
                                }
                                if (in_dx != -1)
                                {
                                    VariablesGlobal.LayerRbtica[IndexMaster].EfxCuadroRbt[in_dx].No_Btn_LayerEfect = i2;
                                }
                                break;
                            case LAYERDATOS.Numerador.FuncionMoverRobotica.Circulo:
                                in_dx = VariablesGlobal.obtieneIndexFxCircRobot(VariablesGlobal.LayerRbtica[IndexMaster].EfxCircRbt, i2);
                                if (in_dx == -1)
                                {
                                    in_dx = VariablesGlobal.obtieneIndexFxCircRobot(VariablesGlobal.LayerRbtica[IndexMaster].EfxCircRbt, i2 + 1);
                                }
                                if (in_dx != -1)
                                {
                                    VariablesGlobal.LayerRbtica[IndexMaster].EfxCircRbt[in_dx].No_Btn_LayerEfect = i2;
                                }
                                break;
                        }

                    }


                    // With no layer left, the playback flags are cleared and every entry of
                    // LayerRbtica, not just the master, is discarded and rebuilt. This is the same
                    // reset as Btn_LimpiarEfectos_Click.
                    if (VariablesGlobal.LayerRbtica[IndexMaster].TotalBtnsLayer <= 0)
                    {
                     
                        VariablesGlobal.Flag_PlayFuntion = false;
                        Btn_PlayTestFunction.BackgroundImage = imgn[Btn_off].Image;
                       

                        VariablesGlobal.Flag_Play = false;

                        VariablesGlobal.LayerRbtica.Clear();
                        AgregaLayersModelos();

                        InitLoadValoresEfectos();
                    }
                    else
                    {
                        if (VariablesGlobal.LayerRbtica[IndexMaster].No_LayerEfect < 0)
                        {
                            VariablesGlobal.LayerRbtica[IndexMaster].No_LayerEfect = 0;
                        } 

                        //Muestra los layer de función
                        MostrarLayer();
                        MostrarBtnsAsignacion();

                        //Pinta de gris los layers
                        for (int i = 0; i < VariablesGlobal.LayerRbtica[IndexMaster].TotalBtnsLayer; i++)
                        {
                            VariablesGlobal.Btn_LayerEfecto[i].BackgroundImage = imgn[Btn_off].Image;
                        }

                        //Carga efecto
                        PointerLayerFuncion = VariablesGlobal.LayerRbtica[IndexMaster].Total_LayerEfect - 1;
                        // The display thread started here is for the last layer, Total_LayerEfect
                        // - 1. PerformClick below raises Click only when the button is visible and
                        // enabled. It then runs Btn_LayerEfecto_Click for the selected layer,
                        // which starts a second thread unless playback is on.
                        Thread mostrarte = new Thread(mostrartypeefecto);
                        mostrarte.Start();
                      
                        //Prende el botón
                        if (VariablesGlobal.LayerRbtica[IndexMaster].No_LayerEfect < 0)
                        {                            
                            //Do Nothing
                        }
                        else
                        {
                            VariablesGlobal.Btn_LayerEfecto[VariablesGlobal.LayerRbtica[IndexMaster].No_LayerEfect].BackgroundImage = imgn[Btn_On].Image;
                            VariablesGlobal.Btn_LayerEfecto[VariablesGlobal.LayerRbtica[IndexMaster].No_LayerEfect].ForeColor = Color.Black;
                            VariablesGlobal.Btn_LayerEfecto[VariablesGlobal.LayerRbtica[IndexMaster].No_LayerEfect].PerformClick();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Clears and rebuilds the master layer's layer view, shows the faders of robotic 0, and
        /// selects the first robotic.
        /// </summary>
        public void InitLoadValoresEfectos()
        {
            //Busca Variables globales
            int IndexMaster = VariablesGlobal.INDICEMASTER();

            if (IndexMaster != -1)
            {
                PanelBtnLayer.Controls.Clear();
                panelFadersFunciones.Controls.Clear();


                Display.Size = new Size(83, 83);  
                PreparaAreaDibujoFuncion();

                //Si existen layers, los muestra
                if (VariablesGlobal.LayerRbtica[IndexMaster].Total_LayerEfect > 0)
                {
                    // TotalBtnsLayer starts at 1 so that MostrarLayer's check passes on the first
                    // pass. It then rises by one per layer, so with 3 layers it ends at 4.
                    VariablesGlobal.LayerRbtica[IndexMaster].TotalBtnsLayer = 1;
                    VariablesGlobal.LayerRbtica[IndexMaster].No_LayerEfect = 0;
                }

                //Muestra las funciones actuales
                for (int i = 0; i < VariablesGlobal.LayerRbtica[IndexMaster].Total_LayerEfect; i++)
                {
                    // MostrarTypeEfecto clears panelFadersFunciones each time, so after the loop
                    // the last layer's sliders and graph are shown. PAN and TILT keep the values
                    // from the last circle layer shown. MostrarLayer rebuilds all buttons on every
                    // pass.
                    MostrarTypeEfecto(i);
                    //Muestra los botones de Layers
                    MostrarLayer();
                    MostrarBtnsAsignacion();
                    VariablesGlobal.LayerRbtica[IndexMaster].TotalBtnsLayer += 1;

                }

                MostrarBotonLayerFueOprimido();
                
                MostrarBtnsAsignacion();

                // Faders, NoRobotica and the combo selection are all reset to the first robotic.
                MostrarFadersDMX(0); //Muestra los faders como viene en pantalla
                NoRobotica = 0; //Selecciona la primera.
               Cb_EfectRobot.SelectedValue = 0;
                
                if (VariablesGlobal.LayerRbtica[IndexMaster].Total_LayerEfect > 0)
                {
                    // With at least one layer, layer 0 is loaded by the display thread, but its
                    // button keeps the off image.
                    VariablesGlobal.Btn_LayerEfecto[0].BackgroundImage = imgn[Btn_off].Image;
                    PointerLayerFuncion = 0;

                    Thread mostrarte = new Thread(mostrartypeefecto);
                    mostrarte.Start();
                }           
            }
        }



        /// <summary>
        /// Stops playback, discards every entry of LayerRbtica and rebuilds the defaults. It does
        /// nothing unless the master layer has at least one layer.
        /// </summary>
        private void Btn_LimpiarEfectos_Click(object sender, EventArgs e)
        {
            //Busca Variables globales
            int IndexMaster = VariablesGlobal.INDICEMASTER();

            if (IndexMaster != -1)
            {
                if (VariablesGlobal.LayerRbtica[IndexMaster].TypeEfect.Count > 0) // Si hay almenos 1 layer
                {
                    VariablesGlobal.Flag_PlayFuntion = false;
                    Btn_PlayTestFunction.BackgroundImage = imgn[Btn_off].Image;
                    

                    VariablesGlobal.Flag_Play = false;

                    VariablesGlobal.LayerRbtica.Clear();
                    AgregaLayersModelos();
                    InitLoadValoresEfectos();
                }
            }
        }
        #endregion ...

       
     
      }
    #endregion ...... Fin Class Form_Show_Matrix ......
}
