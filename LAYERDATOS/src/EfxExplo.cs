/*
 * Holds the explosion effect's state: a colour list, particle data in arrays, and many int and
 * float settings. The arrays particle_angle, particle_speed, pos_x and pos_y start null, so
 * nothing can be read from them until a caller assigns them. Their sizes are whatever that caller
 * chose, and no property checks that the arrays agree with each other or with Fader_Particles or
 * FaderCantidadExplosiones. The getters return the live arrays, so element writes change this
 * object in place.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace LAYERDATOS
{
    /// <summary>
    /// Serializable state for the explosion effect, including the position, angle and speed of every
    /// particle.
    /// </summary>
    [Serializable]
    public class EfxExplo
    {
        /// <summary>
        /// The colour list starts empty. Total_Color_Explo and Counter_Color are separate ints that
        /// nothing here keeps in step with ColorTableExplo.Count.
        /// </summary>
        private List<Color> _colortableexplo = new List<Color>();

        public List<Color> ColorTableExplo
        {
            get { return _colortableexplo; }
            set { if (_colortableexplo != value) _colortableexplo = value; }
        }

        private int _total_color_explo;

        public int Total_Color_Explo
        {
            get { return _total_color_explo; }
            set { if (_total_color_explo != value) _total_color_explo = value; }
        }

        private int _fadercantidadexplosiones;

        public int FaderCantidadExplosiones
        {
            get { return _fadercantidadexplosiones; }
            set { if (_fadercantidadexplosiones != value) _fadercantidadexplosiones = value; }
        }

        /// <summary>
        /// particle_angle and particle_speed are rectangular int[,] arrays, whose two extents come
        /// from GetLength(0) and GetLength(1). Because they default to null, those calls throw
        /// NullReferenceException before assignment.
        /// </summary>
        private int[,] _particle_angle;

        public int[,] particle_angle
        {
            get { return _particle_angle; }
            set { if (_particle_angle != value) _particle_angle = value; }
        }

        private int[,] _particle_speed;

        public int[,] particle_speed
        {
            get { return _particle_speed; }
            set { if (_particle_speed != value) _particle_speed = value; }
        }

        private int _fader_particles;

        public int Fader_Particles
        {
            get { return _fader_particles; }
            set { if (_fader_particles != value) _fader_particles = value; }
        }

        private int _size_explo;

        public int Size_Explo
        {
            get { return _size_explo; }
            set { if (_size_explo != value) _size_explo = value; }
        }

        /// <summary>
        /// pos_x and pos_y are assigned separately and may differ in length. Using one index on
        /// both throws IndexOutOfRangeException once it reaches the shorter length, for example at
        /// index 6 when the lengths are 6 and 10.
        /// </summary>
        private int[] _pos_x;

        public int[] pos_x
        {
            get { return _pos_x; }
            set { if (_pos_x != value) _pos_x = value; }
        }

        private int[] _pos_y;

        public int[] pos_y
        {
            get { return _pos_y; }
            set { if (_pos_y != value) _pos_y = value; }
        }

        private int _counter_color;

        public int Counter_Color
        {
            get { return _counter_color; }
            set { if (_counter_color != value) _counter_color = value; }
        }

        private int _fader_size_explo;

        public int Fader_Size_Explo
        {
            get { return _fader_size_explo; }
            set { if (_fader_size_explo != value) _fader_size_explo = value; }
        }

        private int _particle_length;

        public int Particle_Length
        {
            get { return _particle_length; }
            set { if (_particle_length != value) _particle_length = value; }
        }

        private int _particle_step;

        public int Particle_Step
        {
            get { return _particle_step; }
            set { if (_particle_step != value) _particle_step = value; }
        }

        /// <summary>
        /// Color_Step is a byte, so it holds only 0 to 255. Assigning an int needs a cast, and in
        /// an unchecked context 260 becomes 4.
        /// </summary>
        private byte _color_step;

        public byte Color_Step
        {
            get { return _color_step; }
            set { if (_color_step != value) _color_step = value; }
        }

        private int _fader_gravity;

        public int Fader_Gravity
        {
            get { return _fader_gravity; }
            set { if (_fader_gravity != value) _fader_gravity = value; }
        }

        private int _fader_particle_length;

        public int Fader_Particle_Length
        {
            get { return _fader_particle_length; }
            set { if (_fader_particle_length != value) _fader_particle_length = value; }
        }

        private int _fader_particle_step;

        public int Fader_Particle_Step
        {
            get { return _fader_particle_step; }
            set { if (_fader_particle_step != value) _fader_particle_step = value; }
        }

        private Numerador.FiguraType _sel_figura_explo;

        public Numerador.FiguraType Sel_Figura_Explo
        {
            get { return _sel_figura_explo; }
            set { if (_sel_figura_explo != value) _sel_figura_explo = value; }
        }

        private float _time;

        public float Time
        {
            get { return _time; }
            set { if (_time != value) _time = value; }
        }

        /// <summary>
        /// B_Explo, G_Explo and R_Explo are ints, not bytes, so nothing here keeps them within 0 to
        /// 255. Color.FromArgb throws ArgumentException for a component such as 300.
        /// </summary>
        private int _b_explo;

        public int B_Explo
        {
            get { return _b_explo; }
            set { if (_b_explo != value) _b_explo = value; }
        }

        private int _g_explo;

        public int G_Explo
        {
            get { return _g_explo; }
            set { if (_g_explo != value) _g_explo = value; }
        }

        private int _r_explo;

        public int R_Explo
        {
            get { return _r_explo; }
            set { if (_r_explo != value) _r_explo = value; }
        }

        private float _gravity;

        public float Gravity
        {
            get { return _gravity; }
            set { if (_gravity != value) _gravity = value; }
        }

        /// <summary>
        /// Restart only records a flag. Setting it triggers nothing inside this class.
        /// </summary>
        private bool _restart;

        public bool Restart
        {
            get { return _restart; }
            set { if (_restart != value) _restart = value; }
        }

        /// <summary>
        /// TotalFaderExploLifeTime is an int and Lifetime a float. They are stored separately, and
        /// no conversion between them happens here.
        /// </summary>
        private int _totalfaderexplolifetime;

        public int TotalFaderExploLifeTime
        {
            get { return _totalfaderexplolifetime; }
            set { if (_totalfaderexplolifetime != value) _totalfaderexplolifetime = value; }
        }

        /// <summary>
        /// FaderExploTamaño uses a non-ASCII identifier, which C# allows. Binary serialization
        /// records its backing field under the name _faderexplotamaño exactly as written.
        /// </summary>
        private float _faderexplotamaño;

        public float FaderExploTamaño
        {
            get { return _faderexplotamaño; }
            set { if (_faderexplotamaño != value) _faderexplotamaño = value; }
        }

        private int _pasos;

        public int Pasos
        {
            get { return _pasos; }
            set { if (_pasos != value) _pasos = value; }
        }

        private float _lifetime;

        public float Lifetime
        {
            get { return _lifetime; }
            set { if (_lifetime != value) _lifetime = value; }
        }

        private int _particle_start_speed;

        public int Particle_Start_Speed
        {
            get { return _particle_start_speed; }
            set { if (_particle_start_speed != value) _particle_start_speed = value; }
        }
    }
}
