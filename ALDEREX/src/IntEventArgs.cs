using System;
namespace ALDEREX
{
    /// <summary>
    /// Argumentos de evento para eventos que llevan un entero petrmitiendo
    /// conservar el nmero de seleccion actual.
    /// </summary>
    public class IntEventArgs : EventArgs
    {
        /// <summary>
        /// Primer argumento.
        /// </summary>
        public int valor;

        /// <summary>
        /// Crea un nuevo objeto IntEventArgs.
        /// </summary>
        /// <param name="valor">Entero a pasar como argumento en el evento.</param>
        public IntEventArgs(int valor)
        {
            // Keeps the selection number so that handlers can read it from the public field.
            this.valor = valor;
        }


    }
}
