/*
 * Keeps the colour change effect's colour list and two integer counters. The getter returns the
 * live list, so callers that add or clear colours change this object directly, and assigning null
 * replaces the list with null.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace LAYERDATOS
{
    /// <summary>
    /// Serializable state for the colour change effect.
    /// </summary>
    [Serializable]
    public class EfxChgd
    {
        private List<Color> _colortablechange = new List<Color>();

        public List<Color> ColorTableChange
        {
            get { return _colortablechange; }
            set { if (_colortablechange != value) _colortablechange = value; }
        }

        /// <summary>
        /// Total_Change and Contar_Color_Change are independent ints. Nothing here ties either of
        /// them to ColorTableChange.Count or keeps the counter below it, so with four colours only
        /// 0 to 3 index the list.
        /// </summary>
        private int _total_change;

        public int Total_Change
        {
            get { return _total_change; }
            set { if (_total_change != value) _total_change = value; }
        }

        private int _contar_color_change;

        public int Contar_Color_Change
        {
            get { return _contar_color_change; }
            set { if (_contar_color_change != value) _contar_color_change = value; }
        }
    }
}
