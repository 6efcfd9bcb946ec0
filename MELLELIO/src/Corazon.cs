/*
 * Builds a heart outline as 53 points scaled from a box at X, Y of size Size_X by Size_Y, then
 * strokes or fills it, rotated about a given center. Each method rewrites the same point array,
 * and the three differ only in a few top-lobe and notch fractions and in how they draw. The right
 * half runs from the center notch down to the bottom tip at index 26, and the left half mirrors it
 * back. Index 52 repeats index 0, so the path closes on itself. Pen and brush belong to the
 * instance, and their settings change on each call.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace MELLELIO
{
    public class Corazon
    {
        /// <summary>
        /// Every method reuses this single array of 53 points. A call overwrites what the previous
        /// call computed, including an array that HeartPoints has already handed to a caller.
        /// </summary>
        PointF[] pts = new PointF[53];
        /// <summary>
        /// The pen starts white with width 1. Both drawing methods overwrite its color, joins and
        /// width on each call.
        /// </summary>
        private System.Drawing.Pen _lapizdibujo = new System.Drawing.Pen(System.Drawing.Color.White);
        /// <summary>
        /// DrawFillHeartPixel replaces this with a new SolidBrush on each call.
        /// </summary>
        private System.Drawing.Brush _brochadibujo = new System.Drawing.SolidBrush(System.Drawing.Color.White);
        public System.Drawing.Pen LapizDibujo
        {
            get
            {
                return _lapizdibujo;
            }
            set
            {
                _lapizdibujo = value;
            }
        }
        public System.Drawing.Brush BrochaDibujo
        {
            get
            {
                return _brochadibujo;
            }
            set
            {
                _brochadibujo = value;
            }
        }

        /// <summary>
        /// Strokes the heart outline with width grosor, rotated by grados degrees about (centrox,
        /// centroy). The rotation point does not depend on the heart's box, so it may be the
        /// heart's center or any other point.
        /// </summary>
        public void DrawHeartPixel(System.Drawing.Graphics g, System.Drawing.Color ColorPixel, float X, float Y, float Size_X, float Size_Y, float grosor, float grados, float centrox, float centroy)
        {
            LapizDibujo.Color = ColorPixel;


            // Top notch, at the horizontal middle and 30% down the box. With X=0, Y=0 and a 100 by
            // 100 box it lands at (50,30), the example used below.
            pts[0].X = X + Size_X / 2;
            pts[0].Y = Y + 0.3f * Size_Y;
            // Right lobe, points 1 to 12. Each x adds a fraction of Size_X to the middle, so in
            // the example the lobe reaches its top at (72,9) at index 3 and widens to (99.8,37.3)
            // at index 12.
            pts[1].X = X + (Size_X / 2 + Size_X * 0.1f);
            pts[1].Y = Y + 0.16f * Size_Y;
            pts[2].X = X + (Size_X / 2 + Size_X * 0.16f);
            pts[2].Y = Y + 0.1f * Size_Y;
            pts[3].X = X + (Size_X / 2 + Size_X * 0.22f);
            pts[3].Y = Y + 0.09f * Size_Y;
            pts[4].X = X + (Size_X / 2 + Size_X * 0.25f);
            pts[4].Y = Y + 0.1f * Size_Y;
            pts[5].X = X + (Size_X / 2 + Size_X * 0.35f);
            pts[5].Y = Y + 0.14f * Size_Y;
            pts[6].X = X + (Size_X / 2 + Size_X * 0.42f);
            pts[6].Y = Y + 0.2f * Size_Y;
            pts[7].X = X + (Size_X / 2 + Size_X * 0.465f);
            pts[7].Y = Y + 0.25f * Size_Y;
            pts[8].X = X + (Size_X / 2 + Size_X * 0.479f);
            pts[8].Y = Y + 0.3f * Size_Y;
            pts[9].X = X + (Size_X / 2 + Size_X * 0.489f);
            pts[9].Y = Y + 0.335f * Size_Y;
            pts[10].X = X + (Size_X / 2 + Size_X * 0.491f);
            pts[10].Y = Y + 0.36f * Size_Y;
            pts[11].X = X + (Size_X / 2 + Size_X * 0.495f);
            pts[11].Y = Y + 0.367f * Size_Y;
            // Index 12 is the widest point on the right, 0.498 of Size_X from the middle, which
            // keeps the outline just inside the box edge.
            pts[12].X = X + (Size_X / 2 + Size_X * 0.498f);
            pts[12].Y = Y + 0.373f * Size_Y;
            // Points 13 to 25 run down the right side toward the tip, pulling x inward as y grows.
            // Index 18 in the example is (93.3,60).
            pts[13].X = X + (Size_X / 2 + Size_X * 0.495f);
            pts[13].Y = Y + 0.4f * Size_Y;
            pts[14].X = X + (Size_X / 2 + Size_X * 0.491f);
            pts[14].Y = Y + 0.41f * Size_Y;
            pts[15].X = X + (Size_X / 2 + Size_X * 0.489f);
            pts[15].Y = Y + 0.45f * Size_Y;
            pts[16].X = X + (Size_X / 2 + Size_X * 0.482f);
            pts[16].Y = Y + 0.51f * Size_Y;
            pts[17].X = X + (Size_X / 2 + Size_X * 0.475f);
            pts[17].Y = Y + 0.55f * Size_Y;
            pts[18].X = X + (Size_X / 2 + Size_X * 0.433f);
            pts[18].Y = Y + 0.6f * Size_Y;
            pts[19].X = X + (Size_X / 2 + Size_X * 0.397f);
            pts[19].Y = Y + 0.63f * Size_Y;
            pts[20].X = X + (Size_X / 2 + Size_X * 0.35f);
            pts[20].Y = Y + 0.66f * Size_Y;
            pts[21].X = X + (Size_X / 2 + Size_X * 0.27f);
            pts[21].Y = Y + 0.72f * Size_Y;
            pts[22].X = X + (Size_X / 2 + Size_X * 0.2f);
            pts[22].Y = Y + 0.78f * Size_Y;
            pts[23].X = X + (Size_X / 2 + Size_X * 0.15f);
            pts[23].Y = Y + 0.83f * Size_Y;
            pts[24].X = X + (Size_X / 2 + Size_X * 0.1f);
            pts[24].Y = Y + 0.87f * Size_Y;
            pts[25].X = X + (Size_X / 2 + Size_X * 0.05f);
            pts[25].Y = Y + 0.92f * Size_Y;
            // Bottom tip, the only point on the lower edge of the box: (50,100) in the example.
            pts[26].X = X + Size_X / 2;
            pts[26].Y = Y + Size_Y;
            // Points 27 to 51 repeat points 25 down to 1 with the x offset subtracted instead of
            // added. This makes the heart mirror-symmetric about the vertical line X + Size_X/2.
            pts[27].X = X + (Size_X / 2 - Size_X * 0.05f);
            pts[27].Y = Y + 0.92f * Size_Y;
            pts[28].X = X + (Size_X / 2 - Size_X * 0.1f);
            pts[28].Y = Y + 0.87f * Size_Y;
            pts[29].X = X + (Size_X / 2 - Size_X * 0.15f);
            pts[29].Y = Y + 0.83f * Size_Y;
            pts[30].X = X + (Size_X / 2 - Size_X * 0.2f);
            pts[30].Y = Y + 0.78f * Size_Y;
            pts[31].X = X + (Size_X / 2 - Size_X * 0.27f);
            pts[31].Y = Y + 0.72f * Size_Y;
            pts[32].X = X + (Size_X / 2 - Size_X * 0.35f);
            pts[32].Y = Y + 0.66f * Size_Y;
            pts[33].X = X + (Size_X / 2 - Size_X * 0.397f);
            pts[33].Y = Y + 0.63f * Size_Y;
            pts[34].X = X + (Size_X / 2 - Size_X * 0.433f);
            pts[34].Y = Y + 0.6f * Size_Y;
            pts[35].X = X + (Size_X / 2 - Size_X * 0.475f);
            pts[35].Y = Y + 0.55f * Size_Y;
            pts[36].X = X + (Size_X / 2 - Size_X * 0.482f);
            pts[36].Y = Y + 0.51f * Size_Y;
            pts[37].X = X + (Size_X / 2 - Size_X * 0.489f);
            pts[37].Y = Y + 0.45f * Size_Y;
            pts[38].X = X + (Size_X / 2 - Size_X * 0.491f);
            pts[38].Y = Y + 0.41f * Size_Y;
            pts[39].X = X + (Size_X / 2 - Size_X * 0.495f);
            pts[39].Y = Y + 0.4f * Size_Y;
            // Index 40 mirrors index 12 and is the widest point on the left: (0.2,37.3) in the
            // example.
            pts[40].X = X + (Size_X / 2 - Size_X * 0.498f);
            pts[40].Y = Y + 0.373f * Size_Y;
            pts[41].X = X + (Size_X / 2 - Size_X * 0.495f);
            pts[41].Y = Y + 0.367f * Size_Y;
            pts[42].X = X + (Size_X / 2 - Size_X * 0.491f);
            pts[42].Y = Y + 0.36f * Size_Y;
            pts[43].X = X + (Size_X / 2 - Size_X * 0.489f);
            pts[43].Y = Y + 0.335f * Size_Y;
            pts[44].X = X + (Size_X / 2 - Size_X * 0.479f);
            pts[44].Y = Y + 0.3f * Size_Y;
            pts[45].X = X + (Size_X / 2 - Size_X * 0.465f);
            pts[45].Y = Y + 0.25f * Size_Y;
            pts[46].X = X + (Size_X / 2 - Size_X * 0.42f);
            pts[46].Y = Y + 0.2f * Size_Y;
            pts[47].X = X + (Size_X / 2 - Size_X * 0.35f);
            pts[47].Y = Y + 0.14f * Size_Y;
            pts[48].X = X + (Size_X / 2 - Size_X * 0.25f);
            pts[48].Y = Y + 0.1f * Size_Y;
            pts[49].X = X + (Size_X / 2 - Size_X * 0.22f);
            pts[49].Y = Y + 0.09f * Size_Y;
            pts[50].X = X + (Size_X / 2 - Size_X * 0.16f);
            pts[50].Y = Y + 0.1f * Size_Y;
            pts[51].X = X + (Size_X / 2 - Size_X * 0.1f);
            pts[51].Y = Y + 0.16f * Size_Y;
            // Ends on the notch point again, equal to index 0.
            pts[52].X = X + Size_X / 2;
            pts[52].Y = Y + 0.3f * Size_Y;

            // Round joins smooth the corners between the many short segments when the pen is wide.
            LapizDibujo.LineJoin = System.Drawing.Drawing2D.LineJoin.Round;
            LapizDibujo.Width = grosor;



            // GDI+ prepends these calls by default, so together they move the center to the
            // origin, rotate by grados degrees, then move back, turning the heart about (centrox,
            // centroy). With grados=90 and center (50,50), the tip at (50,100) ends at (0,50),
            // because positive angles turn clockwise on a y-down surface.
            g.TranslateTransform(centrox, centroy);
            g.RotateTransform(grados);
            g.TranslateTransform(-centrox, -centroy);
            // DrawPolygon joins the last point back to the first. Since index 52 already equals
            // index 0, this closing segment has zero length.
            g.DrawPolygon(LapizDibujo, pts);
            // ResetTransform returns to identity rather than undoing only this rotation, so any
            // transform the caller had set on g is also lost.
            g.ResetTransform();



        }


        /// <summary>
        /// Returns the outline points for a box without drawing or rotating anything. The returned
        /// array is the shared field itself, so a later call on this instance changes the points
        /// the caller holds.
        /// </summary>
        public System.Drawing.PointF[] HeartPoints(float X, float Y, float Size_X, float Size_Y)
        {
            // The notch sits at 36% of Size_Y here instead of the 30% used by both drawing
            // methods, which makes the center dip deeper: (50,36) in the 100 by 100 example.
            pts[0].X = X + Size_X / 2;
            pts[0].Y = Y + 0.36f * Size_Y;
            pts[1].X = X + (Size_X / 2 + Size_X * 0.1f);
            pts[1].Y = Y + 0.16f * Size_Y;
            pts[2].X = X + (Size_X / 2 + Size_X * 0.16f);
            pts[2].Y = Y + 0.1f * Size_Y;
            pts[3].X = X + (Size_X / 2 + Size_X * 0.22f);
            pts[3].Y = Y + 0.09f * Size_Y;
            pts[4].X = X + (Size_X / 2 + Size_X * 0.25f);
            pts[4].Y = Y + 0.1f * Size_Y;
            pts[5].X = X + (Size_X / 2 + Size_X * 0.35f);
            pts[5].Y = Y + 0.14f * Size_Y;
            pts[6].X = X + (Size_X / 2 + Size_X * 0.42f);
            pts[6].Y = Y + 0.2f * Size_Y;
            pts[7].X = X + (Size_X / 2 + Size_X * 0.465f);
            pts[7].Y = Y + 0.25f * Size_Y;
            pts[8].X = X + (Size_X / 2 + Size_X * 0.479f);
            pts[8].Y = Y + 0.3f * Size_Y;
            pts[9].X = X + (Size_X / 2 + Size_X * 0.489f);
            pts[9].Y = Y + 0.335f * Size_Y;
            pts[10].X = X + (Size_X / 2 + Size_X * 0.491f);
            pts[10].Y = Y + 0.36f * Size_Y;
            pts[11].X = X + (Size_X / 2 + Size_X * 0.495f);
            pts[11].Y = Y + 0.367f * Size_Y;
            pts[12].X = X + (Size_X / 2 + Size_X * 0.498f);
            pts[12].Y = Y + 0.373f * Size_Y;
            pts[13].X = X + (Size_X / 2 + Size_X * 0.495f);
            pts[13].Y = Y + 0.4f * Size_Y;
            pts[14].X = X + (Size_X / 2 + Size_X * 0.491f);
            pts[14].Y = Y + 0.41f * Size_Y;
            pts[15].X = X + (Size_X / 2 + Size_X * 0.489f);
            pts[15].Y = Y + 0.45f * Size_Y;
            pts[16].X = X + (Size_X / 2 + Size_X * 0.482f);
            pts[16].Y = Y + 0.51f * Size_Y;
            pts[17].X = X + (Size_X / 2 + Size_X * 0.475f);
            pts[17].Y = Y + 0.55f * Size_Y;
            pts[18].X = X + (Size_X / 2 + Size_X * 0.433f);
            pts[18].Y = Y + 0.6f * Size_Y;
            pts[19].X = X + (Size_X / 2 + Size_X * 0.397f);
            pts[19].Y = Y + 0.63f * Size_Y;
            pts[20].X = X + (Size_X / 2 + Size_X * 0.35f);
            pts[20].Y = Y + 0.66f * Size_Y;
            pts[21].X = X + (Size_X / 2 + Size_X * 0.27f);
            pts[21].Y = Y + 0.72f * Size_Y;
            pts[22].X = X + (Size_X / 2 + Size_X * 0.2f);
            pts[22].Y = Y + 0.78f * Size_Y;
            pts[23].X = X + (Size_X / 2 + Size_X * 0.15f);
            pts[23].Y = Y + 0.83f * Size_Y;
            pts[24].X = X + (Size_X / 2 + Size_X * 0.1f);
            pts[24].Y = Y + 0.87f * Size_Y;
            pts[25].X = X + (Size_X / 2 + Size_X * 0.05f);
            pts[25].Y = Y + 0.92f * Size_Y;
            pts[26].X = X + Size_X / 2;
            pts[26].Y = Y + Size_Y;
            pts[27].X = X + (Size_X / 2 - Size_X * 0.05f);
            pts[27].Y = Y + 0.92f * Size_Y;
            pts[28].X = X + (Size_X / 2 - Size_X * 0.1f);
            pts[28].Y = Y + 0.87f * Size_Y;
            pts[29].X = X + (Size_X / 2 - Size_X * 0.15f);
            pts[29].Y = Y + 0.83f * Size_Y;
            pts[30].X = X + (Size_X / 2 - Size_X * 0.2f);
            pts[30].Y = Y + 0.78f * Size_Y;
            pts[31].X = X + (Size_X / 2 - Size_X * 0.27f);
            pts[31].Y = Y + 0.72f * Size_Y;
            pts[32].X = X + (Size_X / 2 - Size_X * 0.35f);
            pts[32].Y = Y + 0.66f * Size_Y;
            pts[33].X = X + (Size_X / 2 - Size_X * 0.397f);
            pts[33].Y = Y + 0.63f * Size_Y;
            pts[34].X = X + (Size_X / 2 - Size_X * 0.433f);
            pts[34].Y = Y + 0.6f * Size_Y;
            pts[35].X = X + (Size_X / 2 - Size_X * 0.475f);
            pts[35].Y = Y + 0.55f * Size_Y;
            pts[36].X = X + (Size_X / 2 - Size_X * 0.482f);
            pts[36].Y = Y + 0.51f * Size_Y;
            pts[37].X = X + (Size_X / 2 - Size_X * 0.489f);
            pts[37].Y = Y + 0.45f * Size_Y;
            pts[38].X = X + (Size_X / 2 - Size_X * 0.491f);
            pts[38].Y = Y + 0.41f * Size_Y;
            pts[39].X = X + (Size_X / 2 - Size_X * 0.495f);
            pts[39].Y = Y + 0.4f * Size_Y;
            pts[40].X = X + (Size_X / 2 - Size_X * 0.498f);
            pts[40].Y = Y + 0.373f * Size_Y;
            pts[41].X = X + (Size_X / 2 - Size_X * 0.495f);
            pts[41].Y = Y + 0.367f * Size_Y;
            pts[42].X = X + (Size_X / 2 - Size_X * 0.491f);
            pts[42].Y = Y + 0.36f * Size_Y;
            pts[43].X = X + (Size_X / 2 - Size_X * 0.489f);
            pts[43].Y = Y + 0.335f * Size_Y;
            pts[44].X = X + (Size_X / 2 - Size_X * 0.479f);
            pts[44].Y = Y + 0.3f * Size_Y;
            pts[45].X = X + (Size_X / 2 - Size_X * 0.465f);
            pts[45].Y = Y + 0.25f * Size_Y;
            pts[46].X = X + (Size_X / 2 - Size_X * 0.42f);
            pts[46].Y = Y + 0.2f * Size_Y;
            pts[47].X = X + (Size_X / 2 - Size_X * 0.35f);
            pts[47].Y = Y + 0.14f * Size_Y;
            pts[48].X = X + (Size_X / 2 - Size_X * 0.25f);
            pts[48].Y = Y + 0.1f * Size_Y;
            pts[49].X = X + (Size_X / 2 - Size_X * 0.22f);
            pts[49].Y = Y + 0.09f * Size_Y;
            pts[50].X = X + (Size_X / 2 - Size_X * 0.16f);
            pts[50].Y = Y + 0.1f * Size_Y;
            pts[51].X = X + (Size_X / 2 - Size_X * 0.1f);
            pts[51].Y = Y + 0.16f * Size_Y;
            // Closes on the same deeper notch as index 0.
            pts[52].X = X + Size_X / 2;
            pts[52].Y = Y + 0.36f * Size_Y;

            return pts;
        }

        /// <summary>
        /// Fills the heart, then outlines it in the same color with a pen of width 2, rotated about
        /// (centrox, centroy) in the same way as DrawHeartPixel.
        /// </summary>
        public void DrawFillHeartPixel(System.Drawing.Graphics g, System.Drawing.Color ColorPixel, float X, float Y, float Size_X, float Size_Y,float grados,float centrox,float centroy)
        {
            // Each call replaces the previous brush with a new one of the requested color.
            BrochaDibujo = new System.Drawing.SolidBrush(ColorPixel);
            LapizDibujo.Color = ColorPixel;
            LapizDibujo.LineJoin = System.Drawing.Drawing2D.LineJoin.Round;
            // The width is fixed here, unlike DrawHeartPixel, which takes it as a parameter.
            // DrawHeartPixel sets the width again before it draws.
            LapizDibujo.Width = 2;


            // Building each point with new PointF gives the same values as assigning X and Y
            // separately. The fractions match DrawHeartPixel except at the tops of the lobes.
            pts[0] = new PointF(X + Size_X / 2, Y + 0.3f * Size_Y);
            // Index 1 sits at 10% of Size_Y and index 2 at 8%, higher than the 16% and 10% of the
            // stroked outline, so the filled lobes are rounder on top: (60,10) and (66,8) in the
            // example.
            pts[1] = new PointF(X + (Size_X / 2 + Size_X * 0.1f), Y + 0.1f * Size_Y);
            pts[2] = new PointF(X + (Size_X / 2 + Size_X * 0.16f), Y + 0.08f * Size_Y);
            pts[3] = new PointF(X + (Size_X / 2 + Size_X * 0.22f), Y + 0.09f * Size_Y);
            pts[4] = new PointF(X + (Size_X / 2 + Size_X * 0.25f), Y + 0.1f * Size_Y);
            pts[5] = new PointF(X + (Size_X / 2 + Size_X * 0.35f), Y + 0.14f * Size_Y);
            pts[6] = new PointF(X + (Size_X / 2 + Size_X * 0.42f), Y + 0.2f * Size_Y);
            pts[7] = new PointF(X + (Size_X / 2 + Size_X * 0.465f), Y + 0.25f * Size_Y);
            pts[8] = new PointF(X + (Size_X / 2 + Size_X * 0.479f), Y + 0.3f * Size_Y);
            pts[9] = new PointF(X + (Size_X / 2 + Size_X * 0.489f), Y + 0.335f * Size_Y);
            pts[10] = new PointF(X + (Size_X / 2 + Size_X * 0.491f), Y + 0.36f * Size_Y);
            pts[11] = new PointF(X + (Size_X / 2 + Size_X * 0.495f), Y + 0.367f * Size_Y);
            pts[12] = new PointF(X + (Size_X / 2 + Size_X * 0.498f), Y + 0.373f * Size_Y);
            pts[13] = new PointF(X + (Size_X / 2 + Size_X * 0.495f), Y + 0.4f * Size_Y);
            pts[14] = new PointF(X + (Size_X / 2 + Size_X * 0.491f), Y + 0.41f * Size_Y);
            pts[15] = new PointF(X + (Size_X / 2 + Size_X * 0.489f), Y + 0.45f * Size_Y);
            pts[16] = new PointF(X + (Size_X / 2 + Size_X * 0.482f), Y + 0.51f * Size_Y);
            pts[17] = new PointF(X + (Size_X / 2 + Size_X * 0.475f), Y + 0.55f * Size_Y);
            pts[18] = new PointF(X + (Size_X / 2 + Size_X * 0.433f), Y + 0.6f * Size_Y);
            pts[19] = new PointF(X + (Size_X / 2 + Size_X * 0.397f), Y + 0.63f * Size_Y);
            pts[20] = new PointF(X + (Size_X / 2 + Size_X * 0.35f), Y + 0.66f * Size_Y);
            pts[21] = new PointF(X + (Size_X / 2 + Size_X * 0.27f), Y + 0.72f * Size_Y);
            pts[22] = new PointF(X + (Size_X / 2 + Size_X * 0.2f), Y + 0.78f * Size_Y);
            pts[23] = new PointF(X + (Size_X / 2 + Size_X * 0.15f), Y + 0.83f * Size_Y);
            pts[24] = new PointF(X + (Size_X / 2 + Size_X * 0.1f), Y + 0.87f * Size_Y);
            pts[25] = new PointF(X + (Size_X / 2 + Size_X * 0.05f), Y + 0.92f * Size_Y);
            pts[26] = new PointF(X + Size_X / 2, Y + Size_Y);
            pts[27] = new PointF(X + (Size_X / 2 - Size_X * 0.05f), Y + 0.92f * Size_Y);
            pts[28] = new PointF(X + (Size_X / 2 - Size_X * 0.1f), Y + 0.87f * Size_Y);
            pts[29] = new PointF(X + (Size_X / 2 - Size_X * 0.15f), Y + 0.83f * Size_Y);
            pts[30] = new PointF(X + (Size_X / 2 - Size_X * 0.2f), Y + 0.78f * Size_Y);
            pts[31] = new PointF(X + (Size_X / 2 - Size_X * 0.27f), Y + 0.72f * Size_Y);
            pts[32] = new PointF(X + (Size_X / 2 - Size_X * 0.35f), Y + 0.66f * Size_Y);
            pts[33] = new PointF(X + (Size_X / 2 - Size_X * 0.397f), Y + 0.63f * Size_Y);
            pts[34] = new PointF(X + (Size_X / 2 - Size_X * 0.433f), Y + 0.6f * Size_Y);
            pts[35] = new PointF(X + (Size_X / 2 - Size_X * 0.475f), Y + 0.55f * Size_Y);
            pts[36] = new PointF(X + (Size_X / 2 - Size_X * 0.482f), Y + 0.51f * Size_Y);
            pts[37] = new PointF(X + (Size_X / 2 - Size_X * 0.489f), Y + 0.45f * Size_Y);
            pts[38] = new PointF(X + (Size_X / 2 - Size_X * 0.491f), Y + 0.41f * Size_Y);
            pts[39] = new PointF(X + (Size_X / 2 - Size_X * 0.495f), Y + 0.4f * Size_Y);
            pts[40] = new PointF(X + (Size_X / 2 - Size_X * 0.498f), Y + 0.373f * Size_Y);
            pts[41] = new PointF(X + (Size_X / 2 - Size_X * 0.495f), Y + 0.367f * Size_Y);
            pts[42] = new PointF(X + (Size_X / 2 - Size_X * 0.491f), Y + 0.36f * Size_Y);
            pts[43] = new PointF(X + (Size_X / 2 - Size_X * 0.489f), Y + 0.335f * Size_Y);
            pts[44] = new PointF(X + (Size_X / 2 - Size_X * 0.479f), Y + 0.3f * Size_Y);
            pts[45] = new PointF(X + (Size_X / 2 - Size_X * 0.465f), Y + 0.25f * Size_Y);
            pts[46] = new PointF(X + (Size_X / 2 - Size_X * 0.42f), Y + 0.2f * Size_Y);
            pts[47] = new PointF(X + (Size_X / 2 - Size_X * 0.35f), Y + 0.14f * Size_Y);
            pts[48] = new PointF(X + (Size_X / 2 - Size_X * 0.25f), Y + 0.1f * Size_Y);
            pts[49] = new PointF(X + (Size_X / 2 - Size_X * 0.22f), Y + 0.09f * Size_Y);
            // Indexes 50 and 51 mirror indexes 2 and 1 and use the same raised heights.
            pts[50] = new PointF(X + (Size_X / 2 - Size_X * 0.16f), Y + 0.08f * Size_Y);
            pts[51] = new PointF(X + (Size_X / 2 - Size_X * 0.1f), Y + 0.1f * Size_Y);
            pts[52] = new PointF(X + Size_X / 2, Y + 0.3f * Size_Y);

            g.TranslateTransform(centrox, centroy);
            g.RotateTransform(grados);
            g.TranslateTransform(-centrox, -centroy);
            // The fill comes first so that the outline drawn next lies on top of its edge.
            g.FillPolygon(BrochaDibujo, pts);
            // DrawLines does not close the figure, but the outline is still closed because index
            // 52 equals index 0.
            g.DrawLines(LapizDibujo, pts);
            // As in DrawHeartPixel, this returns to identity and drops any transform the caller
            // had set.
            g.ResetTransform();



        }
    }
}
