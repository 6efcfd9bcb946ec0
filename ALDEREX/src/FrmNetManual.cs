namespace ALDEREX
{
    #region miembros
    using LAYERDATOS;
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    #endregion

    /// <summary>
    /// clase Parametros y configurador de interfases
    /// </summary>
    public partial class FrmNetManual : Form
    {

        #region variables de la clase
        /// <summary>
        /// posicion de la ventana
        /// </summary>
        private Point posicionVentana;
        /// <summary>
        /// variable que determina si esta moviendose o no la ventana
        /// </summary>
        private bool mover = false;
        /// <summary>
        /// objeto de la clase LayerXRCNet para guardar los parametros de los Array Net
        /// </summary>
        private LayerXRCNet lyrnetworkmanual = new LayerXRCNet();

        /// <summary>
        /// objeto de la clase que contiene los parametros manuales del configurador de array.
        /// </summary>
        public static FrmNetManual frmnetmanual = new FrmNetManual();
        #endregion

        #region instanciar clase FrmNetMnual()
        /// <summary>
        /// inicializa componentes de la ventana del configurador de array.
        /// </summary>
        public FrmNetManual()
        {
            this.InitializeComponent();
        }
        #endregion
        #region boton de salir
        /// <summary>
        /// boton salir de el configurador de array.
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</
        /// </summary>
        private void BtnSalir_Click(object sender, EventArgs e)
        {
            // This closes the shared static instance, not necessarily the window whose button was
            // clicked.
            frmnetmanual.Close();
            
        }
        #endregion
        #region evento de boton aplicar clonar objeto lyrnetworkmanual
        /// <summary>
        /// aplicar los cambios introducidos en los parametros manuales de los array.
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</
        /// </summary>
        private void Btn_Aplicar_Click(object sender, EventArgs e)
        {
            // Work on a deep copy, so later edits in this window do not change the entry that gets
            // stored in the shared list.
            LayerXRCNet lyrnet2 = lyrnetworkmanual.DeepClone<LayerXRCNet>();
            ///////
            ///verifica si el numero de interfase con el que se quiere guardar ya existe
            ///////
            for (int w = 0; w < VariablesGlobal.lyrXRCNet.Count; w++)
            {
                // Any other stored entry with the same interface number stops the apply with a
                // warning, before anything is added or any total is touched. In edit mode the
                // entry being edited is skipped.
                if (VariablesGlobal.lyrXRCNet[w].NoInterfase == lyrnet2.NoInterfase
                    && !(VariablesGlobal.flageditarNet && w == VariablesGlobal.pointereditarNet))
                {
                    DialogResult r1;
                    r1 = MessageBox.Show("Número de interfaz ya existe ", "Precaución",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    // The box only offers OK, so this return is always taken once a duplicate is
                    // found.
                    if (r1 == DialogResult.OK)
                        return;
                }

            }
            ///
            ///verifica si debe guardar y agregar la configuracion de una nueva interfase o solo reemplazar la actual 
            ///desde el configurador de array.
            ///
            if (!VariablesGlobal.flageditarNet)
            {
                // Only a new interface is appended. In edit mode nothing is added to the list
                // here.
                VariablesGlobal.lyrXRCNet.Add(lyrnet2);

            }

            /// variable temporal global que sera usadaa solo para el formulario de frm_Net_Server 
            /// para obtener y mostrar los datos de la interfaz.
            VariablesGlobal.lyrnetwork = lyrnetworkmanual.DeepClone<LayerXRCNet>();

            // The per-interface output totals are rebuilt from zero on every apply, so an
            // interface removed from the list leaves no stale counts behind.
            for (int w = 0; w < VariablesGlobal.TOTAL_INTERFACE; w++)
            {
                // An empty totals list is first filled with sixteen zeros, so the sixteen indexed
                // writes below have entries to write to.
                if (VariablesGlobal.ConfigMODE[w].TotalPixelesVendidosOUT.Count== 0)
                {
                    VariablesGlobal.ConfigMODE[w].TotalPixelesVendidosOUT.Add(0);
                    VariablesGlobal.ConfigMODE[w].TotalPixelesVendidosOUT.Add(0);
                    VariablesGlobal.ConfigMODE[w].TotalPixelesVendidosOUT.Add(0);
                    VariablesGlobal.ConfigMODE[w].TotalPixelesVendidosOUT.Add(0);
                    VariablesGlobal.ConfigMODE[w].TotalPixelesVendidosOUT.Add(0);
                    VariablesGlobal.ConfigMODE[w].TotalPixelesVendidosOUT.Add(0);
                    VariablesGlobal.ConfigMODE[w].TotalPixelesVendidosOUT.Add(0);
                    VariablesGlobal.ConfigMODE[w].TotalPixelesVendidosOUT.Add(0);
                    VariablesGlobal.ConfigMODE[w].TotalPixelesVendidosOUT.Add(0);
                    VariablesGlobal.ConfigMODE[w].TotalPixelesVendidosOUT.Add(0);
                    VariablesGlobal.ConfigMODE[w].TotalPixelesVendidosOUT.Add(0);
                    VariablesGlobal.ConfigMODE[w].TotalPixelesVendidosOUT.Add(0);
                    VariablesGlobal.ConfigMODE[w].TotalPixelesVendidosOUT.Add(0);
                    VariablesGlobal.ConfigMODE[w].TotalPixelesVendidosOUT.Add(0);
                    VariablesGlobal.ConfigMODE[w].TotalPixelesVendidosOUT.Add(0);
                    VariablesGlobal.ConfigMODE[w].TotalPixelesVendidosOUT.Add(0);

                }

                // Clear all sixteen slots before the list below writes its values back in. An
                // interface that is no longer present then keeps zeros.
                VariablesGlobal.ConfigMODE[w].TotalPixelesVendidosOUT[0] = 0;
                VariablesGlobal.ConfigMODE[w].TotalPixelesVendidosOUT[1] = 0;
                VariablesGlobal.ConfigMODE[w].TotalPixelesVendidosOUT[2] = 0;
                VariablesGlobal.ConfigMODE[w].TotalPixelesVendidosOUT[3] = 0;
                VariablesGlobal.ConfigMODE[w].TotalPixelesVendidosOUT[4] = 0;
                VariablesGlobal.ConfigMODE[w].TotalPixelesVendidosOUT[5] = 0;
                VariablesGlobal.ConfigMODE[w].TotalPixelesVendidosOUT[6] = 0;
                VariablesGlobal.ConfigMODE[w].TotalPixelesVendidosOUT[7] = 0;
                VariablesGlobal.ConfigMODE[w].TotalPixelesVendidosOUT[8] = 0;
                VariablesGlobal.ConfigMODE[w].TotalPixelesVendidosOUT[9] = 0;
                VariablesGlobal.ConfigMODE[w].TotalPixelesVendidosOUT[10] = 0;
                VariablesGlobal.ConfigMODE[w].TotalPixelesVendidosOUT[11] = 0;
                VariablesGlobal.ConfigMODE[w].TotalPixelesVendidosOUT[12] = 0;
                VariablesGlobal.ConfigMODE[w].TotalPixelesVendidosOUT[13] = 0;
                VariablesGlobal.ConfigMODE[w].TotalPixelesVendidosOUT[14] = 0;
                VariablesGlobal.ConfigMODE[w].TotalPixelesVendidosOUT[15] = 0;
            }

            // Each stored interface writes its outputs into the totals slot found by its interface
            // number, not by its position in the list.
            for (int j = 0; j < VariablesGlobal.lyrXRCNet.Count; j++)
            {
                /// verifica existencia en la base de datos de la interfase en configModeG objeto de la clase ConfigMode.
                int index = VariablesGlobal.ObtieneIndiceConfigMODE(VariablesGlobal.lyrXRCNet[j].NoInterfase);

                /// si la configuracion de la interfase en el tipo de chip es menor que 2 entonces es configurado el array
                /// como si fuera DMX SALIDA, de lo contrario como una interfase como SPI.

                if (VariablesGlobal.lyrXRCNet[j].TypeChip <= LAYERDATOS.Numerador.ChipType.DMX512)
                {
                    // An interface with no DMX counts gets four zeros, so the four reads below are
                    // always in range.
                    if (VariablesGlobal.lyrXRCNet[j].CantidadUniversosDMXOUT.Count == 0)
                    {
                        VariablesGlobal.lyrXRCNet[j].CantidadUniversosDMXOUT.Add(0);
                        VariablesGlobal.lyrXRCNet[j].CantidadUniversosDMXOUT.Add(0);
                        VariablesGlobal.lyrXRCNet[j].CantidadUniversosDMXOUT.Add(0);
                        VariablesGlobal.lyrXRCNet[j].CantidadUniversosDMXOUT.Add(0);

                    }
                    /*
                     * se pasa los valores de las salidas DMX a la variable de la base de datos configmode
                     */
                   
                    VariablesGlobal.ConfigMODE[index].TotalPixelesVendidosOUT[0] = VariablesGlobal.lyrXRCNet[j].CantidadUniversosDMXOUT[0];
                    // DMX chips fill only slots 0 to 3. Slots 4 to 15 keep the zeros set by the
                    // clearing loop above.
                    VariablesGlobal.ConfigMODE[index].TotalPixelesVendidosOUT[1] = VariablesGlobal.lyrXRCNet[j].CantidadUniversosDMXOUT[1];
                    VariablesGlobal.ConfigMODE[index].TotalPixelesVendidosOUT[2] = VariablesGlobal.lyrXRCNet[j].CantidadUniversosDMXOUT[2];
                    VariablesGlobal.ConfigMODE[index].TotalPixelesVendidosOUT[3] = VariablesGlobal.lyrXRCNet[j].CantidadUniversosDMXOUT[3];

                }
                else
                {  
                    /*
                    /// asignando valores a la variable de la base de datos de configmode
                    /// al objeto de la clase que contiene los parametros de configuracion el array  VariablesGlobal.ConfigMODE[j]
                     */
                    if (VariablesGlobal.lyrXRCNet[j].CantidadUniversosSPIOUT.Count == 0)
                    {
                        // An interface with no SPI counts gets sixteen zeros, so the reads below
                        // and the summing loop after the branch are always in range.
                        VariablesGlobal.lyrXRCNet[j].CantidadUniversosSPIOUT.Add(0);
                        VariablesGlobal.lyrXRCNet[j].CantidadUniversosSPIOUT.Add(0);
                        VariablesGlobal.lyrXRCNet[j].CantidadUniversosSPIOUT.Add(0);
                        VariablesGlobal.lyrXRCNet[j].CantidadUniversosSPIOUT.Add(0);
                        VariablesGlobal.lyrXRCNet[j].CantidadUniversosSPIOUT.Add(0);
                        VariablesGlobal.lyrXRCNet[j].CantidadUniversosSPIOUT.Add(0);
                        VariablesGlobal.lyrXRCNet[j].CantidadUniversosSPIOUT.Add(0);
                        VariablesGlobal.lyrXRCNet[j].CantidadUniversosSPIOUT.Add(0);
                        VariablesGlobal.lyrXRCNet[j].CantidadUniversosSPIOUT.Add(0);
                        VariablesGlobal.lyrXRCNet[j].CantidadUniversosSPIOUT.Add(0);
                        VariablesGlobal.lyrXRCNet[j].CantidadUniversosSPIOUT.Add(0);
                        VariablesGlobal.lyrXRCNet[j].CantidadUniversosSPIOUT.Add(0);
                        VariablesGlobal.lyrXRCNet[j].CantidadUniversosSPIOUT.Add(0);
                        VariablesGlobal.lyrXRCNet[j].CantidadUniversosSPIOUT.Add(0);
                        VariablesGlobal.lyrXRCNet[j].CantidadUniversosSPIOUT.Add(0);
                        VariablesGlobal.lyrXRCNet[j].CantidadUniversosSPIOUT.Add(0);
                    }
                    // SPI chips fill all sixteen slots from the first sixteen SPI output counts.
                    VariablesGlobal.ConfigMODE[index].TotalPixelesVendidosOUT[0] = VariablesGlobal.lyrXRCNet[j].CantidadUniversosSPIOUT[0];
                    VariablesGlobal.ConfigMODE[index].TotalPixelesVendidosOUT[1] = VariablesGlobal.lyrXRCNet[j].CantidadUniversosSPIOUT[1];
                    VariablesGlobal.ConfigMODE[index].TotalPixelesVendidosOUT[2] = VariablesGlobal.lyrXRCNet[j].CantidadUniversosSPIOUT[2];
                    VariablesGlobal.ConfigMODE[index].TotalPixelesVendidosOUT[3] = VariablesGlobal.lyrXRCNet[j].CantidadUniversosSPIOUT[3];
                    VariablesGlobal.ConfigMODE[index].TotalPixelesVendidosOUT[4] = VariablesGlobal.lyrXRCNet[j].CantidadUniversosSPIOUT[4];
                    VariablesGlobal.ConfigMODE[index].TotalPixelesVendidosOUT[5] = VariablesGlobal.lyrXRCNet[j].CantidadUniversosSPIOUT[5];
                    VariablesGlobal.ConfigMODE[index].TotalPixelesVendidosOUT[6] = VariablesGlobal.lyrXRCNet[j].CantidadUniversosSPIOUT[6];
                    VariablesGlobal.ConfigMODE[index].TotalPixelesVendidosOUT[7] = VariablesGlobal.lyrXRCNet[j].CantidadUniversosSPIOUT[7];
                    VariablesGlobal.ConfigMODE[index].TotalPixelesVendidosOUT[8] = VariablesGlobal.lyrXRCNet[j].CantidadUniversosSPIOUT[8];
                    VariablesGlobal.ConfigMODE[index].TotalPixelesVendidosOUT[9] = VariablesGlobal.lyrXRCNet[j].CantidadUniversosSPIOUT[9];
                    VariablesGlobal.ConfigMODE[index].TotalPixelesVendidosOUT[10] = VariablesGlobal.lyrXRCNet[j].CantidadUniversosSPIOUT[10];
                    VariablesGlobal.ConfigMODE[index].TotalPixelesVendidosOUT[11] = VariablesGlobal.lyrXRCNet[j].CantidadUniversosSPIOUT[11];
                    VariablesGlobal.ConfigMODE[index].TotalPixelesVendidosOUT[12] = VariablesGlobal.lyrXRCNet[j].CantidadUniversosSPIOUT[12];
                    VariablesGlobal.ConfigMODE[index].TotalPixelesVendidosOUT[13] = VariablesGlobal.lyrXRCNet[j].CantidadUniversosSPIOUT[13];
                    VariablesGlobal.ConfigMODE[index].TotalPixelesVendidosOUT[14] = VariablesGlobal.lyrXRCNet[j].CantidadUniversosSPIOUT[14];
                    VariablesGlobal.ConfigMODE[index].TotalPixelesVendidosOUT[15] = VariablesGlobal.lyrXRCNet[j].CantidadUniversosSPIOUT[15];
                    // The chip type and interface number are copied only in the SPI branch. A DMX
                    // interface updates its counts and nothing else here.
                    VariablesGlobal.ConfigMODE[index].TipoChip = VariablesGlobal.lyrXRCNet[j].TypeChip;
                    /// numero de interfase interparo
                    VariablesGlobal.ConfigMODE[index].No_Interfase = VariablesGlobal.lyrXRCNet[j].NoInterfase;
                    // This reads the shared copy assigned just before the totals loop, so that
                    // assignment has to stay ahead of this loop.
                    VariablesGlobal.lyrXRCNet[j].Password = VariablesGlobal.lyrnetwork.PASSWORD_USER;
                    VariablesGlobal.lyrXRCNet[j].Manufactura = "ValteVia";
                    VariablesGlobal.lyrXRCNet[j].Nombre = "iXRC16";
                    // Reset the SPI total before the loop below adds the sixteen outputs into it.
                    VariablesGlobal.lyrXRCNet[j].CantidadUniversosSPI = 0;


                }
                // Sum the first sixteen SPI output counts into the SPI total. With each output at
                // its maximum of 6, the total is 16 × 6 = 96.
                for (int w = 0; w < 16; w++)
                {
                   // This runs for every chip type and reads indices 0 to 15, so each stored entry
                   // needs at least sixteen SPI counts.
                   VariablesGlobal.lyrXRCNet[j].CantidadUniversosSPI = VariablesGlobal.lyrXRCNet[j].CantidadUniversosSPI +
                   VariablesGlobal.lyrXRCNet[j].CantidadUniversosSPIOUT[w];
                }
                    
            }
            

            DialogResult r;
            // The result is not used. The box only confirms that the values were applied.
            r = MessageBox.Show("Se han aplicado los valores ", "Aplicar",
                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            if (r == DialogResult.OK)
            {
            }

        }
        #endregion

        #region evento que permite el cambio de numero de interfaz a configurar
        /// <summary>
        /// Handles the ValueChanged event of the Select_No_Interfase control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void Select_No_Interfase_ValueChanged(object sender, EventArgs e)
        {
            // The control's minimum is 1, so interface numbers start at 1.
            lyrnetworkmanual.NoInterfase = (int)Select_No_Interfase.Value;
        }
        #endregion
        #region evento load de la ventana FrmNetManual.cs
        /// <summary>
        /// Handles the Load event of the FrmNetManual control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void FrmNetManual_Load(object sender, EventArgs e)
        {
            // Start from a fresh object on each load, so values from an earlier session do not
            // carry over.
            lyrnetworkmanual = new LayerXRCNet();
            if (!VariablesGlobal.flageditarNet)
            {
                //agrega parametos generales de configuracion a la interfase en el manual de configuracion de array. 
                lyrnetworkmanual.CantidadPuertos = 16;
                // Four DMX outputs, matching the four DMX controls and their handlers, which write
                // indices 0 to 3.
                lyrnetworkmanual.CantidadUniversosDMX = 4;
                lyrnetworkmanual.CantidadUniversosDMXOUT.Clear();
                for (int w = 0; w < lyrnetworkmanual.CantidadUniversosDMX; w++)
                {
                    lyrnetworkmanual.CantidadUniversosDMXOUT.Add(0);
                    lyrnetworkmanual.CantidadUniversosDMXOUT[w] = 0;

                }
                // Ninety-six SPI entries are created. The sixteen SPI controls use only indices 0
                // to 15, and each allows at most 6, so 16 × 6 = 96.
                lyrnetworkmanual.CantidadUniversosSPI = 96;
                for (int w = 0; w < lyrnetworkmanual.CantidadUniversosSPI; w++)
                {
                    lyrnetworkmanual.CantidadUniversosSPIOUT.Add(0);
                    // This assignment repeats the zero that was just added. The list still ends
                    // with 96 zeros.
                    lyrnetworkmanual.CantidadUniversosSPIOUT[w] = 0;
                }
                lyrnetworkmanual.Manufactura = "ValteVia";
                lyrnetworkmanual.Nombre = "iXRC16";
                lyrnetworkmanual.TypeChip = Numerador.ChipType.WS2812;
                lyrnetworkmanual.Version = "8.0";
                lyrnetworkmanual.Password = lyrnetworkmanual.PASSWORD_USER;
                // This matches the interface control's minimum of 1.
                lyrnetworkmanual.NoInterfase = 1;

                // 4 byte ip address 
                // 192.128.225.2
                lyrnetworkmanual.MacNetInt[0] = 192;
                // The six MacNetInt bytes are filled here and have no control in this window. They
                // are kept only in the stored object.
                lyrnetworkmanual.MacNetInt[1] = 128;
                lyrnetworkmanual.MacNetInt[2] = 225;
                lyrnetworkmanual.MacNetInt[3] = 2;

                // bytes 5 y 6 de la mac address
                // 64.16
                lyrnetworkmanual.MacNetInt[4] = 64;
                lyrnetworkmanual.MacNetInt[5] = 16;

                // 4 byte direccion ip interfase 
                // 2.0.0.20
                lyrnetworkmanual.IpNetint[0] = 2;
                // Together with index 0, this sets the interface IP address shown in the four
                // Set_IP controls below.
                lyrnetworkmanual.IpNetint[1] = 0;
                lyrnetworkmanual.IpNetint[2] = 0;
                lyrnetworkmanual.IpNetint[3] = 20;

                // 4 byte mascara de sub red Iinterfase 
                // 255.0.0.0
                lyrnetworkmanual.SubNetInt[0] = 255;
                // Together with index 0, this sets the default subnet mask shown in the four
                // SetSubNet controls below.
                lyrnetworkmanual.SubNetInt[1] = 0;
                lyrnetworkmanual.SubNetInt[2] = 0;
                lyrnetworkmanual.SubNetInt[3] = 0;

                // Setting a control's Value fires its ValueChanged handler, which writes back into
                // lyrnetworkmanual. The object has to be fully filled before the controls are set,
                // or the handlers would overwrite the defaults with the designer values.
                Select_No_Interfase.Value = lyrnetworkmanual.NoInterfase;
                // The designer limits each SPI control to 0 to 6. A stored count outside that
                // range makes this assignment throw.
                SelectPixelChip1.Value = lyrnetworkmanual.CantidadUniversosSPIOUT[0];
                SelectPixelChip2.Value = lyrnetworkmanual.CantidadUniversosSPIOUT[1];
                SelectPixelChip3.Value = lyrnetworkmanual.CantidadUniversosSPIOUT[2];
                SelectPixelChip4.Value = lyrnetworkmanual.CantidadUniversosSPIOUT[3];
                SelectPixelChip5.Value = lyrnetworkmanual.CantidadUniversosSPIOUT[4];
                SelectPixelChip6.Value = lyrnetworkmanual.CantidadUniversosSPIOUT[5];
                SelectPixelChip7.Value = lyrnetworkmanual.CantidadUniversosSPIOUT[6];
                SelectPixelChip8.Value = lyrnetworkmanual.CantidadUniversosSPIOUT[7];
                SelectPixelChip9.Value = lyrnetworkmanual.CantidadUniversosSPIOUT[8];
                SelectPixelChip10.Value = lyrnetworkmanual.CantidadUniversosSPIOUT[9];
                SelectPixelChip11.Value = lyrnetworkmanual.CantidadUniversosSPIOUT[10];
                SelectPixelChip12.Value = lyrnetworkmanual.CantidadUniversosSPIOUT[11];
                SelectPixelChip13.Value = lyrnetworkmanual.CantidadUniversosSPIOUT[12];
                SelectPixelChip14.Value = lyrnetworkmanual.CantidadUniversosSPIOUT[13];
                SelectPixelChip15.Value = lyrnetworkmanual.CantidadUniversosSPIOUT[14];
                SelectPixelChip16.Value = lyrnetworkmanual.CantidadUniversosSPIOUT[15];

                // The DMX controls are disabled and allow 0 to 1, so only 0 or 1 can be shown
                // here.
                SelectPixelDMX1.Value = lyrnetworkmanual.CantidadUniversosDMXOUT[0];
                SelectPixelDMX2.Value = lyrnetworkmanual.CantidadUniversosDMXOUT[1];
                SelectPixelDMX3.Value = lyrnetworkmanual.CantidadUniversosDMXOUT[2];
                SelectPixelDMX4.Value = lyrnetworkmanual.CantidadUniversosDMXOUT[3];
                // The combo lists only some chips, in another order than the ChipType enum, so
                // the item is found by the chip's name.
                Cb_TipoChip.SelectedIndex = Cb_TipoChip.Items.IndexOf(lyrnetworkmanual.TypeChip.ToString());
                // The label is set here as well as in the combo handler, because the handler does
                // not fire when the index is already at this value.
                Lbl_Chip.Text = lyrnetworkmanual.TypeChip.ToString();
                Set_IP1.Value = lyrnetworkmanual.IpNetint[0];
                Set_IP2.Value = lyrnetworkmanual.IpNetint[1];
                Set_IP3.Value = lyrnetworkmanual.IpNetint[2];
                Set_IP4.Value = lyrnetworkmanual.IpNetint[3];
                SetSubNet1.Value = lyrnetworkmanual.SubNetInt[0];
                SetSubNet2.Value =lyrnetworkmanual.SubNetInt[1];
                SetSubNet3.Value = lyrnetworkmanual.SubNetInt[2];
                SetSubNet4.Value = lyrnetworkmanual.SubNetInt[3];
              

            }
            else
            {
                // Edit mode works on a deep copy of the selected stored entry. Its lists need at
                // least sixteen SPI and four DMX counts for the reads below.
                lyrnetworkmanual = VariablesGlobal.lyrXRCNet[VariablesGlobal.pointereditarNet].DeepClone<LayerXRCNet>();
                Set_IP1.Value = lyrnetworkmanual.IpNetint[0];
                Set_IP2.Value = lyrnetworkmanual.IpNetint[1];
                Set_IP3.Value = lyrnetworkmanual.IpNetint[2];
                Set_IP4.Value = lyrnetworkmanual.IpNetint[3];
                SetSubNet1.Value = lyrnetworkmanual.SubNetInt[0];
                SetSubNet2.Value = lyrnetworkmanual.SubNetInt[1];
                SetSubNet3.Value = lyrnetworkmanual.SubNetInt[2];
                SetSubNet4.Value = lyrnetworkmanual.SubNetInt[3];
                // Setting this control fires its handler, which writes the same number back into
                // the copy.
                Select_No_Interfase.Value = lyrnetworkmanual.NoInterfase;        
                SelectPixelChip1.Value = lyrnetworkmanual.CantidadUniversosSPIOUT[0];
                SelectPixelChip2.Value = lyrnetworkmanual.CantidadUniversosSPIOUT[1];
                SelectPixelChip3.Value = lyrnetworkmanual.CantidadUniversosSPIOUT[2];
                SelectPixelChip4.Value = lyrnetworkmanual.CantidadUniversosSPIOUT[3];
                SelectPixelChip5.Value = lyrnetworkmanual.CantidadUniversosSPIOUT[4];
                SelectPixelChip6.Value = lyrnetworkmanual.CantidadUniversosSPIOUT[5];
                SelectPixelChip7.Value = lyrnetworkmanual.CantidadUniversosSPIOUT[6];
                SelectPixelChip8.Value = lyrnetworkmanual.CantidadUniversosSPIOUT[7];
                SelectPixelChip9.Value = lyrnetworkmanual.CantidadUniversosSPIOUT[8];
                SelectPixelChip10.Value = lyrnetworkmanual.CantidadUniversosSPIOUT[9];
                SelectPixelChip11.Value = lyrnetworkmanual.CantidadUniversosSPIOUT[10];
                SelectPixelChip12.Value = lyrnetworkmanual.CantidadUniversosSPIOUT[11];
                SelectPixelChip13.Value = lyrnetworkmanual.CantidadUniversosSPIOUT[12];
                SelectPixelChip14.Value = lyrnetworkmanual.CantidadUniversosSPIOUT[13];
                SelectPixelChip15.Value = lyrnetworkmanual.CantidadUniversosSPIOUT[14];
                SelectPixelChip16.Value = lyrnetworkmanual.CantidadUniversosSPIOUT[15];
                
                SelectPixelDMX1.Value =lyrnetworkmanual.CantidadUniversosDMXOUT[0];
                SelectPixelDMX2.Value = lyrnetworkmanual.CantidadUniversosDMXOUT[1];
                SelectPixelDMX3.Value = lyrnetworkmanual.CantidadUniversosDMXOUT[2];                
                SelectPixelDMX4.Value = lyrnetworkmanual.CantidadUniversosDMXOUT[3];
                Cb_TipoChip.SelectedIndex = Cb_TipoChip.Items.IndexOf(lyrnetworkmanual.TypeChip.ToString());
                Lbl_Chip.Text = lyrnetworkmanual.TypeChip.ToString();
                // The IP and mask controls are set a second time with the same values. The result
                // is the same as the first pass.
                Set_IP1.Value = lyrnetworkmanual.IpNetint[0];
                Set_IP2.Value = lyrnetworkmanual.IpNetint[1];
                Set_IP3.Value = lyrnetworkmanual.IpNetint[2];
                Set_IP4.Value = lyrnetworkmanual.IpNetint[3];
                SetSubNet1.Value = lyrnetworkmanual.SubNetInt[0];
                SetSubNet2.Value = lyrnetworkmanual.SubNetInt[1];
                SetSubNet3.Value = lyrnetworkmanual.SubNetInt[2];
                SetSubNet4.Value = lyrnetworkmanual.SubNetInt[3];

            }
        }
        #endregion
        #region evento de cambio de cantidad de pixel por chip
        /// <summary>
        /// Handles the ValueChanged event of the SelectPixelChip1 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void SelectPixelChip1_ValueChanged(object sender, EventArgs e)
        {
            // Each SPI handler writes one fixed index, 0 to 15. lyrnetworkmanual's SPI list must
            // already hold at least sixteen entries when the form loads.
            lyrnetworkmanual.CantidadUniversosSPIOUT[0] = (int)SelectPixelChip1.Value;
        }
        /// <summary>
        /// Handles the ValueChanged event of the SelectPixelChip2 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void SelectPixelChip2_ValueChanged(object sender, EventArgs e)
        {
            lyrnetworkmanual.CantidadUniversosSPIOUT[1] = (int)SelectPixelChip2.Value;

        }
        /// <summary>
        /// Handles the ValueChanged event of the SelectPixelChip3 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void SelectPixelChip3_ValueChanged(object sender, EventArgs e)
        {
            lyrnetworkmanual.CantidadUniversosSPIOUT[2] = (int)SelectPixelChip3.Value;
        }
        // <summary>
        // Handles the ValueChanged event of the SelectPixelChip4 control.
        // </summary>
        // <param name="sender">The source of the event.</param>
        // <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void SelectPixelChip4_ValueChanged(object sender, EventArgs e)
        {
            lyrnetworkmanual.CantidadUniversosSPIOUT[3] = (int)SelectPixelChip4.Value;
        }
        /// <summary>
        /// Handles the ValueChanged event of the SelectPixelChip5 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void SelectPixelChip5_ValueChanged(object sender, EventArgs e)
        {
            lyrnetworkmanual.CantidadUniversosSPIOUT[4] = (int)SelectPixelChip5.Value;
        }
        /// <summary>
        /// Handles the ValueChanged event of the SelectPixelChip6 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void SelectPixelChip6_ValueChanged(object sender, EventArgs e)
        {
            lyrnetworkmanual.CantidadUniversosSPIOUT[5] = (int)SelectPixelChip6.Value;

        }
        /// <summary>
        /// Handles the ValueChanged event of the SelectPixelChip7 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void SelectPixelChip7_ValueChanged(object sender, EventArgs e)
        {
            lyrnetworkmanual.CantidadUniversosSPIOUT[6] = (int)SelectPixelChip7.Value;
        }
        /// <summary>
        /// evento donde se agrega la cantidad de pixeles vendidos hardware de la interfase
        /// la intenfase puede ser tipo SPI, la cantidad es 96 los pixeles, pero se puede asignar
        /// 16 intenfases donde se pueden repartir estos 96 pixeles en esas 16 interfases.
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        /// </summary>
        private void SelectPixelChip8_ValueChanged(object sender, EventArgs e)
        {
            lyrnetworkmanual.CantidadUniversosSPIOUT[7] = (int)SelectPixelChip8.Value;

        }

        /// <summary>
        /// Handles the ValueChanged event of the SelectPixelChip9 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void SelectPixelChip9_ValueChanged(object sender, EventArgs e)
        {
            lyrnetworkmanual.CantidadUniversosSPIOUT[8] = (int)SelectPixelChip9.Value;
        }
        /// <summary>
        /// evento Handles the ValueChanged event of the SelectPixelChip10 control.
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        /// </summary>
        private void SelectPixelChip10_ValueChanged(object sender, EventArgs e)
        {
            lyrnetworkmanual.CantidadUniversosSPIOUT[9] = (int)SelectPixelChip10.Value;
        }
        /// <summary>
        /// Handles the ValueChanged event of the SelectPixelChip11 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void SelectPixelChip11_ValueChanged(object sender, EventArgs e)
        {
            lyrnetworkmanual.CantidadUniversosSPIOUT[10] = (int)SelectPixelChip11.Value;
        }
        /// <summary>
        /// /// evento Handles the ValueChanged event of the SelectPixelChip12 control.
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        /// </summary>
        private void SelectPixelChip12_ValueChanged(object sender, EventArgs e)
        {
            lyrnetworkmanual.CantidadUniversosSPIOUT[11] = (int)SelectPixelChip12.Value;

        }
        /// <summary>
        /// Handles the ValueChanged event of the SelectPixelChip13 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void SelectPixelChip13_ValueChanged(object sender, EventArgs e)
        {
            lyrnetworkmanual.CantidadUniversosSPIOUT[12] = (int)SelectPixelChip13.Value;
        }
        /// <summary>
        /// /// evento Handles the ValueChanged event of the SelectPixelChip14 control.
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        /// </summary>
        private void SelectPixelChip14_ValueChanged(object sender, EventArgs e)
        {
            lyrnetworkmanual.CantidadUniversosSPIOUT[13] = (int)SelectPixelChip14.Value;
        }

        /// <summary>
        /// Handles the ValueChanged event of the SelectPixelChip15 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void SelectPixelChip15_ValueChanged(object sender, EventArgs e)
        {
            lyrnetworkmanual.CantidadUniversosSPIOUT[14] = (int)SelectPixelChip15.Value;

        }
        /// <summary>
        /// /// evento Handles the ValueChanged event of the SelectPixelChip16 control.
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        /// </summary>
        private void SelectPixelChip16_ValueChanged(object sender, EventArgs e)
        {
            lyrnetworkmanual.CantidadUniversosSPIOUT[15] = (int)SelectPixelChip16.Value;
        }
        #endregion
        #region evento de cambio de cantidad de pixel por chip DMX512
        /// <summary>
        /// evento de modificacion de la cantidad de pixeles salida DMX512
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void SelectPixelDMX1_ValueChanged(object sender, EventArgs e)
        {
            // Each DMX handler writes one fixed index, 0 to 3. This relies on the four entries
            // created at load or copied from the stored entry.
            lyrnetworkmanual.CantidadUniversosDMXOUT[0] = (int)SelectPixelDMX1.Value;
        }
        /// <summary>
        /// Handles the ValueChanged event of the SelectPixelDMX2 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void SelectPixelDMX2_ValueChanged(object sender, EventArgs e)
        {
            lyrnetworkmanual.CantidadUniversosDMXOUT[1] = (int)SelectPixelDMX2.Value;
        }
        /// <summary>
        /// Handles the ValueChanged event of the SelectPixelDMX3 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void SelectPixelDMX3_ValueChanged(object sender, EventArgs e)
        {
            lyrnetworkmanual.CantidadUniversosDMXOUT[2] = (int)SelectPixelDMX3.Value;

        }
        /// <summary>
        /// Handles the ValueChanged event of the SelectPixelDMX4 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void SelectPixelDMX4_ValueChanged(object sender, EventArgs e)
        {
            lyrnetworkmanual.CantidadUniversosDMXOUT[3] = (int)SelectPixelDMX4.Value;
        }
        #endregion
        #region evento de cambio de chip
        /// <summary>
        /// cambio de chip para las salidas.
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        /// </summary>
        private void Cb_TipoChip_SelectedIndexChanged(object sender, EventArgs e)
        {

            // The index is -1 when the selection is cleared. Without this return, the cast below
            // would produce an enum value that is not defined.
            if (Cb_TipoChip.SelectedIndex == -1)
                return;
            // The item's name is the ChipType's name (the orders differ).
            lyrnetworkmanual.TypeChip = (LAYERDATOS.Numerador.ChipType)Enum.Parse(typeof(LAYERDATOS.Numerador.ChipType), Cb_TipoChip.SelectedItem.ToString());
            Lbl_Chip.Text = lyrnetworkmanual.TypeChip.ToString();
        }
        #endregion
        #region eventos de cambio de la direccion ip de la interfase
        /// <summary>
        /// Handles the ValueChanged event of the Set_IP1 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void Set_IP1_ValueChanged(object sender, EventArgs e)
        {
            // The designer limits each IP control to 0 to 255, so the byte cast never truncates.
            lyrnetworkmanual.IpNetint[0] = (byte)Set_IP1.Value;
        }
        /// <summary>
        /// Handles the ValueChanged event of the Set_IP2 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void Set_IP2_ValueChanged(object sender, EventArgs e)
        {
            lyrnetworkmanual.IpNetint[1] = (byte)Set_IP2.Value;
        }
        /// <summary>
        /// Handles the ValueChanged event of the Set_IP3 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void Set_IP3_ValueChanged(object sender, EventArgs e)
        {
            lyrnetworkmanual.IpNetint[2] = (byte)Set_IP3.Value;
        }
        /// <summary>
        /// Handles the ValueChanged event of the Set_IP4 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void Set_IP4_ValueChanged(object sender, EventArgs e)
        {
            lyrnetworkmanual.IpNetint[3] = (byte)Set_IP4.Value;
        } 
        #endregion

        #region eventos de cambio de la mascara de sub red de la interfase
        /// <summary>
        /// Handles the ValueChanged event of the SetSubNet1 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void SetSubNet1_ValueChanged(object sender, EventArgs e)
        {
            // The designer limits each mask control to 0 to 255, so the byte cast never truncates.
            lyrnetworkmanual.SubNetInt[0] = (byte)SetSubNet1.Value;
        }
        /// <summary>
        /// Handles the ValueChanged event of the SetSubNet2 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void SetSubNet2_ValueChanged(object sender, EventArgs e)
        {
            lyrnetworkmanual.SubNetInt[1] = (byte)SetSubNet2.Value;
        }
        /// <summary>
        /// Handles the ValueChanged event of the SetSubNet3 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void SetSubNet3_ValueChanged(object sender, EventArgs e)
        {
            lyrnetworkmanual.SubNetInt[2] = (byte)SetSubNet3.Value;

        }
        /// <summary>
        /// Handles the ValueChanged event of the SetSubNet4 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void SetSubNet4_ValueChanged(object sender, EventArgs e)
        {
            lyrnetworkmanual.SubNetInt[3] = (byte)SetSubNet4.Value;
        }
        #endregion

        #region eventos de la ventana FrmNetManual.cs
        /// <summary>
        /// eventos para mover la ventana 
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.MouseEventArgs"/> instance containing the event data.</param>
        private void FrmNetManual_MouseDown(object sender, MouseEventArgs e)
        {
            // Store the cursor's offset from the window's top-left corner. The window then moves
            // without jumping its grab point to the cursor.
            this.posicionVentana = new Point(
                Cursor.Position.X - this.Location.X, Cursor.Position.Y - this.Location.Y);
            // The form has no border or title bar, so these mouse handlers are what let the user
            // drag the window.
            this.mover = true;
        }
        /// <summary>
        /// Handles the MouseUp event of the FrmNetManual control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.MouseEventArgs"/> instance containing the event data.</param>
        private void FrmNetManual_MouseUp(object sender, MouseEventArgs e)
        {
            // Stop dragging and restore the cursor set while moving.
            this.mover = false;
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Handles the MouseMove event of the FrmNetManual control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.MouseEventArgs"/> instance containing the event data.</param>
        private void FrmNetManual_MouseMove(object sender, MouseEventArgs e)
        {
            if (this.mover)
            {
                this.Cursor = Cursors.Hand;
                // Subtracting the stored offset keeps the same point of the window under the
                // cursor during the drag.
                this.Location = new Point(Cursor.Position.X - this.posicionVentana.X, Cursor.Position.Y - this.posicionVentana.Y);
            }

        } 
        #endregion
    }
}
