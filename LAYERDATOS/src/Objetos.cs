using System;

namespace LAYERDATOS
{

    /// <summary>
    /// Serializable state for one object of the zooming objects effect: integer position, a size
    /// that grows each step, and its own rotation.
    /// </summary>
    [Serializable]
    public class Objetos
    {
        private int _px;

        public int PX
        {
            get { return _px; }
            set { if (_px != value) _px = value; }
        }

        private int _py;

        public int PY
        {
            get { return _py; }
            set { if (_py != value) _py = value; }
        }

        private float _size;

        public float Size
        {
            get { return _size; }
            set { if (_size != value) _size = value; }
        }

        private float _gradosfigura;

        public float GradosFigura
        {
            get { return _gradosfigura; }
            set { if (_gradosfigura != value) _gradosfigura = value; }
        }

        private float _gradosgirofigura;

        public float GradosGiroFigura
        {
            get { return _gradosgirofigura; }
            set { if (_gradosgirofigura != value) _gradosgirofigura = value; }
        }
    }
}
