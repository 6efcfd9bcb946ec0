/*
 * Keeps the matrix form's displays in step with shared global state and builds its drawing-tool
 * cursors. RefrescaGrupos copies the per-output sizes of an interface's configuration into sixteen
 * labels. AjustarGraficos walks every layer of every button and re-runs the parameterless effect
 * refresh routines on other forms. To give those routines each layer in turn, it overrides four
 * global selection indices and restores them at the end. Nine DrawCursor methods each paint a
 * 30x30 bitmap into the shared field bm, convert it to an icon and install it as the cursor of
 * both the form and drawArea. AgregarRoboticaLayer appends a model entry to the static
 * Botones.boton list.
 */
namespace ALDEREX
{
    using global::LAYERDATOS;
    using Numerador = LAYERDATOS.Numerador;
    using PANTA_LAYER;
    using ALVEREN;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;

    public partial class Frm_Matrix : Form
    {
        /// <summary>
        /// Fills Lbl_SizeG1 to Lbl_SizeG16 from ConfigMODE. Each pass overwrites all sixteen
        /// labels, so the text they end with comes from the last pass only. That pass has num = 0,
        /// so it shows the configuration at ObtieneIndiceConfigMODE(0), whatever TOTAL_INTERFACE
        /// is.
        /// </summary>
        private void RefrescaGrupos()
        {
            int num = 0;
            // Counts down from TOTAL_INTERFACE - 1 to 0. For example, with TOTAL_INTERFACE = 3,
            // num takes 2, 1, 0. When TOTAL_INTERFACE is 0 or less, the loop body never runs and
            // the labels keep their previous text.
            for (num = VariablesGlobal.TOTAL_INTERFACE - 1; num >= 0; num--)
            {
                for (int i = 0; i < 0x10; i++)
                {
                    // Maps the loop counter to a position in ConfigMODE through
                    // ObtieneIndiceConfigMODE, so the counter is not used as an array index
                    // directly.
                    int no_Interfase = VariablesGlobal.ObtieneIndiceConfigMODE(num);
                    // Only the Simple output mode shows real sizes. Any other ModoSalida value
                    // takes the else branch, which shows zero in all sixteen labels.
                    if (VariablesGlobal.ConfigMODE[no_Interfase].ModoSalida == Numerador.OutType.Simple)
                    {
                        // Only the entry at No_Out is raised to 0 when negative, and the change is
                        // written back into the shared ConfigMODE array. The other fifteen entries
                        // are shown as stored, negative or not.
                        if (VariablesGlobal.ConfigMODE[no_Interfase].No_PixelesOUT[No_Out] < 0)
                        {
                            VariablesGlobal.ConfigMODE[no_Interfase].No_PixelesOUT[No_Out] = 0;
                        }
                        // Reads indexes 0 to 15 of No_PixelesOUT, so the array must hold at least
                        // sixteen entries or this block throws IndexOutOfRangeException. Label GN
                        // shows index N - 1.
                        this.Lbl_SizeG1.Text = VariablesGlobal.ConfigMODE[no_Interfase].No_PixelesOUT[0].ToString();
                        this.Lbl_SizeG2.Text = VariablesGlobal.ConfigMODE[no_Interfase].No_PixelesOUT[1].ToString();
                        this.Lbl_SizeG3.Text = VariablesGlobal.ConfigMODE[no_Interfase].No_PixelesOUT[2].ToString();
                        this.Lbl_SizeG4.Text = VariablesGlobal.ConfigMODE[no_Interfase].No_PixelesOUT[3].ToString();
                        this.Lbl_SizeG5.Text = VariablesGlobal.ConfigMODE[no_Interfase].No_PixelesOUT[4].ToString();
                        this.Lbl_SizeG6.Text = VariablesGlobal.ConfigMODE[no_Interfase].No_PixelesOUT[5].ToString();
                        this.Lbl_SizeG7.Text = VariablesGlobal.ConfigMODE[no_Interfase].No_PixelesOUT[6].ToString();
                        this.Lbl_SizeG8.Text = VariablesGlobal.ConfigMODE[no_Interfase].No_PixelesOUT[7].ToString();
                        this.Lbl_SizeG9.Text = VariablesGlobal.ConfigMODE[no_Interfase].No_PixelesOUT[8].ToString();
                        this.Lbl_SizeG10.Text = VariablesGlobal.ConfigMODE[no_Interfase].No_PixelesOUT[9].ToString();
                        this.Lbl_SizeG11.Text = VariablesGlobal.ConfigMODE[no_Interfase].No_PixelesOUT[10].ToString();
                        this.Lbl_SizeG12.Text = VariablesGlobal.ConfigMODE[no_Interfase].No_PixelesOUT[11].ToString();
                        this.Lbl_SizeG13.Text = VariablesGlobal.ConfigMODE[no_Interfase].No_PixelesOUT[12].ToString();
                        this.Lbl_SizeG14.Text = VariablesGlobal.ConfigMODE[no_Interfase].No_PixelesOUT[13].ToString();
                        this.Lbl_SizeG15.Text = VariablesGlobal.ConfigMODE[no_Interfase].No_PixelesOUT[14].ToString();
                        this.Lbl_SizeG16.Text = VariablesGlobal.ConfigMODE[no_Interfase].No_PixelesOUT[15].ToString();
                    }
                    else
                    {
                        // The label text for every group becomes the string "0" in non-Simple
                        // modes. The stored No_PixelesOUT values are not read or changed here.
                        this.Lbl_SizeG1.Text = "0";
                        this.Lbl_SizeG2.Text = "0";
                        this.Lbl_SizeG3.Text = "0";
                        this.Lbl_SizeG4.Text = "0";
                        this.Lbl_SizeG5.Text = "0";
                        this.Lbl_SizeG6.Text = "0";
                        this.Lbl_SizeG7.Text = "0";
                        this.Lbl_SizeG8.Text = "0";
                        this.Lbl_SizeG9.Text = "0";
                        this.Lbl_SizeG10.Text = "0";
                        this.Lbl_SizeG11.Text = "0";
                        this.Lbl_SizeG12.Text = "0";
                        this.Lbl_SizeG13.Text = "0";
                        this.Lbl_SizeG14.Text = "0";
                        this.Lbl_SizeG15.Text = "0";
                        this.Lbl_SizeG16.Text = "0";
                    }
                }
            }
        }

