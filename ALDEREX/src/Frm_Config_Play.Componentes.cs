/*
 * Builds the cue list configuration window: a memory number from 1 to 60 with a choice of side, a
 * cue list group for durations and a calendar group with start and end dates, each button, check
 * box, combo and form event wired to a handler of the class.
 */
namespace ALDEREX
{
    partial class Frm_Config_Play
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown Num_Memoria;
        /// <summary>
        /// Both side buttons sit directly on the form, so checking one unchecks the other; side 1
        /// starts checked.
        /// </summary>
        private System.Windows.Forms.RadioButton Rb_Lado1;
        private System.Windows.Forms.RadioButton Rb_Lado2;
        private System.Windows.Forms.GroupBox grpCuelist;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown Num_Velocidad;
        private System.Windows.Forms.Button Btn_Agregar;
        private System.Windows.Forms.Button Btn_Velocidad;
        /// <summary>
        /// Public, unlike the other controls, so code outside the form can reach the cue list
        /// combo.
        /// </summary>
        public System.Windows.Forms.ComboBox Cmb_Cue_list;
        private System.Windows.Forms.Label Lbl_Velocidad;
        private System.Windows.Forms.Button Btn_Borrar;
        private System.Windows.Forms.GroupBox grpCalendario;
        private System.Windows.Forms.CheckBox Chk_Calendario;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker Dtp_Inicio;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker Dtp_Fin;
        private System.Windows.Forms.Button Btn_AgregarCal;
        private System.Windows.Forms.Button Btn_BorrarCal;
        private System.Windows.Forms.ListBox Lst_Calendario;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// The duration box takes 1 to 3,600,000 ms (one hour), starts at 1000 and steps by 100.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.Num_Memoria = new System.Windows.Forms.NumericUpDown();
            this.Rb_Lado1 = new System.Windows.Forms.RadioButton();
            this.Rb_Lado2 = new System.Windows.Forms.RadioButton();
            this.grpCuelist = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.Num_Velocidad = new System.Windows.Forms.NumericUpDown();
            this.Btn_Agregar = new System.Windows.Forms.Button();
            this.Btn_Velocidad = new System.Windows.Forms.Button();
            this.Cmb_Cue_list = new System.Windows.Forms.ComboBox();
            this.Lbl_Velocidad = new System.Windows.Forms.Label();
            this.Btn_Borrar = new System.Windows.Forms.Button();
            this.grpCalendario = new System.Windows.Forms.GroupBox();
            this.Chk_Calendario = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.Dtp_Inicio = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.Dtp_Fin = new System.Windows.Forms.DateTimePicker();
            this.Btn_AgregarCal = new System.Windows.Forms.Button();
            this.Btn_BorrarCal = new System.Windows.Forms.Button();
            this.Lst_Calendario = new System.Windows.Forms.ListBox();
            ((System.ComponentModel.ISupportInitialize)(this.Num_Memoria)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Num_Velocidad)).BeginInit();
            this.grpCuelist.SuspendLayout();
            this.grpCalendario.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Text = "Memoria";
            this.label1.Name = "label1";
            // 
            // Num_Memoria
            // 
            this.Num_Memoria.Location = new System.Drawing.Point(80, 12);
            this.Num_Memoria.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.Num_Memoria.Maximum = new decimal(new int[] { 60, 0, 0, 0 });
            this.Num_Memoria.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.Num_Memoria.Size = new System.Drawing.Size(60, 20);
            this.Num_Memoria.Name = "Num_Memoria";
            // 
            // Rb_Lado1
            // 
            this.Rb_Lado1.Size = new System.Drawing.Size(70, 20);
            this.Rb_Lado1.Checked = true;
            this.Rb_Lado1.Location = new System.Drawing.Point(155, 13);
            this.Rb_Lado1.Text = "Lado 1";
            this.Rb_Lado1.Name = "Rb_Lado1";
            // 
            // Rb_Lado2
            // 
            this.Rb_Lado2.Size = new System.Drawing.Size(70, 20);
            this.Rb_Lado2.Location = new System.Drawing.Point(235, 13);
            this.Rb_Lado2.Text = "Lado 2";
            this.Rb_Lado2.Name = "Rb_Lado2";
            // 
            // grpCuelist
            // 
            this.grpCuelist.ForeColor = System.Drawing.Color.White;
            this.grpCuelist.Location = new System.Drawing.Point(12, 45);
            this.grpCuelist.Size = new System.Drawing.Size(360, 120);
            this.grpCuelist.Text = "Cue list";
            this.grpCuelist.Name = "grpCuelist";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 25);
            this.label2.Text = "Duracion (ms)";
            this.label2.Name = "label2";
            this.grpCuelist.Controls.Add(this.label2);
            // 
            // Num_Velocidad
            // 
            this.Num_Velocidad.Location = new System.Drawing.Point(100, 22);
            this.Num_Velocidad.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.Num_Velocidad.Maximum = new decimal(new int[] { 3600000, 0, 0, 0 });
            this.Num_Velocidad.Increment = new decimal(new int[] { 100, 0, 0, 0 });
            this.Num_Velocidad.Value = new decimal(new int[] { 1000, 0, 0, 0 });
            this.Num_Velocidad.Size = new System.Drawing.Size(80, 20);
            this.Num_Velocidad.Name = "Num_Velocidad";
            this.grpCuelist.Controls.Add(this.Num_Velocidad);
            // 
            // Btn_Agregar
            // 
            this.Btn_Agregar.Location = new System.Drawing.Point(190, 20);
            this.Btn_Agregar.Size = new System.Drawing.Size(75, 24);
            this.Btn_Agregar.Text = "Agregar";
            this.Btn_Agregar.BackColor = System.Drawing.Color.FromArgb(40, 40, 40);
            this.Btn_Agregar.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_Agregar.Name = "Btn_Agregar";
            this.Btn_Agregar.Click += new System.EventHandler(this.Btn_Agregar_Click);
            this.grpCuelist.Controls.Add(this.Btn_Agregar);
            // 
            // Btn_Velocidad
            // 
            this.Btn_Velocidad.Location = new System.Drawing.Point(270, 20);
            this.Btn_Velocidad.Size = new System.Drawing.Size(80, 24);
            this.Btn_Velocidad.Text = "Cambiar ms";
            this.Btn_Velocidad.BackColor = System.Drawing.Color.FromArgb(40, 40, 40);
            this.Btn_Velocidad.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_Velocidad.Name = "Btn_Velocidad";
            this.Btn_Velocidad.Click += new System.EventHandler(this.Btn_Velocidad_Click);
            this.grpCuelist.Controls.Add(this.Btn_Velocidad);
            // 
            // Cmb_Cue_list
            // 
            this.Cmb_Cue_list.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cmb_Cue_list.Location = new System.Drawing.Point(10, 60);
            this.Cmb_Cue_list.Size = new System.Drawing.Size(170, 21);
            this.Cmb_Cue_list.Name = "Cmb_Cue_list";
            this.Cmb_Cue_list.SelectedIndexChanged += new System.EventHandler(this.Cmb_Cue_list_SelectedIndexChanged);
            this.grpCuelist.Controls.Add(this.Cmb_Cue_list);
            // 
            // Lbl_Velocidad
            // 
            this.Lbl_Velocidad.AutoSize = true;
            this.Lbl_Velocidad.Location = new System.Drawing.Point(190, 63);
            this.Lbl_Velocidad.Text = "";
            this.Lbl_Velocidad.Name = "Lbl_Velocidad";
            this.grpCuelist.Controls.Add(this.Lbl_Velocidad);
            // 
            // Btn_Borrar
            // 
            this.Btn_Borrar.Location = new System.Drawing.Point(270, 58);
            this.Btn_Borrar.Size = new System.Drawing.Size(80, 24);
            this.Btn_Borrar.Text = "Borrar";
            this.Btn_Borrar.BackColor = System.Drawing.Color.FromArgb(40, 40, 40);
            this.Btn_Borrar.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_Borrar.Name = "Btn_Borrar";
            this.Btn_Borrar.Click += new System.EventHandler(this.Btn_Borrar_Click);
            this.grpCuelist.Controls.Add(this.Btn_Borrar);
            // 
            // grpCalendario
            // 
            this.grpCalendario.ForeColor = System.Drawing.Color.White;
            this.grpCalendario.Location = new System.Drawing.Point(12, 175);
            this.grpCalendario.Size = new System.Drawing.Size(360, 230);
            this.grpCalendario.Text = "Calendario";
            this.grpCalendario.Name = "grpCalendario";
            // 
            // Chk_Calendario
            // 
            this.Chk_Calendario.AutoSize = true;
            this.Chk_Calendario.Location = new System.Drawing.Point(10, 22);
            this.Chk_Calendario.Text = "Play por calendario";
            this.Chk_Calendario.Name = "Chk_Calendario";
            this.Chk_Calendario.CheckedChanged += new System.EventHandler(this.Chk_Calendario_CheckedChanged);
            this.grpCalendario.Controls.Add(this.Chk_Calendario);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 55);
            this.label3.Text = "Inicio";
            this.label3.Name = "label3";
            this.grpCalendario.Controls.Add(this.label3);
            // 
            // Dtp_Inicio
            // 
            this.Dtp_Inicio.CustomFormat = "dd/MM/yyyy HH:mm:ss";
            this.Dtp_Inicio.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.Dtp_Inicio.Location = new System.Drawing.Point(60, 52);
            this.Dtp_Inicio.Size = new System.Drawing.Size(150, 20);
            this.Dtp_Inicio.Name = "Dtp_Inicio";
            this.grpCalendario.Controls.Add(this.Dtp_Inicio);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 85);
            this.label4.Text = "Fin";
            this.label4.Name = "label4";
            this.grpCalendario.Controls.Add(this.label4);
            // 
            // Dtp_Fin
            // 
            this.Dtp_Fin.CustomFormat = "dd/MM/yyyy HH:mm:ss";
            this.Dtp_Fin.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.Dtp_Fin.Location = new System.Drawing.Point(60, 82);
            this.Dtp_Fin.Size = new System.Drawing.Size(150, 20);
            this.Dtp_Fin.Name = "Dtp_Fin";
            this.grpCalendario.Controls.Add(this.Dtp_Fin);
            // 
            // Btn_AgregarCal
            // 
            this.Btn_AgregarCal.Location = new System.Drawing.Point(230, 50);
            this.Btn_AgregarCal.Size = new System.Drawing.Size(120, 24);
            this.Btn_AgregarCal.Text = "Agregar";
            this.Btn_AgregarCal.BackColor = System.Drawing.Color.FromArgb(40, 40, 40);
            this.Btn_AgregarCal.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_AgregarCal.Name = "Btn_AgregarCal";
            this.Btn_AgregarCal.Click += new System.EventHandler(this.Btn_AgregarCal_Click);
            this.grpCalendario.Controls.Add(this.Btn_AgregarCal);
            // 
            // Btn_BorrarCal
            // 
            this.Btn_BorrarCal.Location = new System.Drawing.Point(230, 80);
            this.Btn_BorrarCal.Size = new System.Drawing.Size(120, 24);
            this.Btn_BorrarCal.Text = "Borrar";
            this.Btn_BorrarCal.BackColor = System.Drawing.Color.FromArgb(40, 40, 40);
            this.Btn_BorrarCal.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_BorrarCal.Name = "Btn_BorrarCal";
            this.Btn_BorrarCal.Click += new System.EventHandler(this.Btn_BorrarCal_Click);
            this.grpCalendario.Controls.Add(this.Btn_BorrarCal);
            // 
            // Lst_Calendario
            // 
            this.Lst_Calendario.Location = new System.Drawing.Point(10, 115);
            this.Lst_Calendario.Size = new System.Drawing.Size(340, 100);
            this.Lst_Calendario.Name = "Lst_Calendario";
            this.grpCalendario.Controls.Add(this.Lst_Calendario);
            // 
            // Frm_Config_Play
            // 
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(385, 415);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Num_Memoria);
            this.Controls.Add(this.Rb_Lado1);
            this.Controls.Add(this.Rb_Lado2);
            this.Controls.Add(this.grpCuelist);
            this.Controls.Add(this.grpCalendario);
            this.ForeColor = System.Drawing.Color.White;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "Frm_Config_Play";
            this.Text = "Cue list";
            this.Activated += new System.EventHandler(this.Frm_Config_Play_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_Config_Play_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.Num_Memoria)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Num_Velocidad)).EndInit();
            this.grpCuelist.ResumeLayout(false);
            this.grpCuelist.PerformLayout();
            this.grpCalendario.ResumeLayout(false);
            this.grpCalendario.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
