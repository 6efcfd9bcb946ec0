/*
 * Builds two side-by-side grids of numbered memory buttons and uses them to complete key bindings
 * stored in VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado. A click on a memory
 * button while Flag_Yaesta is true writes that button's index, the side ("Lado 1" or "Lado 2") and
 * "Pixeles" into the last binding of the current layer. The same click appends a matching row to
 * _tabla, redraws the DataGridView from it and highlights the bound key button. Button images come
 * from Btn_Image_List, where index 0 is the plain look and index 2 the in-use look. On load, the
 * form fills _tabla from the stored bindings, and the form can be dragged by its background.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using LAYERDATOS;
using System.Xml.Serialization;
using System.IO.Ports;

namespace ALDEREX
{
    public partial class Frm_Teclado : Form
    {
        private int nindex;
        private byte[] BufferEscribe;
        /// <summary>
        /// True only between MouseDown and MouseUp on the form; MouseMove moves the window only
        /// while it is set.
        /// </summary>
        bool mover = false;
        /// <summary>
        /// Offset of the cursor from the form's top-left corner, captured at MouseDown so the
        /// grabbed point stays under the cursor while dragging.
        /// </summary>
        Point posicionVentana;
        /// <summary>
        /// Left grid of memory buttons; each button's Name is its array index, which is also the
        /// No_Memoria value a click stores.
        /// </summary>
        public Button[] Btn_Mem;
        /// <summary>
        /// Right grid of memory buttons, indexed the same way as Btn_Mem but bound with Funcion
        /// "Lado 2".
        /// </summary>
        public Button[] Btn_Mem2;
        /// <summary>
        /// Gate for both memory click handlers: a click completes a binding only while this is
        /// true. Building either grid clears it, ChecaBtnsEnCuelist sets it, and a completed
        /// binding clears it again.
        /// </summary>
        public bool Flag_Yaesta;
        /// <summary>
        /// Toggled by Btn_Guardar_Click and cleared whenever a memory click completes a binding.
        /// </summary>
        public bool MemGuardar;
        public Button BtnSalir;
        private GroupBox grpteclado;
        private Button BtnM;
        private Button BtnN;
        private Button BtnB;
        private Button BtnV;
        private Button BtnC;
        private Button BtnX;
        private Button BtnZ;
        private Button BtnL;
        private Button BtnK;
        private Button BtnJ;
        private Button BtnH;
        private Button BtnG;
        private Button BtnF;
        private Button BtnD;
        private Button BtnS;
        private Button BtnA;
        private Button BtnP;
        private Button BtnO;
        private Button BtnI;
        private Button BtnU;
        private Button BtnY;
        private Button BtnT;
        private Button BtnR;
        private Button BtnE;
        private Button BtnW;
        private Button BtnQ;
        public Button Btn_ClearAll;
        private Button Btn_BorraUno;
        public DataGridView dataVerTeclas;
        private Label label2;
        private Label label1;
        /// <summary>
        /// Shared image list: Images[0] is used to reset buttons and Images[2] to mark them in use.
        /// </summary>
        public ImageList Btn_Image_List;
        private Button BtnSalvar;
        private Button BtnCargar;
        private GroupBox groupBox1;
        private Label label3;
        private Label label4;
        private GroupBox groupBox2;
        public Button BtnBlkout;
        public Button BtnApagarMain;
        public Button BtnPlayCuePix;
        public Button Btn_Guardar;
        private Button BtnEspacio;
        private Button BtnF12;
        private Button BtnF11;
        private Button BtnF10;
        private Button BtnF9;
        private Button BtnF8;
        private Button BtnF7;
        private Button BtnF6;
        private Button BtnF5;
        private Button BtnF4;
        private Button BtnF3;
        private Button BtnF2;
        private Button BtnF1;
        private Button BtnShift;
        private Button BtnBack;
        private GroupBox groupBox3;
        public Label lblName;
        private Button BtnAbajo;
        private Button BtnArriba;
        private Button BtnLeft;
        private Button BtnRight;
        private Label label7;
        private Button BtnSpeed2down;
        private Button BtnSpeed2up;
        private Label label6;
        private Label label5;
        private Button BtnSpeed1down;
        private Button BtnSpeed1up;
        private Button BtnBrilloDown;
        private Button BtnBrilloUp;
        private Button BtnEnter;
        private Button Btn0;
        private Button Btn9;
        private Button Btn8;
        private Button Btn7;
        private Button Btn6;
        private Button Btn5;
        private Button Btn4;
        private Button Btn3;
        private Button Btn2;
        private Button Btn1;
        private Button Btnllaveabre;
        private Button Btnllavecierre;
        private Button Btnmas;
        private Button Btnabreinterr;
        private Button Btnpunto;
        private Button Btncoma;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Table mirrored into dataVerTeclas: row 0 holds the column headers, and each later row
        /// holds Tecla, memory label, Funcion and Tipo for one binding.
        /// </summary>
        public List<List<string>> _tabla = new List<List<string>>();


        public Frm_Teclado()
        {
            InitializeComponent();
        }
        #region M e t o d o s   P u b l i c o s
        /// <summary>
        /// Rebuilds the left memory grid from scratch. Old buttons are disposed first, and the grid
        /// is then recoloured from the current layer's bindings.
        /// </summary>
        public void Colocar_Botones()
        {
            // Disposing the previous buttons lets this method be called again (for example from
            // _eventorefrescar) without leaving old buttons on the form.
            if (Btn_Mem != null)
                foreach (Button b in Btn_Mem)
                    if (b != null) b.Dispose();
            // The array length is Total_Botones, but the loops below fill only whole rows of 15.
            Btn_Mem = new Button[VariablesGlobal.Total_Botones];

            int width = 30;
            int vuelta = 15;
            int left;
            int top = 30;
            int bordeImagen = 3;
            int CounterBotones = 0;
            // Integer division gives the row count; with Total_Botones = 45 this builds 3 rows of
            // 15. Any remainder past the last full row is not given a button.
            for (int j = 0; j < VariablesGlobal.Total_Botones / vuelta; j++)
            {
                left = 20;

                for (int i = 0; i < vuelta; i++)
                {
                    Btn_Mem[CounterBotones] = new Button();
                    Btn_Mem[CounterBotones].Size = new Size(width, width);
                    Btn_Mem[CounterBotones].BackColor = Color.Black;
                    Btn_Mem[CounterBotones].Location = new Point(left, top);
                    // Buttons are added to the controls of Frm_Teclado.frmteclado, so that
                    // reference must already point at a live form when this runs.
                    Frm_Teclado.frmteclado.Controls.Add(Btn_Mem[CounterBotones]);
                    Btn_Mem[CounterBotones].Click += new EventHandler(Btn_Mem_Click);
                    // The index is stored as the Name so Btn_Mem_Click can turn it back into a
                    // memory number with Convert.ToInt16.
                    Btn_Mem[CounterBotones].Name = Convert.ToString(CounterBotones);


                    Btn_Mem[CounterBotones].AutoSize = false;
                    Btn_Mem[CounterBotones].TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                    Btn_Mem[CounterBotones].ForeColor = Color.White;
                    Btn_Mem[CounterBotones].Font = new Font("Microsoft Sans Serif", 8, FontStyle.Regular, GraphicsUnit.Pixel, 6);
                    // The label is one-based while the index is zero-based, so button 0 shows
                    // "M1".
                    Btn_Mem[CounterBotones].Text = "M" + Convert.ToString(CounterBotones + 1);
                    Btn_Mem[CounterBotones].FlatStyle = FlatStyle.Popup;
                    Btn_Mem[CounterBotones].BackgroundImage = Btn_Image_List.Images[0];
                    // Rebuilding the grid also drops any pending memory assignment.
                    Flag_Yaesta = false;
                    Btn_Mem[CounterBotones].BackgroundImageLayout = this.BackgroundImageLayout;
                    Btn_Mem[CounterBotones].BackgroundImage = Btn_Image_List.Images[0];
                    // Each step moves 33 pixels (30 size + 3 gap). Index 16 is row 1, column 1, so
                    // it sits at (20+33, 30+33) = (53, 63).
                    left += (width + bordeImagen);
                    CounterBotones += 1;
                }
                top += (width + bordeImagen);
            }
            // The new buttons all start with Images[0], so they must be recoloured here to show
            // existing "Lado 1" bindings.
            MuestraBotonesColor1();

        }
        /// <summary>
        /// Recolours the left grid. Every button is first reset to Images[0], then every binding of
        /// the current layer is checked against it, so the work grows with buttons times bindings.
        /// </summary>
        public void MuestraBotonesColor1()
        {
           // Nothing happens until Colocar_Botones has built the grid, or when no layers exist.
           // Only the layer count is checked, so NumeroFs must already be a valid index into
           // lyrkey.
           if (Btn_Mem!=null) 
           {
            if (VariablesGlobal.lyrkey.Count != 0)
            {
                for (int j = 0; j < VariablesGlobal.Total_Botones; j++)
                {
                    Btn_Mem[j].BackgroundImage = Btn_Image_List.Images[0];

                    for (int i = 0; i < VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Count; i++)
                    {
                        // Button j is marked in use when some binding stores memory index j, with
                        // the side read from that binding's Funcion. Images[0] is the reset
                        // look and Images[2] the in-use look.
                        if (VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[i].No_Memoria == j && VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[i].Funcion == "Lado 1")
                        {
                            Btn_Mem[j].BackgroundImage = Btn_Image_List.Images[2];
                        }
                    }
                 }

            }
            }

        }
        /// <summary>
        /// Same recolouring as MuestraBotonesColor1, applied to Btn_Mem2 and to bindings whose
        /// Funcion is "Lado 2".
        /// </summary>
        public void MuestraBotonesColor2()
        {
           if (Btn_Mem2!=null) 
           {
            if (VariablesGlobal.lyrkey.Count != 0)
            {
                for (int j = 0; j < VariablesGlobal.Total_Botones; j++)
                {
                    Btn_Mem2[j].BackgroundImage = Btn_Image_List.Images[0];

                    for (int i = 0; i < VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Count; i++)
                    {
                        if (VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[i].No_Memoria == j && VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[i].Funcion == "Lado 2")
                        {
                            Btn_Mem2[j].BackgroundImage = Btn_Image_List.Images[2];
                        }
                    }
                }

            }
            }

        }
        /// <summary>
        /// Builds the right memory grid with the same size, spacing and naming as Colocar_Botones.
        /// It disposes any previous buttons and recolours the grid from "Lado 2" bindings at the
        /// end.
        /// </summary>
        public void Colocar_Botones2()
        {
          
            if (Btn_Mem2 != null)
                foreach (Button b in Btn_Mem2)
                    if (b != null) b.Dispose();
            Btn_Mem2 = new Button[VariablesGlobal.Total_Botones];

            int width = 30;
            int vuelta = 15;
            int left;
            int top = 30;
            int bordeImagen = 3;
            int CounterBotones = 0;
            for (int j = 0; j < VariablesGlobal.Total_Botones / vuelta; j++)
            {
                // Each row starts after the full width of the left grid plus a 20-pixel gap: 20 +
                // 33*15 + 20 = 535. Column 0 of this grid is therefore at x = 535.
                left = 20 + ((width + bordeImagen) * vuelta) + 20;
                for (int i = 0; i < vuelta; i++)
                {
                    
                    Btn_Mem2[CounterBotones] = new Button();
                    Btn_Mem2[CounterBotones].Size = new Size(width, width);
                    Btn_Mem2[CounterBotones].BackColor = Color.Black;
                    Btn_Mem2[CounterBotones].Location = new Point(left, top);
                    Frm_Teclado.frmteclado.Controls.Add(Btn_Mem2[CounterBotones]);
                    Btn_Mem2[CounterBotones].Click += new EventHandler(Btn_Mem2_Click);
                    Btn_Mem2[CounterBotones].Name = Convert.ToString(CounterBotones);


                    Btn_Mem2[CounterBotones].AutoSize = false;
                    Btn_Mem2[CounterBotones].TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                    Btn_Mem2[CounterBotones].ForeColor = Color.White;
                    Btn_Mem2[CounterBotones].Font = new Font("Microsoft Sans Serif", 8, FontStyle.Regular, GraphicsUnit.Pixel, 6);
                    Btn_Mem2[CounterBotones].Text = "M" + Convert.ToString(CounterBotones + 1);
                    Btn_Mem2[CounterBotones].FlatStyle = FlatStyle.Popup;
                    Btn_Mem2[CounterBotones].BackgroundImageLayout = this.BackgroundImageLayout;
                    Flag_Yaesta = false;
                    // The starting image here is read from Main_Form.frmMain's image list, so that
                    // form must exist when this grid is built.
                    Btn_Mem2[CounterBotones].BackgroundImage = Main_Form.frmMain.Btn_Image_List.Images[0];
                    left += (width + bordeImagen);
                    CounterBotones += 1;


                }
                top += (width + bordeImagen);
            }
            MuestraBotonesColor2();
        }
        /// <summary>
        /// Completes a pending binding with a left-grid memory. The memory index comes from the
        /// clicked button's Name, and the binding changed is always the last entry of the current
        /// layer's lyrteclado list, which must therefore hold at least one entry.
        /// </summary>
        public void Btn_Mem_Click(object sender, EventArgs e)
        {
            Button boton = (Button)sender;
            // Name was set to the array index when the grid was built, so it parses back to the
            // memory number (0-based).
            int n = Convert.ToInt16(boton.Name);


                // Clicks are ignored unless a binding is pending; see Flag_Yaesta.
                if (Flag_Yaesta == true)
                {
                        // The Guardar highlight is cleared at the same point MemGuardar is reset
                        // below.
                        Btn_Guardar.BackgroundImage = Btn_Image_List.Images[0];
                        boton.BackgroundImage = Btn_Image_List.Images[2];
                        // Writes into the most recent binding only; earlier bindings are never
                        // edited here.
                        VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Count - 1].No_Memoria = n;
                        VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Count - 1].Funcion = "Lado 1";
                        VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Count - 1].Tipo = "Pixeles";
                    // The row mirrors the binding just completed. Clicking button "4" stores
                    // No_Memoria 4 and shows "M5-1": the label is one-based and suffixed with the
                    // side.
                    _tabla.Add(new List<string>());
                    _tabla[_tabla.Count - 1].Add(VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Count - 1].Tecla);
                    _tabla[_tabla.Count - 1].Add("M" + (VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Count - 1].No_Memoria+1).ToString() + "-1");
                        _tabla[_tabla.Count - 1].Add(VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Count - 1].Funcion);
                        _tabla[_tabla.Count - 1].Add(VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Count - 1].Tipo);
                        Flag_Yaesta = false;
                        MemGuardar = false;
                        // VerAsignacion removes and re-adds all columns, which resets their
                        // widths, so all four widths have to be set again after every call.
                        VerAsignacion(dataVerTeclas, _tabla);
                        dataVerTeclas.Columns[0].Width = 110;
                        dataVerTeclas.Columns[1].Width = 110;
                        dataVerTeclas.Columns[2].Width = 110;
                        dataVerTeclas.Columns[3].Width = 110;
                        // Highlights the key button of the binding that was just completed.
                        BotonOcupadoFunciones(VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Count-1);

                }
                

        }
        /// <summary>
        /// Resets Btn_Guardar and the key buttons to Images[0]. BtnApagarMain and BtnPlayCuePix are
        /// not in this list, so they keep whatever image they already have.
        /// </summary>
        public void IniciarBtns()
        {
            Btn_Guardar.BackgroundImage = Btn_Image_List.Images[0];
            BtnA.BackgroundImage = Btn_Image_List.Images[0];
            BtnB.BackgroundImage = Btn_Image_List.Images[0];
            BtnC.BackgroundImage = Btn_Image_List.Images[0];
            BtnD.BackgroundImage = Btn_Image_List.Images[0];
            BtnE.BackgroundImage = Btn_Image_List.Images[0];
            BtnF.BackgroundImage = Btn_Image_List.Images[0];
            BtnG.BackgroundImage = Btn_Image_List.Images[0];
            BtnH.BackgroundImage = Btn_Image_List.Images[0];
            BtnI.BackgroundImage = Btn_Image_List.Images[0];
            BtnJ.BackgroundImage = Btn_Image_List.Images[0];
            BtnK.BackgroundImage = Btn_Image_List.Images[0];
            BtnL.BackgroundImage = Btn_Image_List.Images[0];
            BtnM.BackgroundImage = Btn_Image_List.Images[0];
            BtnN.BackgroundImage = Btn_Image_List.Images[0];
            BtnO.BackgroundImage = Btn_Image_List.Images[0];
            BtnP.BackgroundImage = Btn_Image_List.Images[0];
            BtnQ.BackgroundImage = Btn_Image_List.Images[0];
            BtnR.BackgroundImage = Btn_Image_List.Images[0];
            BtnS.BackgroundImage = Btn_Image_List.Images[0];
            BtnT.BackgroundImage = Btn_Image_List.Images[0];
            BtnU.BackgroundImage = Btn_Image_List.Images[0];
            BtnV.BackgroundImage = Btn_Image_List.Images[0];
            BtnW.BackgroundImage = Btn_Image_List.Images[0];
            BtnX.BackgroundImage = Btn_Image_List.Images[0];
            BtnY.BackgroundImage = Btn_Image_List.Images[0];
            BtnZ.BackgroundImage = Btn_Image_List.Images[0];
            Btn0.BackgroundImage = Btn_Image_List.Images[0];
            Btn1.BackgroundImage = Btn_Image_List.Images[0];
            Btn2.BackgroundImage = Btn_Image_List.Images[0];
            Btn3.BackgroundImage = Btn_Image_List.Images[0];
            Btn4.BackgroundImage = Btn_Image_List.Images[0];
            Btn5.BackgroundImage = Btn_Image_List.Images[0];
            Btn6.BackgroundImage = Btn_Image_List.Images[0];
            Btn7.BackgroundImage = Btn_Image_List.Images[0];
            Btn8.BackgroundImage = Btn_Image_List.Images[0];
            Btn9.BackgroundImage = Btn_Image_List.Images[0];
            BtnF6.BackgroundImage = Btn_Image_List.Images[0];
            BtnF7.BackgroundImage = Btn_Image_List.Images[0];
            BtnF8.BackgroundImage = Btn_Image_List.Images[0];
            BtnF9.BackgroundImage = Btn_Image_List.Images[0];
            Btnmas.BackgroundImage = Btn_Image_List.Images[0];
            Btnllavecierre.BackgroundImage = Btn_Image_List.Images[0];
            Btnllaveabre.BackgroundImage = Btn_Image_List.Images[0];
            Btnabreinterr.BackgroundImage = Btn_Image_List.Images[0];
            BtnEspacio.BackgroundImage = Btn_Image_List.Images[0];
            BtnBack.BackgroundImage = Btn_Image_List.Images[0];
            BtnShift.BackgroundImage = Btn_Image_List.Images[0];
            BtnBlkout.BackgroundImage = Btn_Image_List.Images[0];
            BtnArriba.BackgroundImage = Btn_Image_List.Images[0];
            BtnAbajo.BackgroundImage = Btn_Image_List.Images[0];
            BtnLeft.BackgroundImage = Btn_Image_List.Images[0];
            BtnRight.BackgroundImage = Btn_Image_List.Images[0];
            BtnEnter.BackgroundImage = Btn_Image_List.Images[0];
            Btncoma.BackgroundImage = Btn_Image_List.Images[0];
            Btnpunto.BackgroundImage = Btn_Image_List.Images[0];
        }
        /// <summary>
        /// Marks the key button named by binding n's Tecla with Images[2]. n must be a valid index
        /// into the current layer's lyrteclado list.
        /// </summary>
        public void BotonOcupadoFunciones(int n)
        {
            // Matching is exact and case-sensitive. A Tecla with no case below, such as "F1",
            // changes nothing.
            switch (VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[n].Tecla)
            {
                case "A":
                    BtnA.BackgroundImage = Btn_Image_List.Images[2];                  
                    break;
                case "B":
                    BtnB.BackgroundImage = Btn_Image_List.Images[2];
                    break;
                case "C":
                    BtnC.BackgroundImage = Btn_Image_List.Images[2];
                    break;
                case "D":
                    BtnD.BackgroundImage = Btn_Image_List.Images[2];
                    break;
                case "E":
                    BtnE.BackgroundImage = Btn_Image_List.Images[2];
                    break;
                case "F":
                    BtnF.BackgroundImage = Btn_Image_List.Images[2];
                    break;
                case "G":
                    BtnG.BackgroundImage = Btn_Image_List.Images[2];
                    break;
                case "H":
                    BtnH.BackgroundImage = Btn_Image_List.Images[2];
                    break;
                case "I":
                    BtnI.BackgroundImage = Btn_Image_List.Images[2];
                    break;
                case "J":
                    BtnJ.BackgroundImage = Btn_Image_List.Images[2];
                    break;
                case "K":
                    BtnK.BackgroundImage = Btn_Image_List.Images[2];
                    break;
                case "L":
                    BtnL.BackgroundImage = Btn_Image_List.Images[2];
                    break;
                case "M":
                    BtnM.BackgroundImage = Btn_Image_List.Images[2];
                    break;
                case "N":
                    BtnN.BackgroundImage = Btn_Image_List.Images[2];
                    break;
                case "O":
                    BtnO.BackgroundImage = Btn_Image_List.Images[2];
                    break;
                case "P":
                    BtnP.BackgroundImage = Btn_Image_List.Images[2];
                    break;
                case "Q":
                    BtnQ.BackgroundImage = Btn_Image_List.Images[2];
                    break;
                case "R":
                    BtnR.BackgroundImage = Btn_Image_List.Images[2];
                    break;
                case "S":
                    BtnS.BackgroundImage = Btn_Image_List.Images[2];
                    break;
                case "T":
                    BtnT.BackgroundImage = Btn_Image_List.Images[2];
                    break;
                case "U":
                    BtnU.BackgroundImage = Btn_Image_List.Images[2];
                    break;
                case "V":
                    BtnV.BackgroundImage = Btn_Image_List.Images[2];
                    break;
                case "W":
                    BtnW.BackgroundImage = Btn_Image_List.Images[2];
                    break;
                case "X":
                    BtnX.BackgroundImage = Btn_Image_List.Images[2];
                    break;
                case "Y":
                    BtnY.BackgroundImage = Btn_Image_List.Images[2];
                    break;
                case "Z":
                    BtnZ.BackgroundImage = Btn_Image_List.Images[2];
                    break;
                case "Blackout":
                    BtnBlkout.BackgroundImage = Btn_Image_List.Images[2];
                    break;
                case "Apagar Todo":
                    BtnApagarMain.BackgroundImage = Btn_Image_List.Images[2];
                    break;
                case "PlayCue":
                    BtnPlayCuePix.BackgroundImage = Btn_Image_List.Images[2];
                    break;
                case "Space":
                    BtnEspacio.BackgroundImage = Btn_Image_List.Images[2];
                    break;
                // The stored Tecla must read exactly "ShiftKety" for the Shift button to be
                // marked.
                case "ShiftKety":
                    BtnShift.BackgroundImage = Btn_Image_List.Images[2];
                    break;
                case "Back":
                    BtnBack.BackgroundImage = Btn_Image_List.Images[2];
                    break;
                case "Up":
                    BtnArriba.BackgroundImage = Btn_Image_List.Images[2];
                    break;
                case "Down":
                    BtnAbajo.BackgroundImage = Btn_Image_List.Images[2];
                    break;
                case "Left":
                    BtnLeft.BackgroundImage = Btn_Image_List.Images[2];
                    break;
                case "Right":
                    BtnRight.BackgroundImage = Btn_Image_List.Images[2];
                    break;
                case "Enter":
                    BtnEnter.BackgroundImage = Btn_Image_List.Images[2];
                    break;
                case "0":
                    Btn0.BackgroundImage = Btn_Image_List.Images[2];
                    break;
                case "1":
                    Btn1.BackgroundImage = Btn_Image_List.Images[2];
                    break;
                case "2":
                    Btn2.BackgroundImage = Btn_Image_List.Images[2];
                    break;
                case "3":
                    Btn3.BackgroundImage = Btn_Image_List.Images[2];
                    break;
                case "4":
                    Btn4.BackgroundImage = Btn_Image_List.Images[2];
                    break;
                case "5":
                    Btn5.BackgroundImage = Btn_Image_List.Images[2];
                    break;
                case "6":
                    Btn6.BackgroundImage = Btn_Image_List.Images[2];
                    break;
                case "7":
                    Btn7.BackgroundImage = Btn_Image_List.Images[2];
                    break;
                case "8":
                    Btn8.BackgroundImage = Btn_Image_List.Images[2];
                    break;
                case "9":
                    Btn9.BackgroundImage = Btn_Image_List.Images[2];
                    break;
                case ",":
                    Btncoma.BackgroundImage = Btn_Image_List.Images[2];
                    break;
                case ".":
                    Btnpunto.BackgroundImage = Btn_Image_List.Images[2];
                    break;
                case "F6":
                    BtnF6.BackgroundImage = Btn_Image_List.Images[2];
                    break;
                case "F7":
                    BtnF7.BackgroundImage = Btn_Image_List.Images[2];
                    break;
                case "F8":
                    BtnF8.BackgroundImage = Btn_Image_List.Images[2];
                    break;
                case "F9":
                    BtnF9.BackgroundImage = Btn_Image_List.Images[2];
                    break;
                case "+":
                    Btnmas.BackgroundImage = Btn_Image_List.Images[2];
                    break;
                case "}":
                    Btnllavecierre.BackgroundImage = Btn_Image_List.Images[2];
                    break;
                case "{":
                    Btnllaveabre.BackgroundImage = Btn_Image_List.Images[2];
                    break;
                case "¿":
                    Btnabreinterr.BackgroundImage = Btn_Image_List.Images[2];
                    break;                
            }
            
        }
        /// <summary>
        /// Right-grid counterpart of Btn_Mem_Click, with the same gate, target binding and table
        /// update.
        /// </summary>
        public void Btn_Mem2_Click(object sender, EventArgs e)
        {
            Button boton = (Button)sender;
            int n = Convert.ToInt16(boton.Name);

            
                if (Flag_Yaesta == true)
                {

                        Btn_Guardar.BackgroundImage = Btn_Image_List.Images[0];
                        boton.BackgroundImage = Btn_Image_List.Images[2];
                        VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Count - 1].No_Memoria = n;
                        // The side written here is what MuestraBotonesColor2 later matches to
                        // recolour this grid.
                        VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Count - 1].Funcion = "Lado 2";
                        VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Count - 1].Tipo = "Pixeles";


                        _tabla.Add(new List<string>());
                        _tabla[_tabla.Count - 1].Add(VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Count - 1].Tecla);
                      // The "-2" suffix marks the right side; button "0" is shown as "M1-2".
                      _tabla[_tabla.Count - 1].Add("M" + (VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Count - 1].No_Memoria+1).ToString() + "-2");
                        _tabla[_tabla.Count - 1].Add(VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Count - 1].Funcion);
                        _tabla[_tabla.Count - 1].Add(VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Count - 1].Tipo);
                        Flag_Yaesta = false;
                        MemGuardar = false;
                        VerAsignacion(dataVerTeclas, _tabla);
                        dataVerTeclas.Columns[0].Width = 110;
                        dataVerTeclas.Columns[1].Width = 110;
                        dataVerTeclas.Columns[2].Width = 110;
                        dataVerTeclas.Columns[3].Width = 110;
                        BotonOcupadoFunciones(VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Count - 1);

                }

        }
        /// <summary>
        /// Marks memory button CounterBotones on side No_Lado (1 or 2) with Main_Form.frmMain's
        /// Images[8] when ElementosCueList1 holds a matching "M&lt;n&gt;-&lt;side&gt;" entry, and
        /// sets Flag_Yaesta on a match.
        /// </summary>
        public void ChecaBtnsEnCuelist(int CounterBotones, int No_Lado)
        {
           
                // With an empty cue list no button is touched and Flag_Yaesta keeps its value.
                if (VariablesGlobal.ElementosCueList1.Count == 0)
                {
                }
                else
                {
                    string Mem;
                    for (int i = 0; i < VariablesGlobal.ElementosCueList1.Count; i++)
                    {

                        // The label is one-based: CounterBotones 4 gives "M5".
                        Mem = "M" + (CounterBotones + 1).ToString();
                        string[] stringSeparators = new string[] { "-" };
                        string[] result;
                        // An entry such as "M5-2" splits into "M5" and "2". With CounterBotones 4
                        // and No_Lado 2, that entry marks Btn_Mem2[4].
                        result =VariablesGlobal.ElementosCueList1[i].Split(stringSeparators, StringSplitOptions.None);
                        if ((result[0] == Mem)&&(result[1]=="1")&&(No_Lado==1))
                        {
                            // The grid for the requested side must already be built, because the
                            // button is indexed directly.
                            Btn_Mem[CounterBotones].BackgroundImage = Main_Form.frmMain.Btn_Image_List.Images[8];
                            Flag_Yaesta = true;
                            continue;
                        }
                        else if (((result[0] == Mem) && (result[1] == "2") && (No_Lado == 2)))
                        {
                            Btn_Mem2[CounterBotones].BackgroundImage = Main_Form.frmMain.Btn_Image_List.Images[8];
                            Flag_Yaesta = true;
                            continue;
                        }
                    }
                }
            }
            #endregion

            #region E v e n t o s

            /// <summary>
            /// Records where in the form the press happened. Form at (100,100) and cursor at screen
            /// (130,140) give an offset of (30,40).
            /// </summary>
            private void Frm_Teclado_MouseDown(object sender, MouseEventArgs e)
            {
                posicionVentana = new Point(Cursor.Position.X - this.Location.X, Cursor.Position.Y - this.Location.Y);
                mover = true;
            }

            private void Frm_Teclado_MouseMove(object sender, MouseEventArgs e)
            {
                if (mover == true)
                {
                    this.Cursor = Cursors.Hand;
                    // Subtracting the saved offset keeps the grabbed point under the cursor. With
                    // offset (30,40) and cursor at (200,250), the form moves to (170,210).
                    this.Location = new Point(Cursor.Position.X - posicionVentana.X, Cursor.Position.Y - posicionVentana.Y);
                }
            }

            private void Frm_Teclado_MouseUp(object sender, MouseEventArgs e)
            {
                // Ends the drag so later mouse moves no longer reposition the form, and restores
                // the normal cursor.
                mover = false;
                this.Cursor = Cursors.Default;
            }

            private void BtnSalir_Click(object sender, EventArgs e)
            {
                this.Close();
            }

            /// <summary>
            /// Indirection to _eventorefrescar, which handles calls from other threads.
            /// </summary>
            private void EventoRefrescar()
            {
                _eventorefrescar();
            }

            public void _eventorefrescar()
            {
                // Called from another thread, the method re-invokes itself on the form's UI thread
                // and waits for it, because the controls may only be touched there.
                if (this.InvokeRequired)
                {
                    this.Invoke(new Action(_eventorefrescar));
                }
                else
                {
                    // Both grids are rebuilt (disposing the old buttons and recolouring from
                    // bindings) before the key buttons are reset to Images[0].
                    Colocar_Botones();
                    Colocar_Botones2();
                    IniciarBtns();
                }

            }

            /// <summary>
            /// Resets _tabla to just its header row, makes sure both memory grids exist, then adds
            /// one table row per binding of the current layer and shows the result.
            /// </summary>
            private void Frm_Teclado_Load(object sender, EventArgs e)
            {
                _tabla.Clear();
                // The header must stay at index 0, because VerAsignacion turns row 0 into the
                // grid's columns.
                _tabla.Add(new List<string>());
                    _tabla[0].Add("Tecla");
                    _tabla[0].Add("Asignación");
                    _tabla[0].Add("Función");
                    _tabla[0].Add("Tipo");
                    VerAsignacion(dataVerTeclas, _tabla);
                    dataVerTeclas.Columns[0].Width = 110;
                    dataVerTeclas.Columns[1].Width = 110;
                    dataVerTeclas.Columns[2].Width = 110;
                    dataVerTeclas.Columns[3].Width = 110;
                // Existing grids are kept, so reopening the same form instance does not create
                // duplicate buttons.
                if (Btn_Mem==null)
                {
                    Colocar_Botones();
                }
                if (Btn_Mem2 == null)
                {
                    Colocar_Botones2();
                }
                for (int j = 0; j < VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado.Count; j++)
                {
                        _tabla.Add(new List<string>());
                        _tabla[_tabla.Count - 1].Add(VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[j].Tecla);
                        // A binding with No_Memoria -1 has no memory and is shown as "Master".
                        // Otherwise the label is one-based, so 0 becomes "M1-1".
                        if (VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[j].No_Memoria != -1)
                        {
                      _tabla[_tabla.Count - 1].Add("M" + (VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[j].No_Memoria+1).ToString() + "-1");
                        }
                        else
                        {
                      _tabla[_tabla.Count - 1].Add("Master");
                        }
                        _tabla[_tabla.Count - 1].Add(VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[j].Funcion);
                       
                        _tabla[_tabla.Count - 1].Add(VariablesGlobal.lyrkey[VariablesGlobal.NumeroFs].lyrteclado[j].Tipo);
                   
            }
            // Redrawn once after all rows are added; the earlier call showed only the header.
            VerAsignacion(dataVerTeclas, _tabla);
            dataVerTeclas.Columns[0].Width = 110;
            dataVerTeclas.Columns[1].Width = 110;
            dataVerTeclas.Columns[2].Width = 110;
            dataVerTeclas.Columns[3].Width = 110;
            // These calls run after the table is drawn and use the same current layer index,
            // NumeroFs.
            Muestra_btnsOcupado();
            verColorEFE(VariablesGlobal.NumeroFs);
        }
        /// <summary>
        /// Replaces the whole contents of grid d with table t. Row 0 gives each column's name and
        /// header text, and every later row becomes one grid row. t must have at least one row, and
        /// no data row may have more values than there are columns.
        /// </summary>
        public void VerAsignacion(DataGridView d, List<List<string>> t)
        {
            d.Rows.Clear();
            d.Columns.Clear();
            // Clearing and re-adding columns is what resets their widths for every caller.
            for (int j = 0; j < t[0].Count; j++) d.Columns.Add(t[0][j], t[0][j]);
            for (int i = 1; i < t.Count; i++)
            {
                // CreateCells sizes the row to the grid's current columns, so a row with fewer
                // values leaves its trailing cells empty.
                DataGridViewRow r = new DataGridViewRow(); r.CreateCells(d);
                for (int j = 0; j < t[i].Count; j++) r.Cells[j].Value = t[i][j];
                d.Rows.Add(r);
            }
        }
        /// <summary>
        /// Toggles MemGuardar and the Guardar button's highlight, but only while no memory
        /// assignment is pending.
        /// </summary>
        private void Btn_Guardar_Click(object sender, EventArgs e)
        {
            // While Flag_Yaesta is true the click does nothing, so the pending binding is left as
            // it is.
            if(Flag_Yaesta==false)
            {
                if (MemGuardar == false)
                {
                    Btn_Guardar.BackgroundImage = Btn_Image_List.Images[2];
                    MemGuardar = true;
                    Flag_Yaesta = false;
                }
                else
                {
                    Btn_Guardar.BackgroundImage = Btn_Image_List.Images[0];
                    MemGuardar = false;
                    return;
                }
            }
        }
        #endregion

        /// <summary>
        /// Closing runs no cleanup, so Btn_Mem, Btn_Mem2 and _tabla stay on this instance. A later
        /// Load rebuilds _tabla but reuses the grids if they still exist.
        /// </summary>
        private void Frm_Teclado_FormClosing(object sender, FormClosingEventArgs e)
        {
        }
    }
}