        /// <summary>
        /// Re-runs the effect refresh code for each layer of each button in pantalla1. The refresh
        /// methods on Main_Form.frmMain and Frm_Efecto.FrmEfecto take no arguments. So the only
        /// per-layer input this loop gives them is the four global indices it sets before each
        /// call. The caller's selection is saved first and written back after both loops complete,
        /// so the visible selection ends unchanged.
        /// </summary>
        public void AjustarGraficos()
        {
            // Saves the four selection values that the loop overwrites, so the user's current
            // button and layer come back afterwards.
            int no_Boton = VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton;
            int no_Layer_Selected = VariablesGlobal.No_Layer_Selected;
            int number = VariablesGlobal.No_Boton2;
            int lay = VariablesGlobal.No_Layer_Selected2;
            // Total_Botones sets the bound, so it must not exceed the number of entries in lstBtns
            // or lstBtns[i] throws. A button whose lyrUser list is empty is skipped by the inner
            // loop.
            for (int i = 0; i < VariablesGlobal.Total_Botones; i++)
            {
                for (int j = 0; j < VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[i].lyrUser.Count; j++)
                {
                    // Sets both sets of indices, No_Boton/No_Layer_Selected and
                    // No_Boton2/No_Layer_Selected2, to (i, j) before any refresh is called.
                    VariablesGlobal.No_Layer_Selected = j;
                    VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton = i;
                    VariablesGlobal.No_Layer_Selected2 = j;
                    VariablesGlobal.No_Boton2 = i;
                    // Picks the refresh routine from the layer's TypeEffect. Types with no case
                    // here get no effect-specific refresh, but they still pass through the
                    // auto/manual and slider refreshes below.
                    switch (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[i].lyrUser[VariablesGlobal.No_Layer_Selected].TypeEffect)
                    {
                        case Numerador.Effect_Type.Senoide:
                            Main_Form.frmMain.RefreshValueFaderSeno();
                            break;
                        case Numerador.Effect_Type.Explosion:
                            Main_Form.frmMain.RefreshValueFaderExplosion();
                            break;
                        case Numerador.Effect_Type.Rain:
                            Main_Form.frmMain.RefreshValueFaderRain();
                            break;
                        case Numerador.Effect_Type.Pongs:
                            // The Pongs case calls no refresh routine. It only clears Flag_Init on
                            // the layer itself.
                            VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[i].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_Init = false;
                            break;
                        case Numerador.Effect_Type.Objetos:
                            Main_Form.frmMain.RefreshValueFaderObjetos();
                            break;
                        case Numerador.Effect_Type.Gusanos:
                            Main_Form.frmMain.RefreshValueFaderGusanos();
                            break;
                        case Numerador.Effect_Type.ObjetosInOut:
                            Main_Form.frmMain.RefreshValueFaderObjetosInOut();
                            break;
                        case Numerador.Effect_Type.Petalos:
                            Main_Form.frmMain.RefreshValueFaderPetalos();
                            break;
                        case Numerador.Effect_Type.Huracan:
                            Main_Form.frmMain.RefreshValueFaderHuracan();
                            break;
                        case Numerador.Effect_Type.Radar:
                            Main_Form.frmMain.RefreshValueFaderRadar();
                            break;
                    }
                    // Layers with Flag_Auto_Manual set get the automatic effects refresh. The
                    // others get the user slider refresh. Exactly one of the two runs per layer.
                    if (VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[i].lyrUser[VariablesGlobal.No_Layer_Selected].Flag_Auto_Manual)
                    {
                        Frm_Efecto.FrmEfecto.RefreshAutoEfectosMap();
                    }
                    else
                    {
                        Frm_Efecto.FrmEfecto.Refresh_SliderUser();
                    }
                    // Runs for every layer regardless of effect type or auto/manual flag.
                    Frm_Efecto.FrmEfecto.RefreshSlidersEfectosMap();
                }
            }
            // Writes the saved values back. This only happens when both loops finish, because no
            // try/finally surrounds them, so an exception inside a refresh leaves the globals at
            // the last (i, j).
            VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton = no_Boton;
            VariablesGlobal.No_Layer_Selected = no_Layer_Selected;
            VariablesGlobal.No_Boton2 = number;
            VariablesGlobal.No_Layer_Selected2 = lay;
        }

