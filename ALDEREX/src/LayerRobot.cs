/*
 * Describes one robot's effect layer: its name and layer names, the movement functions applied,
 * play and wait flags with a wait count, the DMX channels it drives, per-layer manual and
 * general-assignment flags, and numbering for interface, layer, sequence, button, group, output
 * and scene. Four lists hold effect objects by type: EfxSenoRobot, EfxManualRobot, EfxCuadroRobot
 * and EfxCirculoRobot. Every list starts empty, so a new instance can be filled without null
 * checks, while the int and bool fields start at zero and false.
 */
using System;
using System.Collections.Generic;
using static LAYERDATOS.Numerador;
using EfxSenoRobot = LAYERROBOTICA.EfxSenoRobot;
using EfxManualRobot = LAYERROBOTICA.EfxManualRobot;
using EfxCuadroRobot = LAYERROBOTICA.EfxCuadroRobot;
using EfxCirculoRobot = LAYERROBOTICA.EfxCirculoRobot;

namespace ALDEREX
{
    /// <summary>
    /// Every field is serialized, so the effect types held in the lists must also be serializable
    /// or serializing a LayerRobot throws.
    /// </summary>
    [Serializable]
    public class LayerRobot
    {
        private string _namerobot;
        public string NameRobot
        {
            get { return _namerobot; }
            set { if (_namerobot != value) _namerobot = value; }
        }
        /// <summary>
        /// NameLayer, TypeEfect, FlagManual and FlagAsignacionGral are separate lists, and nothing
        /// here keeps their lengths equal.
        /// </summary>
        private List<string> _namelayer = new List<string>();
        public List<string> NameLayer
        {
            get { return _namelayer; }
            set { if (_namelayer != value) _namelayer = value; }
        }
        private List<FuncionMoverRobotica> _typeefect = new List<FuncionMoverRobotica>();
        public List<FuncionMoverRobotica> TypeEfect
        {
            get { return _typeefect; }
            set { if (_typeefect != value) _typeefect = value; }
        }
        /// <summary>
        /// FlagWait and FlagPlay are independent bools, so both can be true at once; nothing here
        /// makes them exclusive.
        /// </summary>
        private bool _flagwait;
        public bool FlagWait
        {
            get { return _flagwait; }
            set { if (_flagwait != value) _flagwait = value; }
        }
        private bool _flagplay;
        public bool FlagPlay
        {
            get { return _flagplay; }
            set { if (_flagplay != value) _flagplay = value; }
        }
        /// <summary>
        /// Any int is accepted, including a negative one.
        /// </summary>
        private int _cuantoswait;
        public int CuantosWait
        {
            get { return _cuantoswait; }
            set { if (_cuantoswait != value) _cuantoswait = value; }
        }
        private int _norbtica;
        public int No_Robotica
        {
            get { return _norbtica; }
            set { if (_norbtica != value) _norbtica = value; }
        }
        private int _nobtnmodelo;
        public int No_BtnModelo
        {
            get { return _nobtnmodelo; }
            set { if (_nobtnmodelo != value) _nobtnmodelo = value; }
        }
        /// <summary>
        /// Channel numbers are stored as given, with no check for range or duplicates, so the same
        /// channel can appear twice.
        /// </summary>
        private List<int> _canalesDMX = new List<int>();
        public List<int> CanalesDMX
        {
            get { return _canalesDMX; }
            set { if (_canalesDMX != value) _canalesDMX = value; }
        }
        private bool _flagClicklayerfunction;
        public bool Flag_ClikLayerFuntion
        {
            get { return _flagClicklayerfunction; }
            set { if (_flagClicklayerfunction != value) _flagClicklayerfunction = value; }
        }
        private List<bool> _flagmanual = new List<bool>();
        public List<bool> FlagManual
        {
            get { return _flagmanual; }
            set { if (_flagmanual != value) _flagmanual = value; }
        }
        private List<bool> _flagasignaciongral = new List<bool>();
        public List<bool> FlagAsignacionGral
        {
            get { return _flagasignaciongral; }
            set { if (_flagasignaciongral != value) _flagasignaciongral = value; }
        }
        /// <summary>
        /// Not derived from any list here; it changes only when set, so it can disagree with the
        /// list counts.
        /// </summary>
        private int _totalBtnsLayer;
        public int TotalBtnsLayer
        {
            get { return _totalBtnsLayer; }
            set { if (_totalBtnsLayer != value) _totalBtnsLayer = value; }
        }
        private int _nointer;
        public int No_Interfaz
        {
            get { return _nointer; }
            set { if (_nointer != value) _nointer = value; }
        }
        private int _no_LayerEfect;
        public int No_LayerEfect
        {
            get { return _no_LayerEfect; }
            set { if (_no_LayerEfect != value) _no_LayerEfect = value; }
        }
        /// <summary>
        /// Total_LayerEfect and No_LayerEfect are independent ints, and nothing here keeps the
        /// index below the total.
        /// </summary>
        private int _total_LayerEfect;
        public int Total_LayerEfect
        {
            get { return _total_LayerEfect; }
            set { if (_total_LayerEfect != value) _total_LayerEfect = value; }
        }
        private int _nosecuencia;
        public int No_Secuencia
        {
            get { return _nosecuencia; }
            set { if (_nosecuencia != value) _nosecuencia = value; }
        }
        private int _no_boton;
        public int No_Boton
        {
            get { return _no_boton; }
            set { if (_no_boton != value) _no_boton = value; }
        }
        private int _no_grupo;//valor de boton que se le aplica el efecto
        public int No_Grupo
        {
            get { return _no_grupo; }
            set { if (_no_grupo != value) _no_grupo = value; }
        }
        private int _no_out;//Robots a los que se agregaran el efecto en especifico ver el grupo
        public int No_OUT
        {
            get { return _no_out; }
            set { if (_no_out != value) _no_out = value; }
        }
        private int _no_escena;
        public int No_escena
        {
            get { return _no_escena; }
            set { if (_no_escena != value) _no_escena = value; }
        }
        /// <summary>
        /// Each effect list holds a different LAYERROBOTICA type, so one layer can carry effects of
        /// several kinds at once.
        /// </summary>
        private List<EfxSenoRobot> _efxsenrbt = new List<EfxSenoRobot>();
        public List<EfxSenoRobot> EfxSenRbt
        {
            get { return _efxsenrbt; }
            set { if (_efxsenrbt != value) _efxsenrbt = value; }
        }
        private List<EfxManualRobot> _efxmanual = new List<EfxManualRobot>();
        public List<EfxManualRobot> EfxManualRobot
        {
            get { return _efxmanual; }
            set { if (_efxmanual != value) _efxmanual = value; }
        }
        private List<EfxCuadroRobot> _efxcuadrorbt = new List<EfxCuadroRobot>();
        public List<EfxCuadroRobot> EfxCuadroRbt
        {
            get { return _efxcuadrorbt; }
            set { if (_efxcuadrorbt != value) _efxcuadrorbt = value; }
        }
        private List<EfxCirculoRobot> _efxcirrbt = new List<EfxCirculoRobot>();
        public List<EfxCirculoRobot> EfxCircRbt
        {
            get { return _efxcirrbt; }
            set { if (_efxcirrbt != value) _efxcirrbt = value; }
        }
    };
}
