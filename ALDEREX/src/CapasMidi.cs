/*
 * Groups the program's MIDI assignment records and their drawing records in two public lists, with
 * a counter property whose setter stores a new value only when it differs.
 */
using System.Collections.Generic;

namespace ALDEREX
{
    public class CapasMidi
    {
        public List<LayerMidi> LAYERDATOMIDI = new List<LayerMidi>();
        public List<LayerDibujoMidi> LAYERDIBMIDI = new List<LayerDibujoMidi>();
        private int _contarasignarmidi = 0;

        #region propiedades
        public int ContarAsignarMidi
        {
            get{return _contarasignarmidi;}
            set
            {
            	if(_contarasignarmidi != value)
                {
                 _contarasignarmidi = value;   
                }
            }
        }
        #endregion 
    }
}
