/*
 * Serializable state bag with integer step and offset settings, a direction and a shape kind, a
 * color list, two flags, float X_Snake and Y_Snake coordinates and several integer counters. Each
 * property reads or writes its own field, and no member updates counters, flags or coordinates by
 * itself, so every change comes from a caller.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace LAYERDATOS
{
    [Serializable]
    public class EfxSnake
    {
        /// <summary>
        /// FaderPasos and Pasos are separate integers; setting FaderPasos does not change Pasos.
        /// </summary>
        private int _faderpasos;

        public int FaderPasos
        {
            get { return _faderpasos; }
            set { if (_faderpasos != value) _faderpasos = value; }
        }

        private int _pasos;

        public int Pasos
        {
            get { return _pasos; }
            set { if (_pasos != value) _pasos = value; }
        }

        private Numerador.BotonDireccion _direction_snake;

        public Numerador.BotonDireccion Direction_Snake
        {
            get { return _direction_snake; }
            set { if (_direction_snake != value) _direction_snake = value; }
        }

        private int _offsetx_snake;

        public int OffSetX_Snake
        {
            get { return _offsetx_snake; }
            set { if (_offsetx_snake != value) _offsetx_snake = value; }
        }

        private int _offsety_snake;

        public int OffSetY_Snake
        {
            get { return _offsety_snake; }
            set { if (_offsety_snake != value) _offsety_snake = value; }
        }

        private Numerador.FiguraType _sel_figura_snake;

        public Numerador.FiguraType Sel_Figura_Snake
        {
            get { return _sel_figura_snake; }
            set { if (_sel_figura_snake != value) _sel_figura_snake = value; }
        }

        private int _total_snake;

        public int Total_Snake
        {
            get { return _total_snake; }
            set { if (_total_snake != value) _total_snake = value; }
        }

        /// <summary>
        /// Empty list at creation; no member here keeps Total_Snake or Apuntar_Color_Snake within
        /// its Count.
        /// </summary>
        private List<Color> _colorTableSnake = new List<Color>();

        public List<Color> ColorTableSnake
        {
            get { return _colorTableSnake; }
            set { if (_colorTableSnake != value) _colorTableSnake = value; }
        }

        /// <summary>
        /// Flag_Direccion and Flag_Snake both start false and are independent of Direction_Snake.
        /// </summary>
        private bool _flag_direccion;

        public bool Flag_Direccion
        {
            get { return _flag_direccion; }
            set { if (_flag_direccion != value) _flag_direccion = value; }
        }

        /// <summary>
        /// Float coordinates: the guard treats 0f and -0f as equal and always stores NaN, since NaN
        /// compares unequal to everything.
        /// </summary>
        private float _x_snake;

        public float X_Snake
        {
            get { return _x_snake; }
            set { if (_x_snake != value) _x_snake = value; }
        }

        private float _y_snake;

        public float Y_Snake
        {
            get { return _y_snake; }
            set { if (_y_snake != value) _y_snake = value; }
        }

        /// <summary>
        /// Contar_Ancho, Contar_Ancho_Snake and Contar_Snake are three independent counters
        /// starting at 0; changing one leaves the others as they are.
        /// </summary>
        private int _contar_ancho;

        public int Contar_Ancho
        {
            get { return _contar_ancho; }
            set { if (_contar_ancho != value) _contar_ancho = value; }
        }

        private int _contar_ancho_snake;

        public int Contar_Ancho_Snake
        {
            get { return _contar_ancho_snake; }
            set { if (_contar_ancho_snake != value) _contar_ancho_snake = value; }
        }

        private int _contar_snake;

        public int Contar_Snake
        {
            get { return _contar_snake; }
            set { if (_contar_snake != value) _contar_snake = value; }
        }

        /// <summary>
        /// FaderSizeX_Snake and FaderSizeY_Snake are stored integers with no range check, separate
        /// from OffSetX_Snake and OffSetY_Snake.
        /// </summary>
        private int _fadersizex_snake;

        public int FaderSizeX_Snake
        {
            get { return _fadersizex_snake; }
            set { if (_fadersizex_snake != value) _fadersizex_snake = value; }
        }

        private int _fadersizey_snake;

        public int FaderSizeY_Snake
        {
            get { return _fadersizey_snake; }
            set { if (_fadersizey_snake != value) _fadersizey_snake = value; }
        }

        private bool _flag_snake;

        public bool Flag_Snake
        {
            get { return _flag_snake; }
            set { if (_flag_snake != value) _flag_snake = value; }
        }

        private int _apuntar_color_snake;

        public int Apuntar_Color_Snake
        {
            get { return _apuntar_color_snake; }
            set { if (_apuntar_color_snake != value) _apuntar_color_snake = value; }
        }
    }
}