        /// <summary>
        /// Paints only a thin white cross through the centre of a transparent 30x30 bitmap. The
        /// other eight cursor methods repeat this same cross in their own colour and alpha, then
        /// draw their own shapes.
        /// </summary>
        private void DrawCursorCruz()
        {
            this.bm = new Bitmap(30, 30);
            using (Graphics graphics = Graphics.FromImage(this.bm))
            {
                graphics.Clear(Color.Transparent);
                float width = 0.1f;
                int num2 = 15;
                int num3 = 15;
                int num4 = 30;
                Pen pen = new Pen(Color.White, width);
                // With centre 15 and half-length 30, the horizontal line runs from (-15, 15) to
                // (45, 15) and the vertical from (15, 45) to (15, -15). Both overshoot the
                // 30-pixel bitmap and are clipped, so each spans the full width or height through
                // (15, 15).
                PointF[] points = new PointF[] { new PointF(num2 - num4, num3), new PointF(num2 + num4, num3), new PointF(num2, num3 + num4), new PointF(num2, num3 - num4) };
                graphics.DrawLine(pen, points[0], points[1]);
                graphics.DrawLine(pen, points[2], points[3]);
            }
            // The bitmap is turned into an icon by FunctionEfect.ConvertoToIcon, and its handle is
            // used to build the cursors. The bitmap stays in the bm field until the next cursor
            // method replaces it.
            Icon icon = FunctionEfect.ConvertoToIcon(this.bm);
            this.Cursor = new System.Windows.Forms.Cursor(icon.Handle);
            // Two separate Cursor objects are created from the same icon handle, one for the form
            // and one for drawArea's Cursormine.
            this.drawArea.Cursormine = new System.Windows.Forms.Cursor(icon.Handle);
        }

