/*
 * Drives the robot effect output on the robotics effect form. Per-channel buttons toggle whether a
 * channel of the current layer's effect follows the waveform. SenoRobot and CuadradoRobot compute
 * one value per matching robot on each call and write it to the fixed and fade DMX channel lists
 * and to the on-screen faders. Matching robots come from CuantasRoboticasSonVerdad, which fills
 * QueRoboticaEs with their positions in VariablesGlobal.Robotica; callers clear that list first
 * and then read it in robot order. Per-channel writes go through AsignarCanalEfecto and
 * AsignarDatoEfecto. All state is shared through VariablesGlobal and the form's own fields.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using GRAFICODISPLAY;

namespace ALDEREX
{
    public partial class Frm_EfectoRobotica : Form
    {
        /// <summary>
        /// Toggles whether channel j of the master layer's selected effect is driven by the
        /// waveform. Turning a channel on sets the effect's FlagAsigancion and the layer-wide
        /// FlagAsignacionGral and shows the on image on both button arrays. Turning it off clears
        /// those flags and shows the off image. When the selected effect is Manual, nothing
        /// changes.
        /// </summary>
        private void Btn_Asignacion_Click(System.Object sender, System.EventArgs e)
        {
            int j = 0;
            Button Btn = (Button)sender;

            // Button names hold the channel number as text, so a button named "3" toggles channel
            // 3; a name that is not a number makes Convert.ToInt16 throw.
            j = Convert.ToInt16(Btn.Name);
            // -1 means there is no master layer, and the click then changes nothing.
            int indice = VariablesGlobal.INDICEMASTER();

            if (indice != -1)
            {
                int indexefecto = 0;

                // The branch follows the type of the layer's currently selected effect
                // (No_LayerEfect), so the same button acts on the sine, pulse or circle record
                // depending on that selection.
                switch (VariablesGlobal.LayerRbtica[indice].TypeEfect[VariablesGlobal.LayerRbtica[indice].No_LayerEfect])
                {
                    // Manual channels are not toggled by this button; AsignarCanalEfecto writes
                    // them through their manual flags.
                    case LAYERDATOS.Numerador.FuncionMoverRobotica.Manual:
                  
                        break;


                    case LAYERDATOS.Numerador.FuncionMoverRobotica.Seno:
                        {
                            // Finds the EfxSenRbt entry for effect layer No_LayerEfect; that
                            // entry's flag arrays are then indexed by channel j.
                            indexefecto = VariablesGlobal.obtieneIndexFxSenoRobot(VariablesGlobal.LayerRbtica[indice].EfxSenRbt, VariablesGlobal.LayerRbtica[indice].No_LayerEfect);
                            if (!VariablesGlobal.LayerRbtica[indice].EfxSenRbt[indexefecto].FlagAsigancion[j])
                            {
                                // Assigning a channel to the waveform takes it out of manual
                                // control, so the effect's and the layer's manual flags for j are
                                // cleared below.
                                VariablesGlobal.LayerRbtica[indice].FlagAsignacionGral[j] = true;
                                VariablesGlobal.LayerRbtica[indice].EfxSenRbt[indexefecto].FlagAsigancion[j] = true;
                                
                                Btn_Asignacion[j].BackgroundImage = imgn[Btn_On].Image;
                                Btn_AsignacionGral[j].BackgroundImage = imgn[Btn_On].Image;

                                VariablesGlobal.LayerRbtica[indice].EfxSenRbt[indexefecto].FlagAsigancionManual[j] = false;
                                VariablesGlobal.LayerRbtica[indice].FlagManual[j] = false;
                        
                            }
                            else
                            {
                                // Unassigning clears the general and effect assignment flags and
                                // the layer's manual flag for j.
                                VariablesGlobal.LayerRbtica[indice].FlagAsignacionGral[j] = false;
                                VariablesGlobal.LayerRbtica[indice].EfxSenRbt[indexefecto].FlagAsigancion[j] = false;
                                VariablesGlobal.LayerRbtica[indice].FlagManual[j] = false;

                                Btn_Asignacion[j].BackgroundImage = imgn[Btn_off].Image;
                                Btn_AsignacionGral[j].BackgroundImage = imgn[Btn_off].Image;
                            }
                        }
                        break;
                    case LAYERDATOS.Numerador.FuncionMoverRobotica.Pulso:
                        {
                            // Same toggle for the pulse effect, whose records are kept in
                            // EfxCuadroRbt.
                            indexefecto = VariablesGlobal.obtieneIndexFxCuadroRobot(VariablesGlobal.LayerRbtica[indice].EfxCuadroRbt, VariablesGlobal.LayerRbtica[indice].No_LayerEfect);
                            if (!VariablesGlobal.LayerRbtica[indice].EfxCuadroRbt[indexefecto].FlagAsigancion[j])
                            {
                                VariablesGlobal.LayerRbtica[indice].FlagAsignacionGral[j] = true;
                                VariablesGlobal.LayerRbtica[indice].EfxCuadroRbt[indexefecto].FlagAsigancion[j] = true;
                                VariablesGlobal.LayerRbtica[indice].FlagManual[j] = false;
                                Btn_Asignacion[j].BackgroundImage = imgn[Btn_On].Image;
                                Btn_AsignacionGral[j].BackgroundImage = imgn[Btn_On].Image;
                            }
                            else
                            {
                                // Turning off here also clears the effect's manual flag, so
                                // AsignarCanalEfecto's pulse branch writes nothing for this
                                // channel afterwards.
                                VariablesGlobal.LayerRbtica[indice].FlagAsignacionGral[j] = false;
                                VariablesGlobal.LayerRbtica[indice].EfxCuadroRbt[indexefecto].FlagAsigancion[j] = false;
                                VariablesGlobal.LayerRbtica[indice].FlagManual[j] = false;
                                Btn_Asignacion[j].BackgroundImage = imgn[Btn_off].Image;
                                Btn_AsignacionGral[j].BackgroundImage = imgn[Btn_off].Image;
                                VariablesGlobal.LayerRbtica[indice].EfxCuadroRbt[indexefecto].FlagAsigancionManual[j] = false;
                            }
                        }
                        break;

                    case LAYERDATOS.Numerador.FuncionMoverRobotica.Circulo:
                        {
                            // Circle effect records are kept in EfxCircRbt; the toggle sets and
                            // clears the same flags as the pulse case.
                            indexefecto = VariablesGlobal.obtieneIndexFxCircRobot(VariablesGlobal.LayerRbtica[indice].EfxCircRbt, VariablesGlobal.LayerRbtica[indice].No_LayerEfect);
                            if (!VariablesGlobal.LayerRbtica[indice].EfxCircRbt[indexefecto].FlagAsigancion[j])
                            {
                                VariablesGlobal.LayerRbtica[indice].FlagAsignacionGral[j] = true;
                                VariablesGlobal.LayerRbtica[indice].EfxCircRbt[indexefecto].FlagAsigancion[j] = true;
                                VariablesGlobal.LayerRbtica[indice].FlagManual[j] = false;

                                Btn_Asignacion[j].BackgroundImage = imgn[Btn_On].Image;
                                Btn_AsignacionGral[j].BackgroundImage = imgn[Btn_On].Image;
                            }
                            else
                            {
                                VariablesGlobal.LayerRbtica[indice].FlagAsignacionGral[j] = false;
                                VariablesGlobal.LayerRbtica[indice].EfxCircRbt[indexefecto].FlagAsigancion[j] = false;

                                Btn_Asignacion[j].BackgroundImage = imgn[Btn_off].Image;
                                Btn_AsignacionGral[j].BackgroundImage = imgn[Btn_off].Image;
                                VariablesGlobal.LayerRbtica[indice].EfxCircRbt[indexefecto].FlagAsigancionManual[j] = false;
                                VariablesGlobal.LayerRbtica[indice].FlagManual[j] = false;
                            }
                        }
                        break;
                }
            }
        }

        public void DeshableAsignar()
        {
            int i = 0;
            for (i = 0; i < Total_Slider; i++)
            {
            }
        }
        public void hableAsignar()
        {
            int i = 0;
            for (i = 0; i < Total_Slider; i++)
            {
            }
        }
        /// <summary>
        /// Writes every channel of layer indice for effect layer nlyr, based on that effect's
        /// flags. For sine and pulse effects, a waveform-assigned channel gets data and a manually
        /// flagged channel gets its stored CanalDMX value. For manual and circle effects, only
        /// manually flagged channels are written, with their stored values. Each write goes through
        /// AsignarDatoEfecto with channel position k. Any exception ends the method silently in the
        /// empty catch.
        /// </summary>
        public void AsignarCanalEfecto(int data, int nlyr, int indice)
        {
            int idex = 0;

            try
            {
                // k runs over the layer's CanalesDMX count, so each per-effect flag and value list
                // is read at the same positions. Each must have at least that many entries, or the
                // exception ends the loop.
                for (int k = 0; k < VariablesGlobal.LayerRbtica[indice].CanalesDMX.Count; k++)
                {
                    // With no effect types there is nothing to route; TypeEfect[nlyr] still needs
                    // nlyr to be a valid position.
                    if (VariablesGlobal.LayerRbtica[indice].TypeEfect.Count > 0)
                    {
                        switch (VariablesGlobal.LayerRbtica[indice].TypeEfect[nlyr])
                        {
                            case LAYERDATOS.Numerador.FuncionMoverRobotica.Manual:
                                {
                                    idex = VariablesGlobal.obtieneIndexFxmanual(VariablesGlobal.LayerRbtica[indice].EfxManualRobot, nlyr);

                                    // Manual effect: only channels whose manual flag is set are
                                    // written, each with the value recorded for it in CanalDMX.
                                    if (VariablesGlobal.LayerRbtica[indice].EfxManualRobot[idex].FlagAsigancionManual[k])
                                    {
                                        AsignarDatoEfecto(k, VariablesGlobal.LayerRbtica[indice].EfxManualRobot[idex].CanalDMX[k],indice);
                                    }
                                }
                                break;

                            case LAYERDATOS.Numerador.FuncionMoverRobotica.Seno:
                                {
                                        idex = VariablesGlobal.obtieneIndexFxSenoRobot(VariablesGlobal.LayerRbtica[indice].EfxSenRbt, nlyr);
                                        // The waveform assignment takes priority: if both flags
                                        // are set for k, the channel receives data, not the stored
                                        // manual value.
                                        if (VariablesGlobal.LayerRbtica[indice].EfxSenRbt[idex].FlagAsigancion[k])
                                        {
                                            AsignarDatoEfecto(k, data, indice);
                                        }
                                        else if (VariablesGlobal.LayerRbtica[indice].EfxSenRbt[idex].FlagAsigancionManual[k])
                                        {
                                            AsignarDatoEfecto(k, VariablesGlobal.LayerRbtica[indice].EfxSenRbt[idex].CanalDMX[k], indice);
                                        }
                                }
                                break;

                            case LAYERDATOS.Numerador.FuncionMoverRobotica.Pulso:
                                {
                                    idex = VariablesGlobal.obtieneIndexFxCuadroRobot(VariablesGlobal.LayerRbtica[indice].EfxCuadroRbt, nlyr);
                                    if (VariablesGlobal.LayerRbtica[indice].EfxCuadroRbt[idex].FlagAsigancion[k])
                                    {
                                        AsignarDatoEfecto(k, data, indice);
                                    }
                                    else if (VariablesGlobal.LayerRbtica[indice].EfxCuadroRbt[idex].FlagAsigancionManual[k])
                                    {
                                        AsignarDatoEfecto(k, VariablesGlobal.LayerRbtica[indice].EfxCuadroRbt[idex].CanalDMX[k], indice);
                                    }
                                }
                                break;

                            case LAYERDATOS.Numerador.FuncionMoverRobotica.Circulo:
                                {
                                    idex = VariablesGlobal.obtieneIndexFxCircRobot(VariablesGlobal.LayerRbtica[indice].EfxCircRbt, nlyr);
                                    // The circle effect has only a manual branch here, so
                                    // waveform-assigned channels are not written by this method.
                                    if (VariablesGlobal.LayerRbtica[indice].EfxCircRbt[idex].FlagAsigancionManual[k])
                                    {
                                        AsignarDatoEfecto(k, VariablesGlobal.LayerRbtica[indice].EfxCircRbt[idex].CanalDMX[k], indice);
                                    }

                                }
                                break;
                        }
                    }
                }
            }
            catch { }
        }
        /// <summary>
        /// A variant of AsignarDatoEfecto. It runs j from 0 to 15 in the argument position where
        /// the other methods pass the DMX universe. It checks each robot's own Flag_Click instead
        /// of the group's click flags, and it sends the value through
        /// FunctionEfect.ActualizaDMXRobotica. For each matching channel it also fills a fade
        /// entry: from the layer's CanalesDMX when the layer marks that channel manual, otherwise
        /// from the fixed DMX list.
        /// </summary>
        public void AsignarDatoEfecto1(int nocanal, int value, int indice)
        {
            for (int j = 0; j < 16; j++)
            {
                for (int i = 0; i < VariablesGlobal.GrupoEscenas[VariablesGlobal.IndiceEscena].GrpSelected.Count; i++)
                {
                    for (int k = 0; k < VariablesGlobal.Robotica.Count; k++)
                    {
                        for (int l = 0; l < VariablesGlobal.Btn_ModeloRobot.Count; l++)
                        {
                            var ModelRobot = VariablesGlobal.Btn_ModeloRobot[l].Text;
                            // indexD is the layer index for model button l, scene IndiceEscena,
                            // value j and group i; only robots whose layer equals indice are
                            // written.
                            var indexD = VariablesGlobal.obtieneIndexLayerRobot(No_InterfaseRobotica, VariablesGlobal.IndiceEscena, j, i, ModelRobot);

                            if (VariablesGlobal.Robotica[k].Flag_Click == true)
                            {
                                if (indice == indexD)
                                {
                                    var dire = VariablesGlobal.Robotica[k].DireccionDMX;
                                    var num = VariablesGlobal.Robotica[k].TotalCanalesDMX;

                                    if (ModelRobot == VariablesGlobal.Robotica[k].Modelo && VariablesGlobal.Robotica[k].No_interfase == No_InterfaseRobotica)
                                    {
                                        for (int m = 0; m < num; m++)
                                        {
                                            // Only m equal to nocanal is written, so nothing
                                            // happens when nocanal is not below the robot's
                                            // TotalCanalesDMX, e.g. nocanal 10 on an 8-channel
                                            // robot.
                                            if (m == nocanal)
                                            {
                                                FunctionEfect.ActualizaDMXRobotica(dire, m, (byte)value, No_InterfaseRobotica, j);

                                                // Channel m of a robot starting at dire sits at DMX
                                                // address dire + m, e.g. start 17 and channel 2 give
                                                // address 19; that address is used for the fixed and
                                                // fade lookups.
                                                var indice2 = VariablesGlobal.ObtieneIndiceCanalesDMX(No_InterfaseRobotica, dire + m, j);
                                                // AgregarCanalesDMXFade is called for this address
                                                // before the fade index is looked up, and the lookup
                                                // result is still checked for -1.
                                                VariablesGlobal.AgregarCanalesDMXFade(No_InterfaseRobotica, dire + m, j);
                                                int indexDmxfade = VariablesGlobal.ObtieneIndiceCanalesDMXFade(No_InterfaseRobotica, dire + m, j);
                                                if (indexDmxfade != -1)
                                                {
                                                    if (VariablesGlobal.LayerRbtica[indice].FlagManual[nocanal])
                                                    {
                                                        VariablesGlobal.CanalesDMXFade[indexDmxfade].Valor = VariablesGlobal.LayerRbtica[indice].CanalesDMX[nocanal];
                                                    }
                                                    else
                                                    {
                                                        VariablesGlobal.CanalesDMXFade[indexDmxfade].Valor = VariablesGlobal.CanalesDMX[indice2].Valor;
                                                    }

                                                }

                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Writes value to channel nocanal of each robot that passes several checks: it matches the
        /// selected model button, the form's interface and the current universe; its layer index
        /// equals indice; and it is clicked in the scene's current group. For each such robot it
        /// sets the fixed DMX channel at dire + nocanal, registers and sets the fade channel, and
        /// moves fader nocanal to the inverted position.
        /// </summary>
        public void AsignarDatoEfecto(int nocanal, int value, int indice)
        {
            int idx = 0;

            for (int i = 0; i < VariablesGlobal.GrupoEscenas[VariablesGlobal.IndiceEscena].GrpSelected.Count; i++)
            {
                for (int k = 0; k < VariablesGlobal.Robotica.Count; k++)
                {
                    // The model is the text of the currently selected model button, so only robots
                    // of that model are written.
                    var ModelRobot = VariablesGlobal.Btn_ModeloRobot[No_BtnModeloRobot].Text;

                    var dire = VariablesGlobal.Robotica[k].DireccionDMX;
                    var num = VariablesGlobal.Robotica[k].TotalCanalesDMX;
                    if (VariablesGlobal.Robotica[k].Modelo == ModelRobot && VariablesGlobal.Robotica[k].No_interfase == No_InterfaseRobotica && VariablesGlobal.Robotica[k].No_Universo == VariablesGlobal.UniversoDMX512)
                    {
                        // The layer index depends on group i, so a robot can match in one selected
                        // group and not in another.
                        var indexD = VariablesGlobal.obtieneIndexLayerRobot(No_InterfaseRobotica, VariablesGlobal.IndiceEscena, VariablesGlobal.UniversoDMX512, i, ModelRobot);

                        if (indice == indexD)
                        {
                            // The group's Robots list is read with the same k as
                            // VariablesGlobal.Robotica, so both lists are read position by
                            // position in the same order.
                            if (VariablesGlobal.GrupoEscenas[VariablesGlobal.IndiceEscena].GrpSelected[i].Robots[k].FlagClickRobot)
                            {
                                // Besides repeating the model, universe and interface checks on
                                // the group entry, the scene's No_Grupo must equal i. Only the
                                // scene's current group is written, even when several groups are
                                // selected.
                                if (ModelRobot == VariablesGlobal.GrupoEscenas[VariablesGlobal.IndiceEscena].GrpSelected[i].Robots[k].NombreModelo && VariablesGlobal.GrupoEscenas[VariablesGlobal.IndiceEscena].No_Grupo == i && VariablesGlobal.GrupoEscenas[VariablesGlobal.IndiceEscena].GrpSelected[i].Robots[k].UniversoRobot == VariablesGlobal.UniversoDMX512 && VariablesGlobal.GrupoEscenas[VariablesGlobal.IndiceEscena].GrpSelected[i].Robots[k].No_interfase == No_InterfaseRobotica)
                                {
                                    for (int m = 0; m < num; m++)
                                    {
                                        if (m == nocanal)
                                        {
                                            //acomodo de dmx fijo
                                            int c2 = VariablesGlobal.ObtieneIndiceCanalesDMX(No_InterfaseRobotica, dire + m, VariablesGlobal.UniversoDMX512);
                                            // -1 means the address has no fixed DMX entry; the
                                            // fixed write is skipped, but the fade write below
                                            // still runs.
                                            if (c2 != -1)
                                            {
                                                VariablesGlobal.CanalesDMX[c2].Valor = value;
                                            }

                                            VariablesGlobal.AgregarCanalesDMXFade(No_InterfaseRobotica, dire + m, VariablesGlobal.UniversoDMX512);

                                            //acomodo de dmx fijo temporizado
                                            int indexDmxfade = VariablesGlobal.ObtieneIndiceCanalesDMXFade(No_InterfaseRobotica, dire + m, VariablesGlobal.UniversoDMX512);
                                            if (indexDmxfade != -1)
                                            {
                                                // The fade value matches the fixed value, and the
                                                // fader below is set to 255 minus it, e.g. value 200
                                                // puts the fader at 55 and value 0 at 255.
                                                VariablesGlobal.CanalesDMXFade[indexDmxfade].Valor = value;

                                                //actualizacion de slider
                                                FaderDMX[m].Value = 255 - value;
                                            }
                                        }
                                    }
                                }
                            }
                            idx += 1;
                        }
                    }
                }




            }

        }

        /// <summary>
        /// Counts the robots that pass the same filter as AsignarDatoEfecto and appends each one's
        /// position in VariablesGlobal.Robotica to QueRoboticaEs, in Robotica order within group
        /// order. It never clears QueRoboticaEs, so SenoRobot and CuadradoRobot clear it first;
        /// otherwise QueRoboticaEs[i] would not line up with the i-th counted robot. With no
        /// selected groups or no match, it returns 0 and adds nothing.
        /// </summary>
        public int CuantasRoboticasSonVerdad(int indice)
        {
            int ncount = 0;
            int idx = 0;
            for (int i = 0; i < VariablesGlobal.GrupoEscenas[VariablesGlobal.IndiceEscena].GrpSelected.Count; i++)
            {
                for (int k = 0; k < VariablesGlobal.Robotica.Count; k++)
                {
                    var ModelRobot = VariablesGlobal.Btn_ModeloRobot[No_BtnModeloRobot].Text;

                    var dire = VariablesGlobal.Robotica[k].DireccionDMX;
                    var num = VariablesGlobal.Robotica[k].TotalCanalesDMX;
                    if (VariablesGlobal.Robotica[k].Modelo == ModelRobot && VariablesGlobal.Robotica[k].No_interfase == No_InterfaseRobotica && VariablesGlobal.Robotica[k].No_Universo == VariablesGlobal.UniversoDMX512)
                    {
                        var indexD = VariablesGlobal.obtieneIndexLayerRobot(No_InterfaseRobotica, VariablesGlobal.IndiceEscena, VariablesGlobal.UniversoDMX512, i, ModelRobot);

                        if (indice == indexD)
                        {
                            if (VariablesGlobal.GrupoEscenas[VariablesGlobal.IndiceEscena].GrpSelected[i].Robots[k].FlagClickRobot)
                            {
                                if (ModelRobot == VariablesGlobal.GrupoEscenas[VariablesGlobal.IndiceEscena].GrpSelected[i].Robots[k].NombreModelo && VariablesGlobal.GrupoEscenas[VariablesGlobal.IndiceEscena].No_Grupo == i && VariablesGlobal.GrupoEscenas[VariablesGlobal.IndiceEscena].GrpSelected[i].Robots[k].UniversoRobot == VariablesGlobal.UniversoDMX512 && VariablesGlobal.GrupoEscenas[VariablesGlobal.IndiceEscena].GrpSelected[i].Robots[k].No_interfase == No_InterfaseRobotica)
                                {
                                    ncount += 1;
                                    QueRoboticaEs.Add(k); //para saber en que posicion de la lista se encuentra robotica
                                }
                            }
                            idx += 1;
                        }
                    }
                }
            }

            return ncount;
        }

        /// <summary>
        /// Sets fader nslidr to valor; any exception from the index or from the assignment is
        /// ignored.
        /// </summary>
        public void MoveSlider(int nslidr, int valor)
        {
            try
            {
                FaderDMX[nslidr].Value = valor;
            }
            catch
            {

            }
        }

        /// <summary>
        /// Replaces the robot graph bitmap with a new black one sized to Display, shows it in
        /// Display and points gRob at it for drawing. It acts only when a bitmap already exists;
        /// when BMPGraficaRobotica is null, nothing is created.
        /// </summary>
        public void PreparaAreaDibujoFuncion()
        {
            if (VariablesGlobal.BMPGraficaRobotica != null)
            {
                VariablesGlobal.BMPGraficaRobotica = new Bitmap(this.Display.Width, this.Display.Height);
                VariablesGlobal.gRob = Graphics.FromImage(VariablesGlobal.BMPGraficaRobotica);
                Display.Image = VariablesGlobal.BMPGraficaRobotica;

                VariablesGlobal.gRob.Clear(Color.Black);
            }
            
        }

        /// <summary>
        /// Computes one step of the pulse effect for effect layer nlyr of layer indice. Each
        /// matching robot gets a value from a sine of its angle, snapped to one of two levels
        /// around OffsetY_Cuadro when the sine is large enough. That value goes to every
        /// waveform-assigned channel; unassigned channels get the stored CanalDMX value in the fade
        /// list and faders. Robot 0's angle and value are stored back for the next call, and
        /// exceptions are swallowed.
        /// </summary>
        public void CuadradoRobot(int nlyr, int indice)
        {
            try
            {
                var indexFx = VariablesGlobal.obtieneIndexFxCuadroRobot(VariablesGlobal.LayerRbtica[indice].EfxCuadroRbt, nlyr);

                if (indexFx != -1)
                {
                    // CuantasRoboticasSonVerdad only appends to QueRoboticaEs, so the list is
                    // emptied before it is rebuilt below.
                    QueRoboticaEs.Clear();
                    // With no pending waits on the layer, the effect is released from waiting
                    // before this step.
                    if (VariablesGlobal.LayerRbtica[indice].CuantosWait == 0)
                    {
                        VariablesGlobal.LayerRbtica[indice].EfxCuadroRbt[indexFx].FlagWait = false;
                    }
                    int DesFase_C = VariablesGlobal.LayerRbtica[indice].EfxCuadroRbt[indexFx].DesFase;
                    int Amplitud_Cuadro = VariablesGlobal.LayerRbtica[indice].EfxCuadroRbt[indexFx].AmplitudCuadro;
                    int OffsetY_Crc = VariablesGlobal.LayerRbtica[indice].EfxCuadroRbt[indexFx].OffsetY_Cuadro;
                    int Xlong_Cuarod = VariablesGlobal.LayerRbtica[indice].EfxCuadroRbt[indexFx].XLong_Cuadro;

                    int StepCuadro = VariablesGlobal.LayerRbtica[indice].EfxCuadroRbt[indexFx].StepCuadro;
                    int Fase = VariablesGlobal.LayerRbtica[indice].EfxCuadroRbt[indexFx].Fase;
                    // cuantosson sets how many robots the loop handles; QueRoboticaEs[i] gives the
                    // Robotica position of robot i.
                    int cuantosson = CuantasRoboticasSonVerdad(indice);
                    List<int> grados = new List<int>();
                    List<int> XCirc = new List<int>();
                    List<int> YCirc = new List<int>();
                    List<int> Cdes = new List<int>();
                    // Each robot i gets an extra phase Cdes[i] that drops by DesFase per robot,
                    // e.g. DesFase 30 gives 0, -30 and -60 for three robots, which offsets their
                    // waveforms.
                    for (int i = 0; i < cuantosson; i++)
                    {
                        Cdes.Add(0);
                        if (i == 0)
                        {
                            Cdes[i] = 0;
                        }
                        else
                        {
                            Cdes[i] = Cdes[i - 1] - DesFase_C;
                        }

                        //acomodo de angulos
                        grados.Add(VariablesGlobal.LayerRbtica[indice].EfxCuadroRbt[indexFx].GradosCuadro);
                        // Every robot starts from the same stored angle GradosCuadro and only Cdes
                        // makes them differ; the X_Cuadro seed added here is overwritten by the
                        // next calculation.
                        YCirc.Add(VariablesGlobal.LayerRbtica[indice].EfxCuadroRbt[indexFx].X_Cuadro);
                        //# calculo de datos seno
                        YCirc[i] = 255 - (int)(Math.Sin((grados[i] + Fase + Cdes[i]) * Math.PI * Xlong_Cuarod / 180) * Amplitud_Cuadro + OffsetY_Crc);
                        // The angle in radians is (grados + Fase + Cdes) * pi * XLong / 180, so
                        // XLong multiplies the frequency. Take Amplitud 50 and Offset 100. Sine 1
                        // gives 105, at or below the lower threshold 130, so the value becomes
                        // 150. Sine -1 gives 205, at or above 180, so it becomes 50. Sine 0 gives
                        // 155, between the thresholds, and 255 - 155 returns 100. A sine above
                        // about half snaps to Offset plus or minus Amplitud.
                        if (YCirc[i] >= 255 - OffsetY_Crc + (Amplitud_Cuadro / 2f))
                        {
                            YCirc[i] = OffsetY_Crc - Amplitud_Cuadro;
                        }
                        else if (YCirc[i] <= 255 - OffsetY_Crc - (Amplitud_Cuadro / 2f))
                        {
                            YCirc[i] = OffsetY_Crc + Amplitud_Cuadro;
                        }
                        else//<- si es mayor nada mas cambiar el signo
                        {
                            YCirc[i] = 255 - YCirc[i];
                        }
                        // The graph indicator moves only when the layer's selected effect is a
                        // pulse, nlyr is that effect, and the selected model button matches the
                        // layer's robot name.
                        if (VariablesGlobal.LayerRbtica[indice].TypeEfect[VariablesGlobal.LayerRbtica[indice].No_LayerEfect] == LAYERDATOS.Numerador.FuncionMoverRobotica.Pulso)
                        {
                            if ((VariablesGlobal.LayerRbtica[indice].No_LayerEfect == nlyr) && (VariablesGlobal.Btn_ModeloRobot[No_BtnModeloRobot].Text == VariablesGlobal.LayerRbtica[indice].NameRobot))
                            {
                                DisplayGraf.MeTimer.PulsoGraficaIndicador(grados[i]);
                            }
                        }

                        // indexD is the DMX start address of robot i; layer channel k is written
                        // at indexD + k.
                        var indexD = VariablesGlobal.Robotica[QueRoboticaEs[i]].DireccionDMX;
                        for (int k = 0; k < VariablesGlobal.LayerRbtica[indice].CanalesDMX.Count; k++)
                        {
                            // A waveform-assigned channel gets this robot's value in both DMX
                            // lists and on the fader. Any other channel gets its stored manual
                            // value, but only in the fade list and fader, and only when a fade
                            // entry exists.
                            if (VariablesGlobal.LayerRbtica[indice].EfxCuadroRbt[indexFx].FlagAsigancion[k])
                            {
                                //acomodo de dmx fijo
                                int c2 = VariablesGlobal.ObtieneIndiceCanalesDMX(No_InterfaseRobotica, indexD + k, VariablesGlobal.UniversoDMX512);
                                if (c2 != -1)
                                {
                                    VariablesGlobal.CanalesDMX[c2].Valor = YCirc[i];
                                }

                                VariablesGlobal.AgregarCanalesDMXFade(No_InterfaseRobotica, indexD + k, VariablesGlobal.UniversoDMX512);
                                //acomodo de dmx fijo temporizado
                                int indexDmxfade = VariablesGlobal.ObtieneIndiceCanalesDMXFade(No_InterfaseRobotica, indexD + k, VariablesGlobal.UniversoDMX512);
                                if (indexDmxfade != -1)
                                {
                                    // Fader k is shared by all robots, so after the robot loop it
                                    // shows 255 minus the last robot's value.
                                    VariablesGlobal.CanalesDMXFade[indexDmxfade].Valor = YCirc[i];
                                    //actualizacion de slider
                                    FaderDMX[k].Value = 255 - YCirc[i];
                                }
                            }
                            else
                            {
                                int fadeindex = VariablesGlobal.ObtieneIndiceCanalesDMXFade(No_InterfaseRobotica, indexD + k, VariablesGlobal.UniversoDMX512);
                                if (fadeindex != -1)
                                {
                                    // Stored manual values go only to the fade list; the fixed DMX
                                    // list keeps whatever it held.
                                    VariablesGlobal.CanalesDMXFade[fadeindex].Valor = VariablesGlobal.LayerRbtica[indice].EfxCuadroRbt[indexFx].CanalDMX[k];
                                    //actualizacion de slider
                                    FaderDMX[k].Value = 255 - VariablesGlobal.LayerRbtica[indice].EfxCuadroRbt[indexFx].CanalDMX[k];
                                }
                            }
                        }


                        // While FlagWait is set the angle does not advance, which holds the pulse
                        // where it is.
                        if (!VariablesGlobal.LayerRbtica[indice].EfxCuadroRbt[indexFx].FlagWait)
                        {
                            grados[i] += StepCuadro;
                        }
                        // Bringing the wait fader to its maximum cancels waiting: the wait count
                        // is reset and stepping resumes.
                        if (FaderWait.Value == FaderWait.Maximum)
                        {
                            VariablesGlobal.LayerRbtica[indice].CuantosWait = 0;
                            VariablesGlobal.LayerRbtica[indice].EfxCuadroRbt[indexFx].FlagWait = false;
                        }

                        // The angle wraps to 0 once it reaches 360 + Fase, e.g. Fase 20 with step
                        // 10 wraps at 380. When the last robot wraps and the wait fader is below
                        // maximum, the wait count grows and FlagWait is set. The angle then stops
                        // advancing until the wait fader reaches its maximum.
                        if (grados[i] >= (360 + Fase))
                        {
                            if (i >= (cuantosson - 1))//si llego a la ultima delegacion
                            {
                                if (FaderWait.Value != FaderWait.Maximum)
                                {
                                    VariablesGlobal.LayerRbtica[indice].CuantosWait = VariablesGlobal.LayerRbtica[indice].CuantosWait + 1;
                                    VariablesGlobal.LayerRbtica[indice].EfxCuadroRbt[indexFx].FlagWait = true;
                                   
                                }
                            }
                            grados[i] = 0;
                        }
                        // Only robot 0's angle and value are saved; the next call rebuilds the
                        // other robots from that angle plus their Cdes offsets.
                        VariablesGlobal.LayerRbtica[indice].EfxCuadroRbt[indexFx].GradosCuadro = grados[0];
                        VariablesGlobal.LayerRbtica[indice].EfxCuadroRbt[indexFx].X_Cuadro = YCirc[0];
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Manual mode only writes manually flagged channels with their stored values, through
        /// AsignarCanalEfecto; data is 0 because that branch never reads it.
        /// </summary>
        public void ManualRobot(int nlyr, int indice)
        {
            //UNICAMENTE PARA EL MANUAL SE APLICA LA ASIGNACION DE LOS CANALES
            AsignarCanalEfecto(0, nlyr, indice);
        }

        /// <summary>
        /// Computes one step of the sine effect for effect layer nlyr of layer indice. Each
        /// matching robot gets a sine value clamped to 0..255. That value is written to
        /// waveform-assigned channels in the fixed and fade DMX lists and shown inverted on the
        /// faders. Unassigned channels get the stored CanalDMX value in the fade list and faders.
        /// The angle advances on every call, whatever FlagWait holds; robot 0's angle and value are
        /// saved back, and exceptions are swallowed.
        /// </summary>
        public void SenoRobot(int nlyr, int indice)
        {
            try
            {
                var indexFx = VariablesGlobal.obtieneIndexFxSenoRobot(VariablesGlobal.LayerRbtica[indice].EfxSenRbt, nlyr);
                if (indexFx != -1)
                {
                    QueRoboticaEs.Clear();
                    if (VariablesGlobal.LayerRbtica[indice].CuantosWait == 0)
                    {
                        VariablesGlobal.LayerRbtica[indice].EfxSenRbt[indexFx].FlagWait = false;
                    }
                    int Dsfase = VariablesGlobal.LayerRbtica[indice].EfxSenRbt[indexFx].DesFase;
                    float frec = VariablesGlobal.LayerRbtica[indice].EfxSenRbt[indexFx].Frecuencia;
                    int yoffse = VariablesGlobal.LayerRbtica[indice].EfxSenRbt[indexFx].YOffSet;
                    float Amplitud = VariablesGlobal.LayerRbtica[indice].EfxSenRbt[indexFx].Amplitud;
                    int StepX = VariablesGlobal.LayerRbtica[indice].EfxSenRbt[indexFx].Step_Grados_Seno;
                    int Fase = VariablesGlobal.LayerRbtica[indice].EfxSenRbt[indexFx].Fase;
                    int cuantosson = CuantasRoboticasSonVerdad(indice);
                    List<int> grados = new List<int>();
                    List<int> Y = new List<int>();
                    List<int> Cdes = new List<int>();
                    // Per-robot phase offsets are built as in CuadradoRobot: 0, -Dsfase, -2 *
                    // Dsfase and so on.
                    for (int i = 0; i < cuantosson; i++)
                    {
                        Cdes.Add(0);
                        if (i == 0)
                        {
                            Cdes[i] = 0;
                        }
                        else
                        {
                            Cdes[i] = Cdes[i - 1] - Dsfase;
                        }

                        //acomodo de angulos
                        grados.Add(VariablesGlobal.LayerRbtica[indice].EfxSenRbt[indexFx].Grados_Seno);
                        // The YSeno seed is overwritten by the calculation below; only the angle
                        // Grados_Seno carries over between calls.
                        Y.Add(VariablesGlobal.LayerRbtica[indice].EfxSenRbt[indexFx].YSeno);

                        //# calculo de datos seno
                        Y[i] = 255 - (int)((Math.Sin((grados[i] + Fase + Cdes[i]) * Math.PI * frec / 180) * Amplitud * 2) + yoffse);
                        // Example: angle 90, Fase 0, Cdes 0, frec 1, Amplitud 50 and yoffse 100
                        // give sine 1, so 1 * 50 * 2 + 100 = 200 and Y = 255 - 200 = 55, and the
                        // fader then shows 200. Results outside 0..255 are clamped to that range.
                        if (Y[i] > 255)
                        {
                            Y[i] = 255;
                        }
                        else if (Y[i] < 0)
                        {
                            Y[i] = 0;
                        }
                        // The indicator follows the same rule as in the pulse effect, applied to
                        // the sine type.
                        if (VariablesGlobal.LayerRbtica[indice].TypeEfect[VariablesGlobal.LayerRbtica[indice].No_LayerEfect] == LAYERDATOS.Numerador.FuncionMoverRobotica.Seno)
                        {
                            if ((VariablesGlobal.LayerRbtica[indice].No_LayerEfect == nlyr) && (VariablesGlobal.Btn_ModeloRobot[No_BtnModeloRobot].Text == VariablesGlobal.LayerRbtica[indice].NameRobot))
                            {
                                DisplayGraf.MeTimer.SenoGraficaIndicador(grados[i]);
                            }
                        }

                        //verificar si los checkbox estan seleccionados para enviar datos a los DMX linkeados
                        var indexD = VariablesGlobal.Robotica[QueRoboticaEs[i]].DireccionDMX;

                        // For each layer channel k at address indexD + k, an assigned channel gets
                        // Y[i] in both lists. An unassigned channel only gets its stored manual
                        // value, and only when a fade entry exists. Because fader k is shared, it
                        // ends showing the last robot's value.
                        for (int k = 0; k < VariablesGlobal.LayerRbtica[indice].CanalesDMX.Count; k++)
                        {
                            if (VariablesGlobal.LayerRbtica[indice].EfxSenRbt[indexFx].FlagAsigancion[k])
                            {
                                //acomodo de dmx fijo
                                int c2 = VariablesGlobal.ObtieneIndiceCanalesDMX(No_InterfaseRobotica, indexD + k, VariablesGlobal.UniversoDMX512);
                                if (c2 != -1)
                                {
                                    VariablesGlobal.CanalesDMX[c2].Valor = Y[i];
                                }

                                VariablesGlobal.AgregarCanalesDMXFade(No_InterfaseRobotica, indexD + k, VariablesGlobal.UniversoDMX512);

                                //acomodo de dmx fijo temporizado
                                int indexDmxfade = VariablesGlobal.ObtieneIndiceCanalesDMXFade(No_InterfaseRobotica, indexD + k, VariablesGlobal.UniversoDMX512);
                                if (indexDmxfade != -1)
                                {
                                    VariablesGlobal.CanalesDMXFade[indexDmxfade].Valor = Y[i];
                                    //actualizacion de slider
                                    FaderDMX[k].Value = 255 - Y[i];
                                }
                            }
                            else
                            {
                                //ants de hacer el cambio escribir en fader y canales dmx el valor manual grabado
                                int fadeindex = VariablesGlobal.ObtieneIndiceCanalesDMXFade(No_InterfaseRobotica, indexD + k, VariablesGlobal.UniversoDMX512);
                                if (fadeindex != -1)
                                {
                                    VariablesGlobal.CanalesDMXFade[fadeindex].Valor = VariablesGlobal.LayerRbtica[indice].EfxSenRbt[indexFx].CanalDMX[k];
                                    //actualizacion de slider
                                    FaderDMX[k].Value = 255 - VariablesGlobal.LayerRbtica[indice].EfxSenRbt[indexFx].CanalDMX[k];
                                }
                            }
                        }
                        // The angle always advances by StepX and wraps to 0 at 360 + Fase, e.g.
                        // step 5 from 355 with Fase 0 reaches 360 and becomes 0.
                        grados[i] += StepX;
                        if (grados[i] >= (360 + Fase))
                        {
                            grados[i] = 0;
                        }
                        //acomodo de angulos
                        VariablesGlobal.LayerRbtica[indice].EfxSenRbt[indexFx].Grados_Seno = grados[0];
                        VariablesGlobal.LayerRbtica[indice].EfxSenRbt[indexFx].YSeno = Y[0];
                    }
                }

            }
            catch
            {

            }
        }

    }
}
