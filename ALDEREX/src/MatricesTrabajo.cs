/*
 * Groups the working displays: two FrmDisplay forms and one FrmDisplayMaster, each created per
 * MatricesTrabajo instance.
 */
using System;
using System.Collections.Generic;
using LAYERDATOS;


namespace ALDEREX
{
    [Serializable]
    public class MatricesTrabajo
    {
        public PANTA_LAYER.FrmDisplay pantalla1 = new PANTA_LAYER.FrmDisplay();
        public PANTA_LAYER.FrmDisplay pantalla2 = new PANTA_LAYER.FrmDisplay();
        public EVVAVEL.FrmDisplayMaster PantallaMaster = new EVVAVEL.FrmDisplayMaster();
    }

    public class MatrizBotones
    {
        /// <summary>
        /// Null until LyrP is set, and the property stores the caller's list itself.
        /// </summary>
        List<LAYERDATOS.LayerDatos> _lyrP;

        public List<LAYERDATOS.LayerDatos> LyrP
        {
            get { return _lyrP; }
            set { _lyrP = value; }
        }

    }

    
}
