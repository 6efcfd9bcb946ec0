using System;
using System.Collections.Generic; //Listas
using System.Drawing; //Color

namespace LAYERDATOS
{
    /// <summary>
    /// Serializable state for the colour-fading effect: a palette plus start and end RGB values for
    /// the transition.
    /// </summary>
    [Serializable]
    public class EfxPwm
    {
        List<Color> _colorTablePWM = new List<Color>();

        public List<Color> ColorTablePWM
        {
            get { return _colorTablePWM; }
            set
            {
                if (_colorTablePWM != value)
                {
                    _colorTablePWM = value;
                }
            }
        }
        
        /// <summary>
        /// Public field alongside a public property, so code can skip the setter; both paths change
        /// the same value.
        /// </summary>
        public int _total_pwm; //total de colores por screen del efecto PWM
        public int Total_PWM
        {
            get { return _total_pwm; }
            set
            {
                if (_total_pwm != value)
                {
                    _total_pwm = value;
                }
            }
        }
        /// <summary>
        /// A byte, so its values range from 0 to 255 and it wraps past 255 under unchecked
        /// arithmetic, for example 255 + 1 gives 0.
        /// </summary>
        public byte _transition_color; //variable para completar los colores en el efecto PWM
        public byte Transition_Color
        {
            get { return _transition_color; }
            set
            {
                if (_transition_color != value)
                {
                    _transition_color = value;
                }
            }
        }
        int _contar_color_pwm; //contador de color del efecto pwm
        public int Contar_Color_PWM
        {
            get { return _contar_color_pwm; }
            set
            {
                if (_contar_color_pwm != value)
                {
                    _contar_color_pwm = value;
                }
            }
        }

        /// <summary>
        /// The RGB parts are ints and nothing here keeps them within 0 to 255; Color.FromArgb
        /// throws for values outside that range.
        /// </summary>
        int _pwm_r1; //rojo de inicio para la pasarela del efecto PWM
        public int PWM_R1
        {
            get { return _pwm_r1; }
            set
            {
                if (_pwm_r1 != value)
                {
                    _pwm_r1 = value;
                }
            }
        }

        int _pwm_g1; //verde de inicio para la pasarela del efecto PWM
        public int PWM_G1
        {
            get { return _pwm_g1; }
            set
            {
                if (_pwm_g1 != value)
                {
                    _pwm_g1 = value;
                }
            }
        }

        int _pwm_b1; //azul de inicio para la pasarela del efecto PWM
        public int PWM_B1
        {
            get { return _pwm_b1; }
            set
            {
                if (_pwm_b1 != value)
                {
                    _pwm_b1 = value;
                }
            }
        }

        int _pwm_r2; //rojo final para la pasarela del efecto PWM
        public int PWM_R2
        {
            get { return _pwm_r2; }
            set
            {
                if (_pwm_r2 != value)
                {
                    _pwm_r2 = value;
                }
            }
        }

        int _pwm_g2; //verde final para la pasarela del efecto PWM
        public int PWM_G2
        {
            get { return _pwm_g2; }
            set
            {
                if (_pwm_g2 != value)
                {
                    _pwm_g2 = value;
                }
            }
        }
        int _pwm_b2; //azul final para la pasarela del efecto PWM
        public int PWM_B2
        {
            get { return _pwm_b2; }
            set
            {
                if (_pwm_b2 != value)
                {
                    _pwm_b2 = value;
                }
            }
        }
        /// <summary>
        /// The default is false on construction and after deserializing any state that never set
        /// it.
        /// </summary>
        bool _flag_colors; //bandera de verificación del efecto PWM
        public bool Flag_Colors
        {
            get { return _flag_colors; }
            set
            {
                if (_flag_colors != value)
                {
                    _flag_colors = value;
                }
            }
        }

    }
}