        /// <summary>
        /// Draws an orange quadrilateral with a white quadrilateral at its lower-left end over the
        /// centre cross, then outlines both in black. Drawing order matters: the orange fill is
        /// laid first, so the cross passes over it, while the white shape covers the cross where
        /// they overlap.
        /// </summary>
        private void DrawCursorBorrador()
        {
            this.bm = new Bitmap(30, 30);
            using (Graphics graphics = Graphics.FromImage(this.bm))
            {
                graphics.Clear(Color.Transparent);
                // 15 / 2 is integer division and gives 7. So the first vertex is (5, 10) and the
                // second is (11.6, 1.8).
                PointF[] pointArray = new PointF[] { new PointF(5f, (float)((15 / 2) + 3)), new PointF((float)((15 / 2) + 4.6f), 1.8f), new PointF(20f, 10f), new PointF(12.3f, 17.5f) };
                using (SolidBrush brush = new SolidBrush(Color.FromArgb(200, 0xff, 100, 0)))
                {
                    graphics.FillPolygon(brush, pointArray);
                }
                PointF[] pointArray2 = new PointF[] { new PointF(4.8f, (float)((15 / 2) + 2.7f)), new PointF(12f, 18.3f), new PointF(8f, 21.9f), new PointF(0.2f, 14.5f) };
                // Keeps a reference to the white shape's vertices. Reassigning pointArray2 two
                // lines down creates a new array and leaves points pointing at the original four
                // vertices.
                PointF[] points = pointArray2;
                float width = 0.1f;
                int num2 = 15;
                int num3 = 15;
                int num4 = 30;
                Pen pen = new Pen(Color.FromArgb(200, 0xff, 0xff, 0xff), width);
                // The cross is drawn after the orange fill but before the white fill.
                pointArray2 = new PointF[] { new PointF(num2 - num4, num3), new PointF(num2 + num4, num3), new PointF(num2, num3 + num4), new PointF(num2, num3 - num4) };
                graphics.DrawLine(pen, pointArray2[0], pointArray2[1]);
                graphics.DrawLine(pen, pointArray2[2], pointArray2[3]);
                using (SolidBrush brush2 = new SolidBrush(Color.FromArgb(200, 0xff, 0xff, 0xff)))
                {
                    graphics.FillPolygon(brush2, points);
                }
                // A black line from (4.5, 9.7) to (12, 17.5) runs along the edge shared by the two
                // shapes, then both shapes get black outlines on top.
                graphics.DrawLine(Pens.Black, 4.5f, (float)((15 / 2) + 2.7f), 12f, 17.5f);
                graphics.DrawPolygon(Pens.Black, pointArray);
                graphics.DrawPolygon(Pens.Black, points);
            }
            Icon icon = FunctionEfect.ConvertoToIcon(this.bm);
            this.Cursor = new System.Windows.Forms.Cursor(icon.Handle);
            this.drawArea.Cursormine = new System.Windows.Forms.Cursor(icon.Handle);
        }

        /// <summary>
        /// Draws the centre cross, a semi-transparent red disc centred on (15, 15), and a thick
        /// blue line bent at a right angle along the top-right.
        /// </summary>
        private void DrawCursorMoverPixel()
        {
            this.bm = new Bitmap(30, 30);
            using (Graphics graphics = Graphics.FromImage(this.bm))
            {
                graphics.Clear(Color.Transparent);
                int num = 15;
                Pen pen = new Pen(Color.FromArgb(0xf0, 0, 0, 0xff), 5f);
                Pen pen2 = new Pen(Color.FromArgb(0xf0, 0, 0, 0), 1f);
                float width = 0.1f;
                int num2 = 15;
                int num3 = 15;
                int num4 = 30;
                Pen pen3 = new Pen(Color.FromArgb(200, 0xff, 0xff, 0xff), width);
                PointF[] points = new PointF[] { new PointF(num2 - num4, num3), new PointF(num2 + num4, num3), new PointF(num2, num3 + num4), new PointF(num2, num3 - num4) };
                graphics.DrawLine(pen3, points[0], points[1]);
                graphics.DrawLine(pen3, points[2], points[3]);
                using (SolidBrush brush = new SolidBrush(Color.FromArgb(200, 0xff, 0, 0)))
                {
                    // The ellipse box (7.5, 7.5, 15, 15) gives a circle of radius 7.5 centred at
                    // (15, 15). The black outline is drawn before the red fill, so the fill covers
                    // the inner half of the outline stroke.
                    graphics.DrawEllipse(pen2, 7.5f, 7.5f, 15f, 15f);
                    graphics.FillEllipse(brush, 7.5f, 7.5f, 15f, 15f);
                }
                // With num = 15, the 5-pixel blue pen goes up from (17.5, 7.5) to (17.5, 0), then
                // right to (30, 0). That line is centred on y = 0, so only its lower 2.5 pixels
                // fall inside the bitmap.
                graphics.DrawLine(pen, num + 2.5f, 7.5f, num + 2.5f, 0f);
                graphics.DrawLine(pen, num + 2.5f, 0f, (float)(num * 2), 0f);
            }
            Icon icon = FunctionEfect.ConvertoToIcon(this.bm);
            this.Cursor = new System.Windows.Forms.Cursor(icon.Handle);
            this.drawArea.Cursormine = new System.Windows.Forms.Cursor(icon.Handle);
        }

