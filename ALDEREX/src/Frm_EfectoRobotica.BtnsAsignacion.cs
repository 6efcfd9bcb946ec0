/*
 * Manages the per-channel assignment buttons on the robotics effect form, and adds or replaces the
 * effect layers whose flags those buttons show. Each of the three layout methods draws a row of
 * numbered buttons, one per slider, and records the rectangles in shared lists on VariablesGlobal.
 * The general row sits at y = 0, the automatic row one button height down, and the manual row two
 * heights down. The layer chosen by INDICEMASTER and its selected effect (No_LayerEfect) are the
 * shared state behind every method. Each method uses the effect type in TypeEfect to pick which
 * effect list to read or change, and flag lists must be padded by AgregarBanderasdeCanales before
 * the redraw methods index them by channel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Threading;
namespace ALDEREX
{
    public partial class Frm_EfectoRobotica : Form
    {        
        #region FUNCION BOTON AGREGAR FUNCION EN LA LISTA

        /// <summary>
        /// Replaces the selected effect layer with the type picked in Cb_EfectRobot. It deletes the
        /// old effect record from its type-specific list, swaps the layer name in place, stores the
        /// new type, refreshes faders and buttons, and finally sets every channel to 255.
        /// </summary>
        private void AgregaEfectosSelect()
        {
            // NoLayerRobot and indiceMaster both hold the same INDICEMASTER result; NoLayerRobot
            // is used for indexing and indiceMaster only for the -1 check.
            int  NoLayerRobot = VariablesGlobal.INDICEMASTER();
            int indiceMaster = VariablesGlobal.INDICEMASTER();
            if (indiceMaster != -1)
            {
                // A replacement is only done while the layer holds fewer than 14 effects; the
                // button highlight at the end runs either way.
                if (VariablesGlobal.LayerRbtica[NoLayerRobot].Total_LayerEfect < 14)
                {
                    // Each counter starts at -1, so after its increment it equals the zero-based
                    // position of the current layer entry within its own type list (manual, sine,
                    // pulse or circle).
                    int Indexefecto = -1;
                    int IndexefectoSeno = -1;
                    int IndexefectoCuadro = -1;
                    int IndexefectoCirc = -1;
                    // TypeEfect is indexed with the same i as NameLayer, so it must have at least
                    // as many entries as NameLayer.
                    for (int i = 0; i < VariablesGlobal.LayerRbtica[NoLayerRobot].NameLayer.Count; i++)
                    {
                        switch (VariablesGlobal.LayerRbtica[NoLayerRobot].TypeEfect[i])
                        {
                            case LAYERDATOS.Numerador.FuncionMoverRobotica.Manual:
                                Indexefecto += 1; break;
                            case LAYERDATOS.Numerador.FuncionMoverRobotica.Seno:
                                IndexefectoSeno += 1; break;
                            case LAYERDATOS.Numerador.FuncionMoverRobotica.Pulso:
                                IndexefectoCuadro += 1; break;
                            case LAYERDATOS.Numerador.FuncionMoverRobotica.Circulo:
                                IndexefectoCirc += 1; break;

                        }
                        // Worked example: with types [Manual, Seno, Manual] and No_LayerEfect = 2,
                        // Indexefecto becomes 0, then 1 at i = 2, so EfxManualRobot[1] is removed.
                        // The loop keeps counting afterwards, but no other i can match.
                        if (VariablesGlobal.LayerRbtica[NoLayerRobot].No_LayerEfect == i)
                        {
                            // The branch is chosen by the layer's name string, which still holds
                            // the old type at this point because the name is replaced only after
                            // the loop. Names must therefore equal the enum member names.
                            if (VariablesGlobal.LayerRbtica[NoLayerRobot].NameLayer[VariablesGlobal.LayerRbtica[NoLayerRobot].No_LayerEfect] == LAYERDATOS.Numerador.FuncionMoverRobotica.Manual.ToString())
                            {
                                // Only the manual branch checks for an empty list before removing;
                                // the other three branches call RemoveAt directly.
                                if (VariablesGlobal.LayerRbtica[NoLayerRobot].EfxManualRobot.Count > 0)
                                {
                                    //Borrar
                                    VariablesGlobal.LayerRbtica[NoLayerRobot].EfxManualRobot.RemoveAt(Indexefecto);
                                }
                            }
                            else if (VariablesGlobal.LayerRbtica[NoLayerRobot].NameLayer[VariablesGlobal.LayerRbtica[NoLayerRobot].No_LayerEfect] == LAYERDATOS.Numerador.FuncionMoverRobotica.Seno.ToString())
                            {
                                //Borrar
                                VariablesGlobal.LayerRbtica[NoLayerRobot].EfxSenRbt.RemoveAt(IndexefectoSeno);

                            }
                            else if (VariablesGlobal.LayerRbtica[NoLayerRobot].NameLayer[VariablesGlobal.LayerRbtica[NoLayerRobot].No_LayerEfect] == LAYERDATOS.Numerador.FuncionMoverRobotica.Pulso.ToString())
                            {
                                //Borrar
                                VariablesGlobal.LayerRbtica[NoLayerRobot].EfxCuadroRbt.RemoveAt(IndexefectoCuadro);
                            }
                            else if (VariablesGlobal.LayerRbtica[NoLayerRobot].NameLayer[VariablesGlobal.LayerRbtica[NoLayerRobot].No_LayerEfect] == LAYERDATOS.Numerador.FuncionMoverRobotica.Circulo.ToString())
                            {
                                //Borrar
                                VariablesGlobal.LayerRbtica[NoLayerRobot].EfxCircRbt.RemoveAt(IndexefectoCirc);
                            }
                        }
                    }
                    // Removing and then inserting at the same index keeps the layer at its
                    // position in NameLayer while changing its text to the combo box selection.
                    VariablesGlobal.LayerRbtica[NoLayerRobot].NameLayer.RemoveAt(VariablesGlobal.LayerRbtica[NoLayerRobot].No_LayerEfect);
                    // Cb_EfectRobot must have a selection here; a null SelectedItem makes the
                    // ToString call below throw a NullReferenceException.
                    Object selectItem = Cb_EfectRobot.SelectedItem;
                    VariablesGlobal.LayerRbtica[NoLayerRobot].NameLayer.Insert(VariablesGlobal.LayerRbtica[NoLayerRobot].No_LayerEfect, selectItem.ToString());
                    // Saving happens after the name change but before TypeEfect is updated below.
                    VariablesGlobal.SalvaLayerEfecto();
                    // The robot number is derived from the caption of the currently chosen model
                    // button through QueRobotEs.
                    string text= VariablesGlobal.Btn_ModeloRobot[No_BtnModeloRobot].Text;
                    int noRbt = QueRobotEs(text);
                    AgregaBanderasAsignacion();
                    MostrarFadersDMX(noRbt);
                    NoRobotica = noRbt;
                    MostrarLayer();
                    // The combo box index is cast straight to the enum, so the item order in
                    // Cb_EfectRobot must match the enum's value order.
                    VariablesGlobal.LayerRbtica[NoLayerRobot].TypeEfect[VariablesGlobal.LayerRbtica[NoLayerRobot].No_LayerEfect] = (LAYERDATOS.Numerador.FuncionMoverRobotica)Cb_EfectRobot.SelectedIndex;
                    // Runs after the new type is stored, so the flag padding targets the effect
                    // record of the new type; if no record is found for this layer, nothing is
                    // added.
                    AgregarBanderasdeCanales();
                    // PointerLayerFuncion is set to the layer that was just replaced.
                    PointerLayerFuncion = VariablesGlobal.LayerRbtica[NoLayerRobot].No_LayerEfect;
                    // mostrartypeefecto runs on a separate thread that is neither joined nor
                    // awaited, so the code below continues at once.
                    Thread ThreadmostrarTypeefecto = new Thread(mostrartypeefecto);
                    ThreadmostrarTypeefecto.Start();
                    // Sets each of the Total_Slider channels to 255, the top of the 0–255 DMX
                    // channel range.
                    for (int i = 0; i < Total_Slider; i++)
                    {
                        AsignarValorManualCANALDMX(i, 255);
                    }


                }
                // Lights the selected layer button even when the 14-effect limit skipped the
                // replacement.
                VariablesGlobal.Btn_LayerEfecto[VariablesGlobal.LayerRbtica[NoLayerRobot].No_LayerEfect].BackgroundImage = imgn[Btn_On].Image;
            }
        }
        /// <summary>
        /// Appends a new manual effect layer to the master layer, makes it the selected one,
        /// refreshes the fader and button displays, and clicks its layer button.
        /// </summary>
        private void AgregaEfectos()
        {
            int indiceMaster = VariablesGlobal.INDICEMASTER();
            if (indiceMaster != -1)
            {
                // New layers are only added while the layer has fewer than 5 effects.
                if (VariablesGlobal.LayerRbtica[indiceMaster].Total_LayerEfect < 5)
                {
                    Object Manual = "Manual";
                    Btn_Funcion.Text = "Manual";
                    // The new layer's index is the old total, taken before the counters are
                    // incremented. For example, with 2 existing effects the new one gets index 2
                    // and the total becomes 3.
                    VariablesGlobal.LayerRbtica[indiceMaster].No_LayerEfect = VariablesGlobal.LayerRbtica[indiceMaster].Total_LayerEfect;
                    No_LayerEfect = VariablesGlobal.LayerRbtica[indiceMaster].Total_LayerEfect;

                    // Add appends at the end, so the name lands at the new index only while
                    // NameLayer.Count equals Total_LayerEfect.
                    VariablesGlobal.LayerRbtica[indiceMaster].NameLayer.Add(Manual.ToString());
                    // The save runs before TotalBtnsLayer and Total_LayerEfect are incremented.
                    VariablesGlobal.SalvaLayerEfecto();

                    VariablesGlobal.LayerRbtica[indiceMaster].TotalBtnsLayer += 1;
                    VariablesGlobal.LayerRbtica[indiceMaster].Total_LayerEfect += 1;

                    // This is an indexed assignment, not an Add, so TypeEfect must already have a
                    // slot at the new index.
                    VariablesGlobal.LayerRbtica[indiceMaster].TypeEfect[VariablesGlobal.LayerRbtica[indiceMaster].No_LayerEfect] = LAYERDATOS.Numerador.FuncionMoverRobotica.Manual;
                    string text = VariablesGlobal.Btn_ModeloRobot[No_BtnModeloRobot].Text;
                    int noRbt = QueRobotEs(text);
                    AgregaBanderasAsignacion();
                    MostrarFadersDMX(noRbt);
                    NoRobotica =noRbt;
                    MostrarLayer();
                    PointerLayerFuncion = VariablesGlobal.LayerRbtica[indiceMaster].No_LayerEfect;
                    // mostrartypeefecto is started on its own thread and not joined.
                    Thread ThreadmostrarTypeefecto = new Thread(mostrartypeefecto);
                    ThreadmostrarTypeefecto.Start();
                    // TotalBtnsLayer - 1 addresses the newest layer button, assuming
                    // TotalBtnsLayer was incremented in step with Total_LayerEfect.
                    VariablesGlobal.Btn_LayerEfecto[(VariablesGlobal.LayerRbtica[indiceMaster]).TotalBtnsLayer-1].ForeColor = Color.Black;
                    // PerformClick raises the new layer button's Click handler synchronously, so
                    // that handler runs before the background image below is set.
                    VariablesGlobal.Btn_LayerEfecto[(VariablesGlobal.LayerRbtica[indiceMaster]).TotalBtnsLayer-1].PerformClick();
                    VariablesGlobal.Btn_LayerEfecto[VariablesGlobal.LayerRbtica[indiceMaster].No_LayerEfect].BackgroundImage = imgn[Btn_On].Image;
                }
            }
        }
        #endregion
        /// <summary>
        /// Lays out and draws the automatic-assignment row, one button per slider, then pads the
        /// channel flags and repaints the buttons that are on.
        /// </summary>
        public void MostrarBtnsAsignacion()
        {
            int x = 0;
            int y = 0;
            // Without at least one fader there is no width to copy, so nothing is laid out or
            // drawn.
            if (FaderDMX.Count > 0)
            {
                // Every button takes the width of the first fader, so the buttons line up with the
                // fader columns only if all faders share that width.
                SizeWBtnAsignar = FaderDMX[0].Width;
                // Both rectangle lists are rebuilt from scratch, so their indices always match
                // slider numbers after this loop.
                VariablesGlobal.RectBtnAuto.Clear();
                VariablesGlobal.RectRobotMarcoAuto.Clear();
                for (int i = 0; i < Total_Slider; i++)
                {
                    // The row sits one button height down. With width 40 and SeparacionFader 5,
                    // the buttons start at x = 1, 46, 91 and so on.
                    VariablesGlobal.RectBtnAuto.Add(new RectangleF((x + 1), (y + SizeHBtnAsignar), SizeWBtnAsignar, SizeHBtnAsignar));
                    VariablesGlobal.RectRobotMarcoAuto.Add(new Rectangle((x + 1), (y + SizeHBtnAsignar), SizeWBtnAsignar, SizeHBtnAsignar));
                    // The frame is a 2-pixel black outline drawn over the integer copy of each
                    // rectangle.
                    Pen Marco = new Pen(Color.FromArgb(0, 0, 0), 2);
                    Brush BrushText = new SolidBrush(Color.FromArgb(200, 200, 0));
                    // The automatic row draws through DibujoArea.gDrawBtns rather than through a
                    // Graphics made from BmpDisplayBtnsAsign, unlike the manual and general rows.
                    DibujoArea.gDrawBtns.DrawImage(imgn[Btn_off].Image, VariablesGlobal.RectBtnAuto[i]);
                    Font MyFons = new Font("Arial", 10, FontStyle.Bold, GraphicsUnit.Pixel);
                    // Labels are 1-based: slider index 0 shows "1". The text is offset 10 px right
                    // and 5 px down from the button corner.
                    DibujoArea.gDrawBtns.DrawString("" + (i + 1), MyFons, Brushes.White, x + 10, VariablesGlobal.RectBtnAuto[i].Location.Y + 5);
                    DibujoArea.gDrawBtns.DrawRectangle(Marco, VariablesGlobal.RectRobotMarcoAuto[i]);
                    x = x + SizeWBtnAsignar + SeparacionFader;
                }
                // Padding the flags must come before MuestraFuePresionadoBtnCanal, which indexes
                // FlagAsigancion by channel.
                AgregarBanderasdeCanales();
                MuestraFuePresionadoBtnCanal();
                // Invalidating the group box makes it repaint and show what was drawn.
                Grp_Faders.Invalidate();
            }
        }
        /// <summary>
        /// Lays out and draws the manual-assignment row, two button heights down, into
        /// BmpDisplayBtnsAsign, then repaints the buttons that are on. Unlike the automatic row, it
        /// does not pad the flag lists first.
        /// </summary>
        public void MostrarBtnsAsignacionManual()
        {
            int x = 0;
            int y = 0;
            if (FaderDMX.Count > 0)
            {
                SizeWBtnAsignar = FaderDMX[0].Width;
                VariablesGlobal.RectBtnManual.Clear();
                VariablesGlobal.RectRobotMarcoManual.Clear();
                for (int i = 0; i < Total_Slider; i++)
                {
                    // The y offset of twice SizeHBtnAsignar places this row below the general and
                    // automatic rows.
                    VariablesGlobal.RectBtnManual.Add(new RectangleF((x + 1), (y + SizeHBtnAsignar + SizeHBtnAsignar), SizeWBtnAsignar, SizeHBtnAsignar));
                    VariablesGlobal.RectRobotMarcoManual.Add(new Rectangle((x + 1), (y + SizeHBtnAsignar + SizeHBtnAsignar), SizeWBtnAsignar, SizeHBtnAsignar));
                    // A fresh Graphics is made from the bitmap for each button and disposed by the
                    // using block at the end of each pass.
                    using (Graphics g = Graphics.FromImage(BmpDisplayBtnsAsign))
                    {
                        Pen Marco = new Pen(Color.FromArgb(0, 0, 0), 2);
                        Brush BrushText = new SolidBrush(Color.FromArgb(200, 200, 0));
                        g.DrawImage(imgn[Btn_off].Image, VariablesGlobal.RectBtnManual[i]);
                        Font MyFons = new Font("Arial", 10, FontStyle.Bold, GraphicsUnit.Pixel);
                        g.DrawString("" + (i + 1), MyFons, Brushes.White, x + 10, VariablesGlobal.RectBtnManual[i].Location.Y + 5);
                        g.DrawRectangle(Marco, VariablesGlobal.RectRobotMarcoManual[i]);
                    }
                    x = x + SizeWBtnAsignar + SeparacionFader;
                }
                // Draws the on/off state from the current effect's FlagAsigancionManual list,
                // which must already hold Total_Slider entries.
                MuestraFuePresionadoBtnCanalManual();
                Grp_Faders.Invalidate();
            }
        }
        /// <summary>
        /// Lays out and draws the general-assignment row at the top (y = 0) into
        /// BmpDisplayBtnsAsign, then repaints its on/off states.
        /// </summary>
        public void MostrarBtnsAsignacionGral()
        {
            int x = 0;
            int y = 0;
            // Unlike the other two layouts there is no FaderDMX.Count guard, so at least one fader
            // must exist before this runs or FaderDMX[0] throws.
            SizeWBtnAsignar = FaderDMX[0].Width;
            VariablesGlobal.RectBtnGral.Clear();
            VariablesGlobal.RectRobotMarcoGral.Clear();
            for (int i = 0; i < Total_Slider; i++)
            {
                VariablesGlobal.RectBtnGral.Add(new RectangleF((x + 1), y, SizeWBtnAsignar, SizeHBtnAsignar));
                VariablesGlobal.RectRobotMarcoGral.Add(new Rectangle((x + 1), y, SizeWBtnAsignar, SizeHBtnAsignar));
                using (Graphics d = Graphics.FromImage(BmpDisplayBtnsAsign))
                {
                    // Anti-aliasing and bicubic scaling are set only for this row's drawing.
                    d.SmoothingMode = SmoothingMode.AntiAlias;
                    d.InterpolationMode = InterpolationMode.Bicubic;
                    Pen Marco = new Pen(Color.FromArgb(0, 0, 0), 2);
                    Brush BrushText = new SolidBrush(Color.FromArgb(200, 200, 0));
                    d.DrawImage(imgn[Btn_off].Image, VariablesGlobal.RectBtnGral[i]);
                    Font MyFons = new Font("Arial", 10, FontStyle.Bold, GraphicsUnit.Pixel);
                    d.DrawString("" + (i + 1), MyFons, Brushes.White, x + 10, VariablesGlobal.RectBtnGral[i].Location.Y + 5);
                    d.DrawRectangle(Marco, VariablesGlobal.RectRobotMarcoGral[i]);
                }
                x = x + SizeWBtnAsignar + SeparacionFader;
            }                       
            MuestraFuePresionadoBtnCanalGral();
            Grp_Faders.Invalidate();
        }
        /// <summary>
        /// Redraws each general-row button from the layer-wide FlagAsignacionGral list, on for true
        /// and off for false.
        /// </summary>
        private void MuestraFuePresionadoBtnCanalGral()
        {
            int indexLayer = VariablesGlobal.INDICEMASTER();
            if (indexLayer != -1)
            {
                string text = VariablesGlobal.Btn_ModeloRobot[No_BtnModeloRobot].Text;
                int NoRobotica = QueRobotEs(text);
                // States are drawn only when the flag list has exactly one entry per slider; on
                // any other count, the off images drawn by the layout stay as they are.
                if (VariablesGlobal.LayerRbtica[indexLayer].FlagAsignacionGral.Count == Total_Slider)
                {
                    for (int i = 0; i < Total_Slider; i++)
                    {
                        if (!VariablesGlobal.LayerRbtica[indexLayer].FlagAsignacionGral[i])
                        {
                            DrawBtnOffAsignGral(i);
                        }
                        else
                        {
                            DrawBtnOnAsignGral(i);

                        }

                    }
                }
            }
        }
        /// <summary>
        /// Redraws each manual-row button from the FlagAsigancionManual list of the effect record
        /// that belongs to the selected layer.
        /// </summary>
        private void MuestraFuePresionadoBtnCanalManual()
        {
            int indexLayer = VariablesGlobal.INDICEMASTER();
            if (indexLayer != -1)
            {
                int indexfx = 0;
                string text = VariablesGlobal.Btn_ModeloRobot[No_BtnModeloRobot].Text;
                int NoRobotica = QueRobotEs(text);
                for (int i = 0; i < Total_Slider; i++)
                {

                    // With no effect types stored, nothing is drawn. Otherwise the type of the
                    // selected layer decides which effect list is searched.
                    if (VariablesGlobal.LayerRbtica[indexLayer].TypeEfect.Count > 0)
                    {
                        // The type and the record lookup do not depend on i, so each pass through
                        // the slider loop repeats the same lookup.
                        switch (VariablesGlobal.LayerRbtica[indexLayer].TypeEfect[
                            VariablesGlobal.LayerRbtica[indexLayer].No_LayerEfect])
                        {
                            case LAYERDATOS.Numerador.FuncionMoverRobotica.Manual:
                                // A result of -1 means no record of this type belongs to the
                                // layer, and the button is left untouched.
                                indexfx = VariablesGlobal.obtieneIndexFxmanual(
                                    VariablesGlobal.LayerRbtica[indexLayer].EfxManualRobot,
                                    VariablesGlobal.LayerRbtica[indexLayer].No_LayerEfect);
                                if (indexfx != -1)
                                {

                                    // FlagAsigancionManual is read at index i, so it needs at
                                    // least Total_Slider entries, as AgregarBanderasdeCanales
                                    // provides.
                                    if (!VariablesGlobal.LayerRbtica[indexLayer].EfxManualRobot[indexfx].FlagAsigancionManual[i])
                                    {
                                        DrawBtnOffAsignManual(i);
                                    }
                                    else
                                    {
                                        DrawBtnOnAsignManual(i);
                                    }

                                }
                                break;
                            case LAYERDATOS.Numerador.FuncionMoverRobotica.Seno:
                                indexfx = VariablesGlobal.obtieneIndexFxSenoRobot(
                                    VariablesGlobal.LayerRbtica[indexLayer].EfxSenRbt,
                                    VariablesGlobal.LayerRbtica[indexLayer].No_LayerEfect);
                                if (indexfx != -1)
                                {
                                    if (!VariablesGlobal.LayerRbtica[indexLayer].EfxSenRbt[indexfx].FlagAsigancionManual[i])
                                    {
                                        DrawBtnOffAsignManual(i);
                                    }
                                    else
                                    {
                                        DrawBtnOnAsignManual(i);
                                    }
                                }
                                break;
                            case LAYERDATOS.Numerador.FuncionMoverRobotica.Pulso:
                                indexfx = VariablesGlobal.obtieneIndexFxCuadroRobot(
                                    VariablesGlobal.LayerRbtica[indexLayer].EfxCuadroRbt,
                                    VariablesGlobal.LayerRbtica[indexLayer].No_LayerEfect);
                                if (indexfx != -1)
                                {
                                    if (!VariablesGlobal.LayerRbtica[indexLayer].EfxCuadroRbt[indexfx].FlagAsigancionManual[i])
                                    {
                                        DrawBtnOffAsignManual(i);
                                    }
                                    else
                                    {
                                        DrawBtnOnAsignManual(i);
                                    }
                                }
                                break;
                            case LAYERDATOS.Numerador.FuncionMoverRobotica.Circulo:
                                indexfx = VariablesGlobal.obtieneIndexFxCircRobot(
                                    VariablesGlobal.LayerRbtica[indexLayer].EfxCircRbt,
                                    VariablesGlobal.LayerRbtica[indexLayer].No_LayerEfect);
                                if (indexfx != -1)
                                {
                                    if (!VariablesGlobal.LayerRbtica[indexLayer].EfxCircRbt[indexfx].FlagAsigancionManual[i])
                                    {
                                        DrawBtnOffAsignManual(i);
                                    }
                                    else
                                    {
                                        DrawBtnOnAsignManual(i);
                                    }
                                }
                                break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Handles a click on a general-row button. It only turns a channel off: when the layer's
        /// general flag for that channel is set, it clears that flag and three related flags and
        /// redraws the general and manual buttons as off.
        /// </summary>
        private void Btn_AsignacionGral_Click(object sender, EventArgs e)
        {
            int IndexBtnSeccionarCanal = 0;
            Button btns = (Button)sender;
            // The channel index comes from the button's Name, which must be a numeric string;
            // otherwise Convert.ToInt16 throws a FormatException.
            IndexBtnSeccionarCanal = Convert.ToInt16(btns.Name);
            int indexLayer = VariablesGlobal.INDICEMASTER();
            if (indexLayer != -1)
            {
                int indexfx = 0;
                string text = VariablesGlobal.Btn_ModeloRobot[No_BtnModeloRobot].Text;
                int NoRobotica = QueRobotEs(text);
                // Nothing changes unless the layer has stored effect types and a record of the
                // selected layer's type is found.
                if (VariablesGlobal.LayerRbtica[indexLayer].TypeEfect.Count > 0)
                {
                    switch (VariablesGlobal.LayerRbtica[indexLayer].TypeEfect[
                        VariablesGlobal.LayerRbtica[indexLayer].No_LayerEfect])
                    {
                        case LAYERDATOS.Numerador.FuncionMoverRobotica.Manual:
                            indexfx = VariablesGlobal.obtieneIndexFxmanual(
                                VariablesGlobal.LayerRbtica[indexLayer].EfxManualRobot,
                                VariablesGlobal.LayerRbtica[indexLayer].No_LayerEfect);
                            if (indexfx != -1)
                            {
                                // A click on a channel whose general flag is already false does
                                // nothing here.
                                if (VariablesGlobal.LayerRbtica[indexLayer].FlagAsignacionGral[IndexBtnSeccionarCanal])
                                {
                                    // The automatic and manual flags of the effect record, plus
                                    // the layer-wide FlagAsignacionGral and FlagManual, are all
                                    // cleared together so the rows stay consistent.
                                    VariablesGlobal.LayerRbtica[indexLayer].EfxManualRobot[indexfx].FlagAsigancion[IndexBtnSeccionarCanal] = false;
                                    VariablesGlobal.LayerRbtica[indexLayer].EfxManualRobot[indexfx].FlagAsigancionManual[IndexBtnSeccionarCanal] = false;
                                    VariablesGlobal.LayerRbtica[indexLayer].FlagAsignacionGral[IndexBtnSeccionarCanal] = false;
                                    VariablesGlobal.LayerRbtica[indexLayer].FlagManual[IndexBtnSeccionarCanal] = false;
                                    DrawBtnOffAsignGral(IndexBtnSeccionarCanal);
                                    DrawBtnOffAsignManual(IndexBtnSeccionarCanal);
                                }
                            }
                            break;
                        case LAYERDATOS.Numerador.FuncionMoverRobotica.Seno:
                            indexfx = VariablesGlobal.obtieneIndexFxSenoRobot(
                                VariablesGlobal.LayerRbtica[indexLayer].EfxSenRbt,
                                VariablesGlobal.LayerRbtica[indexLayer].No_LayerEfect);
                            if (indexfx != -1)
                            {
                                if (VariablesGlobal.LayerRbtica[indexLayer].FlagAsignacionGral[IndexBtnSeccionarCanal])
                                {
                                    VariablesGlobal.LayerRbtica[indexLayer].EfxSenRbt[indexfx].FlagAsigancion[IndexBtnSeccionarCanal] = false;
                                    VariablesGlobal.LayerRbtica[indexLayer].EfxSenRbt[indexfx].FlagAsigancionManual[IndexBtnSeccionarCanal] = false;
                                    VariablesGlobal.LayerRbtica[indexLayer].FlagAsignacionGral[IndexBtnSeccionarCanal] = false;
                                    VariablesGlobal.LayerRbtica[indexLayer].FlagManual[IndexBtnSeccionarCanal] = false;
                                    DrawBtnOffAsignGral(IndexBtnSeccionarCanal);
                                    DrawBtnOffAsignManual(IndexBtnSeccionarCanal);
                                }
                            }
                            break;
                        case LAYERDATOS.Numerador.FuncionMoverRobotica.Pulso:
                            indexfx = VariablesGlobal.obtieneIndexFxCuadroRobot(
                                VariablesGlobal.LayerRbtica[indexLayer].EfxCuadroRbt,
                                VariablesGlobal.LayerRbtica[indexLayer].No_LayerEfect);
                            if (indexfx != -1)
                            {
                                if (VariablesGlobal.LayerRbtica[indexLayer].FlagAsignacionGral[IndexBtnSeccionarCanal])
                                {
                                    VariablesGlobal.LayerRbtica[indexLayer].EfxCuadroRbt[indexfx].FlagAsigancion[
                                        IndexBtnSeccionarCanal] = false;
                                    VariablesGlobal.LayerRbtica[indexLayer].EfxCuadroRbt[indexfx].FlagAsigancionManual[
                                        IndexBtnSeccionarCanal] = false;
                                    VariablesGlobal.LayerRbtica[indexLayer].FlagAsignacionGral[IndexBtnSeccionarCanal] =
                                        false;
                                    VariablesGlobal.LayerRbtica[indexLayer].FlagManual[IndexBtnSeccionarCanal] = false;
                                    DrawBtnOffAsignGral(IndexBtnSeccionarCanal);
                                    DrawBtnOffAsignManual(IndexBtnSeccionarCanal);
                                }
                            }
                            break;
                        case LAYERDATOS.Numerador.FuncionMoverRobotica.Circulo:
                            indexfx = VariablesGlobal.obtieneIndexFxCircRobot(VariablesGlobal.LayerRbtica[indexLayer].EfxCircRbt,
                                VariablesGlobal.LayerRbtica[indexLayer].No_LayerEfect);
                            if (indexfx != -1)
                            {
                                if (VariablesGlobal.LayerRbtica[indexLayer].FlagAsignacionGral[IndexBtnSeccionarCanal])
                                {
                                    VariablesGlobal.LayerRbtica[indexLayer].EfxCircRbt[indexfx].FlagAsigancion[IndexBtnSeccionarCanal] = false;
                                    VariablesGlobal.LayerRbtica[indexLayer].EfxCircRbt[indexfx].FlagAsigancionManual[IndexBtnSeccionarCanal] = false;
                                    VariablesGlobal.LayerRbtica[indexLayer].FlagAsignacionGral[IndexBtnSeccionarCanal] = false;
                                    VariablesGlobal.LayerRbtica[indexLayer].FlagManual[IndexBtnSeccionarCanal] = false;
                                    DrawBtnOffAsignGral(IndexBtnSeccionarCanal);
                                    DrawBtnOffAsignManual(IndexBtnSeccionarCanal);
                                }
                            }
                            break;
                    }
                }
            }
        }
        /// <summary>
        /// Redraws each automatic-row button. A button shows on only when both the layer's general
        /// flag and the effect record's FlagAsigancion flag are set for that channel; in that case
        /// the general button is also drawn on.
        /// </summary>
        private void MuestraFuePresionadoBtnCanal()
        {
            int indexLayer = VariablesGlobal.INDICEMASTER();
            if (indexLayer != -1)
            {
                string text = VariablesGlobal.Btn_ModeloRobot[No_BtnModeloRobot].Text;
                int NoRobotica = QueRobotEs(text);
                int indexfx = 0;
                for (int i = 0; i < Total_Slider; i++)
                {

                    if (VariablesGlobal.LayerRbtica[indexLayer].TypeEfect.Count > 0)
                    {
                        switch (VariablesGlobal.LayerRbtica[indexLayer].TypeEfect[
                            VariablesGlobal.LayerRbtica[indexLayer].No_LayerEfect])
                        {
                            case LAYERDATOS.Numerador.FuncionMoverRobotica.Manual:
                                indexfx = VariablesGlobal.obtieneIndexFxmanual(
                                    VariablesGlobal.LayerRbtica[indexLayer].EfxManualRobot,
                                    VariablesGlobal.LayerRbtica[indexLayer].No_LayerEfect);
                                if (indexfx != -1)
                                {
                                    // FlagAsignacionGral is indexed by channel without a count
                                    // check, so it must hold at least Total_Slider entries.
                                    if (VariablesGlobal.LayerRbtica[indexLayer].FlagAsignacionGral[i])
                                    {
                                        // When the general flag is set but the effect flag is not,
                                        // the automatic button is drawn off and the general button
                                        // is left as it is.
                                        if (!VariablesGlobal.LayerRbtica[indexLayer].EfxManualRobot[indexfx].FlagAsigancion[i])
                                        {
                                            DrawBtnOffAsignAuto(i);
                                        }
                                        else
                                        {
                                            DrawBtnOnAsignAuto(i);
                                            DrawBtnOnAsignGral(i);

                                        }
                                    }
                                    else
                                    {
                                        // When the general flag is off, the automatic button is
                                        // drawn off whatever the effect's own flag holds.
                                        DrawBtnOffAsignAuto(i);
                                    }

                                }
                                break;
                            case LAYERDATOS.Numerador.FuncionMoverRobotica.Seno:
                                indexfx = VariablesGlobal.obtieneIndexFxSenoRobot(
                                    VariablesGlobal.LayerRbtica[indexLayer].EfxSenRbt,
                                    VariablesGlobal.LayerRbtica[indexLayer].No_LayerEfect);
                                if (indexfx != -1)
                                {
                                    if (VariablesGlobal.LayerRbtica[indexLayer].FlagAsignacionGral[i])
                                    {
                                        if (!VariablesGlobal.LayerRbtica[indexLayer].EfxSenRbt[indexfx].FlagAsigancion[i])
                                        {
                                            DrawBtnOffAsignAuto(i);
                                        }
                                        else
                                        {
                                            DrawBtnOnAsignAuto(i);
                                            DrawBtnOnAsignGral(i);

                                        }
                                    }
                                    else
                                    {
                                        DrawBtnOffAsignAuto(i);
                                    }
                                }
                                break;
                            case LAYERDATOS.Numerador.FuncionMoverRobotica.Pulso:
                                indexfx = VariablesGlobal.obtieneIndexFxCuadroRobot(
                                    VariablesGlobal.LayerRbtica[indexLayer].EfxCuadroRbt,
                                    VariablesGlobal.LayerRbtica[indexLayer].No_LayerEfect);
                                if (indexfx != -1)
                                {
                                    if (VariablesGlobal.LayerRbtica[indexLayer].FlagAsignacionGral[i])
                                    {
                                        if (!VariablesGlobal.LayerRbtica[indexLayer].EfxCuadroRbt[indexfx].FlagAsigancion[i])
                                        {
                                            DrawBtnOffAsignAuto(i);
                                        }
                                        else
                                        {
                                            DrawBtnOnAsignAuto(i);
                                            DrawBtnOnAsignGral(i);

                                        }
                                    }
                                    else
                                    {
                                        DrawBtnOffAsignAuto(i);
                                    }
                                }
                                break;
                            case LAYERDATOS.Numerador.FuncionMoverRobotica.Circulo:
                                indexfx = VariablesGlobal.obtieneIndexFxCircRobot(
                                    VariablesGlobal.LayerRbtica[indexLayer].EfxCircRbt,
                                    VariablesGlobal.LayerRbtica[indexLayer].No_LayerEfect);
                                if (indexfx != -1)
                                {
                                    if (VariablesGlobal.LayerRbtica[indexLayer].FlagAsignacionGral[i])
                                    {
                                        if (!VariablesGlobal.LayerRbtica[indexLayer].EfxCircRbt[indexfx].FlagAsigancion[i])
                                        {
                                            DrawBtnOffAsignAuto(i);
                                        }
                                        else
                                        {
                                            DrawBtnOnAsignAuto(i);
                                            DrawBtnOnAsignGral(i);

                                        }
                                    }
                                    else
                                    {
                                        DrawBtnOffAsignAuto(i);
                                    }
                                }
                                break;

                        }
                    }
                }
            }
        }
        //SE AGREGA LA BANDERA PARA EL CANAL DE CADA BOTON
        //LA BANDERA BOOL PARA CADA TIPO DE EOFECTO DEPENDIENDO DEL BOTON(canal)
        private void AgregarBanderasdeCanales()
        {
            // Pads the flag lists of the selected layer's effect record so that each slider
            // channel has an entry, adding false flags and a zero DMX channel for each missing
            // one. It never removes entries when there are more than Total_Slider.
            int indexLayer = VariablesGlobal.INDICEMASTER();
            if (indexLayer != -1)
            {
                int indexfx = 0;
                string text = VariablesGlobal.Btn_ModeloRobot[No_BtnModeloRobot].Text;
                int NoRobotica = QueRobotEs(text);
                // Each pass adds at most one entry, and only while FlagAsigancion is shorter than
                // Total_Slider. Example: with 8 sliders and 5 existing entries, passes 0–2 add one
                // each, bringing the count to 8, and passes 3–7 add nothing.
                for (int i = 0; i < Total_Slider; i++)
                {

                    if (VariablesGlobal.LayerRbtica[indexLayer].TypeEfect.Count > 0)
                    {
                        switch (VariablesGlobal.LayerRbtica[indexLayer].TypeEfect[
                            VariablesGlobal.LayerRbtica[indexLayer].No_LayerEfect])
                        {
                            case LAYERDATOS.Numerador.FuncionMoverRobotica.Manual:
                                indexfx = VariablesGlobal.obtieneIndexFxmanual(
                                    VariablesGlobal.LayerRbtica[indexLayer].EfxManualRobot,
                                    VariablesGlobal.LayerRbtica[indexLayer].No_LayerEfect);
                                if (indexfx != -1)
                                {
                                    // The Count >= 0 part always holds, so only the Count <
                                    // Total_Slider test decides. Only FlagAsigancion's length is
                                    // checked, so the lists grow in step only if they started with
                                    // equal lengths.
                                    if (VariablesGlobal.LayerRbtica[indexLayer].EfxManualRobot[indexfx].FlagAsigancion
                                        .Count >= 0 &&
                                        VariablesGlobal.LayerRbtica[indexLayer].EfxManualRobot[indexfx].FlagAsigancion
                                            .Count < Total_Slider)
                                    {
                                        VariablesGlobal.LayerRbtica[indexLayer].EfxManualRobot[indexfx].FlagAsigancionManual.Add(
                                            false);
                                        VariablesGlobal.LayerRbtica[indexLayer].EfxManualRobot[indexfx].FlagAsigancion.Add(
                                            false);
                                        VariablesGlobal.LayerRbtica[indexLayer].EfxManualRobot[indexfx].CanalDMX.Add(0);

                                    }
                                }
                                break;
                            case LAYERDATOS.Numerador.FuncionMoverRobotica.Seno:
                                indexfx = VariablesGlobal.obtieneIndexFxSenoRobot(
                                    VariablesGlobal.LayerRbtica[indexLayer].EfxSenRbt,
                                    VariablesGlobal.LayerRbtica[indexLayer].No_LayerEfect);
                                if (indexfx != -1)
                                {
                                    if (VariablesGlobal.LayerRbtica[indexLayer].EfxSenRbt[indexfx].FlagAsigancion.Count >=
                                        0 && VariablesGlobal.LayerRbtica[indexLayer].EfxSenRbt[indexfx].FlagAsigancion.Count
                                        < Total_Slider)
                                    {
                                        VariablesGlobal.LayerRbtica[indexLayer].EfxSenRbt[indexfx].FlagAsigancionManual.Add(
                                            false);
                                        VariablesGlobal.LayerRbtica[indexLayer].EfxSenRbt[indexfx].FlagAsigancion.Add(false);
                                        VariablesGlobal.LayerRbtica[indexLayer].EfxSenRbt[indexfx].CanalDMX.Add(0);
                                        // The sine record alone also gets a zero appended to its
                                        // Data list for each padded channel.
                                        VariablesGlobal.LayerRbtica[indexLayer].EfxSenRbt[indexfx].Data.Add(0);
                                    }
                                }
                                break;
                            case LAYERDATOS.Numerador.FuncionMoverRobotica.Pulso:
                                indexfx = VariablesGlobal.obtieneIndexFxCuadroRobot(
                                    VariablesGlobal.LayerRbtica[indexLayer].EfxCuadroRbt,
                                    VariablesGlobal.LayerRbtica[indexLayer].No_LayerEfect);
                                if (indexfx != -1)
                                {
                                    if (VariablesGlobal.LayerRbtica[indexLayer].EfxCuadroRbt[indexfx].FlagAsigancion
                                        .Count >= 0 &&
                                        VariablesGlobal.LayerRbtica[indexLayer].EfxCuadroRbt[indexfx].FlagAsigancion
                                            .Count < Total_Slider)
                                    {
                                        VariablesGlobal.LayerRbtica[indexLayer].EfxCuadroRbt[indexfx].FlagAsigancionManual.Add(
                                            false);
                                        VariablesGlobal.LayerRbtica[indexLayer].EfxCuadroRbt[indexfx].FlagAsigancion.Add(
                                            false);
                                        VariablesGlobal.LayerRbtica[indexLayer].EfxCuadroRbt[indexfx].CanalDMX.Add(0);

                                    }
                                }
                                break;
                            case LAYERDATOS.Numerador.FuncionMoverRobotica.Circulo:
                                indexfx = VariablesGlobal.obtieneIndexFxCircRobot(
                                    VariablesGlobal.LayerRbtica[indexLayer].EfxCircRbt,
                                    VariablesGlobal.LayerRbtica[indexLayer].No_LayerEfect);
                                if (indexfx != -1)
                                {
                                    if (VariablesGlobal.LayerRbtica[indexLayer].EfxCircRbt[indexfx].FlagAsigancion.Count >=
                                        0 && VariablesGlobal.LayerRbtica[indexLayer].EfxCircRbt[indexfx].FlagAsigancion.Count
                                        < Total_Slider)
                                    {
                                        VariablesGlobal.LayerRbtica[indexLayer].EfxCircRbt[indexfx].FlagAsigancionManual.Add(
                                            false);
                                        VariablesGlobal.LayerRbtica[indexLayer].EfxCircRbt[indexfx].FlagAsigancion.Add(false);
                                        VariablesGlobal.LayerRbtica[indexLayer].EfxCircRbt[indexfx].CanalDMX.Add(0);


                                    }
                                }
                                break;

                        }
                    }
                }
            }
        }
    }
}
