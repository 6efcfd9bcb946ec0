/*
 * Manages the robot layer records kept in VariablesGlobal's shared lists, runs the sine, circle
 * and square-wave robot effects, removes effect entries, and updates labels on frmefectorobotica.
 * Each effect call first runs CuantasRoboticasSonVerdad, which fills QueRoboticaEs with the
 * Robotica indices that belong to the layer and are clicked. For each of those robots it computes
 * a level from the stored angle, writes it through FunctionEfect.ActualizaDMXRobotica, and copies
 * it into CanalesDMXFade. It moves the form's sliders only when the selected model button names
 * the layer's robot. The advanced angle is written back into the effect entry, so each call moves
 * the motion one step further. The label helpers switch to the form's UI thread before they set
 * any text.
 */
using System;
using System.Collections.Generic;
using LAYERDATOS;
using LAYERROBOTICA;

namespace ALDEREX
{
    public partial class VariablesGlobal
    {
        /// <summary>
        /// Returns the index of the sequence entry for scene nscna and sequence nsecu, creating it
        /// first if the lookup gives a negative index. A created entry starts with Cuenta_Ciclo 0,
        /// takes ciclo as given, and holds the copy that Estaticos.DeepClone returns for
        /// layerfuncRobot. The new entry goes into layerrobotsecu, but both lookups go through
        /// obtieneIndexLayerRobotSecuencia, so the result is only meaningful when that lookup
        /// searches the same list.
        /// </summary>
        public static int AgregaLayerSecuenciaFunction(System.Collections.Generic.List<LayerRobotSecuencia> layerrobotsecu, System.Collections.Generic.List<LayerRobot> layerfuncRobot, int nscna, int nsecu, int ciclo)
        {
            int index = obtieneIndexLayerRobotSecuencia(nscna , nsecu);
            if (index < 0)
            {
                List<LayerRobot> Temp = new List<LayerRobot>();
                Temp = Estaticos.DeepClone(layerfuncRobot);
                // The LayerRobot list is a new List built over the cloned entries, so adding or
                // removing layers here does not change Temp's list.
                layerrobotsecu.Add(new LayerRobotSecuencia{ No_escena = nscna, LayerRobot = new List<LayerRobot>(Temp),No_Secuencia = nsecu,Cuenta_Ciclo = 0,Ciclo = ciclo});
                // The lookup is run again so the index comes from the same search the caller uses,
                // not from the list's Count.
                index = obtieneIndexLayerRobotSecuencia(nscna , nsecu);
            }

            return index;
        }

        /// <summary>
        /// Find-or-create for a robot layer keyed by interface, scene, output, group and robot
        /// name, using the same lookup before and after the insert. New layers start idle: every
        /// effect counter is zero, FlagPlay is false and CuantosWait is zero. Calling it again with
        /// the same key adds nothing and returns the existing index.
        /// </summary>
        public static int AgregaLayerFunction(System.Collections.Generic.List<LayerRobot> layerfuncRobot, int noint, int nscna, int nout,int ngrp,string namerbt)
        {
            int index = obtieneIndexLayerRobot(noint, nscna, nout,ngrp,namerbt);
            if (index < 0)
            {
                layerfuncRobot.Add(new LayerRobot { No_Interfaz = noint, No_escena = nscna, No_OUT = nout, No_LayerEfect = 0, TotalBtnsLayer = 0,No_Grupo = ngrp,Total_LayerEfect = 0,FlagPlay = false,CuantosWait = 0,NameRobot=namerbt });
                index = obtieneIndexLayerRobot(noint, nscna, nout,ngrp,namerbt);
            }

            return index;
        }

        #region LAYERS ROBOTS

        /// <summary>
        /// Replaces LayerRbtica with a new list holding the same entries as the argument and
        /// returns the argument unchanged. Later Add or Remove calls on either list do not affect
        /// the other.
        /// </summary>
        public static System.Collections.Generic.List<LayerRobot> AgregaLayerFunctionCargar(System.Collections.Generic.List<LayerRobot> layerfuncRobot)
        {
                LayerRbtica = new List<LayerRobot>(layerfuncRobot);
            return layerfuncRobot;
        }

        /// <summary>
        /// Counts the robots that belong to layer indice and are clicked in the selected groups of
        /// scene IndiceEscena, and records their Robotica indices in QueRoboticaEs. The return
        /// value always equals QueRoboticaEs.Count, and the effect methods use it as their loop
        /// bound and use QueRoboticaEs[rbtc] to reach each robot's DMX address, interface and
        /// universe.
        /// </summary>
        public static int CuantasRoboticasSonVerdad(int indice)
        {
            // The shared list is cleared first because callers read it by position 0..total-1;
            // entries left from an earlier call would shift every robot.
            QueRoboticaEs.Clear();
            int total = 0;
            for (int inter = 0; inter < TOTAL_INTERFACE; inter++)
            {
                // Interfaces whose Flag_IsRobot entry is false are skipped entirely.
                if (Flag_IsRobot[inter])
                {
                for (int guo = 0; guo < TOTALSALIDASXINTERFASE; guo++)
                {
                for (int grupos = 0; grupos < GrupoEscenas[IndiceEscena].GrpSelected.Count; grupos++)
                {
                    // Each group's Robots list is read with the same undds index as Robotica, so
                    // the two lists must line up by position, and every group's list must be at
                    // least as long as Robotica.
                    for (int undds = 0; undds < Robotica.Count; undds++)
                    {
                        if (GrupoEscenas[IndiceEscena].GrpSelected[grupos].Robots[undds].No_interfase == inter)
                        {
                            string Modelo = GrupoEscenas[IndiceEscena].GrpSelected[grupos].Robots[undds].NombreModelo;
                            int DMX = Robotica[undds].DireccionDMX;
                            int The_DMX = Robotica[undds].TotalCanalesDMX;
                            // A robot matches only if both its model name and its interface agree
                            // with the group's entry at the same position.
                            if (Robotica[undds].Modelo == Modelo && Robotica[undds].No_interfase == inter)
                            {
                                // The layer key is rebuilt from the loop values (interface,
                                // current scene, output guo, group position, model) and compared
                                // with the requested layer index.
                                int indexlyr = obtieneIndexLayerRobot(inter, IndiceEscena,  guo ,grupos , Modelo);
                                if (indice == indexlyr)
                                {
                                    // Only robots whose FlagClickRobot is true are counted.
                                    if (GrupoEscenas[IndiceEscena].GrpSelected[grupos].Robots[undds].FlagClickRobot == true)
                                    {
                                            total++;
                                            QueRoboticaEs.Add(undds);
                                    }
                                }

                            }

                        }
                    }
                }
                    }
            }

            }
            return total;
        }