        /// <summary>
        /// Builds a diagonal shape from three filled polygons over the centre cross. It is a yellow
        /// body, a cyan triangle at its lower-left end and a white cap at its upper-right end. A
        /// black line marks where the cap meets the body.
        /// </summary>
        private void DrawCursorLapiz()
        {
            this.bm = new Bitmap(30, 30);
            using (Graphics graphics = Graphics.FromImage(this.bm))
            {
                graphics.Clear(Color.Transparent);
                // With 15 / 2 = 7, the yellow body's vertices are (11, 12), (19, 4), (23, 8) and
                // (14.7, 15.3).
                PointF[] points = new PointF[] { new PointF(11f, (float)((15 / 2) + 5)), new PointF((float)((15 / 2) + 12f), 4f), new PointF(23f, 8f), new PointF(14.7f, 15.3f) };
                float width = 0.1f;
                int num2 = 15;
                int num3 = 15;
                int num4 = 30;
                Pen pen = new Pen(Color.FromArgb(200, 0xff, 0xff, 0xff), width);
                PointF[] pointArray2 = new PointF[] { new PointF(num2 - num4, num3), new PointF(num2 + num4, num3), new PointF(num2, num3 + num4), new PointF(num2, num3 - num4) };
                graphics.DrawLine(pen, pointArray2[0], pointArray2[1]);
                graphics.DrawLine(pen, pointArray2[2], pointArray2[3]);
                using (SolidBrush brush = new SolidBrush(Color.FromArgb(200, 0xff, 0xff, 0)))
                {
                    graphics.FillPolygon(brush, points);
                }
                // The cyan triangle (10.5, 12), (14.7, 15.3), (5, 20) shares the body's lower-left
                // edge and narrows to a point at (5, 20).
                pointArray2 = new PointF[] { new PointF(10.5f, (float)((15 / 2) + 5)), new PointF(14.7f, 15.3f), new PointF(5f, 20f) };
                PointF[] pointArray3 = pointArray2;
                using (SolidBrush brush2 = new SolidBrush(Color.FromArgb(200, 0, 0xff, 0xff)))
                {
                    graphics.FillPolygon(brush2, pointArray3);
                }
                // The white cap starts at (18.3, 4), because 7 + 11.3 = 18.3, and reaches (22.5,
                // 8). These two points are the ends of the black line drawn below.
                pointArray2 = new PointF[] { new PointF((float)((15 / 2) + 11.3f), 4f), new PointF(22.7f, 0f), new PointF(27.5f, 3.5f), new PointF(22.5f, 8f) };
                PointF[] pointArray4 = pointArray2;
                using (SolidBrush brush3 = new SolidBrush(Color.FromArgb(200, 0xff, 0xff, 0xff)))
                {
                    graphics.FillPolygon(brush3, pointArray4);
                }
                graphics.DrawLine(Pens.Black, (float)((15 / 2) + 11.3f), 4f, 22.5f, 8f);
            }
            Icon icon = FunctionEfect.ConvertoToIcon(this.bm);
            this.Cursor = new System.Windows.Forms.Cursor(icon.Handle);
            this.drawArea.Cursormine = new System.Windows.Forms.Cursor(icon.Handle);
        }

