/*
 * Builds and drives the robotic-fixture part of the effects form: a strip of model buttons
 * filtered by interface and DMX universe, a grid of 30-pixel cells with one cell per fixture of
 * the chosen model, and a row of inverted 0–255 faders. Clicking a model button clears the shared
 * cell lists, lays out the grid with DibujaRobots, colours it by group with DibujaRobotsSelected,
 * and loads faders for the fixture index returned by QueRobotEs. A cell's index is the order in
 * which fixtures pass the model, interface and universe filters, so RectRobot and RectRobotMarco
 * must be rebuilt before either highlight pass reads them. Scene buttons switch IndiceEscena,
 * reset the sequence pointer and reload the layer list, and deleting a scene rebuilds every scene
 * button and clicks the last one. Most state lives in VariablesGlobal lists that the rest of the
 * program shares.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using LAYERDATOS;
using Microsoft.VisualBasic;

namespace ALDEREX
{
    public partial class Frm_EfectoRobotica : System.Windows.Forms.Form
    {

        /// <summary>
        /// Rebuilds the model button strip so that it has one button per entry in Botones.boton
        /// whose universe and interface match the current ones, with buttons placed left to right
        /// in the order of those entries.
        /// </summary>
        private void InitComponentUni()
        {
            this.panelModelos.Controls.Clear();
            int indexbtn = 0;
            int ix;
            // Click handlers are detached before the buttons are removed from the shared list, so
            // a button that is still referenced elsewhere no longer fires this form's handler.
            for (ix = 0; ix < VariablesGlobal.Btn_ModeloRobot.Count; ix++)
            {
                VariablesGlobal.Btn_ModeloRobot[ix].Click -= this.Btn_ModeloRobot_Click;
            }
            // Removing from the end leaves the lower indices valid while the list shrinks.
            for (ix = VariablesGlobal.Btn_ModeloRobot.Count - 1; ix >= 0; ix += -1)
            {
                VariablesGlobal.Btn_ModeloRobot.RemoveAt(ix);
            }
            // indexbtn counts only matching entries, so a button's index can differ from bi; for
            // example, matches at bi 1 and 4 become buttons 0 and 1.
            for (int bi = 0; bi < Botones.boton.Count; bi++)
            {
                // Both comparisons are bool, so the non-short-circuit & gives the same result as
                // && and simply evaluates both sides.
                if (VariablesGlobal.UniversoDMX512 == Botones.boton[bi].UniversoRobot & this.No_InterfaseRobotica == Botones.boton[bi].No_interfase)
                {
                    VariablesGlobal.Btn_ModeloRobot.Add(new Button());
                    this.panelModelos.Controls.Add(VariablesGlobal.Btn_ModeloRobot[indexbtn]);
                    // x = 2 + Width × indexbtn using the button's default width, which is 75 for a
                    // new WinForms Button; the third button therefore sits at x 152.
                    VariablesGlobal.Btn_ModeloRobot[indexbtn].Location = new Point(2 + VariablesGlobal.Btn_ModeloRobot[indexbtn].Width * indexbtn, 2);
                    VariablesGlobal.Btn_ModeloRobot[indexbtn].FlatStyle = FlatStyle.Popup;
                    VariablesGlobal.Btn_ModeloRobot[indexbtn].BackgroundImage = this.imgn[Btn_off].Image;
                    VariablesGlobal.Btn_ModeloRobot[indexbtn].BackgroundImageLayout = ImageLayout.Stretch;
                    // Name stores the button's list position as text, and Btn_ModeloRobot_Click
                    // parses it back into No_BtnModeloRobot, so Name must stay equal to the index
                    // in Btn_ModeloRobot.
                    VariablesGlobal.Btn_ModeloRobot[indexbtn].Name = indexbtn.ToString();
                    VariablesGlobal.Btn_ModeloRobot[indexbtn].ForeColor = Color.FromArgb(200, 200, 200);
                    VariablesGlobal.Btn_ModeloRobot[indexbtn].Text = Botones.boton[bi].NombreModelo;
                    VariablesGlobal.Btn_ModeloRobot[indexbtn].Click += Btn_ModeloRobot_Click;
                    indexbtn = indexbtn + 1;
                }
            }
        }

        /// <summary>
        /// Calls AgregaLayerFunction on LayerRbtica once for each robot in the current scene's
        /// selected group. Universes 0 to 15 form the outer loop, so layers are added grouped by
        /// universe instead of in robot order, and a robot whose universe falls outside 0–15 gets
        /// no layer.
        /// </summary>
        private void AgregaLayersModelos()
        {
            int No_Grupo = VariablesGlobal.GrupoEscenas[VariablesGlobal.IndiceEscena].No_Grupo;
            // AgregaGrupoRoboticasClicks runs before the robot count is read on the next line.
            AgregaGrupoRoboticasClicks();
            int CantRobtsXGroup = VariablesGlobal.GrupoEscenas[VariablesGlobal.IndiceEscena].GrpSelected[No_Grupo].Robots.Count;
            int NUni;
            // Example: robots on universes [2, 0, 2] are added in the order robot 1 (universe 0),
            // then robots 0 and 2 (universe 2).
            for (NUni = 0; NUni < 16; NUni++)
            {
                for (int I = 0; I < CantRobtsXGroup; I++)
                {
                    string nombremodelo = VariablesGlobal.GrupoEscenas[VariablesGlobal.IndiceEscena].GrpSelected[No_Grupo].Robots[I].NombreModelo;
                    if (VariablesGlobal.GrupoEscenas[VariablesGlobal.IndiceEscena].GrpSelected[No_Grupo].Robots[I].UniversoRobot == NUni)
                    {
                        VariablesGlobal.AgregaLayerFunction(VariablesGlobal.LayerRbtica, VariablesGlobal.GrupoEscenas[VariablesGlobal.IndiceEscena].GrpSelected[No_Grupo].Robots[I].No_interfase, VariablesGlobal.IndiceEscena, NUni, VariablesGlobal.GrupoEscenas[VariablesGlobal.IndiceEscena].No_Grupo, nombremodelo);
                    }
                }
            }
        }

        /// <summary>
        /// Copies the current levels from CanalesDMX into the fader controls for a clicked fixture
        /// whose model matches the selected model button. The break ends the scan after the first
        /// fixture that matches.
        /// </summary>
        public void ShowFadersDMXValue()
        {
            int No_Robot;
            for (int i = 0; i < VariablesGlobal.Robotica.Count; i++)
            {
                // This guard keeps the button index inside Btn_ModeloRobot; when it fails, the
                // position is skipped.
                if (this.No_BtnModeloRobot < VariablesGlobal.Btn_ModeloRobot.Count)
                {
                    string modelorobot = VariablesGlobal.Btn_ModeloRobot[this.No_BtnModeloRobot].Text;
                    No_Robot = VariablesGlobal.ObtieneIndiceRobotica(No_InterfaseRobotica, VariablesGlobal.UniversoDMX512, i);
                    // A result of -1 means the lookup found no fixture for position i on this
                    // interface and universe.
                    if (No_Robot!=-1)
                    {

                        if (VariablesGlobal.Robotica[No_Robot].Flag_Click)
                        {
                            if (VariablesGlobal.Robotica[No_Robot].Modelo == modelorobot)
                            {
                                int InicianciaCanalDMX = VariablesGlobal.Robotica[i].DireccionDMX;
                                int TotalCanalesDMX = VariablesGlobal.Robotica[i].TotalCanalesDMX;
                                for (int I = 0; I < TotalCanalesDMX; I++)
                                {

                                    int indice_CanaDMX = VariablesGlobal.ObtieneIndiceCanalesDMX(No_InterfaseRobotica, InicianciaCanalDMX + I, VariablesGlobal.UniversoDMX512);
                                    int Indexfade = VariablesGlobal.ObtieneIndiceCanalesDMXFade(No_InterfaseRobotica, InicianciaCanalDMX + I, VariablesGlobal.UniversoDMX512);
                                    // The fader scale is inverted: value = 255 − level, so level 0
                                    // puts the fader at 255 and level 200 puts it at 55.
                                    // AgregaSlider uses the same inversion.
                                    FaderDMX[I].Value = 255 - VariablesGlobal.CanalesDMX[indice_CanaDMX].Valor;
                                }
                                break;
                            }
                        }
                    }                    
                }
            }
        }

        /// <summary>
        /// Appends one fader to FaderDMX and Grp_Faders. No_Slider must equal the current FaderDMX
        /// count, because the new fader is read back at that index.
        /// </summary>
        private void AgregaSlider(int No_Slider, string label, int DataIn)
        {
            // The group height is three button rows + 22 + 140, so the fader height set below
            // works out to 140 pixels for any SizeHBtnAsignar, provided the group box keeps the
            // height as set. For example, SizeHBtnAsignar 20 gives a group height of 222.
            this.Grp_Faders.Height = SizeHBtnAsignar * 3 + 22 + 140;
            FaderDMX.Add(new FaderMaster());
            FaderDMX[No_Slider].Scroll += FaderDMX_Scroll;
            this.Grp_Faders.Controls.Add(FaderDMX[No_Slider]);
            FaderDMX[No_Slider].TextLabel = label;
            FaderDMX[No_Slider].Minimum = 0;
            FaderDMX[No_Slider].Maximum = 255;
            FaderDMX[No_Slider].SizeHeightBtn = 14;
            FaderDMX[No_Slider].SizeWithBtn = 25;
            FaderDMX[No_Slider].BackColor = Color.FromArgb(10, 10, 10);
            FaderDMX[No_Slider].Size = new System.Drawing.Size(SizeWFaderDMX, Grp_Faders.Height - 22 - (SizeHBtnAsignar * 3));
            // The initial value is inverted in the same way as in ShowFadersDMXValue, so DataIn 0
            // puts the fader at 255.
            FaderDMX[No_Slider].Value = 255 - DataIn;
            FaderDMX[No_Slider].NumSlider = No_Slider;
            int B = 0;

            // The first fader goes at x 0. Each later fader goes after the previous fader's right
            // edge plus SeparacionFader, and all faders sit below three button rows.
            if (No_Slider == 0)
            {
                FaderDMX[No_Slider].Location = new Point(B, SizeHBtnAsignar * 3);
            }
            else
            {
                B = FaderDMX[No_Slider - 1].Location.X + FaderDMX[No_Slider - 1].Width + SeparacionFader;
                // B − SeparacionFader is the previous fader's right edge. When that edge reaches
                // the group width, the new fader keeps its default location. Example: previous
                // fader at 0 with width 25 and gap 5 gives B 30, and the fader is placed if 25 <
                // group width.
                if (B - SeparacionFader < this.Grp_Faders.Width)
                {
                    FaderDMX[No_Slider].Location = new Point(B, SizeHBtnAsignar * 3);
                }
            }
            // SizeWBtnAsignar ends up as the width of the most recently added fader.
            SizeWBtnAsignar = FaderDMX[No_Slider].Width;
        }

        /// <summary>
        /// Lays out the grid on a new bitmap. It adds one dark cell per fixture whose model matches
        /// the selected button's text and whose interface and universe match, appending each cell's
        /// rectangles to RectRobot and RectRobotMarco.
        /// </summary>
        private void DibujaRobots(string nameModelo)
        {
            int I = 0;
            // A new bitmap on every call throws away whatever was drawn before.
            this.BmpDiplayMatriz = new Bitmap(AreaDrawRoboticas.Width, AreaDrawRoboticas.Height);
            this.AreaDrawRoboticas.Image = this.BmpDiplayMatriz;
            int X = 8;
            int Y = 0;
            for (int DI = 0; DI < VariablesGlobal.Robotica.Count; DI++)
            {
                if (VariablesGlobal.Robotica[DI].Modelo == VariablesGlobal.Btn_ModeloRobot[No_BtnModeloRobot].Text)
                {
                    if (VariablesGlobal.Robotica[DI].No_interfase == No_InterfaseRobotica)
                    {
                        if (VariablesGlobal.Robotica[DI].No_Universo == VariablesGlobal.UniversoDMX512)
                        {
                            VariablesGlobal.RectRobot.Add(new RectangleF(X, 4 + Y, 30, 30));
                            VariablesGlobal.RectRobotMarco.Add(new Rectangle(X, 4 + Y, 30, 30));
                            using (var GFX = Graphics.FromImage(this.BmpDiplayMatriz))
                            {
                                System.Drawing.Pen BlackPen = new System.Drawing.Pen(Color.FromArgb(200, 200, 200));
                                System.Drawing.Brush BlackBrush = new SolidBrush(Color.FromArgb(10, 10, 10));
                                GFX.FillRectangle(BlackBrush, VariablesGlobal.RectRobot[I]);
                                GFX.DrawRectangle(BlackPen, VariablesGlobal.RectRobotMarco[I]);
                                // Cells are 30 pixels wide with a 4-pixel gap. When X reaches
                                // width − 30, the row wraps to x 8 and moves down 40. With a width
                                // of 200, cells sit at 8, 42, 76, 110 and 144, then X becomes 178
                                // ≥ 170 and the row wraps, giving five cells per row.
                                X = X + 30 + 4; ;
                                if (this.AreaDrawRoboticas.Width - 30 <= X)
                                {
                                    X = 8;
                                    Y = 30 + Y + 10;
                                }
                            }//using
                            I = I + 1;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Fills ColoresGrupos with 20 fixed colours indexed by group number. Clearing the list
        /// first means each call also undoes the translucency that DibujaRobotsSelected writes
        /// back. A group index of 20 or higher has no entry.
        /// </summary>
        private void AsignarColorsGrupos()
        {
            this.ColoresGrupos.Clear();
            for (int I = 0; I < 20; I++)
            {
                this.ColoresGrupos.Add(Color.Black);
            }
            this.ColoresGrupos[0] = Color.Red;
            this.ColoresGrupos[1] = Color.Green;
            this.ColoresGrupos[2] = Color.Blue;
            this.ColoresGrupos[3] = Color.Yellow;
            this.ColoresGrupos[4] = Color.Pink;
            this.ColoresGrupos[5] = Color.Violet;
            this.ColoresGrupos[6] = Color.DarkRed;
            this.ColoresGrupos[7] = Color.DarkGreen;
            this.ColoresGrupos[8] = Color.DarkBlue;
            this.ColoresGrupos[9] = Color.MediumVioletRed;
            this.ColoresGrupos[10] = Color.MediumSeaGreen;
            this.ColoresGrupos[11] = Color.MediumBlue;
            this.ColoresGrupos[12] = Color.OrangeRed;
            this.ColoresGrupos[13] = Color.DarkOliveGreen;
            this.ColoresGrupos[14] = Color.AliceBlue;
            this.ColoresGrupos[15] = Color.PaleVioletRed;
            this.ColoresGrupos[16] = Color.GreenYellow;
            this.ColoresGrupos[17] = Color.BlueViolet;
            this.ColoresGrupos[18] = Color.IndianRed;
            this.ColoresGrupos[19] = Color.LightGreen;
        }

        /// <summary>
        /// Repaints the existing bitmap without creating a new one. It first clears every cell,
        /// then fills the cell of each clicked robot of the selected model, interface and universe
        /// with its group's colour. Nothing is drawn while model button 0 is selected.
        /// </summary>
        private void DibujaRobotsSelectedMouseDown()
        {
            int X = 0;
            if (No_BtnModeloRobot != 0)
            {
                this.AsignarColorsGrupos();
                int I = 0;


                for (I = 0; I < VariablesGlobal.RectRobot.Count; I++)
                {
                    using (var GFX = Graphics.FromImage(this.BmpDiplayMatriz))
                    {
                        System.Drawing.Pen BlackPen = new System.Drawing.Pen(Color.FromArgb(200, 200, 200));
                        System.Drawing.Brush BlackBrush = new SolidBrush(Color.FromArgb(10, 10, 10));
                        // RectRobot holds one entry per drawn fixture, and each of those cells
                        // is cleared here.
                        GFX.FillRectangle(BlackBrush, VariablesGlobal.RectRobot[I]);
                        GFX.DrawRectangle(BlackPen, VariablesGlobal.RectRobotMarco[I]);
                    }
                }
                // Any exception in the colouring pass is caught and ignored, which leaves the
                // cells as they were cleared above.
                try
                {
                	int IRobot = QueModeloRobotEs(VariablesGlobal.Btn_ModeloRobot[No_BtnModeloRobot].Text);
                    int No_Grupo = VariablesGlobal.GrupoEscenas[VariablesGlobal.IndiceEscena].No_Grupo;
                    for (I = 0; I < VariablesGlobal.GrupoEscenas[VariablesGlobal.IndiceEscena].GrpSelected[VariablesGlobal.GrupoEscenas[VariablesGlobal.IndiceEscena].No_Grupo].Robots.Count; I++)
                    {
                        string modelo = VariablesGlobal.Btn_ModeloRobot[No_BtnModeloRobot].Text;

                        for (int g = 0; g < VariablesGlobal.GrupoEscenas[VariablesGlobal.IndiceEscena].GrpSelected.Count; g++)
                        {
                            if (VariablesGlobal.GrupoEscenas[VariablesGlobal.IndiceEscena].GrpSelected[g].Robots[I].NombreModelo == modelo)
                            {
                                if (VariablesGlobal.GrupoEscenas[VariablesGlobal.IndiceEscena].GrpSelected[g].Robots[I].No_interfase == No_InterfaseRobotica)
                                {
                                    if ((VariablesGlobal.GrupoEscenas[VariablesGlobal.IndiceEscena].GrpSelected[g].Robots[I].UniversoRobot == VariablesGlobal.UniversoDMX512))
                                    {
                                        // When a robot is clicked in several groups, it is painted
                                        // once per group, and the group with the highest index
                                        // paints last.
                                        if (VariablesGlobal.GrupoEscenas[VariablesGlobal.IndiceEscena].GrpSelected[g].Robots[I].FlagClickRobot)
                                        {
                                            using (var GFX = Graphics.FromImage(this.BmpDiplayMatriz))
                                            {
                                                System.Drawing.Pen BlackPen = new System.Drawing.Pen(Color.FromArgb(200, 200, 200));
                                                System.Drawing.Brush BlackBrush = new SolidBrush(this.ColoresGrupos[g]);
                                                GFX.FillRectangle(BlackBrush, VariablesGlobal.RectRobot[I]);
                                                GFX.DrawRectangle(BlackPen, VariablesGlobal.RectRobotMarco[I]);
                                            }//using    

                                        }
                                        X =X+ 1;
                                    }
                                }
                            }
                        }


                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// Redraws on a new bitmap in two passes. The first pass darkens every matching fixture's
        /// cell. The second pass, for each group in order, paints the cells of clicked robots: the
        /// current group No_Grupo is opaque with a 2-pixel white border, and other groups use alpha
        /// 150 with a grey border. Each painted cell is labelled with its group number + 1 in
        /// black, and later groups paint over earlier ones.
        /// </summary>
        private void DibujaRobotsSelected()
        {
            this.BmpDiplayMatriz = new Bitmap(AreaDrawRoboticas.Width, AreaDrawRoboticas.Height);
            this.AreaDrawRoboticas.Image = this.BmpDiplayMatriz;
            AsignarColorsGrupos();
            int X = 0;
            int I = 0;
            // X counts only the fixtures that pass the filter, which gives the cell index.
            // DibujaRobots uses the same filter order, so cell X belongs to the same fixture.
            for (I = 0; I < VariablesGlobal.Robotica.Count; I++)
            {
                if (VariablesGlobal.Robotica[I].Modelo == VariablesGlobal.Btn_ModeloRobot[No_BtnModeloRobot].Text)
                {
                    if (VariablesGlobal.Robotica[I].No_interfase == No_InterfaseRobotica)
                    {
                        if (VariablesGlobal.Robotica[I].No_Universo == VariablesGlobal.UniversoDMX512)
                        {
                            using (var GFX = Graphics.FromImage(this.BmpDiplayMatriz))
                            {
                                System.Drawing.Pen BlackPen = new System.Drawing.Pen(Color.FromArgb(200, 200, 200));
                                System.Drawing.Brush BlackBrush = new SolidBrush(Color.FromArgb(10, 10, 10));
                                GFX.FillRectangle(BlackBrush, VariablesGlobal.RectRobot[X]);
                                GFX.DrawRectangle(BlackPen, VariablesGlobal.RectRobotMarco[X]);
                            }//using
                            X = X + 1;
                        }
                    }
                }
            }
            System.Drawing.Font Letrequipement = new System.Drawing.Font("Arial", (float)(10), System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            System.Drawing.Brush BrushLetrequipement = new SolidBrush(Color.FromArgb(0, 0, 0));
            byte r = 0;
            byte g = 0;
            byte b = 0;
            // X restarts at 0 for each group so that cell numbering repeats.
            // GrpSelected[g2].Robots is read with the Robotica index I, so each group's Robots
            // list must be at least as long as Robotica.
            for (int g2 = 0; g2 < VariablesGlobal.GrupoEscenas[VariablesGlobal.IndiceEscena].GrpSelected.Count; g2++)
            {
                X = 0;
                for (I = 0; I < VariablesGlobal.Robotica.Count; I++)
                {
                    if (VariablesGlobal.Robotica[I].Modelo == VariablesGlobal.Btn_ModeloRobot[No_BtnModeloRobot].Text)
                    {
                        if (VariablesGlobal.Robotica[I].No_interfase == No_InterfaseRobotica)
                        {
                            if (VariablesGlobal.Robotica[I].No_Universo == VariablesGlobal.UniversoDMX512)
                            {
                                if (VariablesGlobal.GrupoEscenas[VariablesGlobal.IndiceEscena].GrpSelected[g2].Robots[I].FlagClickRobot)
                                {
                                    if (VariablesGlobal.GrupoEscenas[VariablesGlobal.IndiceEscena].No_Grupo == g2)
                                    {
                                        using (var GFX = Graphics.FromImage(this.BmpDiplayMatriz))
                                        {
                                            System.Drawing.Pen BlackPen = new System.Drawing.Pen(Color.FromArgb(255, 255, 255), (float)(2));
                                            System.Drawing.Brush BlackBrush = new SolidBrush(this.ColoresGrupos[g2]);
                                            GFX.FillRectangle(BlackBrush, VariablesGlobal.RectRobot[X]);
                                            GFX.DrawRectangle(BlackPen, VariablesGlobal.RectRobotMarco[X]);
                                            // The label is drawn at the cell centre shifted 2
                                            // pixels left and 5 pixels up. For the cell at (8, 4,
                                            // 30, 30), the text starts at (21, 14).
                                            GFX.DrawString((g2 + 1).ToString(), Letrequipement, BrushLetrequipement, VariablesGlobal.RectRobotMarco[X].X + (VariablesGlobal.RectRobotMarco[X].Width / 2f)-2, VariablesGlobal.RectRobotMarco[X].Y + (VariablesGlobal.RectRobotMarco[X].Height / 2) - 5);
                                        }//using   
                                    }
                                    else
                                    {
                                        using (var GFX = Graphics.FromImage(this.BmpDiplayMatriz))
                                        {
                                            System.Drawing.Pen BlackPen = new System.Drawing.Pen(Color.FromArgb(200, 200, 200));
                                            r = this.ColoresGrupos[g2].R;
                                            g = this.ColoresGrupos[g2].G;
                                            b = this.ColoresGrupos[g2].B;
                                            // The alpha-150 colour is written back into
                                            // ColoresGrupos[g2], so later robots in the same group
                                            // reuse the translucent colour until the next
                                            // AsignarColorsGrupos call restores it.
                                            this.ColoresGrupos[g2] = Color.FromArgb(150, r, g, b);
                                            System.Drawing.Brush BlackBrush = new SolidBrush(this.ColoresGrupos[g2]);
                                            GFX.FillRectangle(BlackBrush, VariablesGlobal.RectRobot[X]);
                                            GFX.DrawRectangle(BlackPen, VariablesGlobal.RectRobotMarco[X]);
                                            GFX.DrawString((g2 + 1).ToString(), Letrequipement, BrushLetrequipement, VariablesGlobal.RectRobotMarco[X].X + (VariablesGlobal.RectRobotMarco[X].Width / 2f) - 2, VariablesGlobal.RectRobotMarco[X].Y + (VariablesGlobal.RectRobotMarco[X].Height / 2) - 5);
                                           
                                        }//using	
                                    }
                                }
                                // X advances for every fixture that passes the filter, whether it
                                // is clicked or not, which keeps it aligned with the cell order.
                                X = X + 1;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Selects a model and redraws for it. The order matters: the button states are reset, the
        /// index is parsed from the button's Name, and the cell lists are cleared, so the
        /// DibujaRobots call appends to empty lists.
        /// </summary>
        private void Btn_ModeloRobot_Click(object sender, EventArgs e)
        {
            Button Btn = (Button)sender;
            ResetImageBtn_ModeloRobot();
            No_BtnModeloRobot = Convert.ToInt16(Btn.Name);
            VariablesGlobal.RectRobot.Clear();
            VariablesGlobal.RectRobotMarco.Clear();
            int indx;
            // When INDICEMASTER returns -1, nothing more happens and every model button is left in
            // the off state by the reset above.
            indx = VariablesGlobal.INDICEMASTER();
            if (indx!=-1)
            {
                if (this.No_BtnModeloRobot != 0)
                {
                    MostrarEfecto();
                    string modelo = VariablesGlobal.Btn_ModeloRobot[this.No_BtnModeloRobot].Text;
                    // DibujaRobots must run before DibujaRobotsSelected, because the second method
                    // reads the cells that the first one builds.
                    this.DibujaRobots(modelo);
                    this.DibujaRobotsSelected();
                    int No_Robot = this.QueRobotEs(modelo);
                    if (VariablesGlobal.Btn_LayerEfecto.Count > 0)
                    {
                        indx = VariablesGlobal.INDICEMASTER();
                        if (indx!=-1)
                        {

                            // No_LayerEfect becomes the last effect index, or 0 when there are no
                            // effects; for example, 3 effects give 2.
                            if (VariablesGlobal.LayerRbtica[indx].TypeEfect.Count == 0)
                            {
                                this.No_LayerEfect = 0;
                            }
                            else
                            {
                                this.No_LayerEfect = VariablesGlobal.LayerRbtica[indx].TypeEfect.Count - 1;
                            }
                            // The button highlighted here is the one at the layer's own
                            // No_LayerEfect field, not the value assigned just above.
                            VariablesGlobal.Btn_LayerEfecto[VariablesGlobal.LayerRbtica[indx].No_LayerEfect].BackgroundImage = imgn[this.Btn_On].Image;
                            VariablesGlobal.Btn_LayerEfecto[VariablesGlobal.LayerRbtica[indx].No_LayerEfect].ForeColor = Color.Black;
                        }
                    }
                    // The faders are loaded for the fixture index returned by QueRobotEs, and
                    // NoRobotica keeps the same index.
                    this.MostrarFadersDMX(No_Robot);
                    NoRobotica = No_Robot;
                }
                else
                {
                    // Button 0 takes this path instead: the draw area is prepared and the
                    // assignment buttons are redrawn, with no grid or faders.
                    PreparaAreaDrwaRoboticas();
                    MostrarEfecto();
                    InitDibujoBtnsAsign();
                }
                VariablesGlobal.Btn_ModeloRobot[No_BtnModeloRobot].BackgroundImage = imgn[Btn_On].Image;
                VariablesGlobal.Btn_ModeloRobot[No_BtnModeloRobot].ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// Returns the first Robotica position i where the lookup succeeds, the model equals the
        /// NombreModelo of the matching Botones entry, and the interface matches. On a match, it
        /// also sets Total_Slider from the fixture at No_Robot. When nothing matches, it returns
        /// IRobot, which counts positions but resets at each failed lookup. For example, with 3
        /// entries and a failure at position 1, it returns 2.
        /// </summary>
        private int QueRobotEs(string nameModelo)
        {
            int No_Robot = 0;
            int IRobot=0;
            for (int i = 0; i < VariablesGlobal.Robotica.Count; i++)
            {
                No_Robot = VariablesGlobal.ObtieneIndiceRobotica(No_InterfaseRobotica, VariablesGlobal.UniversoDMX512, i);

                if (No_Robot == -1)
                {
                    IRobot = 0;
                    No_Robot = VariablesGlobal.ObtieneIndiceRobotica(No_InterfaseRobotica, VariablesGlobal.UniversoDMX512, i);
                }

                if (No_Robot != -1)
                {

                    // NumBoton indexes Botones.boton, so the model text must correspond to an
                    // existing button entry.
                    int NumBoton = VariablesGlobal.ObtieneIndiceBtnRobot(nameModelo);
                    if (VariablesGlobal.Robotica[i].Modelo == Botones.boton[NumBoton].NombreModelo)
                    {
                        if (VariablesGlobal.Robotica[i].No_interfase == No_InterfaseRobotica)
                        {
                            this.Total_Slider = VariablesGlobal.Robotica[No_Robot].TotalCanalesDMX;
                            return i;
                        }
                    }
                }
                IRobot = IRobot + 1;
                
            }
            return IRobot;
        }

        /// <summary>
        /// Puts every scene button into the off state: off image and grey text.
        /// </summary>
        private void ResetImageBtn_Escena()
        {
            for (int I = 0; I < VariablesGlobal.Btn_Escena.Count; I++)
            {
                VariablesGlobal.Btn_Escena[I].BackgroundImage = imgn[Btn_off].Image;
                VariablesGlobal.Btn_Escena[I].ForeColor = Color.FromArgb(200, 200, 200);
            }
        }
        /// <summary>
        /// Puts every model button into the off state before the clicked button is highlighted.
        /// </summary>
        private void ResetImageBtn_ModeloRobot()
        {
            for (int I = 0; I < VariablesGlobal.Btn_ModeloRobot.Count; I++)
            {
                VariablesGlobal.Btn_ModeloRobot[I].BackgroundImage = imgn[Btn_off].Image;
                VariablesGlobal.Btn_ModeloRobot[I].ForeColor = Color.FromArgb(200, 200, 200);
            }
        }

        /// <summary>
        /// Selects the scene whose index is stored in the button's Name. It moves the sequence
        /// pointer back to the first sequence, updates the counters and group labels, resets
        /// effects, and loads LayerRbtica either from the stored sequence layer or from
        /// LayerRbticaMomentaneo. It then runs Btn_Out1's Click handler.
        /// </summary>
        private void Btn_Escena_Click(object sender, EventArgs e)
        {
            Button BtnEscena = (Button)sender;
            ResetImageBtn_Escena();
            int I = Convert.ToInt16(BtnEscena.Name);//index grupo secuencia
                   VariablesGlobal.IndiceEscena = I;
                    VariablesGlobal.Btn_Escena[I].BackgroundImage = imgn[Btn_On].Image;
                    VariablesGlobal.Btn_Escena[I].ForeColor = Color.Black;
                    // Pointer 0 is shown as 1, and the total label shows PointerSecu's pointer for
                    // this scene, which is also copied into TotalSecuencias.
                    VariablesGlobal.PointerSecuPlay[VariablesGlobal.IndiceEscena].PointerSecuencia = 0;
                    lblSecuencia.Text = (VariablesGlobal.PointerSecuPlay[VariablesGlobal.IndiceEscena].PointerSecuencia + 1).ToString();
                    this.lbl_totalSecuencia.Text = VariablesGlobal.PointerSecu[VariablesGlobal.IndiceEscena].PointerSecuencia.ToString();
                    VariablesGlobal.TotalSecuencias = VariablesGlobal.PointerSecu[VariablesGlobal.IndiceEscena].PointerSecuencia;
                    VariablesGlobal.ResetEfectos();
                    LblGrp.Text = (VariablesGlobal.GrupoEscenas[VariablesGlobal.IndiceEscena].No_Grupo + 1).ToString();
                    lblnameGrp.Text = VariablesGlobal.GrupoEscenas[VariablesGlobal.IndiceEscena].Name[VariablesGlobal.GrupoEscenas[VariablesGlobal.IndiceEscena].No_Grupo];

                    int index = VariablesGlobal.obtieneIndexLayerRobotSecuencia(VariablesGlobal.IndiceEscena, VariablesGlobal.PointerSecuPlay[VariablesGlobal.IndiceEscena].PointerSecuencia);
                    if (index != -1)
                    {
                        int No_Grupo = VariablesGlobal.GrupoEscenas[VariablesGlobal.IndiceEscena].No_Grupo;
                        int IndexLayer = VariablesGlobal.obtieneIndexLayerRobotSecuenciaEfecto(index, VariablesGlobal.IndiceEscena, VariablesGlobal.UniversoDMX512, No_Grupo);
                        // LayerRbtica gets a new list built from the DeepClone result, not the
                        // stored sequence's LayerRobot list itself.
                        List<LayerRobot> Layer = Estaticos.DeepClone<List<LayerRobot>>(VariablesGlobal.LayerRbticaSecuencia[index].LayerRobot);
                        VariablesGlobal.LayerRbtica = new List<LayerRobot>(Layer);
                        VariablesGlobal.No_Loops = VariablesGlobal.LayerRbticaSecuencia[index].Ciclo;
                        TextLoops.Text = VariablesGlobal.No_Loops.ToString();
                        Lbl_monitorciclos.Text = (VariablesGlobal.LayerRbticaSecuencia[index].Cuenta_Ciclo + 1).ToString();
                    }
                    else
                    {
                        // Here the same list object is assigned, so later changes made through
                        // LayerRbtica also appear in LayerRbticaMomentaneo.
                        VariablesGlobal.LayerRbtica = VariablesGlobal.LayerRbticaMomentaneo;
                    }
                    RefrescaBtnsSecuencias();
                    Btn_Out1.PerformClick();
        }

        /// <summary>
        /// Deletes the current scene after an OK/Cancel prompt. Scene 0 is never deleted because
        /// the index must be above 0. On OK, playback stops, the editing controls are re-enabled,
        /// the effect type returns to Manual, the scene is removed from three parallel lists, the
        /// scene buttons are rebuilt, and the last scene is clicked.
        /// </summary>
        private void Btn_eliminarEscena_Click(object sender, EventArgs e)
        {
            if (VariablesGlobal.IndiceEscena > 0)
            {
                DialogResult Msj = MessageBox.Show("Desea Eliminar Escena " + VariablesGlobal.Btn_Escena[VariablesGlobal.IndiceEscena].Text + " ?", "Escenas",
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                switch (Msj)
                {
                    case DialogResult.OK:
                        {
                            // Both play flags are cleared before the lists shrink, so playback
                            // stops before the scene's data is removed.
                            VariablesGlobal.Flag_Play = false;
                            VariablesGlobal.Flag_PlaySecuencias = false;
                            Btn_PlaySecuencias.BackgroundImage = imgn[Btn_off].Image;
                            Btn_PlaySecuencias.ForeColor = Color.White;
                            Btn_PlayTestFunction.Enabled = true;
                            Btn_PlayTestFunction.ForeColor = Color.White;
                            Btn_Agregar.Enabled = true;
                            Btn_Eliminar.Enabled = true;
                            Btn_Eliminar.Enabled = true;
                            Btn_LimpiarEfectos.Enabled = true;
                            this.BtnLimpiarAll.Enabled = true;
                            PanelBtnLayer.Enabled = true;
                            this.PanelEfx.Enabled = true;
                            this.PnlSave.Enabled = true;
                            Typeeffect = Numerador.FuncionMoverRobotica.Manual;
                            Btn_Funcion.Text = "Manual";
                            // PointerSecu, PointerSecuPlay and GrupoEscenas are all indexed by
                            // scene, so the same index is removed from each to keep them aligned.
                            VariablesGlobal.PointerSecu.RemoveAt(VariablesGlobal.IndiceEscena);
                            VariablesGlobal.PointerSecuPlay.RemoveAt(VariablesGlobal.IndiceEscena);
                            VariablesGlobal.GrupoEscenas.RemoveAt(VariablesGlobal.IndiceEscena);
                            VariablesGlobal.Btn_Escena.Clear();

                            // When the deleted scene was the last one, the index steps back by
                            // one; for example, with 3 scenes, deleting index 2 gives 1.
                            if (VariablesGlobal.IndiceEscena >= VariablesGlobal.PointerSecu.Count)
                            {
                                VariablesGlobal.IndiceEscena = VariablesGlobal.IndiceEscena - 1;
                                if (VariablesGlobal.IndiceEscena < 0)
                                {
                                    VariablesGlobal.IndiceEscena = 0;
                                }
                            }
                            this.panelEscenas.Controls.Clear();
                            // Every scene button is recreated and named by its new position, so
                            // Names still match list indices after the removal. LocationXBtnEscena
                            // restarts at 0 and advances by each button's width.
                            for (int I = 0; I < VariablesGlobal.GrupoEscenas.Count; I++)
                            {
                                if (I == 0)
                                {
                                    VariablesGlobal.LocationXBtnEscena = 0;
                                }
                                VariablesGlobal.Btn_Escena.Add(new Button());
                                this.panelEscenas.Controls.Add(VariablesGlobal.Btn_Escena[I]);
                                VariablesGlobal.Btn_Escena[I].Location = new Point(2 + VariablesGlobal.LocationXBtnEscena, 2);
                                VariablesGlobal.Btn_Escena[I].Name = I.ToString();
                                VariablesGlobal.Btn_Escena[I].Text = "Escena" + (I + 1).ToString();
                                VariablesGlobal.Btn_Escena[I].FlatStyle = FlatStyle.Popup;
                                VariablesGlobal.Btn_Escena[I].BackgroundImage = imgn[Btn_off].Image;
                                VariablesGlobal.Btn_Escena[I].BackgroundImageLayout = ImageLayout.Stretch;
                                VariablesGlobal.Btn_Escena[I].ForeColor = Color.FromArgb(200, 200, 200);

                                VariablesGlobal.Btn_Escena[I].Click += Btn_Escena_Click;
                                VariablesGlobal.Btn_Escena[I].MouseDown += Btn_Escena_MouseDown;

                                VariablesGlobal.LocationXBtnEscena = VariablesGlobal.LocationXBtnEscena + VariablesGlobal.Btn_Escena[I].Width;
                            }

                            // The selection then moves to the last remaining scene, whichever
                            // scene was deleted.
                            VariablesGlobal.IndiceEscena = VariablesGlobal.GrupoEscenas.Count - 1;

                            VariablesGlobal.PointerSecuPlay[VariablesGlobal.IndiceEscena].PointerSecuencia = 0;
                            lblSecuencia.Text = (VariablesGlobal.PointerSecuPlay[VariablesGlobal.IndiceEscena].PointerSecuencia + 1).ToString();
                            VariablesGlobal.ResetEfectos();
                            LblGrp.Text = (VariablesGlobal.GrupoEscenas[VariablesGlobal.IndiceEscena].No_Grupo + 1).ToString();
                            lblnameGrp.Text = VariablesGlobal.GrupoEscenas[VariablesGlobal.IndiceEscena].Name[VariablesGlobal.GrupoEscenas[VariablesGlobal.IndiceEscena].No_Grupo];

                            // Clicking the last scene's button runs Btn_Escena_Click, which
                            // highlights it and reloads its layers and counters.
                            VariablesGlobal.Btn_Escena[VariablesGlobal.IndiceEscena].PerformClick();
                        }
                        break;

                    default:
                        break;
                }
            }
        }
    }
}
