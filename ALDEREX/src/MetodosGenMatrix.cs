/*
 * Adds a MatrizPixel entry for an interface and pixel pair to the caller's list unless the lookup
 * already finds one, counting a negative index as absent. It then returns the entry's index.
 */
using System;
using System.Collections.Generic;

namespace ALDEREX
{
    [Serializable]
    public class MetodosGenMatrix
    {
        public int AgregaPIXELGenMatrix(List<MatrizPixel> MatrizPixel,int inter, int npix)
        {
            int flag_mpixel;
            flag_mpixel = VariablesGlobal.obtieneIndexMatrixInterfaz_Pixel(MatrizPixel, inter, npix);
            if (flag_mpixel < 0)
            {
                MatrizPixel _NMATRIZPIXEL = new MatrizPixel();
                _NMATRIZPIXEL.No_Pixel = npix;
                _NMATRIZPIXEL.No_Interfase = inter;
                MatrizPixel.Add(_NMATRIZPIXEL);
            }
            // Looking up again yields the index of the newly added entry as well.
            flag_mpixel = VariablesGlobal.obtieneIndexMatrixInterfaz_Pixel(MatrizPixel, inter, npix);
            return flag_mpixel;
        }
    }
}