        /// <summary>
        /// Draws the centre cross, then a semi-transparent yellow square outlined in red, then a
        /// blue diamond outlined in black in the middle.
        /// </summary>
        private void DrawCursorTranslatePixel()
        {
            this.bm = new Bitmap(30, 30);
            using (Graphics graphics = Graphics.FromImage(this.bm))
            {
                graphics.Clear(Color.Transparent);
                // These are integer Points: 15 / 2 = 7 and 30 - 7 = 23. So the square spans 7 to
                // 23 on both axes, centred on (15, 15).
                Point[] points = new Point[] { new Point(15 / 2, 15 / 2), new Point(30 - (15 / 2), 15 / 2), new Point(30 - (15 / 2), 30 - (15 / 2)), new Point(15 / 2, 30 - (15 / 2)) };
                float width = 0.1f;
                int num2 = 15;
                int num3 = 15;
                int num4 = 30;
                Pen pen = new Pen(Color.FromArgb(200, 0xff, 0xff, 0xff), width);
                PointF[] pointArray2 = new PointF[] { new PointF(num2 - num4, num3), new PointF(num2 + num4, num3), new PointF(num2, num3 + num4), new PointF(num2, num3 - num4) };
                graphics.DrawLine(pen, pointArray2[0], pointArray2[1]);
                graphics.DrawLine(pen, pointArray2[2], pointArray2[3]);
                using (SolidBrush brush = new SolidBrush(Color.FromArgb(150, 0xff, 0xff, 0)))
                {
                    graphics.FillPolygon(brush, points);
                }
                graphics.DrawPolygon(Pens.Red, points);
                // The diamond has vertices 6 pixels from (15, 15) along each axis. Its black
                // outline is drawn before the blue fill, so the fill covers the inner side of the
                // outline.
                points = new Point[] { new Point(15, 15 - 6), new Point(15 + 6, 15), new Point(15, 15 + 6), new Point(15 - 6, 15) };
                graphics.DrawPolygon(Pens.Black, points);
                using (SolidBrush brush2 = new SolidBrush(Color.FromArgb(150, 0, 0, 0xff)))
                {
                    graphics.FillPolygon(brush2, points);
                }
            }
            Icon icon = FunctionEfect.ConvertoToIcon(this.bm);
            this.Cursor = new System.Windows.Forms.Cursor(icon.Handle);
            this.drawArea.Cursormine = new System.Windows.Forms.Cursor(icon.Handle);
        }

        /// <summary>
        /// Draws the centre cross and two overlapping translucent rectangles, a grey one and a blue
        /// one shifted to the right. It has the same geometry as DrawCursorCopiar, and only the
        /// fill colours differ.
        /// </summary>
        private void DrawCursorPegar()
        {
            this.bm = new Bitmap(30, 30);
            using (Graphics graphics = Graphics.FromImage(this.bm))
            {
                graphics.Clear(Color.Transparent);
                // 0x19 is 25, so the first rectangle spans x 8 to 25 and y 5 to 25.
                Point[] points = new Point[] { new Point(8, 5), new Point(0x19, 5), new Point(0x19, 0x19), new Point(8, 0x19) };
                float width = 0.1f;
                int num2 = 15;
                int num3 = 15;
                int num4 = 30;
                Pen pen = new Pen(Color.FromArgb(150, 0xff, 0xff, 0xff), width);
                PointF[] pointArray2 = new PointF[] { new PointF(num2 - num4, num3), new PointF(num2 + num4, num3), new PointF(num2, num3 + num4), new PointF(num2, num3 - num4) };
                graphics.DrawLine(pen, pointArray2[0], pointArray2[1]);
                graphics.DrawLine(pen, pointArray2[2], pointArray2[3]);
                using (SolidBrush brush = new SolidBrush(Color.FromArgb(100, 200, 200, 200)))
                {
                    graphics.FillPolygon(brush, points);
                }
                // With 15 / 2 = 7, the second rectangle spans x 12 to 28 and y 7 to 23. It
                // overlaps the first and ends 2 pixels short of the bitmap's right edge.
                points = new Point[] { new Point((15 / 2) + 5, 15 / 2), new Point((30 - (15 / 2)) + 5, 15 / 2), new Point((30 - (15 / 2)) + 5, 30 - (15 / 2)), new Point((15 / 2) + 5, 30 - (15 / 2)) };
                using (SolidBrush brush2 = new SolidBrush(Color.FromArgb(100, 0, 0, 0xff)))
                {
                    graphics.FillPolygon(brush2, points);
                }
            }
            Icon icon = FunctionEfect.ConvertoToIcon(this.bm);
            this.Cursor = new System.Windows.Forms.Cursor(icon.Handle);
            this.drawArea.Cursormine = new System.Windows.Forms.Cursor(icon.Handle);
        }

