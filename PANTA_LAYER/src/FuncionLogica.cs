/*
 * Computes one output colour from two input colours by a rule picked with MixEfectType, reading
 * only their R, G and B and never their alpha. Calculate does all the mixing in one switch, and
 * most cases hand each channel result to AjustaResultado so arithmetic or shift results outside
 * 0..255 are clamped before Color.FromArgb. Many cases treat a black color1 as transparent and
 * pass color2 through. Nothing is shared between calls.
 */
using System;
using static PANTA_LAYER.Numerador;
using System.Drawing;

namespace PANTA_LAYER
{
    /// <summary>
    /// Per-channel colour combination rules; every result is built with Color.FromArgb, so it is
    /// opaque.
    /// </summary>
    public static class FuncionLogica
    {

        public static System.Drawing.Color Calculate(Color color1, Color color2, MixEfectType calculationType)
        {
            int R = 0, G = 0, B = 0;
            // Stays black, and is returned as black, when calculationType matches none of the
            // cases below.
            Color color = Color.Black;
            switch (calculationType)
            {
                // Black in color1 counts as transparent and shows color2; otherwise color1 wins
                // unless color2 is black.
                case MixEfectType.Arriba:
                    // Example: color1 (10,0,0) with color2 (0,0,0) reaches the inner else and
                    // returns color2, so the result is black.
                    if ((color1.R == 0 && color1.G == 0 && color1.B == 0))
                    {  color = color2; } // si viene negro entonces cojo el fondo, sino coje frente
                    else
                        if ((color2.R != 0 || color2.G != 0 || color2.B != 0))
                        { color = color1; }
                        else
                        { color = color2; }
                    break;
                // color2's channel gives the shift count and color1's the value. Example: 3
                // shifted by 2 gives 12, but 100 shifted by 2 gives 400, clamped to 255.
                case MixEfectType.MagicoIzq:
                    // Shifts of 8 or more push any nonzero channel past 255, so the clamp turns it
                    // to 255; a zero channel stays 0.
                    R = AjustaResultado(color1.R << Math.Min((int)color2.R, 8));
                    G = AjustaResultado(color1.G << Math.Min((int)color2.G, 8));
                    B = AjustaResultado(color1.B << Math.Min((int)color2.B, 8));
                    color = Color.FromArgb(R, G, B);
                    break;
                // A right shift never exceeds the input, so the clamp here never changes the
                // value. Example: 200 shifted right by 3 gives 25.
                case MixEfectType.MagicoDer:
                    // Right shift by 8 or more gives 0, so a bright color2 darkens the channel to
                    // black.
                    R = AjustaResultado(color1.R >> Math.Min((int)color2.R, 8));
                    G = AjustaResultado(color1.G >> Math.Min((int)color2.G, 8));
                    B = AjustaResultado(color1.B >> Math.Min((int)color2.B, 8));
                    color = Color.FromArgb(R, G, B);
                    break;
                // Same left shift as MagicoIzq with the roles swapped: color1 gives the count and
                // color2 the value. Example: color2 5 and color1 1 give 10.
                case MixEfectType.MagicoInvIzq:
                    R = AjustaResultado(color2.R << Math.Min((int)color1.R, 8));
                    G = AjustaResultado(color2.G << Math.Min((int)color1.G, 8));
                    B = AjustaResultado(color2.B << Math.Min((int)color1.B, 8));
                    color = Color.FromArgb(R, G, B);
                    break;

                // Right shift with swapped roles; color2 70 and color1 2 give 17.
                case MixEfectType.MagicoInvDer:
                    R = AjustaResultado(color2.R >> Math.Min((int)color1.R, 8));
                    G = AjustaResultado(color2.G >> Math.Min((int)color1.G, 8));
                    B = AjustaResultado(color2.B >> Math.Min((int)color1.B, 8));
                    color = Color.FromArgb(R, G, B);
                    break;
                // Example: color1 (100,50,0) with color2 (0,200,0) gives (100,200,0), since only
                // color2's nonzero green replaces color1's.
                case MixEfectType.Especial:
                    // Black color1 passes color2 through; otherwise each channel of color2
                    // replaces color1 unless that channel is zero.
                    if ( (color1.R == 0 && color1.G == 0 && color1.B== 0))
                    {
                        R = color2.R;
                        G = color2.G;
                        B = color2.B;
                    }
                    else
                    {
                        if ((color2.R == 0))
                        { R = color1.R; }
                        else
                        { R = color2.R; }
                        if ((color2.G == 0))
                        { G = color1.G; }
                        else
                        { G = color2.G; }
                        if ((color2.B == 0))
                        { B = color1.B; }
                        else
                        { B = color2.B; }
                    }
                    color = Color.FromArgb(R, G, B);
                    break;
                // Additive mix; 200 plus 100 gives 300, which the clamp turns into 255.
                case MixEfectType.Progresivo:
                    R = AjustaResultado(color1.R + color2.R);
                    G = AjustaResultado(color1.G + color2.G);
                    B = AjustaResultado(color1.B + color2.B);
                    color = Color.FromArgb(R, G, B);
                    break;

                // The sum of two bytes is at most 510, so the half is at most 255 and no clamp is
                // needed.
                case MixEfectType.Promedio:
                    // Integer division rounds down: 255 and 0 give 127.
                    R = (color1.R + color2.R) / 2;
                    G = (color1.G + color2.G) / 2;
                    B = (color1.B + color2.B) / 2;
                    color = Color.FromArgb(R, G, B);
                    break;
                // color1 minus color2, with negative results clamped to 0; 50 minus 80 gives 0.
                case MixEfectType.RestaIzq:
                    R = AjustaResultado(color1.R - color2.R);
                    G = AjustaResultado(color1.G - color2.G);
                    B = AjustaResultado(color1.B - color2.B);
                    color = Color.FromArgb(R, G, B);
                    break;
                // Reverse order of RestaIzq; 80 minus 50 gives 30, 50 minus 80 gives 0.
                case MixEfectType.RestaDer:
                    R = AjustaResultado(color2.R - color1.R);
                    G = AjustaResultado(color2.G - color1.G);
                    B = AjustaResultado(color2.B - color1.B);
                    color = Color.FromArgb(R, G, B);
                    break;
                // Absolute difference is symmetric and never above 255; 50 and 80 give 30 in
                // either order.
                case MixEfectType.Resta:
                    R = AjustaResultado(Math.Abs(color1.R - color2.R));
                    G = AjustaResultado(Math.Abs(color1.G - color2.G));
                    B = AjustaResultado(Math.Abs(color1.B - color2.B));
                    color = Color.FromArgb(R, G, B);
                    break;
                // The cast truncates instead of rounding: 100 and 100 give 39.2, kept as 39.
                case MixEfectType.Multiplicar:
                    // Normalised product, e.g. 128 and 128 give 64; the result never exceeds 255,
                    // so the clamp is only a guard.
                    R = AjustaResultado((int)((color1.R / 255.0) * color2.R / 255.0 * 255));
                    G = AjustaResultado((int)((color1.G / 255.0) * color2.G / 255.0 * 255));
                    B = AjustaResultado((int)((color1.B / 255.0) * color2.B / 255.0 * 255));
                    color = Color.FromArgb(R, G, B);
                    break;
                // Takes the lower channel of each pair; both inputs are bytes, so the clamp leaves
                // the value unchanged.
                case MixEfectType.Mixmin:
                    R = AjustaResultado(color1.R < color2.R ? color1.R : color2.R);
                    G = AjustaResultado(color1.G < color2.G ? color1.G : color2.G);
                    B = AjustaResultado(color1.B < color2.B ? color1.B : color2.B);
                    color = Color.FromArgb(R, G, B);
                    break;
                // Takes the higher channel of each pair; like Mixmin, the clamp has no effect
                // here.
                case MixEfectType.Mixmax:
                    R = AjustaResultado(color1.R > color2.R ? color1.R : color2.R);
                    G = AjustaResultado(color1.G > color2.G ? color1.G : color2.G);
                    B = AjustaResultado(color1.B > color2.B ? color1.B : color2.B);
                    color = Color.FromArgb(R, G, B);
                    break;
                // The sum of squares is at most 130050, well inside int, and the root divided by
                // the square root of 2 never exceeds 255; 255 and 255 give 255.
                case MixEfectType.Mezcla:
                    // Root mean square of the two channels, e.g. 0 and 255 give 180.
                    R = AjustaResultado((int)(Math.Sqrt((double)(color1.R * color1.R + color2.R * color2.R)) / Math.Sqrt((double)(2))));
                    G = AjustaResultado((int)(Math.Sqrt((double)(color1.G * color1.G + color2.G * color2.G)) / Math.Sqrt((double)(2))));
                    B = AjustaResultado((int)(Math.Sqrt((double)(color1.B * color1.B + color2.B * color2.B)) / Math.Sqrt((double)(2))));
                    color = Color.FromArgb(R, G, B);
                    break;
                // Example: 12 AND 10 gives 8, kept as is because not all three channels are zero.
                case MixEfectType.And:
                    R = AjustaResultado(color1.R & color2.R);
                    G = AjustaResultado(color1.G & color2.G);
                    B = AjustaResultado(color1.B & color2.B);
                    // An all-zero result falls back to color1 so the AND never produces pure
                    // black.
                    if ((R == 0 && G == 0 && B == 0))
                    {
                        R = color1.R;
                        G = color1.G;
                        B = color1.B;
                    }
                    color = Color.FromArgb(R, G, B);
                    break;
                // Example: color1 (255,0,0) with color2 (255,255,255) ANDs to (255,0,0) and
                // inverts to (0,255,255). A nonblack color1 whose AND is all zero gives white.
                case MixEfectType.Nand:
                    // Black color1 passes color2 through instead of inverting to white.
                    if ((color1.R == 0 && color1.G == 0 && color1.B == 0))
                    {
                        R = color2.R;
                        G = color2.G;
                        B = color2.B;
                        color = Color.FromArgb(R, G, B);
                    }
                    else
                    {
                        R = AjustaResultado(color1.R & color2.R);
                        G = AjustaResultado(color1.G & color2.G);
                        B = AjustaResultado(color1.B & color2.B);
                        color = Color.FromArgb(255 - R, 255 - G, 255 - B);
                    }
                    break;
                // Example: 12 OR 10 gives 14. Unlike And there is no black fallback, so two black
                // inputs give black.
                case MixEfectType.Or:
                    R = AjustaResultado(color1.R | color2.R);
                    G = AjustaResultado(color1.G | color2.G);
                    B = AjustaResultado(color1.B | color2.B);
                    color = Color.FromArgb(R, G, B);
                    break;
                // Example: color1 (12,0,0) with color2 (10,0,0) ORs to (14,0,0), giving
                // (241,255,255).
                case MixEfectType.Nor:
                    if ((color1.R == 0 && color1.G == 0 && color1.B == 0))
                    {
                        R = color2.R;
                        G = color2.G;
                        B = color2.B;
                        color = Color.FromArgb(R, G, B);
                    }
                    else
                    {
                        // Complement of the two inputs ORed together; values stay within 0..255.
                        R = AjustaResultado(255 - (color1.R | color2.R));
                        G = AjustaResultado(255 - (color1.G | color2.G));
                        B = AjustaResultado(255 - (color1.B | color2.B));
                        color = Color.FromArgb(R, G, B);
                    }
                    break;
                // Example: 12 XOR 10 gives 6.
                case MixEfectType.Xor:
                    R = AjustaResultado(color1.R ^ color2.R);
                    G = AjustaResultado(color1.G ^ color2.G);
                    B = AjustaResultado(color1.B ^ color2.B);
                    // Identical colours would XOR to black, so color1 is kept instead.
                    if ((R == 0 && G == 0 && B == 0))
                    {
                        R = color1.R;
                        G = color1.G;
                        B = color1.B;
                    }
                    color = Color.FromArgb(R, G, B);
                    break;
                // Because the XOR is taken with the complement and then inverted, the two
                // inversions cancel: 12 with 10 gives 12 XOR 245 = 249, then 255 minus 249 = 6,
                // the same as Xor. Only the fallback differs: when color1 is exactly the
                // complement of color2, color1 is kept and the result becomes its inverse.
                case MixEfectType.Nxor:
                    if ((color1.R == 0 && color1.G == 0 && color1.B == 0))
                    {
                        R = color2.R;
                        G = color2.G;
                        B = color2.B;
                        color = Color.FromArgb(R, G, B);
                    }
                    else
                    {
                        // XOR against the complement of color2; equal channels give 255 before the
                        // final inversion.
                        R = AjustaResultado(color1.R ^ (255 - color2.R));
                        G = AjustaResultado(color1.G ^ (255 - color2.G));
                        B = AjustaResultado(color1.B ^ (255 - color2.B));
                        if ((R == 0 && G == 0 && B == 0))
                        {
                            R = color1.R;
                            G = color1.G;
                            B = color1.B;
                        }
                        color = Color.FromArgb(R, G, B);
                        // Overwrites the colour set on the previous line; the returned value is
                        // the inverted result.
                        color = Color.FromArgb(255 - R, 255 - G, 255 - B);
                    }
                    break;
            }
            // Every case that builds its colour from R, G and B passes values in 0..255 to
            // Color.FromArgb, either by the clamp or by the range of its arithmetic.
            return color;
        }

        /// <summary>
        /// Clamps a channel to the 0..255 range that Color.FromArgb accepts; without it
        /// out-of-range values throw ArgumentException.
        /// </summary>
        public static int AjustaResultado(int res)
        {
            // Values already in range pass through unchanged; for example -20 becomes 0, 400
            // becomes 255 and 128 stays 128.
            if (res < 0)
            {
                res = 0;
            }
            else if (res > 255)
            {
                res = 255;
            }
            return res;
        }

    }
}
