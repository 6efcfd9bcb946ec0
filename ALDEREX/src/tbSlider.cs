using System;
using System.Windows.Forms;

namespace ALDEREX
{
    public class tbSlider : ALDEREX.FaderMaster 
    {       
        #region Propiedades

        ///<summary>
        ///indice es para ser asignado al value y tomado en el metodo donde se utilize
        ///categoria permite crear blques o grupos de botones para asociar con un radioGroup
        ///</summary>
        public int indice;
        public int categoria;
        #endregion

        #region EventHandler

        public event IntEventHandler Click_ConIndice;

        /// <summary>
        /// This nested delegate hides System.EventHandler inside this class; the event itself uses
        /// IntEventHandler.
        /// </summary>
        public delegate void EventHandler(object sender, IntEventArgs e);
        public delegate void IntEventHandler(object sender, IntEventArgs e);

        #endregion

        #region Constructor

        public tbSlider()
            : base()
        {
        }

        #endregion

        #region Eventos

        protected override void OnClick(EventArgs e)
        {
            // The base OnClick is not called, so handlers attached to the ordinary Click event
            // never run; only Click_ConIndice subscribers are notified, with indice as the value.
            IntEventArgs io = new IntEventArgs(indice);
            if (Click_ConIndice != null)
                Click_ConIndice(this, io);
        }
        #endregion

    }
}