        /// <summary>
        /// Draws the centre cross and the same two overlapping rectangles as DrawCursorPegar, both
        /// filled in translucent white. The second fill is at alpha 120, the first at 150.
        /// </summary>
        private void DrawCursorCopiar()
        {
            this.bm = new Bitmap(30, 30);
            using (Graphics graphics = Graphics.FromImage(this.bm))
            {
                graphics.Clear(Color.Transparent);
                Point[] points = new Point[] { new Point(8, 5), new Point(0x19, 5), new Point(0x19, 0x19), new Point(8, 0x19) };
                float width = 0.1f;
                int num2 = 15;
                int num3 = 15;
                int num4 = 30;
                Pen pen = new Pen(Color.FromArgb(150, 0xff, 0xff, 0xff), width);
                PointF[] pointArray2 = new PointF[] { new PointF(num2 - num4, num3), new PointF(num2 + num4, num3), new PointF(num2, num3 + num4), new PointF(num2, num3 - num4) };
                graphics.DrawLine(pen, pointArray2[0], pointArray2[1]);
                graphics.DrawLine(pen, pointArray2[2], pointArray2[3]);
                using (SolidBrush brush = new SolidBrush(Color.FromArgb(150, 0xff, 0xff, 0xff)))
                {
                    graphics.FillPolygon(brush, points);
                }
                // The second rectangle spans x 12 to 28 and y 7 to 23. Where it overlaps the
                // first, the two white layers combine and look more opaque.
                points = new Point[] { new Point((15 / 2) + 5, 15 / 2), new Point((30 - (15 / 2)) + 5, 15 / 2), new Point((30 - (15 / 2)) + 5, 30 - (15 / 2)), new Point((15 / 2) + 5, 30 - (15 / 2)) };
                using (SolidBrush brush2 = new SolidBrush(Color.FromArgb(120, 0xff, 0xff, 0xff)))
                {
                    graphics.FillPolygon(brush2, points);
                }
            }
            Icon icon = FunctionEfect.ConvertoToIcon(this.bm);
            this.Cursor = new System.Windows.Forms.Cursor(icon.Handle);
            this.drawArea.Cursormine = new System.Windows.Forms.Cursor(icon.Handle);
        }

        /// <summary>
        /// Draws the centre cross and a blue square with a white block inset at its top and a
        /// yellow block at its bottom. The square's outline is drawn after the white block, so the
        /// outline lies over that block's top corners.
        /// </summary>
        private void DrawCursorSave()
        {
            this.bm = new Bitmap(30, 30);
            using (Graphics graphics = Graphics.FromImage(this.bm))
            {
                graphics.Clear(Color.Transparent);
                // 0x19 is 25, so the outer square spans 5 to 25 on both axes.
                Point[] points = new Point[] { new Point(5, 5), new Point(0x19, 5), new Point(0x19, 0x19), new Point(5, 0x19) };
                float width = 0.1f;
                int num2 = 15;
                int num3 = 15;
                int num4 = 30;
                Pen pen = new Pen(Color.FromArgb(190, 0xff, 0xff, 0xff), width);
                PointF[] pointArray2 = new PointF[] { new PointF(num2 - num4, num3), new PointF(num2 + num4, num3), new PointF(num2, num3 + num4), new PointF(num2, num3 - num4) };
                graphics.DrawLine(pen, pointArray2[0], pointArray2[1]);
                graphics.DrawLine(pen, pointArray2[2], pointArray2[3]);
                using (SolidBrush brush = new SolidBrush(Color.FromArgb(150, 0, 0, 0xff)))
                {
                    graphics.FillPolygon(brush, points);
                }
                // The white block spans x 10 to 20 and y 5 to 15, touching the square's top edge.
                Point[] pointArray3 = new Point[] { new Point(10, 5), new Point(20, 5), new Point(20, 15), new Point(10, 15) };
                using (SolidBrush brush2 = new SolidBrush(Color.FromArgb(150, 0xff, 0xff, 0xff)))
                {
                    graphics.FillPolygon(brush2, pointArray3);
                }
                width = 0.2f;
                Pen pen2 = new Pen(Color.FromArgb(180, 0xff, 0xff, 0xff), width);
                graphics.DrawPolygon(pen2, points);
                // The yellow block spans x 10 to 20 and y 20 to 25, touching the square's bottom
                // edge.
                points = new Point[] { new Point(10, 0x19), new Point(20, 0x19), new Point(20, 20), new Point(10, 20) };
                using (SolidBrush brush3 = new SolidBrush(Color.FromArgb(180, 0xff, 0xff, 0)))
                {
                    graphics.FillPolygon(brush3, points);
                }
            }
            Icon icon = FunctionEfect.ConvertoToIcon(this.bm);
            this.Cursor = new System.Windows.Forms.Cursor(icon.Handle);
            this.drawArea.Cursormine = new System.Windows.Forms.Cursor(icon.Handle);
        }

