/*
 * Lays out the main form's controls in proportion to the scale factors porcentajeX and
 * porcentajeY, then gets its display screens running. Each base measure is multiplied by the
 * horizontal or vertical factor and rounded through Convert.ToInt16. Many positions are chained
 * off controls placed earlier, so the order of assignments matters: the memory groups come before
 * the screens, the screens before the effect groups and effect panels, and Panel_Master before the
 * buttons and faders stacked above and inside it. Controls this layout sets aside are parked at
 * scaled points such as 1000,1000 or 500,500. After layout it creates the two VU meters on first
 * use, turns the grid flags off, initializes the colour palettes and memory buttons, starts the
 * level meter once, readies the three screens, subscribes the master frame handler and shows the
 * screens.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ALDEREX
{
   public partial class Main_Form : Form
   {
      /// <summary>
      /// Can run more than once without stacking controls or handlers. Controls only receive
      /// assignments, the VU meters are created only while null, and the frame handler is removed
      /// before it is added.
      /// </summary>
      public void RedimensionarPantalla()
        {
            // Runs ahead of every size and position below, so everything measured afterwards is
            // computed once it returns.
            AbrirMostrarPantallas();
            //********************************************
            //Pantallas Tablero Efecto 
            //********************************************
            Grupo_Memorias1.Size = new Size((int)Convert.ToInt16(540f * porcentajeX), (int)Convert.ToInt16(165f * porcentajeY));
            // Convert.ToInt16 on a float rounds halves to the even integer and throws
            // OverflowException outside the Int16 range. With porcentajeY 1.5, the group height
            // above is 247.5 and rounds to 248, and this Y is 49.5 and rounds to 50.
            Grupo_Memorias1.Location = new Point((int)Convert.ToInt16(10f * porcentajeX), (int)Convert.ToInt16(33 * porcentajeY));
            Grupo_Memorias2.Size = new Size((int)Convert.ToInt16(540f * porcentajeX), (int)Convert.ToInt16(165f * porcentajeY));
            // Right-aligned against the form's width with a scaled 25 margin. With form width 1920
            // and porcentajeX 1.5, the width is 810 and the margin 37.5 rounds to 38, so X = 1920
            // - 810 - 38 = 1072.
            Grupo_Memorias2.Location = new Point((this.Width - Grupo_Memorias2.Width) - Convert.ToInt16(25f * porcentajeX), (int)Convert.ToInt16(33 * porcentajeY));
            // The two side screens take the memory groups' scaled width of 540 and a scaled height
            // of 228.
            VariablesGlobal.MtcsTrabajo.pantalla1.Size = new Size((int)Convert.ToInt16(540f * porcentajeX), (int)Convert.ToInt16(228f * porcentajeY));
            VariablesGlobal.MtcsTrabajo.pantalla2.Size = new Size((int)Convert.ToInt16(540f * porcentajeX), (int)Convert.ToInt16(228f * porcentajeY));
            float grp_x = (VariablesGlobal.MtcsTrabajo.pantalla1.Width - (VariablesGlobal.MtcsTrabajo.pantalla1.Width - VariablesGlobal.GetMatrixWidth()) / 2) / 2;
            float grp_x2 = (Convert.ToInt16(488 * porcentajeX) - VariablesGlobal.GetMatrixWidth()) / 2;
            float grp_y = Convert.ToInt16(228 * porcentajeY) - 10;
            // pantalla1's Y is Grupo_Memorias1's height plus a scaled 10; the group's own Y is not
            // added. pantalla2 below reuses this Y, so pantalla1 has to be placed first.
            VariablesGlobal.MtcsTrabajo.pantalla1.Location = new Point((int)Convert.ToInt16(10f * porcentajeX), Grupo_Memorias1.Height + Convert.ToInt16(10 * porcentajeY));
            VariablesGlobal.MtcsTrabajo.pantalla2.Location = new Point((this.Width - VariablesGlobal.MtcsTrabajo.pantalla2.Width) - Convert.ToInt16(25f * porcentajeX), VariablesGlobal.MtcsTrabajo.pantalla1.Location.Y);
            Grp_Efect1.Size = new Size(VariablesGlobal.MtcsTrabajo.pantalla1.Width, (int)Convert.ToInt16(45f * porcentajeY));
            Grp_Efect2.Size = new Size(VariablesGlobal.MtcsTrabajo.pantalla2.Width, (int)Convert.ToInt16(45f * porcentajeY));
            // PantallaMaster is not resized here. It is centred on half of
            // VariablesGlobal.Size_pantallaX using whatever width it already has, 2 scaled pixels
            // from the top.
            VariablesGlobal.MtcsTrabajo.PantallaMaster.Location = new Point((VariablesGlobal.Size_pantallaX / 2) - VariablesGlobal.MtcsTrabajo.PantallaMaster.Width / 2, (int)Convert.ToInt16(2f * porcentajeY));
            // Grp_Efect1 hangs 28 scaled pixels below pantalla1's bottom. Grp_Efect2 copies
            // pantalla2's X and Grp_Efect1's Y, so both effect rows stay level.
            Grp_Efect1.Location = new Point((int)Convert.ToInt16(10f * porcentajeX), VariablesGlobal.MtcsTrabajo.pantalla1.Location.Y + Convert.ToInt16(28 * porcentajeY) + VariablesGlobal.MtcsTrabajo.pantalla1.Height);
            Grp_Efect2.Location = new Point(VariablesGlobal.MtcsTrabajo.pantalla2.Location.X, Grp_Efect1.Location.Y);
            // The width is the sum of two separately rounded terms. With porcentajeX 1.25, 488
            // gives 610 and 150 gives 187.5, which rounds to 188, for a width of 798.
            Control_Efectos.Size = new Size((Convert.ToInt16(488f * porcentajeX) + Convert.ToInt16(150f * porcentajeX)), (int)Convert.ToInt16(300f * porcentajeY));
            Control_Efectos.Location = new Point((int)Convert.ToInt16(10f * porcentajeX), Grp_Efect1.Location.Y + Grp_Efect1.Height + Convert.ToInt16(5 * porcentajeY));

            Panel_Edit_Efect.Size = new Size((Convert.ToInt16(488f * porcentajeX) + Convert.ToInt16(150f * porcentajeX)), (int)Convert.ToInt16(280f * porcentajeY));
            // Panel_Edit_Efect takes Control_Efectos's exact location and is 20 scaled pixels
            // shorter, so it covers the top of that control. The second side repeats this pairing
            // just below.
            Panel_Edit_Efect.Location = new Point(Control_Efectos.Location.X, Control_Efectos.Location.Y);         
            Control_Efectos2.Size = new Size((Convert.ToInt16(488f * porcentajeX) + Convert.ToInt16(150f * porcentajeX)), (int)Convert.ToInt16(300f * porcentajeY));
            // Right-aligned like Grupo_Memorias2 and hung 5 scaled pixels below Grp_Efect2.
            Control_Efectos2.Location = new Point((this.Width - Control_Efectos2.Width) - Convert.ToInt16(25f * porcentajeX), Grp_Efect2.Location.Y + Grp_Efect2.Height + Convert.ToInt16(5 * porcentajeY));

            Panel_Edit_Efect2.Size = new Size((Convert.ToInt16(488f * porcentajeX) + Convert.ToInt16(150f * porcentajeX)), (int)Convert.ToInt16(280f * porcentajeY));
            Panel_Edit_Efect2.Location = new Point(Control_Efectos2.Location.X, Control_Efectos2.Location.Y);
            //********************************************
            // Paneles Edit_Efect 
            //********************************************
            // Elimina Botones de Mosaico
            BtnMsico .Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
            // These controls are only moved to the scaled point 1000,1000; their Visible state is
            // not touched. Any code that brings one back has to assign its Location again.
            Cb_EfectMosaico.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
            BtnMsico2.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
            Cb_EfectMosaico2.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
             // Select_Angulo and Btn_TextAngulo get 500,500 here but are assigned again further
             // down. That later position is the one they hold once this method returns.
             Select_Angulo.Location = new Point((int)Convert.ToInt16(500f * porcentajeX), (int)Convert.ToInt16(500f * porcentajeY));
             Btn_TextAngulo.Location = new Point((int)Convert.ToInt16(500f * porcentajeX), (int)Convert.ToInt16(500f * porcentajeY));

            // Cmd_BlendEfect and Btn_Blend share one point, so one lies over the other. Lbl_mezcla
            // starts at the blend control's right edge, a quarter of its height lower.
            Cmd_BlendEfect.Location = new Point((int)Convert.ToInt16(10f * porcentajeX), (int)Convert.ToInt16(14 * porcentajeY));
            Btn_Blend.Location = new Point((int)Cmd_BlendEfect.Location.X, Cmd_BlendEfect.Location.Y);
            Lbl_mezcla.Location = new Point((Cmd_BlendEfect.Location.X + Cmd_BlendEfect.Width), Cmd_BlendEfect.Location.Y + (Cmd_BlendEfect.Height / 4));
            // Btn_OpenMap, Btn_Efecto and Btn_EfectoB share the same scaled 56 by 24 size;
            // Btn_Robotica is 10 scaled pixels wider.
            Btn_OpenMap.Size = new Size((int)Convert.ToInt16(56f * porcentajeX), (int)Convert.ToInt16(24f * porcentajeY));
            Btn_Efecto.Size  = new Size((int)Convert.ToInt16(56f * porcentajeX), (int)Convert.ToInt16(24f * porcentajeY));
            Btn_EfectoB.Size = new Size((int)Convert.ToInt16(56f * porcentajeX), (int)Convert.ToInt16(24f * porcentajeY));
            Btn_Robotica.Size = new Size((int)Convert.ToInt16(66f * porcentajeX), (int)Convert.ToInt16(24f * porcentajeY));
           
            // The row is built right to left from Grupo_Memorias1's width. Btn_OpenMap ends 10
            // scaled pixels from that edge, Btn_Sinc ends 10 before Btn_OpenMap, and Btn_Efecto
            // ends 10 before Btn_Sinc, so each line needs the one above already placed.
            Btn_OpenMap.Location = new Point((int)(Grupo_Memorias1.Width - Btn_OpenMap.Width) - Convert.ToInt16(10f * porcentajeX), (int)Convert.ToInt16(12f * porcentajeY));
            // Btn_Sinc's width is not set in this method and is taken as it stands.
            // Convert.ToInt16 rounds the whole float expression once, and the button sits 2 scaled
            // pixels lower than Btn_OpenMap.
            Btn_Sinc.Location = new Point((int)Convert.ToInt16(Btn_OpenMap.Location.X - Btn_Sinc.Width - (10f * porcentajeX)), (int)Convert.ToInt16(Btn_OpenMap.Location.Y + (2f * porcentajeY)));
            Btn_Efecto.Location = new Point((int)Convert.ToInt16(Btn_Sinc.Location.X - Btn_Efecto.Width - (10f * porcentajeX)), (int)Convert.ToInt16(Btn_OpenMap.Location.Y));
            // X is the label's X plus the label's current width multiplied by porcentajeX; Y
            // follows Btn_OpenMap.
            sliderGiro1.Location = new Point((int)Convert.ToInt16(Lbl_mezcla.Location.X + Lbl_mezcla.Width * porcentajeX), (int)Convert.ToInt16(Btn_OpenMap.Location.Y));

            Panel_Master.Size = new Size((int)Convert.ToInt16(210f * porcentajeX), (int)Convert.ToInt16(330f * porcentajeY));
            // Centred with a scaled shift of 7 to the left and bottom-aligned with a 57 margin.
            // With form height 1080 and porcentajeY 1.5, the height is 495 and the margin 85.5
            // rounds to 86, so Y = 1080 - 495 - 86 = 499.
            Panel_Master.Location = new Point(this.Width / 2 - (Panel_Master.Width / 2) - Convert.ToInt16(7f * porcentajeX), (this.Height - Panel_Master.Height) - Convert.ToInt16(57f * porcentajeY));
            Btn_Blackout.Size = new Size((int)Convert.ToInt16(66f * porcentajeX), (int)Convert.ToInt16(21f * porcentajeY));
            Btn_Mute.Size = new Size((int)Convert.ToInt16(66f * porcentajeX), (int)Convert.ToInt16(21f * porcentajeY));
            // Btn_Blackout ends 8 scaled pixels left of Panel_Master's centre and Btn_Mute starts
            // 8 right of it. Both sit 3 above the panel's bottom, computed from the panel's Width
            // and Height rather than its Location.
            Btn_Blackout.Location = new Point((Panel_Master.Width / 2) - Btn_Blackout.Width - Convert.ToInt16(8f * porcentajeX), Panel_Master.Height - (Btn_Blackout.Height) - Convert.ToInt16(3f * porcentajeY));

            Btn_Mute.Location = new Point((Panel_Master.Width / 2) + Convert.ToInt16(8f * porcentajeX), Panel_Master.Height - (Btn_Blackout.Height) - Convert.ToInt16(3f * porcentajeY));
            Btn_Matrix.Size = new Size((int)Convert.ToInt16(63f * porcentajeX), (int)Convert.ToInt16(24f * porcentajeY));
            // Btn_Matrix is placed at the form's centre plus its own width minus 16, and 7 above
            // Panel_Master's top. Btn_Robotica and then BtnActivar go leftwards from it with gaps
            // of 10, so these lines must keep this order.
            Btn_Matrix.Location = new Point((int)(this.Width / 2) + Btn_Matrix.Size.Width - Convert.ToInt16(16f * porcentajeX), Panel_Master.Location.Y - Btn_Matrix.Height - Convert.ToInt16(7f * porcentajeY));
            Btn_Robotica.Location = new Point(Btn_Matrix.Location.X - Btn_Robotica.Width - Convert.ToInt16(10f * porcentajeX), Panel_Master.Location.Y - Btn_Robotica.Height - Convert.ToInt16(7f * porcentajeY));

            BtnActivar.Size = new Size((int)Convert.ToInt16(85f * porcentajeX), (int)Convert.ToInt16(26f * porcentajeY));
            BtnActivar.Location = new Point((int)(Btn_Robotica.Location.X - BtnActivar.Size.Width) - Convert.ToInt16(10f * porcentajeX), (int)Convert.ToInt16(Btn_Matrix.Location.Y));
            Master_Fader.Size = new Size((int)Convert.ToInt16(55f * porcentajeX), (int)Convert.ToInt16(245f * porcentajeY));
            Master_Fader_Mic.Size = new Size((int)Convert.ToInt16(55f * porcentajeX), (int)Convert.ToInt16(245f * porcentajeY));
            // The two faders mirror each other around Panel_Master's centre with a 12 gap. Their
            // bottoms end 4 scaled pixels above Btn_Blackout's top, which therefore has to be
            // placed first.
            Master_Fader.Location = new Point((Panel_Master.Width / 2) - Master_Fader.Width - Convert.ToInt16(12f * porcentajeX), Btn_Blackout.Location.Y - Master_Fader.Height - Convert.ToInt16(4f * porcentajeY));
            Master_Fader_Mic.Location = new Point((Panel_Master.Width / 2) + Convert.ToInt16(12f * porcentajeX), Btn_Blackout.Location.Y - Master_Fader.Height - Convert.ToInt16(4f * porcentajeY));

            // The display sizes are set before the Location lines below, which read each meter's
            // Width.
            viewMasterPixel  .AnchoDisplay = Convert.ToInt16(20 * porcentajeX);
            viewMasterPixel  .AltoDisplay  = Convert.ToInt16(200 * porcentajeY);
            viewMasterAudio .AnchoDisplay = Convert.ToInt16(20 * porcentajeX);
            viewMasterAudio .AltoDisplay = Convert.ToInt16(200 * porcentajeY);
            
            // The 5-pixel gap and the 45 offset are fixed, not scaled. The meters start 45 pixels
            // lower than the faders' top edge.
            viewMasterPixel.Location = new Point(Master_Fader.Location.X - viewMasterPixel.Width-5, Btn_Blackout.Location.Y + 45 - Master_Fader.Height - Convert.ToInt16(4f * porcentajeY));
            viewMasterAudio.Location = new Point(Master_Fader_Mic.Location.X + Master_Fader_Mic.Width+5, Btn_Blackout.Location.Y + 45 - Master_Fader.Height - Convert.ToInt16(4f * porcentajeY));
            Panel_Fader.Size = new Size((int)Convert.ToInt16(320f * porcentajeX), (int)Convert.ToInt16(45f * porcentajeY));
            // Centred with a scaled shift of 8 to the left. Y is worked back from Btn_Matrix: its
            // Y, minus half this panel's height, minus Btn_Matrix's height, minus 5. Btn_Matrix
            // must therefore be placed first.
            Panel_Fader.Location = new Point(((this.Width / 2) - (Panel_Fader.Width / 2)) - Convert.ToInt16(8f * porcentajeX), Btn_Matrix.Location.Y - (Panel_Fader.Height / 2) - Btn_Matrix.Height - Convert.ToInt16(5f * porcentajeY));
            Picture_Text.Size = new Size((int)Convert.ToInt16(200f * porcentajeX), (int)Convert.ToInt16(90f * porcentajeY));
            // Centred with no shift and placed 4 scaled pixels above Panel_Fader.
            Picture_Text.Location = new Point(((this.Width / 2) - (Picture_Text.Width / 2)), Panel_Fader.Location.Y - Picture_Text.Height - Convert.ToInt16(4f * porcentajeY));
            Fader_Balance.Size = new Size((int)Convert.ToInt16(208f * porcentajeX), (int)Convert.ToInt16(40f * porcentajeY));
            // Only Panel_Fader's size is used, so the balance fader is centred inside
            // Panel_Fader's own coordinates.
            Fader_Balance.Location = new Point(Panel_Fader.Width / 2 - (Fader_Balance.Width / 2), Panel_Fader.Height / 2 - (Fader_Balance.Height / 2));
            Btn_OpenMap2.Size = new Size((int)Convert.ToInt16(56f * porcentajeX), (int)Convert.ToInt16(24f * porcentajeY));
            // Mirrors Btn_OpenMap, measured from Grupo_Memorias2's width.
            Btn_OpenMap2.Location = new Point((int)(Grupo_Memorias2.Width - Btn_OpenMap2.Width) - Convert.ToInt16(10f * porcentajeX), (int)Convert.ToInt16(12f * porcentajeY));
            Fader_Brillo1.Size = new Size((int)Convert.ToInt16(200f * porcentajeX), (int)Convert.ToInt16(48f * porcentajeY));
            Fader_Brillo2.Size = new Size((int)Convert.ToInt16(200f * porcentajeX), (int)Convert.ToInt16(48f * porcentajeY));
            // The brightness faders are right-aligned in their edit panels, 10 from the edge and 3
            // from the top. The RGBW strips placed further down hang from these positions.
            Fader_Brillo1.Location = new Point(Panel_Edit_Efect.Width - Fader_Brillo1.Size.Width - Convert.ToInt16(10f * porcentajeX), (int)Convert.ToInt16(3 * porcentajeY));
            Fader_Brillo2.Location = new Point(Panel_Edit_Efect2.Width - Fader_Brillo2.Size.Width - Convert.ToInt16(10f * porcentajeX), (int)Convert.ToInt16(3 * porcentajeY));
            lbl_grados.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
            Btn_vaiven.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));

            Grupo_Btn_Layer.Size = new Size((int)Convert.ToInt16(220f * porcentajeX), (int)Convert.ToInt16(45f * porcentajeY));
            // Right-aligned to Control_Efectos's right edge with a scaled margin of 4. Y is that
            // control's height minus the group's height minus a fixed 10, measured from the height
            // rather than the Location.
            Grupo_Btn_Layer.Location = new Point(Control_Efectos.Location.X + Control_Efectos.Width - Grupo_Btn_Layer.Width - Convert.ToInt16(4f * porcentajeX), Control_Efectos.Height - Grupo_Btn_Layer.Height - 10);

            Btn_New_Layer.Size   = new Size((int)Convert.ToInt16(62f * porcentajeX), (int)Convert.ToInt16(24f * porcentajeY));
            Btn_Borra_Layer.Size = new Size((int)Convert.ToInt16(62f * porcentajeX), (int)Convert.ToInt16(24f * porcentajeY));
            Btn_Duplicar.Size    = new Size((int)Convert.ToInt16(62f * porcentajeX), (int)Convert.ToInt16(24f * porcentajeY));
            
           // Three equal-width buttons with scaled gaps of 7. At porcentajeX 1 each is 62 wide:
           // Btn_New_Layer is at 8, Btn_Duplicar at 8 + 62 + 7 = 77, and Btn_Borra_Layer at 8 +
           // 124 + 14 = 146, which equals 77 + 62 + 7. Each Y centres its button in the group.
           Btn_New_Layer.Location =   new Point((int)Convert.ToInt16(8f * porcentajeX), (Grupo_Btn_Layer.Height / 2) - (Btn_New_Layer.Height / 2));
            Btn_Duplicar.Location =   new Point((Btn_New_Layer.Location.X + Btn_New_Layer.Width)+  Convert.ToInt16(7f * porcentajeX), (Grupo_Btn_Layer.Height / 2) - (Btn_Duplicar.Height / 2)); 
            Btn_Borra_Layer.Location = new Point(Btn_New_Layer.Location.X + (2 * Btn_New_Layer.Width) + Convert.ToInt16(14f * porcentajeX), (Grupo_Btn_Layer.Height / 2) - (Btn_Borra_Layer.Height / 2));
             Grupo_Btn_Layer2.Size = new Size((int)Convert.ToInt16(220f * porcentajeX), (int)Convert.ToInt16(45f * porcentajeY));
            // X here uses only Control_Efectos2's width, the group's width and the scaled margin
            // of 4.
            Grupo_Btn_Layer2.Location = new Point(Control_Efectos2.Width - Grupo_Btn_Layer2.Width - Convert.ToInt16(4f * porcentajeX), Control_Efectos2.Height - Grupo_Btn_Layer2.Height - 10);

            Btn_New_Layer2.Size   = new Size((int)Convert.ToInt16(62f * porcentajeX), (int)Convert.ToInt16(24f * porcentajeY));
            Btn_Borra_Layer2.Size = new Size((int)Convert.ToInt16(62f * porcentajeX), (int)Convert.ToInt16(24f * porcentajeY));
            Btn_DuplicarB.Size    = new Size((int)Convert.ToInt16(62f * porcentajeX), (int)Convert.ToInt16(24f * porcentajeY));
            
            Btn_New_Layer2.Location =   new Point((int)Convert.ToInt16(8f * porcentajeX), (Grupo_Btn_Layer2.Height / 2) - (Btn_New_Layer2.Height / 2));
            // Btn_DuplicarB's Y is computed from Btn_Borra_Layer2's height. Both were given the
            // same scaled height of 24, so the row stays level.
            Btn_DuplicarB.Location =   new Point((Btn_New_Layer2.Location.X + Btn_New_Layer2.Width)+ Convert.ToInt16(7f * porcentajeX), (Grupo_Btn_Layer2.Height / 2) - (Btn_Borra_Layer2.Height / 2));           
            Btn_Borra_Layer2.Location = new Point(Btn_New_Layer2.Location.X + (2 * Btn_New_Layer2.Width) + Convert.ToInt16(14f * porcentajeX), (Grupo_Btn_Layer2.Height / 2) - (Btn_Borra_Layer2.Height / 2));

            comboEffect1 .Size = new Size((int)Convert.ToInt16(189f * porcentajeX), (int)Convert.ToInt16(24f * porcentajeY));
            comboEffect1 .Location = new Point((int)Convert.ToInt16(10 * porcentajeX), (int)Convert.ToInt16(10f * porcentajeY));
           
            btnEff1.Size = new Size((int)Convert.ToInt16(172f * porcentajeX), (int)Convert.ToInt16(22f * porcentajeY));
            // btnEff1 takes the same point as comboEffect1, so the two overlap; the second side
            // does the same with comboEffect2 and btnEff2.
            btnEff1.Location = new Point((int)Convert.ToInt16(10 * porcentajeX), (int)Convert.ToInt16(10 * porcentajeY));

            comboEffect2.Size = new Size((int)Convert.ToInt16(189f * porcentajeX), (int)Convert.ToInt16(24f * porcentajeY));
            comboEffect2.Location = new Point((int)Convert.ToInt16(10 * porcentajeX), (int)Convert.ToInt16(10 * porcentajeY));

            btnEff2.Size = new Size((int)Convert.ToInt16(172f * porcentajeX), (int)Convert.ToInt16(22f * porcentajeY));
            btnEff2.Location = new Point((int)Convert.ToInt16(10 * porcentajeX), (int)Convert.ToInt16(10 * porcentajeY));
            PaletaColor1.Size     = new Size((int)Convert.ToInt16(194f * porcentajeX), (int)Convert.ToInt16(110f* porcentajeY));
            // Both palettes are right-aligned from Panel_Edit_Efect's width. The two edit panels
            // were given equal sizes above, so both palettes get the same X.
            PaletaColor1.Location = new Point((int)Convert.ToInt16(Panel_Edit_Efect.Width - PaletaColor1.Width - 4f * porcentajeX), (int)Convert.ToInt16(80 * porcentajeY));
            PaletaColor2.Size = new Size((int)Convert.ToInt16(194f * porcentajeX), (int)Convert.ToInt16(110f * porcentajeY));
            PaletaColor2.Location = new Point((int)Convert.ToInt16(Panel_Edit_Efect.Width - PaletaColor2.Width - 4f * porcentajeX), (int)Convert.ToInt16(80 * porcentajeY));
            // Like the 1000,1000 group, these controls are only moved, here to the scaled point
            // 500,500.
            Btn_Load1.Location = new Point((int)Convert.ToInt16(500f * porcentajeX), (int)Convert.ToInt16(500f * porcentajeY));
            Txt_Text.Location = new Point((int)Convert.ToInt16(500f * porcentajeX), (int)Convert.ToInt16(500f * porcentajeY));
            Txt_Text2.Location = new Point((int)Convert.ToInt16(500f * porcentajeX),(int) Convert.ToInt16(500f *porcentajeY));
            Chk_Captura_Pantalla.Location = new Point((int)Convert.ToInt16(500f * porcentajeX), (int)Convert.ToInt16(500f * porcentajeY));
            Chk_Captura_Pantalla2.Location = new Point((int)Convert.ToInt16(500f * porcentajeX), (int)Convert.ToInt16(500f * porcentajeY));
            Fader_Speed.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
            // The size is still applied while the fader is parked, so it holds if the fader is
            // moved back later.
            Fader_Speed.Size = new Size((int)Convert.ToInt16(200f*porcentajeX),(int)Convert.ToInt16(48f*porcentajeY));
            Chk_Rnm_Color.Location = new Point((int)Convert.ToInt16(500f * porcentajeX), (int)Convert.ToInt16(500f  * porcentajeY));
            Btn_Borrar.Size = new Size((int)Convert.ToInt16(60f * porcentajeX), (int)Convert.ToInt16(20f * porcentajeY));
            Btn_Borrar.Location = new Point((int)Convert.ToInt16(500f * porcentajeX), (int)Convert.ToInt16(500f * porcentajeY));

            Btn_Fuente.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
            Btn_Figura.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));

            Cb_Figura.Size = new Size((int)Convert.ToInt16(105f * porcentajeX), (int)Convert.ToInt16(24f * porcentajeY));
            Btn_Figura.Size = new Size((int)Convert.ToInt16(89f * porcentajeX), (int)Convert.ToInt16(22f * porcentajeY));

            Cb_Figura.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
            CbTipoFade.Size = new Size((int)Convert.ToInt16(105f * porcentajeX), (int)Convert.ToInt16(24f * porcentajeY));
            CbTipoFade.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
            BtnTipoFade.Size = new Size((int)Convert.ToInt16(89f * porcentajeX), (int)Convert.ToInt16(22f * porcentajeY));
            BtnTipoFade.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
            
            CbTipoFadeB.Size = new Size((int)Convert.ToInt16(105f * porcentajeX), (int)Convert.ToInt16(24f * porcentajeY));
            CbTipoFadeB.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
            BtnTipoFadeB.Size = new Size((int)Convert.ToInt16(89f * porcentajeX), (int)Convert.ToInt16(22f * porcentajeY));
            BtnTipoFadeB.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
            Btn_GifUpDwn.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX) , (int)Convert.ToInt16(1000f * porcentajeY));
            Lbl_Sentido.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
            LblPulso2.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f* porcentajeY));
            Btn_GifUpDwnB.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
            Lbl_SentidoB.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
            LblPulso1.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
            rb3DNormal.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
            rb3DX.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
            rb3DY.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
            rb3DNormal2.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
            rb3DX2.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
            rb3DY2.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
            rb3DXY2.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
            // Btn_Sinc2 is placed like Btn_Sinc but 3 scaled pixels below Btn_OpenMap2 instead of
            // 2.
            Btn_Sinc2.Location = new Point((int)Convert.ToInt16(Btn_OpenMap2.Location.X - Btn_Sinc2.Width - (10f * porcentajeX)), (int)Convert.ToInt16(Btn_OpenMap2.Location.Y + (3f * porcentajeY)));
            Btn_Load2.Location = new Point((int)Convert.ToInt16(500f * porcentajeX), (int)Convert.ToInt16(500f * porcentajeY));
            Chk_Rnm_Color2.Location = new Point((int)Convert.ToInt16(500f * porcentajeX), (int)Convert.ToInt16(500f * porcentajeY));
            Btn_Borrar2.Size = new Size((int)Convert.ToInt16(60f * porcentajeX), (int)Convert.ToInt16(20f * porcentajeY));
            Btn_Borrar2.Location = new Point((int)Convert.ToInt16(500f * porcentajeX), (int)Convert.ToInt16(500f * porcentajeY));
            Fader_Speed2.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f* porcentajeY));
            Fader_Speed2.Size = new Size((int)Convert.ToInt16(200f * porcentajeX), (int)Convert.ToInt16(48f * porcentajeY));
            Btn_Fuente2.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
            Btn_Figura2.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
            
            Cb_Figura2.Size = new Size((int)Convert.ToInt16(105f * porcentajeX), (int)Convert.ToInt16(24f * porcentajeY));
            Btn_Figura2.Size = new Size((int)Convert.ToInt16(89f * porcentajeX), (int)Convert.ToInt16(22f * porcentajeY));
            
            Cb_Figura2.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
            On_Paleta2();
            Off_Botones2();
            // Final positions of both angle selectors for this call, 1000 scaled across and 10
            // down. Each text button copies its selector's point, so each pair overlaps.
            Select_Angulo.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(10f * porcentajeY));
            Btn_TextAngulo.Location = new Point(Select_Angulo.Location.X, Select_Angulo.Location.Y);
            Select_Angulo2.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(10f * porcentajeY));
            Btn_TextAngulo2.Location = new Point(Select_Angulo2.Location.X, Select_Angulo2.Location.Y);
            // The left and right display buttons sit inside Panel_Fader, 10 scaled pixels from
            // each side and vertically centred.
            Btn_Left_Display.Location = new Point((int)Convert.ToInt16(10f * porcentajeX), (int)Convert.ToInt16(Panel_Fader.Height / 2 - Btn_Left_Display.Height / 2));
            Btn_Right_Display.Location = new Point(Panel_Fader.Width - Btn_Right_Display.Width - Convert.ToInt16(10f * porcentajeX), (int)Convert.ToInt16(Panel_Fader.Height / 2 - Btn_Right_Display.Height / 2));
            // Placed just right of Grupo_Memorias1 with a 5 gap and 7 scaled pixels below its top.
            Btn_AcivarCel.Location = new Point(Grupo_Memorias1.Location.X + (Grupo_Memorias1.Size.Width) + Convert.ToInt16(5f * porcentajeX), Grupo_Memorias1.Location.Y + Convert.ToInt16(7f * porcentajeY));

            // Both sides use porcentajeY, so these buttons stay square when the factors differ. At
            // porcentajeX 1.5 and porcentajeY 1.2 they are 108 by 108.
            Btn_Direccion.Size = new Size((int)Convert.ToInt16(90f * porcentajeY), (int)Convert.ToInt16(90f * porcentajeY));
            Btn_Direccion_8_1.Size = new Size((int)Convert.ToInt16(90f * porcentajeY), (int)Convert.ToInt16(90f * porcentajeY));
            Btn_Direccion_8_2.Size = new Size((int)Convert.ToInt16(90f * porcentajeY), (int)Convert.ToInt16(90f * porcentajeY));

            Btn_Direccion.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
            Btn_Direccion_8_1.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
            Btn_Direccion_8_2.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));

            Btn_Direccion2.Size   = new Size((int)Convert.ToInt16(90f * porcentajeY), (int)Convert.ToInt16(90f * porcentajeY));
            Btn_Direccion2.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
            btnEff1aj1.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
            btnEff1aj2.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
            cb_ajedrez1.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
            cb_ajedrez2.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
            btnEff1aj1_2.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
            btnEff1aj2_2.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
            cb_ajedrez1_2.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
            cb_ajedrez2_2.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));

            Cmd_BlendEfectB.Location = new Point((int)Convert.ToInt16(10f * porcentajeX), (int)Convert.ToInt16(14 * porcentajeY));
            Btn_BlendB.Location = new Point(Cmd_BlendEfectB.Location.X, Cmd_BlendEfectB.Location.Y);
            Lbl_mezclaB.Location = new Point((Cmd_BlendEfectB.Location.X + Cmd_BlendEfectB.Width), Cmd_BlendEfectB.Location.Y + (Cmd_BlendEfectB.Height / 4));
            Btn_EfectoB.Location = new Point((int)Convert.ToInt16(Btn_Sinc2.Location.X - Btn_EfectoB.Width - (10f * porcentajeX)), (int)Convert.ToInt16(Btn_OpenMap2.Location.Y));
            panelBtnsColortext.Location =  new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
            panelBtnsColortext2.Location =  new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));

            //Meter VUmeters
            if (VUmeterL == null)
            {
                // Created only while null, so later calls reuse the same meters and never add a
                // second copy to Controls. Both fields hold VUmeterL instances.
                VUmeterL = new VUmeterL();
                this.Controls.Add(VUmeterL);
            }
            if (VUmeterR == null)
            {
                VUmeterR = new VUmeterL();
                this.Controls.Add(VUmeterR);
            }
            VUmeterL.AnchoDisplay = Convert.ToInt16(25 * porcentajeX);
            VUmeterL.AltoDisplay = Convert.ToInt16(205 * porcentajeY);
            // VUmeterL sits 3 pixels right of pantalla1 and VUmeterR 3 pixels left of pantalla2,
            // both 33 scaled pixels below PantallaMaster's bottom. The screens must be placed
            // before these lines.
            VUmeterL.Location = new Point(VariablesGlobal.MtcsTrabajo.pantalla1.Location.X + VariablesGlobal.MtcsTrabajo.pantalla1.Width + 3, VariablesGlobal.MtcsTrabajo.PantallaMaster.Location.Y + VariablesGlobal.MtcsTrabajo.PantallaMaster.Height + Convert.ToInt16(33 * porcentajeY));
            VUmeterR.AnchoDisplay = Convert.ToInt16(25 * porcentajeX);
            VUmeterR.AltoDisplay = Convert.ToInt16(205 * porcentajeY);
            VUmeterR.Location = new Point(VariablesGlobal.MtcsTrabajo.pantalla2.Location.X -  VUmeterR.Width - 3, VariablesGlobal.MtcsTrabajo.PantallaMaster.Location.Y + VariablesGlobal.MtcsTrabajo.PantallaMaster.Height + Convert.ToInt16(33 * porcentajeY));
            // The audio buttons chain rightwards from each effect combo with fixed, unscaled gaps
            // of 6 and 3 pixels.
            Btn_ActiveAudio.Location = new Point(comboEffect1.Location.X + comboEffect1.Width + 6,comboEffect1.Location.Y);
            Btn_OpenAudio.Location = new Point(Btn_ActiveAudio.Location.X + Btn_ActiveAudio.Width+3, Btn_ActiveAudio.Location.Y);
            Btn_ActiveAudioB.Location = new Point(comboEffect2.Location.X + comboEffect2.Width + 6, comboEffect2.Location.Y);
            Btn_OpenAudioB.Location = new Point(Btn_ActiveAudioB.Location.X + Btn_ActiveAudioB.Width + 3, Btn_ActiveAudioB.Location.Y);
            
            //***********************************
            //* Botones Principales Panel_Master
            Int32 lo_w = Panel_Master.Width / 3 - 25;
            // lo_w, computed just above, is a third of Panel_Master's width by integer division,
            // less a fixed 25. A width of 210 gives 70 - 25 = 45, and 315 gives 105 - 25 = 80.
            Btn_Cue.Size = new Size(lo_w, (int)Convert.ToInt16(30f * porcentajeY));
            Btn_Cue.Location = new Point((int)Convert.ToInt16(2 * porcentajeX), (int)Convert.ToInt16(5* porcentajeY));
            Btn_Play.Size = new Size(lo_w, (int)Convert.ToInt16(30f * porcentajeY));
            // Btn_Cue sits at the left, Btn_Play at the right with a fixed margin of 8, and
            // Btn_Apagar in the centre, all at the same Y. Btn_Apagar is 25 scaled pixels tall
            // instead of 30.
            Btn_Play.Location = new Point((int)Convert.ToInt16(((Panel_Master.Width-Btn_Play.Size.Width-8))), (int)Convert.ToInt16(5 * porcentajeY));
            Btn_Apagar.Size = new Size(lo_w, (int)Convert.ToInt16(25f * porcentajeY));
            Btn_Apagar.Location = new Point((int)Convert.ToInt16(((Panel_Master.Width / 2)-(Btn_Apagar.Size.Width/2))), (int)Convert.ToInt16(5 * porcentajeY));

            Btn_Strobe.Size = new Size((int)Convert.ToInt16(80f * porcentajeX), (int)Convert.ToInt16(18f * porcentajeY));
            // Btn_Strobe is centred in Panel_Master just below Btn_Cue. btnRejilla sits left of it
            // with a fixed 10-pixel gap and at the same Y.
            Btn_Strobe.Location = new Point(Panel_Master.Width/2-(Btn_Strobe.Width/2), Btn_Cue.Location.Y + Btn_Cue.Height + Convert.ToInt16(1* porcentajeY));
            btnRejilla.Location = new Point(Btn_Strobe.Location.X - btnRejilla.Width-10, Btn_Strobe.Location.Y);
            // Each call resets the grid together: the button shows ColorInActive and all three
            // screens' BanderaRejilla flags go false, so the colour and the flags start out
            // matching.
            btnRejilla.BackColor = ColorInActive;
            VariablesGlobal.MtcsTrabajo.pantalla1.BanderaRejilla = false;
            VariablesGlobal.MtcsTrabajo.pantalla2.BanderaRejilla = false;
            VariablesGlobal.MtcsTrabajo.PantallaMaster.BanderaRejilla = false;

            // lbl_Rejilla is at a fixed, unscaled X of 5, 2 pixels below Btn_Strobe's top.
            lbl_Rejilla.Location = new Point(5, Btn_Strobe.Location.Y+2);
            //**********************************
            // RGBW
            //**********************************
            panelrgbw.Size = new Size((int)Convert.ToInt16(194f* porcentajeX), (int)Convert.ToInt16(22f* porcentajeY));
            panelrgbw2.Size = new Size((int)Convert.ToInt16(194f* porcentajeX), (int)Convert.ToInt16(22f* porcentajeY));
            // Each RGBW strip hangs from its brightness fader: the fader's Y plus twice its height
            // minus a fixed 10. With porcentajeY 1 that is 3 + 96 - 10 = 89.
            panelrgbw.Location = new Point(Fader_Brillo1.Location.X, Fader_Brillo1.Location.Y + (2 * Fader_Brillo1.Height - 10));
            panelrgbw2.Location = new Point(Fader_Brillo2.Location.X, Fader_Brillo2.Location.Y + (2 * Fader_Brillo2.Height - 10));

            redrgbw.Size = new Size((int)Convert.ToInt16(40f * porcentajeX), (int)Convert.ToInt16(20f * porcentajeY));
            greenrgbw.Size = new Size((int)Convert.ToInt16(40f * porcentajeX), (int)Convert.ToInt16(20f * porcentajeY));
            bluergbw.Size = new Size((int)Convert.ToInt16(40f * porcentajeX), (int)Convert.ToInt16(20f * porcentajeY));
            whitergbw.Size = new Size((int)Convert.ToInt16(80f * porcentajeX), (int)Convert.ToInt16(20f * porcentajeY));
            redrgbw2.Size = new Size((int)Convert.ToInt16(40f * porcentajeX), (int)Convert.ToInt16(20f * porcentajeY));
            greenrgbw2.Size = new Size((int)Convert.ToInt16(40f * porcentajeX), (int)Convert.ToInt16(20f * porcentajeY));
            bluergbw2.Size = new Size((int)Convert.ToInt16(40f * porcentajeX), (int)Convert.ToInt16(20f * porcentajeY));
            whitergbw2.Size = new Size((int)Convert.ToInt16(80f * porcentajeX), (int)Convert.ToInt16(20f * porcentajeY));
            // The colour buttons sit side by side at multiples of redrgbw's width, with white
            // twice as wide, one pixel above the strip's top. Their widths must be set before
            // these lines.
            redrgbw.Location = new Point(0, -1);
            greenrgbw.Location = new Point(redrgbw.Width, -1);
            bluergbw.Location = new Point(redrgbw.Width * 2, -1);
            whitergbw.Location = new Point(redrgbw.Width * 3, -1);
            redrgbw2.Location = new Point(0,-1);
            greenrgbw2.Location = new Point(redrgbw2.Width, -1);
            bluergbw2.Location = new Point(redrgbw2.Width * 2, -1);
            whitergbw2.Location = new Point(redrgbw2.Width * 3, -1);

            btnAbrirAj1_1.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
            btnAbrirAj2_1.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));

            btnAbrirAj1_1_2.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
            btnAbrirAj2_1_2.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
            btnefx.Location = new Point((int)Convert.ToInt16(1000f * porcentajeX), (int)Convert.ToInt16(1000f * porcentajeY));
            
            // Mirrors sliderGiro1, using Lbl_mezclaB and Btn_OpenMap2.
            sliderGiro2.Location = new Point((int)Convert.ToInt16(Lbl_mezclaB.Location.X + Lbl_mezclaB.Width * porcentajeX), (int)Convert.ToInt16(Btn_OpenMap2.Location.Y));
            

            //Timer PaletaColor
            PaletaColor1.Initialize();
            // Both palettes are initialized only after they have been sized and placed above.
            PaletaColor2.Initialize();


            //Posiciones Botones para Edicion de Memorias
            Posicion_Botones_memoria();
            // The memory-button positioning runs after both memory groups have their final size
            // and location.
            Posicion_Botones_memoria2();
            ToolTip minitxt;
            // The ToolTip is a local, so this method keeps no reference to it once its text is set
            // on Btn_ActiveAudio.
            minitxt = new System.Windows.Forms.ToolTip();
            minitxt.ToolTipTitle = "Audio";
            // Set up the delays for the ToolTip.
            minitxt.UseFading = true;
            minitxt.UseAnimation = true;
            minitxt.IsBalloon = true;
            minitxt.BackColor = System.Drawing.Color.Black;
            minitxt.ForeColor = System.Drawing.Color.Yellow;
            minitxt.ShowAlways = true;
            // The delays are in milliseconds. The balloon appears after 1 s of hovering and stays
            // for 5 s, and later tips appear after 0.5 s when the pointer moves between controls.
            // ShowAlways shows it even while the form is inactive.
            minitxt.AutoPopDelay = 5000;
            minitxt.InitialDelay = 1000;
            minitxt.ReshowDelay = 500;
            // Set up the ToolTip text for the Button.
            minitxt.SetToolTip(this.Btn_ActiveAudio, "Activar Audio-Ritmico");

            // StartLevelMeter runs only while FlagActivarAuidoGral is false. Setting the flag
            // right afterwards makes later calls on this form skip it for as long as the flag
            // stays true.
            if (!FlagActivarAuidoGral)
            {
                VariablesGlobal.StartLevelMeter();
                FlagActivarAuidoGral = true;
            }
            // Each side screen gets AjusteZoom, then CentroDisplay, then start, after its Size and
            // Location were set above. pantalla2 has QladoEs set to true before its zoom.
            VariablesGlobal.MtcsTrabajo.pantalla1.AjusteZoom();
            VariablesGlobal.MtcsTrabajo.pantalla1.CentroDisplay();
            VariablesGlobal.MtcsTrabajo.pantalla1.start();
            VariablesGlobal.MtcsTrabajo.pantalla2.QladoEs = true;
            VariablesGlobal.MtcsTrabajo.pantalla2.AjusteZoom();
            VariablesGlobal.MtcsTrabajo.pantalla2.CentroDisplay();
            VariablesGlobal.MtcsTrabajo.pantalla2.start();
            // PantallaMaster is zoomed and centred here, but start is not called on it.
            VariablesGlobal.MtcsTrabajo.PantallaMaster.AjusteZoom();
            VariablesGlobal.MtcsTrabajo.PantallaMaster.CentroDisplay();
            // Removed first: this runs again on every reset (Init_Valores), and the handler must
            // stay subscribed once.
            MeTimer.NewFrame -= new EVVAVEL.EventoTimerPropio.NewTimerEventHandler(Pantallamaster_NewFrame);
            // Removing a handler that was never added does nothing, so on the first call the -=
            // has no effect and the pair leaves exactly one subscription.
            MeTimer.NewFrame += new EVVAVEL.EventoTimerPropio.NewTimerEventHandler(Pantallamaster_NewFrame);
            // Show comes last, after every size, position and zoom has been set.
            VariablesGlobal.MtcsTrabajo.pantalla1.Show();
            VariablesGlobal.MtcsTrabajo.pantalla2.Show();
            VariablesGlobal.MtcsTrabajo.PantallaMaster.Show();
        }
   }
}
