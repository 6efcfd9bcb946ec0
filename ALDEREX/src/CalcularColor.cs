/*
 * Blends two colors into one, channel by channel on red, green and blue, using the mixing mode
 * chosen by the caller. Calculate selects the mode in a switch and computes each channel with
 * arithmetic, bitwise or shift operations. Most results go through AjustaResultado, which clamps
 * them to 0..255 before Color.FromArgb builds the result. Several modes treat a color whose three
 * channels are all zero as black and return the other color instead of mixing. The input alpha is
 * never used in the arithmetic, and colors built with FromArgb are always opaque. The class keeps
 * no state, so calls can come in any order.
 */
using System;
using System.Drawing;
using LAYERDATOS;

namespace ALDEREX
{
    public static class CalcularColor
    {
        /// <summary>
        /// color1 and color2 play different roles in most modes, so swapping them changes the
        /// result. "Black" throughout means R, G and B are all 0, whatever the alpha.
        /// </summary>
        public static Color Calculate(Color color1, Color color2, Numerador.MixEfectType calculationType)
        {
          
            
            int r = 0; int g = 0; int b = 0;
            // This value is what gets returned when calculationType matches none of the cases
            // below.
            Color resultado = Color.Black;
           
            switch(calculationType)
            {
                case Numerador.MixEfectType.Arriba:
                        // The result is color2 unless color2 is black and color1 is not. For
                        // example, color1 (10,0,0) with color2 (0,0,0) gives color1. The chosen
                        // color is returned whole, keeping its own alpha, unlike modes that
                        // rebuild the color with FromArgb.
                        if (color1.R == 0 && color1.G == 0 && color1.B == 0)
                        {
                            resultado = color2;
                        }
                        else if (color2.R == 0 && color2.G == 0 && color2.B == 0)
                        {
                            resultado = color1;
                        }
                        else
                        {
                            resultado = color2;
                        }
                    break;
                // Shift counts above 8 are cut to 8, since C# masks an int shift count to its low
                // 5 bits. The clamp then caps large results, such as 200 << 1 = 400 becoming 255.
                case Numerador.MixEfectType.MagicoIzq:
                    // A shift count of 0 keeps color1's channel unchanged. Any nonzero channel
                    // shifted by 8 is at least 256, so it clamps to 255.
                    r = AjustaResultado(color1.R << Math.Min((int)color2.R, 8) );
                    g = AjustaResultado(color1.G << Math.Min((int)color2.G, 8) );
                    b = AjustaResultado(color1.B << Math.Min((int)color2.B, 8) );
                    resultado = Color.FromArgb(r, g, b);
                    break;
                case Numerador.MixEfectType.MagicoDer:
                    // Right shifts only shrink a channel, so the clamp never changes the value.
                    // For example, 200 >> 3 = 25, and a count of 8 empties any channel: 200 >> 8 =
                    // 0.
                    r = AjustaResultado(color1.R >> Math.Min((int)color2.R, 8) );
                    g = AjustaResultado(color1.G >> Math.Min((int)color2.G, 8) );
                    b = AjustaResultado(color1.B >> Math.Min((int)color2.B, 8) );
                    resultado = Color.FromArgb(r, g, b);
                    break;
                case Numerador.MixEfectType.MagicoInvIzq:
                    // The roles are swapped here: color2's channel is shifted by a count taken
                    // from color1. For example, color1.R = 2 and color2.R = 50 give 50 << 2 = 200.
                    r = AjustaResultado((color2.R << Math.Min((int)color1.R, 8)));
                    g = AjustaResultado((color2.G << Math.Min((int)color1.G, 8)));
                    b = AjustaResultado((color2.B << Math.Min((int)color1.B, 8)));
                    resultado = Color.FromArgb(r, g, b);
                    break;
                case Numerador.MixEfectType.MagicoInvDer:
                    // The same swap applies to right shifts: color2.R = 160 with color1.R = 4
                    // gives 160 >> 4 = 10.
                    r = AjustaResultado((color2.R >> Math.Min((int)color1.R, 8)));
                    g = AjustaResultado((color2.G >> Math.Min((int)color1.G, 8)));
                    b = AjustaResultado((color2.B >> Math.Min((int)color1.B, 8)));
                    resultado = Color.FromArgb(r, g, b);
                    break;
                case Numerador.MixEfectType.Especial:
                   
                    // A black color1 takes color2 as a whole. Otherwise each zero channel of
                    // color2 falls back to color1's channel, so color1 (10,20,30) with color2
                    // (0,50,0) gives (10,50,30).
                    if (color1.R == 0 && color1.G == 0 && color1.B == 0)
                    {
                        r = color2.R;
                        g = color2.G;
                        b = color2.B;
                    }
                    else
                    {
                        if(color2.R == 0)
                        {
                            r= color1.R;
                        }
                        else
                        {
                            r= color2.R;
                        }
                        if (color2.G == 0)
                        {
                            g = color1.G;
                        }
                        else
                        {
                            g = color2.G;
                        }
                        if (color2.B == 0)
                        {
                            b = color1.B;
                        }
                        else
                        {
                            b = color2.B;
                        }
                    }

                    resultado = Color.FromArgb(r, g, b);
                    break;
                case Numerador.MixEfectType.Progresivo:
                    // Sums saturate at the top of the range: 200 + 100 = 300 clamps to 255.
                    r = AjustaResultado(color1.R + color2.R);
                    g = AjustaResultado(color1.G + color2.G);
                    b = AjustaResultado(color1.B + color2.B);
                    resultado = Color.FromArgb(r, g, b);
                    break;
                case Numerador.MixEfectType.Promedio:
                    // Integer division truncates, so 255 and 0 average to 127. The sum never
                    // exceeds 510, so the result stays within 0..255 without a clamp.
                    r = ((color1.R + color2.R) / 2);
                    g = ((color1.G + color2.G) / 2);
                    b = ((color1.B + color2.B) / 2);
                    resultado = Color.FromArgb(r, g, b);
                    break;
                case Numerador.MixEfectType.RestaIzq:
                    // Negative differences clamp to 0, so 50 - 80 = -30 becomes 0. RestaDer below
                    // is the same operation with the operands swapped.
                    r = AjustaResultado(color1.R - color2.R );
                    g = AjustaResultado(color1.G - color2.G );
                    b = AjustaResultado(color1.B - color2.B );
                    resultado = Color.FromArgb(r, g, b);
                    break;
                case Numerador.MixEfectType.RestaDer:
                    r = AjustaResultado(color2.R - color1.R );
                    g = AjustaResultado(color2.G - color1.G );
                    b = AjustaResultado(color2.B - color1.B );
                    resultado = Color.FromArgb(r, g, b);
                    break;
                case Numerador.MixEfectType.Resta:
                    // Math.Abs keeps the difference within 0..255, so 50 and 80 give 30 in either
                    // order.
                    r = AjustaResultado(Math.Abs(color1.R - color2.R ));
                    g = AjustaResultado(Math.Abs(color1.G - color2.G ));
                    b = AjustaResultado(Math.Abs(color1.B - color2.B ));
                    resultado = Color.FromArgb(r, g, b);
                    break;
                case Numerador.MixEfectType.Multiplicar:
                    // Each channel is scaled to 0..1, the two are multiplied, and the product is
                    // scaled back, with the int cast truncating. For example, 128 and 128 give
                    // 16384 / 255 = 64.25, which becomes 64.
                    r = AjustaResultado((int)(color1.R / 255.0 * color2.R / 255.0 * 255.0));
                    g = AjustaResultado((int)(color1.G / 255.0 * color2.G / 255.0 * 255.0));
                    b = AjustaResultado((int)(color1.B / 255.0 * color2.B / 255.0 * 255.0));
                    resultado = Color.FromArgb(r, g, b);
                    break;
                case Numerador.MixEfectType.Mixmin:
                    // Each channel takes the smaller value independently, so the result can mix
                    // channels from both colors: (200,10,0) and (50,90,0) give (50,10,0).
                    r = AjustaResultado((color1.R < color2.R) ? color1.R : color2.R);
                    g = AjustaResultado((color1.G < color2.G) ? color1.G : color2.G);
                    b = AjustaResultado((color1.B < color2.B) ? color1.B : color2.B);
                    resultado = Color.FromArgb(r, g, b);
                    break;
                case Numerador.MixEfectType.Mixmax:
                    r = AjustaResultado((color1.R > color2.R) ? color1.R : color2.R);
                    g = AjustaResultado((color1.G > color2.G) ? color1.G : color2.G);
                    b = AjustaResultado((color1.B > color2.B) ? color1.B : color2.B);
                    resultado = Color.FromArgb(r, g, b);
                    break;
                case Numerador.MixEfectType.Mezcla:
                    // This is the root mean square of the two channels, sqrt((a² + b²) / 2). For
                    // 255 and 0, sqrt(65025) / sqrt(2) ≈ 180.3, which truncates to 180. Byte
                    // operands widen to int, so the sum peaks at 130050 without overflow.
                    r = AjustaResultado((int)(Math.Sqrt((color1.R * color1.R + color2.R * color2.R )) / Math.Sqrt(2)));
                    g = AjustaResultado((int)(Math.Sqrt((color1.G * color1.G + color2.G * color2.G )) / Math.Sqrt(2)));
                    b = AjustaResultado((int)(Math.Sqrt((color1.B * color1.B + color2.B * color2.B )) / Math.Sqrt(2)));
                    resultado = Color.FromArgb(r, g, b);
                    break;
                case Numerador.MixEfectType.And:
                    r = AjustaResultado(color1.R & color2.R );
                    g = AjustaResultado(color1.G & color2.G );
                    b = AjustaResultado(color1.B & color2.B );
                    // When the AND leaves no bits set in any channel, color1 is returned instead.
                    // For example, channels 0x0F and 0xF0 AND to 0.
                    if (r == 0 && g == 0 && b == 0)
                    {
                        r = color1.R;
                        g = color1.G;
                        b = color1.B;
                    }
                    resultado = Color.FromArgb(r, g, b);
                    break;
                case Numerador.MixEfectType.Nand:

                    // A black color1 passes color2 through. Otherwise each channel is 255 minus
                    // the AND, so two white colors give black, and channels with no shared bits
                    // give 255.
                    if (color1.R == 0 && color1.G == 0 && color1.B == 0)
                    {
                        r = color2.R ;
                        g = color2.G ;
                        b = color2.B ;
                        resultado = Color.FromArgb(r, g, b);
                    }
                    else
                    {
                        r = AjustaResultado(color1.R & color2.R );
                        g = AjustaResultado(color1.G & color2.G );
                        b = AjustaResultado(color1.B & color2.B );
                        resultado = Color.FromArgb(255 - r, 255 - g, 255 - b);
                    }
                    break;
                case Numerador.MixEfectType.Or:
                    // The OR of two bytes stays within 0..255, so the clamp never changes it. A
                    // black color on either side leaves the other color's channels unchanged.
                    r = AjustaResultado(color1.R | color2.R );
                    g = AjustaResultado(color1.G | color2.G );
                    b = AjustaResultado(color1.B | color2.B );
                    resultado = Color.FromArgb(r, g, b);
                    break;
                // A black color1 passes color2 through. Otherwise each channel is the inverted OR
                // of the two channels.
                case Numerador.MixEfectType.Nor:
                    if (color1.R == 0 && color1.G == 0 && color1.B == 0)
                    {
                        r = color2.R;
                        g = color2.G;
                        b = color2.B;
                        resultado = Color.FromArgb(r, g, b);
                    }
                    else
                    {
                        r = AjustaResultado(255 - (color1.R | color2.R));
                        g = AjustaResultado(255 - (color1.G | color2.G));
                        b = AjustaResultado(255 - (color1.B | color2.B));
                        resultado = Color.FromArgb(r, g, b);
                    }
                    break;
                case Numerador.MixEfectType.Xor:
                    // Equal colors XOR to 0 in every channel, and color1 is then returned. For
                    // example, (100,100,100) combined with itself gives (100,100,100) rather than
                    // black.
                    r = AjustaResultado(color1.R ^ color2.R );
                    g = AjustaResultado(color1.G ^ color2.G );
                    b = AjustaResultado(color1.B ^ color2.B );
                    if (r == 0 && g == 0 && b == 0)
                    {
                        r = color1.R ;
                        g = color1.G ;
                        b = color1.B ;
                    }
                    resultado = Color.FromArgb(r, g, b);
                    break;
                // A black color1 passes color2 through, as in Nand and Nor.
                case Numerador.MixEfectType.Nxor:
                    if (color1.R == 0 && color1.G == 0 && color1.B == 0)
                    {
                        r = color2.R;
                        g = color2.G;
                        b = color2.B;
                        resultado = Color.FromArgb(r, g, b);
                    }
                    else
                    {
                        // Each channel is XORed with the complement of color2's channel. Worked
                        // through for channels 200 and 100: 255 - 100 = 155, 200 ^ 155 = 83, and
                        // the inversion below turns this into 172, which is 200 ^ 100.
                        r = AjustaResultado(color1.R ^ (255 - color2.R ));
                        g = AjustaResultado(color1.G ^ (255 - color2.G ));
                        b = AjustaResultado(color1.B ^ (255 - color2.B ));
                        if (r == 0 && g == 0 && b == 0)
                        {
                            r = color1.R;
                            g = color1.G;
                            b = color1.B;
                        }
                        resultado = Color.FromArgb(r, g, b);
                        // The returned color inverts the channels computed above. When the
                        // fallback to color1 applied, which happens only if color2 is the
                        // complement of color1, the inverted result equals color2.
                        resultado = Color.FromArgb(255 - r, 255 - g, 255 - b);
                    }
                    break;
            }
            return resultado;
        }

        /// <summary>
        /// Clamps any int to 0..255 so that Color.FromArgb, which throws ArgumentException for
        /// components outside that range, always gets valid values. For example, -30 returns 0, 300
        /// returns 255 and 128 is returned unchanged.
        /// </summary>
        public static int AjustaResultado(int res )
        { 
            if(res < 0)
            {
                res = 0;
            }
            else if(res > 255)
            {
                res = 255;
            }
            return res;
        }

    }

}