        /// <summary>
        /// Fills a translucent white square from 5 to 25 over the centre cross, then divides it
        /// with two horizontal and two vertical dark lines into a three-by-three grid.
        /// </summary>
        private void DrawCursorMultiplicar()
        {
            this.bm = new Bitmap(30, 30);
            using (Graphics graphics = Graphics.FromImage(this.bm))
            {
                graphics.Clear(Color.Transparent);
                Point[] points = new Point[] { new Point(5, 5), new Point(0x19, 5), new Point(0x19, 0x19), new Point(5, 0x19) };
                float width = 0.1f;
                int num2 = 15;
                int num3 = 15;
                int num4 = 30;
                Pen pen = new Pen(Color.FromArgb(150, 0xff, 0xff, 0xff), width);
                PointF[] pointArray2 = new PointF[] { new PointF(num2 - num4, num3), new PointF(num2 + num4, num3), new PointF(num2, num3 + num4), new PointF(num2, num3 - num4) };
                graphics.DrawLine(pen, pointArray2[0], pointArray2[1]);
                graphics.DrawLine(pen, pointArray2[2], pointArray2[3]);
                using (SolidBrush brush = new SolidBrush(Color.FromArgb(150, 0xff, 0xff, 0xff)))
                {
                    graphics.FillPolygon(brush, points);
                }
                width = 0.2f;
                Pen pen2 = new Pen(Color.FromArgb(150, 0, 0, 40), width);
                // The lines sit at 10 and 20 on each axis, so columns and rows are 5, 10 and 5
                // pixels wide (5 to 10, 10 to 20, 20 to 25). The middle cell is the largest.
                graphics.DrawLine(pen2, 5, 10, 0x19, 10);
                graphics.DrawLine(pen2, 5, 20, 0x19, 20);
                graphics.DrawLine(pen2, 10, 5, 10, 0x19);
                graphics.DrawLine(pen2, 20, 5, 20, 0x19);
            }
            Icon icon = FunctionEfect.ConvertoToIcon(this.bm);
            this.Cursor = new System.Windows.Forms.Cursor(icon.Handle);
            this.drawArea.Cursormine = new System.Windows.Forms.Cursor(icon.Handle);
        }

        /// <summary>
        /// Appends a new Botones entry for modelo to the static Botones.boton list unless
        /// FlagChecaModelo reports it. The entry records the model name, No_Out as UniversoRobot
        /// and the current global interface.
        /// </summary>
        private void AgregarRoboticaLayer(string modelo)
        {
            // The check uses the same three values the new item stores: model, No_Out and
            // interface number. When it returns true, the list is left unchanged.
            if (!VariablesGlobal.FlagChecaModelo(modelo, No_Out, VariablesGlobal.No_Interface))
            {
                Botones item = new Botones
                {
                    NombreModelo = modelo,
                    UniversoRobot = No_Out,
                    No_interfase = VariablesGlobal.No_Interface
                };
                Botones.boton.Add(item);
                // Increments No_Btns on the item just added, found at index Count - 1. The item's
                // value is therefore one more than whatever the Botones initialiser set.
                Botones.boton[Botones.boton.Count - 1].No_Btns = Botones.boton[Botones.boton.Count - 1].No_Btns + 1;
            }
        }
    }
}
