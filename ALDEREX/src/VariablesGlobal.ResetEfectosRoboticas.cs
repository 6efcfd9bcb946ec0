/*
 * Reads, edits and resets the motion effects (sine, pulse, circle, manual) kept in the static
 * robotic layer lists. It also registers configuration entries and finds the coordinate extremes
 * of pixel lists. MostrarTypeEfecto finds a sequence layer through the index helpers. It loads the
 * chosen effect's parameters into slider slots through the shared fields Apuntarfuncion,
 * LblFunction, Datofunction, MinFunction and MaxFunction, and gives the same values to the preview
 * graph. SalvaDatoDMXEfecto writes a channel value into the active effect of the master layer, and
 * ResetEfectos runs ResetEfectosRoboticas over every sequence and time layer to zero effect angles
 * and set each pulse's starting point from its phase. The Agrega methods add an entry only when
 * the matching lookup returns a negative index, and the min/max helpers leave their results in
 * shared static fields such as menorx, mayorx, wr and hr.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Threading;
using System.Management;
using System.Windows.Forms;






namespace ALDEREX
{
    public partial class VariablesGlobal
    {
        #region REEMPLAZAR FUNCIONES PARA CUANDO SE ASIGNA VALORES A EFECTO CON SLIDERS
        /// <summary>
        /// Fills the effect panel for one effect button. PointerLayer selects the entry in the time
        /// layer's TypeEfect list, and the other arguments identify the sequence and the layer.
        /// Only sine, pulse and circle effects produce sliders; any other type, an empty TypeEfect
        /// list or a time layer that isn't found leaves the panel unchanged.
        /// </summary>
        public static void MostrarTypeEfecto(int PointerLayer, int nscna, int nout, int ngrp, int pointersecuencia)
        {
           
            // The sequence is resolved first because the time-layer lookup needs its index. Only
            // the second result is tested for -1 below, so the sequence is expected to exist.
            int indice_Secuencia = obtieneIndexLayerRobotSecuencia(nscna, pointersecuencia);
            int indicetime = obtieneIndexLayerRobotSecuenciaEfecto(indice_Secuencia, nscna, nout, ngrp);

            int indicefx = 0;
            if (indicetime != -1)
            {
                // An empty TypeEfect list means no effect has been assigned yet. A non-empty list
                // must still hold an entry at PointerLayer, or the indexer throws.
                if (LayerRbticaSecuencia[indice_Secuencia].LayerRobot[indicetime].TypeEfect.Count > 0)
                {
                    // Dispatch uses the LAYERDATOS enum values, while the graph's TypeEfect in
                    // each case is set from the matching LAYERROBOTICA value.
                    switch (LayerRbticaSecuencia[indice_Secuencia].LayerRobot[indicetime].TypeEfect[PointerLayer])
                    {
                        case LAYERDATOS.Numerador.FuncionMoverRobotica.Seno:
                            // The sine record is found by PointerLayer in the layer's EfxSenRbt
                            // list. The returned index is used directly, so a matching record must
                            // exist.
                            indicefx = obtieneIndexFxSenoRobotSecuencia(LayerRbticaSecuencia, indice_Secuencia, indicetime, PointerLayer);
                            int YOffSet = LayerRbticaSecuencia[indice_Secuencia].LayerRobot[indicetime].EfxSenRbt[indicefx].YOffSet;
                            float Amplitud = LayerRbticaSecuencia[indice_Secuencia].LayerRobot[indicetime].EfxSenRbt[indicefx].Amplitud;
                            float Frecuencia = LayerRbticaSecuencia[indice_Secuencia].LayerRobot[indicetime].EfxSenRbt[indicefx].Frecuencia;
                            int step = LayerRbticaSecuencia[indice_Secuencia].LayerRobot[indicetime].EfxSenRbt[indicefx].Step_Grados_Seno;
                            int fase = LayerRbticaSecuencia[indice_Secuencia].LayerRobot[indicetime].EfxSenRbt[indicefx].Fase;
                            int desfase = LayerRbticaSecuencia[indice_Secuencia].LayerRobot[indicetime].EfxSenRbt[indicefx].DesFase;
                            
                            
                            // Each slider block writes the shared static fields and then starts
                            // a thread that builds the slider with those values. Apuntarfuncion
                            // picks the slider slot, from 0 to 5.
                            Apuntarfuncion = 0;
                            LblFunction = "Posicion";
                            Datofunction = YOffSet;
                            MinFunction = 0;
                            MaxFunction = 255;
                            // SliderConValores runs here on the calling thread, before Start. That
                            // is why the next block can overwrite the shared fields without
                            // changing this thread's values. The six threads may still run in any
                            // order.
                            Thread th = new Thread(SliderConValores());
                            th.Start();

                            Apuntarfuncion = 1;
                            LblFunction = "Tamaño";
                            Datofunction = (int)Amplitud;
                            MinFunction = 0;
                            MaxFunction = 255;
                            Thread th1 = new Thread(SliderConValores());
                            th1.Start();

                            Apuntarfuncion = 2;
                            LblFunction = "Frec";
                            Datofunction = (int)Frecuencia;
                            MinFunction = 1;
                            MaxFunction = TOTAL_LAYERS;
                            Thread th2 = new Thread(SliderConValores());
                            th2.Start();

                            Apuntarfuncion = 3;
                            LblFunction = "Pasos";
                            Datofunction = (int)(Frecuencia * 2);
                            MinFunction = 1;
                            MaxFunction = 50;
                            Thread th3 = new Thread(SliderConValores());
                            th3.Start();

                            Apuntarfuncion = 4;
                            LblFunction = "Fase";
                            Datofunction = fase;
                            MinFunction = 0;
                            MaxFunction = 360;
                            Thread th4 = new Thread(SliderConValores());
                            th4.Start();

                            Apuntarfuncion = 5;
                            LblFunction = "Desfase";
                            Datofunction = desfase;
                            MinFunction = 0;
                            MaxFunction = 180;
                            Thread th5 = new Thread(SliderConValores());
                            th5.Start();

                            // The graph gets the float amplitude and frequency as stored, while
                            // the sliders above show them truncated to int. For example, an
                            // amplitude of 12.7 appears as 12 on its slider.
                            frmefectorobotica.DisplayGraf.MeTimer.TypeEfect = LAYERROBOTICA.Numerador.FuncionMoverRobotica.Seno;
                            frmefectorobotica.DisplayGraf.MeTimer.SetValorSenoGrafica(YOffSet, Amplitud, Frecuencia, step, fase, desfase);
                            break;
                        case LAYERDATOS.Numerador.FuncionMoverRobotica.Pulso:
                            // Pulse parameters come from EfxCuadroRbt, which is found by
                            // PointerLayer in the same way as in the sine case.
                            indicefx = obtieneIndexFxCuadroRobotSecuencia(LayerRbticaSecuencia, indice_Secuencia, indicetime, PointerLayer);
                            int OffsetY_Cuadro = LayerRbticaSecuencia[indice_Secuencia].LayerRobot[indicetime].EfxCuadroRbt[indicefx].OffsetY_Cuadro;
                            int AmplitudCuadro = LayerRbticaSecuencia[indice_Secuencia].LayerRobot[indicetime].EfxCuadroRbt[indicefx].AmplitudCuadro;
                            int XLong_Cuadro = LayerRbticaSecuencia[indice_Secuencia].LayerRobot[indicetime].EfxCuadroRbt[indicefx].XLong_Cuadro;
                            int StepCuadro = LayerRbticaSecuencia[indice_Secuencia].LayerRobot[indicetime].EfxCuadroRbt[indicefx].StepCuadro;
                            int Fasecuadro = LayerRbticaSecuencia[indice_Secuencia].LayerRobot[indicetime].EfxCuadroRbt[indicefx].Fase;
                            int Desfasecuadro = LayerRbticaSecuencia[indice_Secuencia].LayerRobot[indicetime].EfxCuadroRbt[indicefx].DesFase;

                           Apuntarfuncion=0;
                           LblFunction="Posicion";
                           Datofunction=OffsetY_Cuadro;
                           MinFunction=0;
                           MaxFunction=255;
                           Thread th6= new Thread(SliderConValores());
                           th6.Start();

                           Apuntarfuncion=1;
                           LblFunction="Tamaño";
                           Datofunction=AmplitudCuadro;
                           MinFunction=0;
                           MaxFunction=255;
                           Thread th7= new Thread(SliderConValores());
                           th7.Start();

                           Apuntarfuncion=2;
                           LblFunction="Frec";
                           // No frequency is stored for a pulse, so one is derived from the pulse
                           // length over a 360-degree cycle. An XLong_Cuadro of 90 gives 360/90 =
                           // 4, and 100 gives 3.6, which is truncated to 3.
                           Datofunction=(int)(360f/XLong_Cuadro);
                           MinFunction=1;
                           MaxFunction=TOTAL_LAYERS;
                           Thread th8= new Thread(SliderConValores());
                           th8.Start();

                           Apuntarfuncion=3;
                           LblFunction="Pasos";
                           Datofunction=StepCuadro;
                           MinFunction=1;
                           MaxFunction=50;
                           Thread th9= new Thread(SliderConValores());
                           th9.Start();

                           Apuntarfuncion=4;
                           LblFunction="Fase";
                           Datofunction=Fasecuadro;
                           MinFunction=0;
                           MaxFunction=360;
                           Thread th10= new Thread(SliderConValores());
                           th10.Start();

                           Apuntarfuncion=5;
                           LblFunction="Desfase";
                           Datofunction=Desfasecuadro;
                           MinFunction=0;
                           MaxFunction=180;
                           Thread th11= new Thread(SliderConValores());
                           th11.Start();

    
                           frmefectorobotica.DisplayGraf.MeTimer.TypeEfect = LAYERROBOTICA.Numerador.FuncionMoverRobotica.Pulso;
                           // The graph receives the same derived frequency as the Frec slider, so
                           // the two agree for a given XLong_Cuadro.
                           frmefectorobotica.DisplayGraf.MeTimer.SetValorPulsoGrafica(OffsetY_Cuadro, AmplitudCuadro, (int)(360f / XLong_Cuadro), StepCuadro, Fasecuadro, Desfasecuadro);
                           break;
                        case LAYERDATOS.Numerador.FuncionMoverRobotica.Circulo:
                            // For circles the slots hold radius, centre X, centre Y, step and
                            // offset, with bounds that differ from the wave effects; the radius is
                            // capped at 128.
                            indicefx = obtieneIndexFxCirculoRobotSecuencia(LayerRbticaSecuencia, indice_Secuencia, indicetime, PointerLayer);
                            int OffsetY_Circ = LayerRbticaSecuencia[indice_Secuencia].LayerRobot[indicetime].EfxCircRbt[indicefx].OffsetY_Circ;
                            int Radio = LayerRbticaSecuencia[indice_Secuencia].LayerRobot[indicetime].EfxCircRbt[indicefx].Radio;
                            int OffsetX_Circ = LayerRbticaSecuencia[indice_Secuencia].LayerRobot[indicetime].EfxCircRbt[indicefx].OffsetX_Circ;
                            int StepGrados = LayerRbticaSecuencia[indice_Secuencia].LayerRobot[indicetime].EfxCircRbt[indicefx].StepGrados;
                            int SentidoCirculo = LayerRbticaSecuencia[indice_Secuencia].LayerRobot[indicetime].EfxCircRbt[indicefx].SentidoCirculo;
                            int DesfaseCirculo = LayerRbticaSecuencia[indice_Secuencia].LayerRobot[indicetime].EfxCircRbt[indicefx].DesFase;


                            
                            Apuntarfuncion = 0;
                            LblFunction = "Radio";
                            Datofunction = Radio;
                            MinFunction = 0;
                            MaxFunction = 128;
                            Thread th12 = new Thread(SliderConValores());
                            th12.Start();

                            Apuntarfuncion = 1;
                            LblFunction = "PosX";
                            Datofunction = OffsetX_Circ;
                            MinFunction = 0;
                            MaxFunction = 255;
                            Thread th13 = new Thread(SliderConValores());
                            th13.Start();

                            Apuntarfuncion = 2;
                            LblFunction = "PosY";
                            Datofunction = OffsetY_Circ;
                            MinFunction = 0;
                            MaxFunction = 255;
                            Thread th14 = new Thread(SliderConValores());
                            th14.Start();

                            Apuntarfuncion = 3;
                            LblFunction = "Pasos";
                            Datofunction = StepGrados;
                            MinFunction = 1;
                            MaxFunction = 50;
                            Thread th15 = new Thread(SliderConValores());
                            th15.Start();

                            // The circle's offset goes into slot 5, the same slot the wave effects
                            // use for Desfase. Slot 4 is not written in this case.
                            Apuntarfuncion = 5;
                            LblFunction = "Desfase";
                            Datofunction = DesfaseCirculo;
                            MinFunction = 0;
                            MaxFunction = 180;
                            Thread th16= new Thread(SliderConValores());
                            th16.Start();


                            frmefectorobotica.DisplayGraf.MeTimer.TypeEfect = LAYERROBOTICA.Numerador.FuncionMoverRobotica.Circulo;
                            // The graph also receives SentidoCirculo, the direction value, which
                            // has no slider of its own here.
                            frmefectorobotica.DisplayGraf.MeTimer.SetValorCirculoGrafica(Radio, OffsetX_Circ, OffsetY_Circ, StepGrados, SentidoCirculo);
                            // PAN and TILT are read again from the effect form's channel lookup
                            // after the graph is set, and only for circle effects.
                            frmefectorobotica.PAN = frmefectorobotica.GetCanal(LAYERDATOS.Numerador.FuncionesRoboticas.Pan);
                            frmefectorobotica.TILT = frmefectorobotica.GetCanal(LAYERDATOS.Numerador.FuncionesRoboticas.Tilt);

                            break;
                    }
                }
            }
        }
        // Takes the slider fields as they are now, so the thread builds the slider with them.
        private static ThreadStart SliderConValores()
        {
            // Copying into locals makes the lambda capture these values and not the static fields.
            // If it captured the fields, the next slider block's assignments would reach a thread
            // that has not run yet.
            int apuntar = Apuntarfuncion;
            string lbl = LblFunction;
            int dato = Datofunction;
            int min = MinFunction;
            int max = MaxFunction;
            // The returned delegate calls _eventoAgregaSlider when the thread runs, with the five
            // values copied above.
            return () => _eventoAgregaSlider(apuntar, lbl, dato, min, max);
        }

        /// <summary>
        /// Stores a channel value for the master layer. PointerCanal indexes both the live
        /// CanalesDMX array and the effect's own CanalDMX list, so it must be in range for both.
        /// </summary>
        public static void SalvaDatoDMXEfecto(int value, int PointerCanal)
        {
            int indiceMaster = INDICEMASTER();
            // The live CanalesDMX value changes only when the channel is flagged manual. In every
            // case the value is still stored in the active effect below.
            if (LayerRbtica[indiceMaster].FlagManual[PointerCanal])
            {
                LayerRbtica[indiceMaster].CanalesDMX[PointerCanal] = value;
                
            }
            int indice = 0;
            // The active effect is the TypeEfect entry at No_LayerEfect. The value goes into
            // whichever effect list matches its type, and any type other than these four stores
            // nothing.
            switch (LayerRbtica[indiceMaster].TypeEfect[LayerRbtica[indiceMaster].No_LayerEfect])
            {
                case LAYERDATOS.Numerador.FuncionMoverRobotica.Manual:
                    // Each lookup finds the record for No_LayerEfect in its list. The index is
                    // used without a -1 test, so a record for the active layer must exist.
                    indice = obtieneIndexFxmanual(LayerRbtica[indiceMaster].EfxManualRobot, LayerRbtica[indiceMaster].No_LayerEfect);
                    LayerRbtica[indiceMaster].EfxManualRobot[indice].CanalDMX[PointerCanal] = value;
                    break;
                case LAYERDATOS.Numerador.FuncionMoverRobotica.Seno:
                    indice = obtieneIndexFxSenoRobot(LayerRbtica[indiceMaster].EfxSenRbt, LayerRbtica[indiceMaster].No_LayerEfect);
                    LayerRbtica[indiceMaster].EfxSenRbt[indice].CanalDMX[PointerCanal] = value;
                    break;
                case LAYERDATOS.Numerador.FuncionMoverRobotica.Pulso:
                    indice = obtieneIndexFxCuadroRobot(LayerRbtica[indiceMaster].EfxCuadroRbt, LayerRbtica[indiceMaster].No_LayerEfect);
                    LayerRbtica[indiceMaster].EfxCuadroRbt[indice].CanalDMX[PointerCanal] = value;
                    break;
                case LAYERDATOS.Numerador.FuncionMoverRobotica.Circulo:
                    indice = obtieneIndexFxCircRobot(LayerRbtica[indiceMaster].EfxCircRbt, LayerRbtica[indiceMaster].No_LayerEfect);
                    LayerRbtica[indiceMaster].EfxCircRbt[indice].CanalDMX[PointerCanal] = value;
                    break;
            }


        }

        //funcion para resetear efectos en este caso tiene la funcion de resetear los angulos de los efectos
        public static void ResetEfectosRoboticas(int indice_Secuenciatime, int indicetime)
        {

             // If either index is -1, the lookup found nothing and the call does nothing.
             // ResetEfectos always passes indices inside the list bounds.
             if (indice_Secuenciatime != -1)
             {
                 int indicefx = 0;
                 if (indicetime != -1)
                 {

                     // Visits buttons 0 through TotalBtnsLayer - 2, so the last button is not
                     // reset. With TotalBtnsLayer at 1 or less the loop does not run, and each
                     // button visited must have a TypeEfect entry.
                     for (int pointLay = 0; pointLay < LayerRbticaSecuencia[indice_Secuenciatime].LayerRobot[indicetime].TotalBtnsLayer - 1; pointLay++)
                     {

                         // This test does not depend on pointLay, so an empty TypeEfect list skips
                         // every pass of the loop.
                         if (LayerRbticaSecuencia[indice_Secuenciatime].LayerRobot[indicetime].TypeEfect.Count>0)
                         {
                             switch (LayerRbticaSecuencia[indice_Secuenciatime].LayerRobot[indicetime].TypeEfect[pointLay])
                             {
                                 case LAYERDATOS.Numerador.FuncionMoverRobotica.Seno:
                                     indicefx = obtieneIndexFxSenoRobotSecuencia(LayerRbticaSecuencia, indice_Secuenciatime, indicetime, pointLay);
                                     if (indicefx != -1)
                                     {
                                         if (LayerRbticaSecuencia[indice_Secuenciatime].LayerRobot[indicetime].EfxSenRbt.Count > 0)
                                         {
                                             // Setting Grados_Seno to 0 restarts the sine at its
                                             // first angle; the other sine parameters are kept.
                                             LayerRbticaSecuencia[indice_Secuenciatime].LayerRobot[indicetime].EfxSenRbt[indicefx].Grados_Seno = 0;
                                         }
                                     }
                                     break;
                                 case LAYERDATOS.Numerador.FuncionMoverRobotica.Pulso:
                                     indicefx = obtieneIndexFxCuadroRobotSecuencia(LayerRbticaSecuencia, indice_Secuenciatime, indicetime, pointLay);
                                     if (indicefx != -1)
                                     {
                                         if (LayerRbticaSecuencia[indice_Secuenciatime].LayerRobot[indicetime].EfxCuadroRbt.Count > 0)
                                         {
                                             // For pulses, clearing GradosCuadro is not enough.
                                             // The code below also works out where the pulse
                                             // starts within its on/off cycle, using Fase and the
                                             // segment length XLong_Cuadro.
                                             LayerRbticaSecuencia[indice_Secuenciatime].LayerRobot[indicetime].EfxCuadroRbt[indicefx].GradosCuadro = 0;
                                             //reset de fx pulsos
                                             int seconds = LayerRbticaSecuencia[indice_Secuenciatime].LayerRobot[indicetime].EfxCuadroRbt[indicefx].Fase;
                                             // The walk starts in state 1 and flips the state each
                                             // time one XLong_Cuadro segment is subtracted from
                                             // the phase. The state left at the end gives the
                                             // signal level the pulse starts with.
                                             LayerRbticaSecuencia[indice_Secuenciatime].LayerRobot[indicetime].EfxCuadroRbt[indicefx].SeñalCuadrada = 1;
                                             // At most nine segments are stepped through. If no
                                             // break fires in those nine passes, for example when
                                             // Fase is more than nine segment lengths, X_Cuadro
                                             // keeps its previous value and SeñalCuadrada ends at
                                             // 0 after nine flips.
                                             for (int i = 1; i < 10; i++)
                                             {
                                                 seconds -= LayerRbticaSecuencia[indice_Secuenciatime].LayerRobot[indicetime].EfxCuadroRbt[indicefx].XLong_Cuadro;

                                                 if (LayerRbticaSecuencia[indice_Secuenciatime].LayerRobot[indicetime].EfxCuadroRbt[indicefx].SeñalCuadrada == 1)
                                                     LayerRbticaSecuencia[indice_Secuenciatime].LayerRobot[indicetime].EfxCuadroRbt[indicefx].SeñalCuadrada = 0;
                                                 else
                                                     LayerRbticaSecuencia[indice_Secuenciatime].LayerRobot[indicetime].EfxCuadroRbt[indicefx].SeñalCuadrada = 1;

                                                 // The remainder is now within one segment of zero,
                                                 // so X_Cuadro can be placed inside the current
                                                 // segment. With Fase 250 and XLong_Cuadro 100, the
                                                 // first pass leaves 150 and state 0, and the second
                                                 // leaves 50 and state 1, which lands here.
                                                 if (Math.Abs(seconds) < LayerRbticaSecuencia[indice_Secuenciatime].LayerRobot[indicetime].EfxCuadroRbt[indicefx].XLong_Cuadro)
                                                 {

                                                     // This is the overshoot case. Fase 30 with a length
                                                     // of 100 gives -70 on the first pass, so the pulse
                                                     // starts in state 0 with X_Cuadro = 100 - 70 = 30.
                                                     if (seconds < 0)
                                                     {
                                                         LayerRbticaSecuencia[indice_Secuenciatime].LayerRobot[indicetime].EfxCuadroRbt[indicefx].SeñalCuadrada = 0;
                                                         LayerRbticaSecuencia[indice_Secuenciatime].LayerRobot[indicetime].EfxCuadroRbt[indicefx].X_Cuadro = LayerRbticaSecuencia[indice_Secuenciatime].LayerRobot[indicetime].EfxCuadroRbt[indicefx].XLong_Cuadro - Math.Abs(seconds);
                                                     }
                                                     else
                                                     {
                                                         // In the 250/100 example, X_Cuadro becomes 50 and
                                                         // the state flips from 1 back to 0. With Fase
                                                         // exactly 100 the remainder is 0, so X_Cuadro is 0
                                                         // and the state ends at 1.
                                                         LayerRbticaSecuencia[indice_Secuenciatime].LayerRobot[indicetime].EfxCuadroRbt[indicefx].X_Cuadro = Math.Abs(seconds);
                                                         if (LayerRbticaSecuencia[indice_Secuenciatime].LayerRobot[indicetime].EfxCuadroRbt[indicefx].SeñalCuadrada == 1)
                                                             LayerRbticaSecuencia[indice_Secuenciatime].LayerRobot[indicetime].EfxCuadroRbt[indicefx].SeñalCuadrada = 0;
                                                         else
                                                             LayerRbticaSecuencia[indice_Secuenciatime].LayerRobot[indicetime].EfxCuadroRbt[indicefx].SeñalCuadrada = 1;


                                                     }
                                                     break;
                                                 }
                                                 // Reached only when the remainder is at or below
                                                 // minus one full segment. For example, Fase 0 with a
                                                 // length of 100 gives -100, and the pulse then
                                                 // starts at X_Cuadro = Fase in state 0.
                                                 if (seconds < 0)
                                                 {
                                                     LayerRbticaSecuencia[indice_Secuenciatime].LayerRobot[indicetime].EfxCuadroRbt[indicefx].X_Cuadro = LayerRbticaSecuencia[indice_Secuenciatime].LayerRobot[indicetime].EfxCuadroRbt[indicefx].Fase;
                                                     LayerRbticaSecuencia[indice_Secuenciatime].LayerRobot[indicetime].EfxCuadroRbt[indicefx].SeñalCuadrada = 0;
                                                     break;
                                                 }
                                             }
                                         }
                                     }
                                     break;
                                 case LAYERDATOS.Numerador.FuncionMoverRobotica.Circulo:
                                     indicefx = obtieneIndexFxCirculoRobotSecuencia(LayerRbticaSecuencia, indice_Secuenciatime, indicetime, pointLay);
                                     if (indicefx != -1)
                                     {
                                         if (LayerRbticaSecuencia[indice_Secuenciatime].LayerRobot[indicetime].EfxCircRbt.Count > 0)
                                         {
                                             // Circles only need their angle set to zero;
                                             // position, radius and direction stay as stored.
                                             LayerRbticaSecuencia[indice_Secuenciatime].LayerRobot[indicetime].EfxCircRbt[indicefx].GradosCirculo = 0;
                                         }

                                     }
                                     break;
                             }
                         }
                     }
                 }
             }

        }

        /// <summary>
        /// Resets every effect in every sequence and time layer. The indices come straight from the
        /// loop bounds, so the -1 guards in ResetEfectosRoboticas are never hit from here.
        /// </summary>
        public static void ResetEfectos()
        {

            for (int indice_Secuenciatime = 0; indice_Secuenciatime < LayerRbticaSecuencia.Count; indice_Secuenciatime++)
            {
                for (int indicetime = 0; indicetime < LayerRbticaSecuencia[indice_Secuenciatime].LayerRobot.Count; indicetime++)
                {
                    ResetEfectosRoboticas(indice_Secuenciatime, indicetime);
                }
            }
        }

        /// <summary>
        /// Registers a configuration entry for interface noint the first time it is seen. Calling
        /// it again for the same interface changes nothing.
        /// </summary>
        public static void AgregaConfigMODE(int noint)
        {
            int pointer = ObtieneIndiceConfigMODE(noint);
            if (pointer < 0)
            {
                // A new entry starts with Pointer_AdreessRobotic set to 0.
                ConfigMODE.Add(new ConfiguraMODE()
                {
                    No_Interfase = noint,
                    Pointer_AdreessRobotic = 0,

                });
                // The index is looked up again after Add, so the lists below are filled on the
                // entry just added.
                pointer = ObtieneIndiceConfigMODE(noint);
                // Each of the three lists gets sixteen entries, but only when it is empty, so a
                // list that already holds data is left as it is.
                if(ConfigMODE[pointer].No_PixelesOUT.Count == 0)
                {
                  ConfigMODE[pointer].No_PixelesOUT.Add(0);
                  ConfigMODE[pointer].No_PixelesOUT.Add(0);
                  ConfigMODE[pointer].No_PixelesOUT.Add(0);
                  ConfigMODE[pointer].No_PixelesOUT.Add(0);
                  ConfigMODE[pointer].No_PixelesOUT.Add(0);
                  ConfigMODE[pointer].No_PixelesOUT.Add(0);
                  ConfigMODE[pointer].No_PixelesOUT.Add(0);
                  ConfigMODE[pointer].No_PixelesOUT.Add(0);
                  ConfigMODE[pointer].No_PixelesOUT.Add(0);
                  ConfigMODE[pointer].No_PixelesOUT.Add(0);
                  ConfigMODE[pointer].No_PixelesOUT.Add(0);
                  ConfigMODE[pointer].No_PixelesOUT.Add(0);
                  ConfigMODE[pointer].No_PixelesOUT.Add(0);
                  ConfigMODE[pointer].No_PixelesOUT.Add(0);
                  ConfigMODE[pointer].No_PixelesOUT.Add(0);
                  ConfigMODE[pointer].No_PixelesOUT.Add(0);
                }

                if (ConfigMODE[pointer].TotalPixelesVendidosOUT.Count == 0)
                {
                    ConfigMODE[pointer].TotalPixelesVendidosOUT.Add(0);
                    ConfigMODE[pointer].TotalPixelesVendidosOUT.Add(0);
                    ConfigMODE[pointer].TotalPixelesVendidosOUT.Add(0);
                    ConfigMODE[pointer].TotalPixelesVendidosOUT.Add(0);
                    ConfigMODE[pointer].TotalPixelesVendidosOUT.Add(0);
                    ConfigMODE[pointer].TotalPixelesVendidosOUT.Add(0);
                    ConfigMODE[pointer].TotalPixelesVendidosOUT.Add(0);
                    ConfigMODE[pointer].TotalPixelesVendidosOUT.Add(0);
                    ConfigMODE[pointer].TotalPixelesVendidosOUT.Add(0);
                    ConfigMODE[pointer].TotalPixelesVendidosOUT.Add(0);
                    ConfigMODE[pointer].TotalPixelesVendidosOUT.Add(0);
                    ConfigMODE[pointer].TotalPixelesVendidosOUT.Add(0);
                    ConfigMODE[pointer].TotalPixelesVendidosOUT.Add(0);
                    ConfigMODE[pointer].TotalPixelesVendidosOUT.Add(0);
                    ConfigMODE[pointer].TotalPixelesVendidosOUT.Add(0);
                    ConfigMODE[pointer].TotalPixelesVendidosOUT.Add(0);

                }

                // CombiRGB starts with sixteen Undefined values, the same length as the two
                // counter lists above.
                if (ConfigMODE[pointer].CombiRGB.Count == 0)
                {
                    ConfigMODE[pointer].CombiRGB.Add(LAYERDATOS.Numerador.CombinacionType.Undefined);
                    ConfigMODE[pointer].CombiRGB.Add(LAYERDATOS.Numerador.CombinacionType.Undefined);
                    ConfigMODE[pointer].CombiRGB.Add(LAYERDATOS.Numerador.CombinacionType.Undefined);
                    ConfigMODE[pointer].CombiRGB.Add(LAYERDATOS.Numerador.CombinacionType.Undefined);
                    ConfigMODE[pointer].CombiRGB.Add(LAYERDATOS.Numerador.CombinacionType.Undefined);
                    ConfigMODE[pointer].CombiRGB.Add(LAYERDATOS.Numerador.CombinacionType.Undefined);
                    ConfigMODE[pointer].CombiRGB.Add(LAYERDATOS.Numerador.CombinacionType.Undefined);
                    ConfigMODE[pointer].CombiRGB.Add(LAYERDATOS.Numerador.CombinacionType.Undefined);
                    ConfigMODE[pointer].CombiRGB.Add(LAYERDATOS.Numerador.CombinacionType.Undefined);
                    ConfigMODE[pointer].CombiRGB.Add(LAYERDATOS.Numerador.CombinacionType.Undefined);
                    ConfigMODE[pointer].CombiRGB.Add(LAYERDATOS.Numerador.CombinacionType.Undefined);
                    ConfigMODE[pointer].CombiRGB.Add(LAYERDATOS.Numerador.CombinacionType.Undefined);
                    ConfigMODE[pointer].CombiRGB.Add(LAYERDATOS.Numerador.CombinacionType.Undefined);
                    ConfigMODE[pointer].CombiRGB.Add(LAYERDATOS.Numerador.CombinacionType.Undefined);
                    ConfigMODE[pointer].CombiRGB.Add(LAYERDATOS.Numerador.CombinacionType.Undefined);
                    ConfigMODE[pointer].CombiRGB.Add(LAYERDATOS.Numerador.CombinacionType.Undefined);
                    
                }
              
            }
        }
        /// <summary>
        /// Adds an AsignarDMX record for the interface and universe pair only if the lookup returns
        /// a negative index, with ValorAnterior and ValorOriginal both 0. An existing pair is left
        /// unchanged.
        /// </summary>
        public static void AgregaAsignarDMX(int noint, int nuniv)
        {
            
            int pointer = ObtieneIndiceAsignarDMX(noint, nuniv);
            if (pointer < 0)
            {
                AsignarDMX.Add(new AsignarDMX()
                {
                    ValorAnterior = 0,
                    ValorOriginal = 0,
                    No_interfase = noint,
                    No_Universo = nuniv,


                });
                
            }

        }
        /// <summary>
        /// Follows the same pattern for robots: one Roboticas record per interface, universe and
        /// robot number, added only when the lookup finds none.
        /// </summary>
        public static void AgregaRobotGenerarRobotica(int inter,int nouniv, int nrbt)
        {

            int pointer = ObtieneIndiceRoboticaGenerarRobotica(inter, nouniv, nrbt);
            if (pointer < 0)
            {
                Robotica.Add(new Roboticas()
                {
                    No_Universo = nouniv,
                    No_interfase = inter,
                    No_Robotica = nrbt,


                });

            }

        }

        #endregion

        #region Robotica


        /// <summary>
        /// Returns the larger of valor and max. The loop repeats the same comparison once per
        /// element of mtrz, so the list only matters when it is empty, and then max comes back
        /// unchanged even if valor is larger.
        /// </summary>
        public static int Mayor(List<MatrizPixel> mtrz, int valor, int max)
        {
            for (int i = 0; i < mtrz.Count; i++)
            {
                if (valor > max)
                {
                    max = valor;
                }

            }
            return max;
        }

        /// <summary>
        /// Finds the X and Y extremes of MatrizPixRobCargaLibreria, then leaves the minimum minus
        /// the maximum in menorx and menory. These end at or below zero whenever the list is
        /// non-empty; for example, X values 3 and 10 give mayorx 10 and menorx 3 - 10 = -7. With an
        /// empty list both stay at 1000000000.
        /// </summary>
        public static void BuscamenorRobotica()
        {
            // The minima start high so that any point replaces them. The maxima start at 0, so
            // they never end below 0.
            menorx = 1000000000;
            menory = 1000000000;
            mayorx = 0;
            mayory = 0;
            for (int i = 0; i < MatrizPixRobCargaLibreria.Count; i++)
            {
                mayorx = MayorRobot(MatrizPixRobCargaLibreria[i].X, mayorx);
                mayory = MayorRobot(MatrizPixRobCargaLibreria[i].Y, mayory);
                menorx = MenorRobot(MatrizPixRobCargaLibreria[i].X, menorx);
                menory = MenorRobot(MatrizPixRobCargaLibreria[i].Y, menory);

            }
            // Overwrites each minimum with the minimum minus the maximum, while mayorx and mayory
            // keep the plain maxima.
            menorx = menorx - mayorx;
            menory = menory - mayory;

        }
        /// <summary>
        /// Computes the bounding box of mtrz into menorx, menory, mayorx and mayory, and its
        /// inclusive size into wr and hr.
        /// </summary>
        public static void BuscaMayorMenorPixel(List<MatrizPixel> mtrz)
        {
            menorx = 1000000000;
            menory = 1000000000;
            mayorx = -100000000;
            mayory = -100000000;

            for (int i = 0; i < mtrz.Count; i++)
            {
                mayorx = Mayor(mtrz, mtrz[i].X, mayorx);
                mayory = Mayor(mtrz, mtrz[i].Y, mayory);
                menorx = Menor(mtrz, mtrz[i].X, menorx);
                menory = Menor(mtrz, mtrz[i].Y, menory);

            }
            // The +1 counts both edge pixels, so X from 2 to 5 gives wr = 5 - 2 + 1 = 4. With an
            // empty list the starting values remain, and wr and hr come out as -1099999999.
            wr = mayorx - menorx + 1;
            hr = mayory - menory + 1;

        }
        /// <summary>
        /// Works like Mayor, but the repeat count comes from MatrizPixRobCargaLibreria. It returns
        /// the larger of valor and max, or max unchanged when that list is empty.
        /// </summary>
        public static int MayorRobot(int valor, int max)
        {
            for (int i = 0; i < MatrizPixRobCargaLibreria.Count; i++)
            {
                if (valor > max)
                {
                    max = valor;
                }

            }
            return max;
        }
        /// <summary>
        /// Returns the smaller of valor and min, with the same empty-list rule as MayorRobot.
        /// </summary>
        public static int MenorRobot(int valor, int min)
        {
            for (int i = 0; i < MatrizPixRobCargaLibreria.Count; i++)
            {
                if (valor < min)
                {
                    min = valor;
                }

            }
            return min;
        }

        /// <summary>
        /// Returns the smaller of valor and min, or min unchanged when mtrz is empty.
        /// </summary>
        public static int Menor(List<MatrizPixel> mtrz, int valor, int min)
        {
            for (int i = 0; i < mtrz.Count; i++)
            {
                if (valor < min)
                {
                    min = valor;
                }

            }
            return min;
        }
        #endregion
    }
}
