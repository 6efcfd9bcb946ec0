/*
 * Holds the settings of one controller interface as plain properties, each backed by a private
 * field, with no logic between them. Every setter compares before it assigns, so writing an equal
 * value leaves the field as it was. The scalar fields start at their defaults: zero, false, or the
 * enum's zero value. The three per-output lists are separate instances for each object, so editing
 * one configuration's list never touches another's.
 */
using System;
using System.Collections.Generic;

namespace ALDEREX
{
    #region ConfiguraMODE
    /// <summary>
    /// Configuration of one controller interface. [Serializable] because Estaticos.DeepClone copies
    /// lists of it for undo; the show file writes it field by field (varMaster.SerializeHeader):
    /// CantidadSalidas, ModeloInterfase, TipoChip (byte), ModoSalida (byte), No_Interfase,
    /// Pointer_Roboticas, Limite_PixelesConInter, Limite_PixelesVendidos, EsRobot, Total_Pix, No_Out,
    /// Pointer_AdreessRobotic, SelFrecChip (byte), then No_PixelesOUT and CombiRGB each with its
    /// count first. TotalPixelesVendidosOUT is not written.
    /// </summary>
    [Serializable]
    public class ConfiguraMODE
    {
        private int _cantidadsalidas;
        public int CantidadSalidas
        {
            get { return _cantidadsalidas; }
            // The comparison raises no event and runs no other code, so a setter call has the same
            // effect as a plain assignment.
            set { if (_cantidadsalidas != value) _cantidadsalidas = value; }
        }
        private int _modelointerfase;
        public int ModeloInterfase
        {
            get { return _modelointerfase; }
            set { if (_modelointerfase != value) _modelointerfase = value; }
        }
        /// <summary>
        /// TipoChip, ModoSalida and SelFrecChip store enums from LAYERDATOS.Numerador rather than
        /// raw numbers; only the show file narrows them to bytes.
        /// </summary>
        private LAYERDATOS.Numerador.ChipType _tipochip;
        public LAYERDATOS.Numerador.ChipType TipoChip
        {
            get { return _tipochip; }
            set { if (_tipochip != value) _tipochip = value; }
        }
        private LAYERDATOS.Numerador.OutType _modosalida;
        public LAYERDATOS.Numerador.OutType ModoSalida
        {
            get { return _modosalida; }
            set { if (_modosalida != value) _modosalida = value; }
        }
        private int _nointerfase;
        public int No_Interfase
        {
            get { return _nointerfase; }
            set { if (_nointerfase != value) _nointerfase = value; }
        }
        private int _pointerroboticas;
        public int Pointer_Roboticas
        {
            get { return _pointerroboticas; }
            set { if (_pointerroboticas != value) _pointerroboticas = value; }
        }
        private int _limitepixelesconinter;
        public int Limite_PixelesConInter
        {
            get { return _limitepixelesconinter; }
            set { if (_limitepixelesconinter != value) _limitepixelesconinter = value; }
        }
        private int _limitepixelesvendidos;
        public int Limite_PixelesVendidos
        {
            get { return _limitepixelesvendidos; }
            set { if (_limitepixelesvendidos != value) _limitepixelesvendidos = value; }
        }
        /// <summary>
        /// EsRobot is the only bool field, so a new object starts with it false.
        /// </summary>
        private bool _esrobot;
        public bool EsRobot
        {
            get { return _esrobot; }
            set { if (_esrobot != value) _esrobot = value; }
        }
        private int _totalpix;
        public int Total_Pix
        {
            get { return _totalpix; }
            set { if (_totalpix != value) _totalpix = value; }
        }
        private int _noout;
        public int No_Out
        {
            get { return _noout; }
            set { if (_noout != value) _noout = value; }
        }
        private int _pointeradreessrobotic;
        public int Pointer_AdreessRobotic
        {
            get { return _pointeradreessrobotic; }
            set { if (_pointeradreessrobotic != value) _pointeradreessrobotic = value; }
        }
        private LAYERDATOS.Numerador.FrecuenciaChip _selfrecchip;
        public LAYERDATOS.Numerador.FrecuenciaChip SelFrecChip
        {
            get { return _selfrecchip; }
            set { if (_selfrecchip != value) _selfrecchip = value; }
        }
        /// <summary>
        /// The three per-output lists start empty, not null; VariablesGlobal.AgregaConfigMODE fills
        /// sixteen entries, one per output.
        /// </summary>
        private List<int> _nopixelesout = new List<int>();
        /// <summary>
        /// For the list properties, != compares references, not contents. Assigning the same list
        /// instance does nothing, while assigning a new list with equal entries replaces the stored
        /// one. Assigning null is also accepted, and the property then returns null instead of an
        /// empty list.
        /// </summary>
        public List<int> No_PixelesOUT
        {
            get { return _nopixelesout; }
            set { if (_nopixelesout != value) _nopixelesout = value; }
        }
        /// <summary>
        /// The serializable attribute covers every field, including this list, even though the show
        /// file does not write it.
        /// </summary>
        private List<int> _totalpixelesvendidosout = new List<int>();
        public List<int> TotalPixelesVendidosOUT
        {
            get { return _totalpixelesvendidosout; }
            set { if (_totalpixelesvendidosout != value) _totalpixelesvendidosout = value; }
        }
        /// <summary>
        /// Index i in No_PixelesOUT, TotalPixelesVendidosOUT and CombiRGB refers to the same
        /// output. Adding to or removing from one list without the others shifts that match.
        /// </summary>
        private List<LAYERDATOS.Numerador.CombinacionType> _combirgb = new List<LAYERDATOS.Numerador.CombinacionType>();
        public List<LAYERDATOS.Numerador.CombinacionType> CombiRGB
        {
            get { return _combirgb; }
            set { if (_combirgb != value) _combirgb = value; }
        }
    }
    #endregion
}