        /// <summary>
        /// Runs the manual effect by passing 0 as the first argument to
        /// AsignarCanalEfectoSecuencias along with the caller's indices. Any exception is
        /// discarded.
        /// </summary>
        public static void ManualRobot(int nlyr, int indice_Secuencia,int indice, int indice_layer)
        {
            try
            {
                AsignarCanalEfectoSecuencias(0, nlyr, indice_Secuencia, indice, indice_layer);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Moves the robots of one layer one step along a sine wave. Robot k is delayed by
        /// k×DesFase degrees, and flagged channels get the inverted, clamped level. The angle state
        /// lives in EfxSenRbt[indice_layer] and advances by Step_Grados_Seno on each call. Any
        /// exception ends the call silently, leaving later robots and the stored angle as they were
        /// at that point.
        /// </summary>
        public static void SenoRobot(int nlyr, int indice_Secuencia, int indice, int indice_layer)
        {
            try
            {
                // An indice_layer of -1 means there is no effect entry, and the call does nothing.
                if (indice_layer != -1)
                {
                // The wait flag is cleared only when the layer has no pending waits.
                if (LayerRbticaSecuencia[indice_Secuencia].LayerRobot[indice].CuantosWait == 0)
                {
                 LayerRbticaSecuencia[indice_Secuencia].LayerRobot[indice].EfxSenRbt[indice_layer].FlagWait = false;
                }

                int DESFASE = LayerRbticaSecuencia[indice_Secuencia].LayerRobot[indice].EfxSenRbt[indice_layer].DesFase;
                int YOFFSET = LayerRbticaSecuencia[indice_Secuencia].LayerRobot[indice].EfxSenRbt[indice_layer].YOffSet;
                float AMPLITUD = LayerRbticaSecuencia[indice_Secuencia].LayerRobot[indice].EfxSenRbt[indice_layer].Amplitud;
                float FRECUENCIA = LayerRbticaSecuencia[indice_Secuencia].LayerRobot[indice].EfxSenRbt[indice_layer].Frecuencia;
                int STEP_GRADOS_SENO = LayerRbticaSecuencia[indice_Secuencia].LayerRobot[indice].EfxSenRbt[indice_layer].Step_Grados_Seno;
                int FASE = LayerRbticaSecuencia[indice_Secuencia].LayerRobot[indice].EfxSenRbt[indice_layer].Fase;
                // Refills QueRoboticaEs; zero robots means the loop is skipped and the stored
                // angle does not advance.
                int QueRoboticasSonVerdad = CuantasRoboticasSonVerdad(indice);
                List<int> Gra_Seno = new List<int>();
                List<int> Ydef = new List<int>();
                List<int> DESFASE_TEMP = new List<int>();
                for (int rbtc = 0; rbtc < QueRoboticasSonVerdad; rbtc++)
                {
                    // Per-robot phase offsets accumulate negatively: with DesFase 30, robots 0, 1,
                    // 2 get 0, -30, -60 degrees.
                    DESFASE_TEMP.Add(0);
                    if (rbtc == 0)
                    {
                        DESFASE_TEMP[rbtc] = 0;
                    }
                    else
                    {
                        DESFASE_TEMP[rbtc] = DESFASE_TEMP[rbtc - 1] - DESFASE;
                    }
                    // Every robot starts from the same stored angle; only DESFASE_TEMP separates
                    // them.
                    Gra_Seno.Add(LayerRbticaSecuencia[indice_Secuencia].LayerRobot[indice].EfxSenRbt[indice_layer].Grados_Seno);
                    // This stored YSeno is overwritten by the formula below before use, so YSeno
                    // works only as an output.
                    Ydef.Add(LayerRbticaSecuencia[indice_Secuencia].LayerRobot[indice].EfxSenRbt[indice_layer].YSeno);



                    // The graph parameters are refreshed only when the layer was clicked, its
                    // current effect is a sine, it is effect nlyr, and the selected model button's
                    // text equals the layer's robot name.
                    if (LayerRbticaSecuencia[indice_Secuencia].LayerRobot[indice].Flag_ClikLayerFuntion == true)
                    {
                        if (LayerRbticaSecuencia[indice_Secuencia].LayerRobot[indice].TypeEfect[LayerRbticaSecuencia[indice_Secuencia].LayerRobot[indice].No_LayerEfect] == LAYERDATOS.Numerador.FuncionMoverRobotica.Seno)
                        {
                            if (LayerRbticaSecuencia[indice_Secuencia].LayerRobot[indice].No_LayerEfect == nlyr && Btn_ModeloRobot[frmefectorobotica.No_BtnModeloRobot].Text == LayerRbticaSecuencia[indice_Secuencia].LayerRobot[indice].NameRobot)
                            {
                                frmefectorobotica.DisplayGraf.MeTimer.TypeEfect = LAYERROBOTICA.Numerador.FuncionMoverRobotica.Seno;
                                frmefectorobotica.DisplayGraf.MeTimer.SetValorSenoGrafica(YOFFSET, AMPLITUD, FRECUENCIA, STEP_GRADOS_SENO, FASE, DESFASE);
                            }
                        }
                    }

                    // Level = 255 - (int)(sin((angle+Fase+offset)·π·Frecuencia/180)·Amplitud·2 +
                    // YOffSet). Example: angle 90, Fase 0, offset 0, Frecuencia 1, Amplitud 50,
                    // YOffSet 100 gives 255 - 200 = 55; the slider later shows 255 - 55 = 200.
                    Ydef[rbtc] = 255 - (int)((System.Math.Sin(((Gra_Seno[rbtc] + FASE + DESFASE_TEMP[rbtc]) * System.Math.PI * FRECUENCIA) / (180.0)) * AMPLITUD) * 2 + (YOFFSET));

                    // The result is clamped to 0..255 so the byte cast for the DMX write cannot
                    // wrap.
                    if (Ydef[rbtc] > 255)
                    {
                        Ydef[rbtc] = 255;
                    }
                    else if (Ydef[rbtc] < 0)
                    {
                        Ydef[rbtc] = 0;
                    }

                    // The indicator is moved to the angle before this step, and this check does
                    // not require Flag_ClikLayerFuntion.
                    if (LayerRbticaSecuencia[indice_Secuencia].LayerRobot[indice].TypeEfect[LayerRbticaSecuencia[indice_Secuencia].LayerRobot[indice].No_LayerEfect] == LAYERDATOS.Numerador.FuncionMoverRobotica.Seno)
                    {
                        if (LayerRbticaSecuencia[indice_Secuencia].LayerRobot[indice].No_LayerEfect == nlyr && Btn_ModeloRobot[frmefectorobotica.No_BtnModeloRobot].Text == LayerRbticaSecuencia[indice_Secuencia].LayerRobot[indice].NameRobot)
                        {
                            frmefectorobotica.DisplayGraf.MeTimer.SenoGraficaIndicador(Gra_Seno[rbtc]);
                        }
                    }


                    // Channel c of this robot is written at the robot's DMX start address plus c.
                    int dmx_Inicio_Robot_RGB = Robotica[QueRoboticaEs[rbtc]].DireccionDMX;

                    // The channel count comes from LayerRbtica[indice], not from the sequence's
                    // copy of the layer, so both must describe the same channels.
                    for (int c = 0; c < LayerRbtica[indice].CanalesDMX.Count; c++)
                    {
                        int result;
                        int index;

                        // Channels flagged in FlagAsigancion follow the wave; the others get the
                        // fixed value stored in CanalDMX.
                        if (LayerRbticaSecuencia[indice_Secuencia].LayerRobot[indice].EfxSenRbt[indice_layer].FlagAsigancion[c] == true)
                        {
                            // The wave value is written out before the fade table is touched.
                            FunctionEfect.ActualizaDMXRobotica(dmx_Inicio_Robot_RGB, c, (byte)Ydef[rbtc], Robotica[QueRoboticaEs[rbtc]].No_interfase, Robotica[QueRoboticaEs[rbtc]].No_Universo);
                            result = ObtieneIndiceCanalesDMX(Robotica[QueRoboticaEs[rbtc]].No_interfase, dmx_Inicio_Robot_RGB + c, Robotica[QueRoboticaEs[rbtc]].No_Universo);
                            // A fade entry is created for flagged channels if missing, so the
                            // lookup after it normally succeeds.
                            AgregarCanalesDMXFade(Robotica[QueRoboticaEs[rbtc]].No_interfase, dmx_Inicio_Robot_RGB + c, Robotica[QueRoboticaEs[rbtc]].No_Universo);
                            index = ObtieneIndiceCanalesDMXFade(Robotica[QueRoboticaEs[rbtc]].No_interfase, dmx_Inicio_Robot_RGB + c, Robotica[QueRoboticaEs[rbtc]].No_Universo);
                            if(index!=-1)
                            {
                            CanalesDMXFade[index].Valor = Ydef[rbtc];
                            
                                if (Btn_ModeloRobot[ALDEREX.VariablesGlobal.frmefectorobotica.No_BtnModeloRobot].Text.Equals(LayerRbticaSecuencia[indice_Secuencia].LayerRobot[indice].NameRobot))
                                {
                                    if (result != -1)
                                    {
                                        // Sliders display 255 minus the stored value, undoing the
                                        // inversion applied in the level formula.
                                        frmefectorobotica.MoveSlider(c, (255 - CanalesDMXFade[index].Valor));
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Unflagged channels get no DMX write and no new fade entry; an
                            // existing fade entry is only overwritten with the stored CanalDMX
                            // value.
                            result = ObtieneIndiceCanalesDMX(Robotica[QueRoboticaEs[rbtc]].No_interfase, dmx_Inicio_Robot_RGB + c, Robotica[QueRoboticaEs[rbtc]].No_Universo);
                            index = ObtieneIndiceCanalesDMXFade(Robotica[QueRoboticaEs[rbtc]].No_interfase, dmx_Inicio_Robot_RGB + c, Robotica[QueRoboticaEs[rbtc]].No_Universo);
                            if (index != -1)
                            {
                                CanalesDMXFade[index].Valor = LayerRbticaSecuencia[indice_Secuencia].LayerRobot[indice].EfxSenRbt[indice_layer].CanalDMX[c];

                                if (Btn_ModeloRobot[ALDEREX.VariablesGlobal.frmefectorobotica.No_BtnModeloRobot].Text.Equals(LayerRbticaSecuencia[indice_Secuencia].LayerRobot[indice].NameRobot))
                                {
                                    if (result != -1)
                                    {
                                        frmefectorobotica.MoveSlider(c, (255 - CanalesDMXFade[index].Valor));
                                    }

                                }
                            }

                        }
                    }

                    // The angle advances by the step and resets to 0 once it reaches 360 rather
                    // than wrapping: 350 + 20 gives 0, not 10.
                    Gra_Seno[rbtc] += STEP_GRADOS_SENO;

                    if (Gra_Seno[rbtc] >= 360)
                    {
                        Gra_Seno[rbtc] = 0;
                    }

                    // Only robot 0's angle and level are stored. Each robot's angle is the same
                    // start plus the same step, so this one value is enough to seed every robot
                    // next call.
                    LayerRbticaSecuencia[indice_Secuencia].LayerRobot[indice].EfxSenRbt[indice_layer].Grados_Seno = Convert.ToInt32(Gra_Seno[0]);
                    LayerRbticaSecuencia[indice_Secuencia].LayerRobot[indice].EfxSenRbt[indice_layer].YSeno = Convert.ToInt32(Ydef[0]);

            }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Moves the robots of one layer one step around a circle. PAN takes cos and TILT takes sin
        /// of the angle, scaled by Radio and shifted by the X and Y offsets. Robot k is delayed by
        /// k×DesFase degrees, and the direction comes from SentidoCirculo. Only the angle is stored
        /// back into EfxCircRbt[indice_layer]. Any exception ends the call silently.
        /// </summary>
        public static void CirculoRobot(int nlyr, int indice_Secuencia,int indice, int indice_layer)
        {
            try
            {
                if (indice_layer != -1)
                {
                if (LayerRbticaSecuencia[indice_Secuencia].LayerRobot[indice].CuantosWait == 0)
                {
                    LayerRbticaSecuencia[indice_Secuencia].LayerRobot[indice].EfxCircRbt[indice_layer].FlagWait = false;
                }
                int RX;
                int TY;
                int DESFASE = LayerRbticaSecuencia[indice_Secuencia].LayerRobot[indice].EfxCircRbt[indice_layer].DesFase;
                int RADIO = LayerRbticaSecuencia[indice_Secuencia].LayerRobot[indice].EfxCircRbt[indice_layer].Radio;
                int YOFFSET = LayerRbticaSecuencia[indice_Secuencia].LayerRobot[indice].EfxCircRbt[indice_layer].OffsetY_Circ;
                int XOFFSET = LayerRbticaSecuencia[indice_Secuencia].LayerRobot[indice].EfxCircRbt[indice_layer].OffsetX_Circ;
                int STEP_GRADOS_CIRCULO = LayerRbticaSecuencia[indice_Secuencia].LayerRobot[indice].EfxCircRbt[indice_layer].StepGrados;
                // SentidoCirculo 1 turns forward, -1 in reverse.
                int HORARIO = LayerRbticaSecuencia[indice_Secuencia].LayerRobot[indice].EfxCircRbt[indice_layer].SentidoCirculo;

                // Refills QueRoboticaEs; with no matching clicked robots nothing is written and
                // the angle stays put.
                int QueRoboticasSonVerdad = CuantasRoboticasSonVerdad(indice);
                List<int> Gra_Circ = new List<int>();
                List<int> DESFASE_TEMP = new List<int>();

                for (int rbtc = 0; rbtc < QueRoboticasSonVerdad; rbtc++)
                {
                        // Same cumulative negative offsets as the sine effect: robot k is shifted
                        // by -k×DesFase degrees.
                        DESFASE_TEMP.Add(0);
                        if (rbtc == 0)
                        {
                            DESFASE_TEMP[rbtc] = 0;
                        }
                        else
                        {
                            DESFASE_TEMP[rbtc] = DESFASE_TEMP[rbtc - 1] - DESFASE;
                        }
                    Gra_Circ.Add(LayerRbticaSecuencia[indice_Secuencia].LayerRobot[indice].EfxCircRbt[indice_layer].GradosCirculo);

                        // The graph is reconfigured only for a clicked layer whose current effect
                        // is a circle, is effect nlyr, and belongs to the selected model button.
                        if (LayerRbticaSecuencia[indice_Secuencia].LayerRobot[indice].Flag_ClikLayerFuntion == true)
                        {
                            if (LayerRbticaSecuencia[indice_Secuencia].LayerRobot[indice].TypeEfect[LayerRbticaSecuencia[indice_Secuencia].LayerRobot[indice].No_LayerEfect] == LAYERDATOS.Numerador.FuncionMoverRobotica.Circulo)
                            {
                                if (LayerRbticaSecuencia[indice_Secuencia].LayerRobot[indice].No_LayerEfect == nlyr && Btn_ModeloRobot[frmefectorobotica.No_BtnModeloRobot].Text == LayerRbticaSecuencia[indice_Secuencia].LayerRobot[indice].NameRobot)
                                {
                                    frmefectorobotica.DisplayGraf.MeTimer.TypeEfect = LAYERROBOTICA.Numerador.FuncionMoverRobotica.Circulo;
                                    frmefectorobotica.DisplayGraf.MeTimer.SetValorCirculoGrafica(RADIO, XOFFSET, YOFFSET, STEP_GRADOS_CIRCULO, HORARIO);
                                }
                            }
                        }

                        // Example: angle 0, offset 0, Radio 100, both offsets 128 gives TY = 128
                        // and RX = 228; at angle 90 TY = 228 and RX = 128. Both use the angle
                        // before it is stepped.
                        TY = (int)((System.Math.Sin(((Gra_Circ[rbtc] + DESFASE_TEMP[rbtc]) * System.Math.PI) / (180.0)) * RADIO + (YOFFSET)));
                        RX = (int)((System.Math.Cos(((Gra_Circ[rbtc] + DESFASE_TEMP[rbtc]) * System.Math.PI) / (180.0)) * RADIO + (XOFFSET)));

                        // The step is multiplied by the direction, so with SentidoCirculo -1 the
                        // angle decreases.
                        Gra_Circ[rbtc] += (HORARIO * STEP_GRADOS_CIRCULO);

                        // Forward motion resets above 360 to 0; reverse motion below 0 adds 360,
                        // so -10 becomes 350.
                        if (HORARIO > 0)
                        {
                            if (Gra_Circ[rbtc] > 360)
                            {
                                Gra_Circ[rbtc] = 0;
                            }
                        }
                        else
                        {
                            if (Gra_Circ[rbtc] < 0)
                            {
                                Gra_Circ[rbtc] += 360;
                            }
                        }

                        // Both axes are clamped to 0..255 before the byte casts below.
                        if (RX > 255)
                        {
                            RX = 255;
                        }
                        else if (RX < 0)
                        {
                            RX = 0;
                        }
                        if (TY > 255)
                        {
                            TY = 255;
                        }
                        else if (TY < 0)
                        {
                            TY = 0;
                        }


                        // Catches an angle of exactly 360, which the forward check above lets
                        // through.
                        if (Gra_Circ[rbtc] >= 360)
                        {
                            Gra_Circ[rbtc] = 0;
                        }

                        if (LayerRbticaSecuencia[indice_Secuencia].LayerRobot[indice].TypeEfect[LayerRbticaSecuencia[indice_Secuencia].LayerRobot[indice].No_LayerEfect] == LAYERDATOS.Numerador.FuncionMoverRobotica.Circulo)
                        {
                            if (LayerRbticaSecuencia[indice_Secuencia].LayerRobot[indice].No_LayerEfect == nlyr && Btn_ModeloRobot[frmefectorobotica.No_BtnModeloRobot].Text == LayerRbticaSecuencia[indice_Secuencia].LayerRobot[indice].NameRobot)
                            {
                                // The indicator gets the angle after the step, unlike the sine
                                // effect, and this check does not require Flag_ClikLayerFuntion.
                                frmefectorobotica.DisplayGraf.MeTimer.CirculoGraficaIndicador(Gra_Circ[rbtc]);
                            }
                        }

                    int dmx_Inicio_Robot_RGB = Robotica[QueRoboticaEs[rbtc]].DireccionDMX;
                    for (int c = 0; c < LayerRbtica[indice].CanalesDMX.Count; c++)
                    {
                        int result;
                        int index;
                        // Among flagged channels, only those that match the form's PAN or TILT
                        // index are driven; any other flagged channel is neither written nor put
                        // into the fade table.
                        if (LayerRbticaSecuencia[indice_Secuencia].LayerRobot[indice].EfxCircRbt[indice_layer].FlagAsigancion[c] == true)
                        {
                            if (c == frmefectorobotica.PAN || c==frmefectorobotica.TILT)
                            {
                                    if (c == frmefectorobotica.PAN)
                                    {
                                        // PAN gets RX as is, with no 255 inversion, so the slider
                                        // shows 255 minus the DMX value.
                                        FunctionEfect.ActualizaDMXRobotica(dmx_Inicio_Robot_RGB, c, (byte)RX, Robotica[QueRoboticaEs[rbtc]].No_interfase, Robotica[QueRoboticaEs[rbtc]].No_Universo);
                                         result = ObtieneIndiceCanalesDMX(Robotica[QueRoboticaEs[rbtc]].No_interfase, dmx_Inicio_Robot_RGB + c, Robotica[QueRoboticaEs[rbtc]].No_Universo);
                                        // The fade entry is created if missing before its index is
                                        // looked up.
                                        AgregarCanalesDMXFade(Robotica[QueRoboticaEs[rbtc]].No_interfase, dmx_Inicio_Robot_RGB + c, Robotica[QueRoboticaEs[rbtc]].No_Universo);
                                         index = ObtieneIndiceCanalesDMXFade(Robotica[QueRoboticaEs[rbtc]].No_interfase, dmx_Inicio_Robot_RGB + c, Robotica[QueRoboticaEs[rbtc]].No_Universo);

                                        if (index != -1)
                                        {
                                            CanalesDMXFade[index].Valor = RX;
                                            
                                               
                                            if (result != -1)
                                            {
                                                if (Btn_ModeloRobot[ALDEREX.VariablesGlobal.frmefectorobotica.No_BtnModeloRobot].Text.Equals(LayerRbticaSecuencia[indice_Secuencia].LayerRobot[indice].NameRobot))
                                                {
                                                    frmefectorobotica.MoveSlider(c, (255 - CanalesDMXFade[index].Valor));
                                                }
                                            }
                                        }
                                    }
                                    else if (c == frmefectorobotica.TILT)
                                    {
                                     
                                        // TILT is handled the same way as PAN but with TY.
                                        FunctionEfect.ActualizaDMXRobotica(dmx_Inicio_Robot_RGB, c, (byte)TY, Robotica[QueRoboticaEs[rbtc]].No_interfase, Robotica[QueRoboticaEs[rbtc]].No_Universo);
                                        result = ObtieneIndiceCanalesDMX(Robotica[QueRoboticaEs[rbtc]].No_interfase, dmx_Inicio_Robot_RGB + c, Robotica[QueRoboticaEs[rbtc]].No_Universo);
                                        AgregarCanalesDMXFade(Robotica[QueRoboticaEs[rbtc]].No_interfase, dmx_Inicio_Robot_RGB + c, Robotica[QueRoboticaEs[rbtc]].No_Universo);
                                        index = ObtieneIndiceCanalesDMXFade(Robotica[QueRoboticaEs[rbtc]].No_interfase, dmx_Inicio_Robot_RGB + c, Robotica[QueRoboticaEs[rbtc]].No_Universo);
                                        if (index != -1)
                                        {
                                            CanalesDMXFade[index].Valor = TY;
                                          

                                                if (result != -1)
                                                {
                                                    if (Btn_ModeloRobot[ALDEREX.VariablesGlobal.frmefectorobotica.No_BtnModeloRobot].Text.Equals(LayerRbticaSecuencia[indice_Secuencia].LayerRobot[indice].NameRobot))
                                                    {
                                                        frmefectorobotica.MoveSlider(c, (255 - CanalesDMXFade[index].Valor));
                                                    }
                                                }
                                        }
                                       

                                    }
                            }
                        }
                        else
                        {
                               // Unflagged channels only overwrite an existing fade entry with the
                               // stored CanalDMX value; nothing is sent through
                               // ActualizaDMXRobotica.
                               result = ObtieneIndiceCanalesDMX(Robotica[QueRoboticaEs[rbtc]].No_interfase, dmx_Inicio_Robot_RGB + c, Robotica[QueRoboticaEs[rbtc]].No_Universo);
                                index = ObtieneIndiceCanalesDMXFade(Robotica[QueRoboticaEs[rbtc]].No_interfase, dmx_Inicio_Robot_RGB + c, Robotica[QueRoboticaEs[rbtc]].No_Universo);
                               if (index != -1)
                               {
                                   CanalesDMXFade[index].Valor = LayerRbticaSecuencia[indice_Secuencia].LayerRobot[indice].EfxCircRbt[indice_layer].CanalDMX[c];
                                   if (result != -1)
                                   {
                                       if (Btn_ModeloRobot[ALDEREX.VariablesGlobal.frmefectorobotica.No_BtnModeloRobot].Text.Equals(LayerRbticaSecuencia[indice_Secuencia].LayerRobot[indice].NameRobot))
                                       {
                                           frmefectorobotica.MoveSlider(c, (255 - CanalesDMXFade[index].Valor));
                                       }
                                   }
                               }
                        }

                        
                    }

               
                    // Only robot 0's stepped angle is stored; the other robots are derived from it
                    // through the offsets on the next call.
                    LayerRbticaSecuencia[indice_Secuencia].LayerRobot[indice].EfxCircRbt[indice_layer].GradosCirculo = Convert.ToInt32(Gra_Circ[0]);

                }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Drives the robots of one layer with a two-level square wave. The sign of a sine picks a
        /// high or a low level, and robot k is delayed by k×DesFase degrees. The angle is stored in
        /// GradosCuadro and the last level in X_Cuadro of EfxCuadroRbt[indice_layer]. Any exception
        /// ends the call silently.
        /// </summary>
        public static void CuadroRobot(int nlyr, int indice_Secuencia, int indice, int indice_layer)
        {
            try
            {
                if (indice_layer != -1)
                {
                if (LayerRbticaSecuencia[indice_Secuencia].LayerRobot[indice].CuantosWait == 0)
                {
                LayerRbticaSecuencia[indice_Secuencia].LayerRobot[indice].EfxCuadroRbt[indice_layer].FlagWait = false;
                }
                int DESFASE = LayerRbticaSecuencia[indice_Secuencia].LayerRobot[indice].EfxCuadroRbt[indice_layer].DesFase;
                int AMPLITUD = LayerRbticaSecuencia[indice_Secuencia].LayerRobot[indice].EfxCuadroRbt[indice_layer].AmplitudCuadro;
                int YOFFSET = LayerRbticaSecuencia[indice_Secuencia].LayerRobot[indice].EfxCuadroRbt[indice_layer].OffsetY_Cuadro;
                // XLong_Cuadro serves as the sine frequency multiplier for the switching wave.
                int FRECUENCIA = LayerRbticaSecuencia[indice_Secuencia].LayerRobot[indice].EfxCuadroRbt[indice_layer].XLong_Cuadro;
                int STEP_GRADOS_SENO = LayerRbticaSecuencia[indice_Secuencia].LayerRobot[indice].EfxCuadroRbt[indice_layer].StepCuadro;
                int SeñalCuadrada = LayerRbticaSecuencia[indice_Secuencia].LayerRobot[indice].EfxCuadroRbt[indice_layer].SeñalCuadrada;
                int FASE = LayerRbticaSecuencia[indice_Secuencia].LayerRobot[indice].EfxCuadroRbt[indice_layer].Fase;

                // Refills QueRoboticaEs; zero robots leaves the stored angle unchanged.
                int QueRoboticasSonVerdad = CuantasRoboticasSonVerdad(indice);
                List<int> Gra_Cuadra = new List<int>();
                List<int> Y = new List<int>();
                List<int> DESFASE_TEMP = new List<int>();

                for (int rbtc = 0; rbtc < QueRoboticasSonVerdad; rbtc++)
                {
                    
                        DESFASE_TEMP.Add(0);
                        if (rbtc == 0)
                        {
                            DESFASE_TEMP[rbtc] = 0;
                        }
                        else
                        {
                            DESFASE_TEMP[rbtc] = DESFASE_TEMP[rbtc - 1] - DESFASE;
                        }
                    Gra_Cuadra.Add(LayerRbticaSecuencia[indice_Secuencia].LayerRobot[indice].EfxCuadroRbt[indice_layer].GradosCuadro);
                    // The stored X_Cuadro value is replaced by the computed level before it is
                    // used.
                    Y.Add(LayerRbticaSecuencia[indice_Secuencia].LayerRobot[indice].EfxCuadroRbt[indice_layer].X_Cuadro);
                    
                    
                    // This gate reads Flag_ClikLayerFuntion from LayerRbtica[indice], while the
                    // other checks read the sequence's copy of the layer.
                    if (LayerRbtica[indice].Flag_ClikLayerFuntion == true)
                    {
                        if (LayerRbticaSecuencia[indice_Secuencia].LayerRobot[indice].TypeEfect[LayerRbticaSecuencia[indice_Secuencia].LayerRobot[indice].No_LayerEfect] == LAYERDATOS.Numerador.FuncionMoverRobotica.Pulso)
                        {
                            if (LayerRbticaSecuencia[indice_Secuencia].LayerRobot[indice].No_LayerEfect == nlyr && Btn_ModeloRobot[frmefectorobotica.No_BtnModeloRobot].Text == LayerRbticaSecuencia[indice_Secuencia].LayerRobot[indice].NameRobot)
                            {
                                frmefectorobotica.DisplayGraf.MeTimer.TypeEfect = LAYERROBOTICA.Numerador.FuncionMoverRobotica.Pulso;
                                // The graph is given twice the frequency value used in the level
                                // computation below.
                                frmefectorobotica.DisplayGraf.MeTimer.SetValorPulsoGrafica(YOFFSET, AMPLITUD, FRECUENCIA * 2, STEP_GRADOS_SENO, FASE, DESFASE);
                            }
                        }
                    }
                



                    // Y is the sine scaled by AmplitudCuadro plus OffsetY_Cuadro, truncated toward
                    // zero. Only its comparison with the offset is used, which picks the level.
                    Y[rbtc] = (int)((System.Math.Sin(((Gra_Cuadra[rbtc] + FASE + DESFASE_TEMP[rbtc]) * System.Math.PI * FRECUENCIA) / (180.0)) * AMPLITUD + (YOFFSET)));
                    // A non-negative sine part selects the high level. Truncation matters here:
                    // with offset 50 and a part of -0.4, 49.6 becomes 49 and selects the low
                    // level.
                    if (Y[rbtc] >= (YOFFSET))
                    {
                        // High level = 255 - offset + amplitude. Example: offset 50, amplitude 40
                        // gives 245.
                        Y[rbtc] = (255 - YOFFSET) + (AMPLITUD);
                        // The high level is capped at 255; the low level is floored at zero
                        // before the byte cast.
                        if (Y[rbtc] > 255)
                        {
                            Y[rbtc] = 255;
                        }
                    }
                    else
                    {
                            // Low level = 255 - amplitude - offset. With offset 50 and amplitude
                            // 40 it is 165, so the wave switches between 245 and 165.
                            Y[rbtc] = (255 - AMPLITUD) - (YOFFSET);
                            if (Y[rbtc] < 0)
                            {
                                Y[rbtc] = 0;
                            }
                    }

                    if (LayerRbticaSecuencia[indice_Secuencia].LayerRobot[indice].TypeEfect[LayerRbticaSecuencia[indice_Secuencia].LayerRobot[indice].No_LayerEfect] == LAYERDATOS.Numerador.FuncionMoverRobotica.Pulso)
                    {
                        if (LayerRbticaSecuencia[indice_Secuencia].LayerRobot[indice].No_LayerEfect == nlyr && Btn_ModeloRobot[frmefectorobotica.No_BtnModeloRobot].Text == LayerRbticaSecuencia[indice_Secuencia].LayerRobot[indice].NameRobot)
                        {
                            // The indicator shows the angle before the step and, unlike the graph
                            // setup, does not depend on the click flag.
                            frmefectorobotica.DisplayGraf.MeTimer.PulsoGraficaIndicador(Gra_Cuadra[rbtc]);
                        }
                    }


                    int dmx_Inicio_Robot_RGB = Robotica[QueRoboticaEs[rbtc]].DireccionDMX;

                    for (int c = 0; c < LayerRbtica[indice].CanalesDMX.Count; c++)
                    {
                      
                        int result;
                        int index;

                        // Flagged channels get the square-wave level, and a fade entry is created
                        // if missing. Unflagged channels only overwrite an existing fade entry
                        // with the stored CanalDMX value.
                        if (LayerRbticaSecuencia[indice_Secuencia].LayerRobot[indice].EfxCuadroRbt[indice_layer].FlagAsigancion[c] == true)
                        {
                            FunctionEfect.ActualizaDMXRobotica(dmx_Inicio_Robot_RGB, c, (byte)Y[rbtc], Robotica[QueRoboticaEs[rbtc]].No_interfase, Robotica[QueRoboticaEs[rbtc]].No_Universo);
                            result = ObtieneIndiceCanalesDMX(Robotica[QueRoboticaEs[rbtc]].No_interfase, dmx_Inicio_Robot_RGB + c, Robotica[QueRoboticaEs[rbtc]].No_Universo);
                            AgregarCanalesDMXFade(Robotica[QueRoboticaEs[rbtc]].No_interfase, dmx_Inicio_Robot_RGB + c, Robotica[QueRoboticaEs[rbtc]].No_Universo);
                            index = ObtieneIndiceCanalesDMXFade(Robotica[QueRoboticaEs[rbtc]].No_interfase, dmx_Inicio_Robot_RGB + c, Robotica[QueRoboticaEs[rbtc]].No_Universo);
                            if (index != -1)
                            {
                            CanalesDMXFade[index].Valor = Y[rbtc];
                            if (result != -1)
                            {
                                if (Btn_ModeloRobot[ALDEREX.VariablesGlobal.frmefectorobotica.No_BtnModeloRobot].Text.Equals(LayerRbticaSecuencia[indice_Secuencia].LayerRobot[indice].NameRobot))
                                {
                                    // The slider shows 255 minus the value. The level is written
                                    // without inversion, so a high level of 245 puts the slider at
                                    // 10.
                                    frmefectorobotica.MoveSlider(c, (255 - CanalesDMXFade[index].Valor));
                                }
                            }
                            }
                        }
                        else
                        {
                            result = ObtieneIndiceCanalesDMX(Robotica[QueRoboticaEs[rbtc]].No_interfase, dmx_Inicio_Robot_RGB + c, Robotica[QueRoboticaEs[rbtc]].No_Universo);
                            index = ObtieneIndiceCanalesDMXFade(Robotica[QueRoboticaEs[rbtc]].No_interfase, dmx_Inicio_Robot_RGB + c, Robotica[QueRoboticaEs[rbtc]].No_Universo);
                            if (index != -1)
                            {
                            CanalesDMXFade[index].Valor = LayerRbticaSecuencia[indice_Secuencia].LayerRobot[indice].EfxCuadroRbt[indice_layer].CanalDMX[c];
                               
                            if (result != -1)
                            {
                                if (Btn_ModeloRobot[ALDEREX.VariablesGlobal.frmefectorobotica.No_BtnModeloRobot].Text.Equals(LayerRbticaSecuencia[indice_Secuencia].LayerRobot[indice].NameRobot))
                                {
                                    frmefectorobotica.MoveSlider(c, (255 - CanalesDMXFade[index].Valor));
                                }
                                
                            }
                            }

                        }
                    }

                    // Advances by StepCuadro and resets to 0 at or above 360, discarding any
                    // overshoot.
                    Gra_Cuadra[rbtc] += STEP_GRADOS_SENO;

                    if (Gra_Cuadra[rbtc] >= 360)
                    {
                        Gra_Cuadra[rbtc] = 0;
                    }
                    
                    // Robot 0's angle and level are stored as the start point for the next call.
                    LayerRbticaSecuencia[indice_Secuencia].LayerRobot[indice].EfxCuadroRbt[indice_layer].GradosCuadro = Convert.ToInt32(Gra_Cuadra[0]);
                    LayerRbticaSecuencia[indice_Secuencia].LayerRobot[indice].EfxCuadroRbt[indice_layer].X_Cuadro = Convert.ToInt32(Y[0]);
                }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Removes the first manual effect entry with layer number nlyr from layer indice, then
        /// searches again. It returns -1 when no entry with that number remains, or the index of a
        /// further duplicate, so a caller can repeat until -1. An out-of-range indice throws from
        /// the list indexer.
        /// </summary>
        public static int EliminaLayerEfectoManual(System.Collections.Generic.List<LayerRobot> layerfuncRobot, int indice, int nlyr)
        {
            int index = obtieneIndexFxmanual(layerfuncRobot[indice].EfxManualRobot, nlyr);
            if (index != -1)
            {
                layerfuncRobot[indice].EfxManualRobot.RemoveAt(index);
            }
            // The second search is what makes the return value report leftovers rather than the
            // removed position.
            index = obtieneIndexFxmanual(layerfuncRobot[indice].EfxManualRobot, nlyr);
            return index;
        }

        /// <summary>
        /// Same contract as the manual version, applied to the layer's sine effect list: at most
        /// one entry is removed per call.
        /// </summary>
        public static int EliminaLayerEfectoSeno(System.Collections.Generic.List<LayerRobot> layerfuncRobot, int indice, int nlyr)
        {
            int index = obtieneIndexFxSenoRobot(layerfuncRobot[indice].EfxSenRbt, nlyr);
            if (index != -1)
            {
                layerfuncRobot[indice].EfxSenRbt.RemoveAt(index);
            }
            index = obtieneIndexFxSenoRobot(layerfuncRobot[indice].EfxSenRbt, nlyr);
            return index;
        }

        /// <summary>
        /// Same contract applied to the circle effect list; the return value is -1 only when no
        /// circle entry for nlyr is left.
        /// </summary>
        public static int EliminaLayerEfectoCirculo(System.Collections.Generic.List<LayerRobot> layerfuncRobot, int indice, int nlyr)
        {
            int index = obtieneIndexFxCircRobot(layerfuncRobot[indice].EfxCircRbt, nlyr);
            if (index != -1)
            {
                layerfuncRobot[indice].EfxCircRbt.RemoveAt(index);
            }
            index = obtieneIndexFxCircRobot(layerfuncRobot[indice].EfxCircRbt, nlyr);
            return index;
        }

        /// <summary>
        /// Same contract applied to the square-wave effect list.
        /// </summary>
        public static int EliminaLayerEfectoCuadro(System.Collections.Generic.List<LayerRobot> layerfuncRobot, int indice, int nlyr)
        {
            int index = obtieneIndexFxCuadroRobot(layerfuncRobot[indice].EfxCuadroRbt, nlyr);
            if (index != -1)
            {
                layerfuncRobot[indice].EfxCuadroRbt.RemoveAt(index);
            }
            index = obtieneIndexFxCuadroRobot(layerfuncRobot[indice].EfxCuadroRbt, nlyr);
            return index;
        }
        
        #endregion
      
        /// <summary>
        /// Pushes the current value of TextLabelmonitorciclos to the cycle label. It may be called
        /// from any thread.
        /// </summary>
        public static void RefrescaLblmonitorciclos()
        {

        eventomuestralbl(TextLabelmonitorciclos);

        }

        /// <summary>
        /// When called off the UI thread, Invoke re-enters this method on the form's thread and
        /// blocks the caller until the label is set. On the UI thread the label text is set
        /// directly.
        /// </summary>
        public static void eventomuestralbl(string texto)
        {
            if (frmefectorobotica.InvokeRequired)
            {
                frmefectorobotica.Invoke(new Action<string>(eventomuestralbl), new object[] { texto });
            }

            else frmefectorobotica.Lbl_monitorciclos.Text = texto;
        }

        /// <summary>
        /// Pushes the current value of TextLabelmonitorSecuencia to lblSecuencia through the same
        /// thread switch.
        /// </summary>
        public static void RefrescaLblsecuencia()
        {

            eventomuestralblsecuencia(TextLabelmonitorSecuencia);

        }

        /// <summary>
        /// Invoke runs the same method again on the UI thread, which then takes the else branch to
        /// set lblSecuencia.
        /// </summary>
        public static void eventomuestralblsecuencia(string texto)
        {
            if (frmefectorobotica.InvokeRequired)
            {
                frmefectorobotica.Invoke(new Action<string>(eventomuestralblsecuencia), new object[] { texto });
            }

            else frmefectorobotica.lblSecuencia.Text = texto;
        }

        /// <summary>
        /// Pushes the current value of TextLabelmmonitoLoops to the TextLoops control.
        /// </summary>
        public static void RefrescaLblloops()
        {
            eventomuestralblloop(TextLabelmmonitoLoops);
        }

        /// <summary>
        /// Marshals to the form's thread with a blocking Invoke, then sets TextLoops.
        /// </summary>
        public static void eventomuestralblloop(string texto)
        {
            if (frmefectorobotica.InvokeRequired)
            {
                frmefectorobotica.Invoke(new Action<string>(eventomuestralblloop), new object[] { texto });
            }
            else frmefectorobotica.TextLoops.Text = texto;
        }

        /// <summary>
        /// Shows the number of entries in rbt_canalesSD_Save on lblFramesRobots. The count is read
        /// on the UI thread after the thread switch, not when the method was first called.
        /// </summary>
        public static void eventoframesrobot()
        { 

            if (frmefectorobotica.InvokeRequired)
            {
                frmefectorobotica.Invoke(new Action(eventoframesrobot));
            }
            else frmefectorobotica.lblFramesRobots.Text = rbt_canalesSD_Save.Count.ToString();
                
        }
    }
}
