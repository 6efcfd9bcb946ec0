/*
 * Shows an audio sensitivity window in which a vertical fader sets a setpoint for the selected
 * layer of the current button on pantalla1, drawn as a yellow bar between the left and right level
 * meters. Load copies the stored fader value into the fader, and each Scroll writes it back; both
 * turn it into a bar height the same way.
 */
using System.Drawing;
using System;
using System.ComponentModel;
using System.Windows.Forms;


namespace ALDEREX
{
	public class Frm_Audio : System.Windows.Forms.Form
	{
		/// <summary>
		/// Public, and never written by code in this form.
		/// </summary>
		public VUmeter VUmeterAudioL;
		private FaderMaster FaderSetpointAudio;
		public VUmeter VUmtrSetPoint;
		public VUmeter VUmeterAudioR;
		private System.Windows.Forms.Label Lbl_Audio;
		private System.ComponentModel.IContainer components = null;

		public Frm_Audio()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		//Clase para inicializacion del metodo singleton
		public static Frm_Audio frmaudio=new Frm_Audio();

		private void FaderSetpointAudio_Scroll(object sender, System.EventArgs e)
		{
			VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FaderValueSetPoint = FaderSetpointAudio.Value;
			int F = 0;
			// The bar rises as the fader drops: with a Maximum of 100 and a Value of 40, (100 -
			// 40) / 100 * 150 gives 90.
			F = (int)((((float)FaderSetpointAudio.Maximum - (float)FaderSetpointAudio.Value) / 100) *VUmtrSetPoint.AltoDisplay);
			VUmtrSetPoint.Value = F;
			// The layer keeps both the raw fader position and this derived height.
			VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].SetPointAudio = F;
		}

		private void Frm_Audio_Load(object sender, System.EventArgs e)
		{
			// The fader is restored first, because the height below is derived from its value.
			FaderSetpointAudio.Value = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FaderValueSetPoint;
			int F = 0;
			F = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].SetPointAudio;
			F =(int)((((float)FaderSetpointAudio.Maximum-(float)FaderSetpointAudio.Value) /100)*VUmtrSetPoint.AltoDisplay);
			VUmtrSetPoint.Value = F;
			VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].SetPointAudio = F;
		}

		private void Frm_Audio_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// KeyChar 27 is Escape, and KeyPreview lets the form see it even while the fader has
			// focus.
			if(e.KeyChar==27)
			{
				// Closes the shared static instance, not the sender.
				Frm_Audio.frmaudio.Close();
				
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Audio));
			this.Lbl_Audio = new System.Windows.Forms.Label();
			this.VUmeterAudioR = new VUmeter();
			this.VUmtrSetPoint = new VUmeter();
			this.FaderSetpointAudio = new FaderMaster();
			this.VUmeterAudioL = new VUmeter();
			this.SuspendLayout();
			// 
			// Lbl_Audio
			// 
			this.Lbl_Audio.AutoSize = true;
			this.Lbl_Audio.BackColor = System.Drawing.Color.Transparent;
			this.Lbl_Audio.ForeColor = System.Drawing.SystemColors.ButtonFace;
			this.Lbl_Audio.Location = new System.Drawing.Point(56, 16);
			this.Lbl_Audio.Name = "Lbl_Audio";
			this.Lbl_Audio.Size = new System.Drawing.Size(63, 13);
			this.Lbl_Audio.TabIndex = 130;
			this.Lbl_Audio.Text = "Sensibilidad";
			// 
			// VUmeterAudioR
			// 
			this.VUmeterAudioR.AltoDisplay = 150F;
			this.VUmeterAudioR.AnchoDisplay = 30F;
			this.VUmeterAudioR.colorBajo = System.Drawing.Color.Lime;
			this.VUmeterAudioR.colorMedio = System.Drawing.Color.Orange;
			this.VUmeterAudioR.colorPico = System.Drawing.Color.Red;
			this.VUmeterAudioR.colorPicoHold = System.Drawing.Color.White;
			this.VUmeterAudioR.Location = new System.Drawing.Point(126, 64);
			this.VUmeterAudioR.Name = "VUmeterAudioR";
			this.VUmeterAudioR.Size = new System.Drawing.Size(30, 150);
			this.VUmeterAudioR.TabIndex = 3;
			// 
			// VUmtrSetPoint
			// 
			this.VUmtrSetPoint.AltoDisplay = 150F;
			this.VUmtrSetPoint.AnchoDisplay = 14F;
			this.VUmtrSetPoint.colorBajo = System.Drawing.Color.Yellow;
			this.VUmtrSetPoint.colorMedio = System.Drawing.Color.Yellow;
			this.VUmtrSetPoint.colorPico = System.Drawing.Color.Yellow;
			this.VUmtrSetPoint.colorPicoHold = System.Drawing.Color.White;
			this.VUmtrSetPoint.Location = new System.Drawing.Point(105, 64);
			this.VUmtrSetPoint.Name = "VUmtrSetPoint";
			this.VUmtrSetPoint.Size = new System.Drawing.Size(14, 150);
			this.VUmtrSetPoint.TabIndex = 2;
			// 
			// FaderSetpointAudio
			// 
			this.FaderSetpointAudio.BackColor = System.Drawing.Color.FromArgb(20, 20, 20);
			this.FaderSetpointAudio.Location = new System.Drawing.Point(67, 32);
			this.FaderSetpointAudio.Minimum = 0;
			this.FaderSetpointAudio.Name = "FaderSetpointAudio";
			this.FaderSetpointAudio.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.FaderSetpointAudio.Size = new System.Drawing.Size(32, 182);
			this.FaderSetpointAudio.SizeHeightBtn = 25F;
			this.FaderSetpointAudio.SizeWithBtn = 18F;
			this.FaderSetpointAudio.TabIndex = 1;
			this.FaderSetpointAudio.TextLabel = "Audio";
			this.FaderSetpointAudio.TextValor = "";
			this.FaderSetpointAudio.Scroll += new System.EventHandler(this.FaderSetpointAudio_Scroll);
			// 
			// VUmeterAudioL
			// 
			this.VUmeterAudioL.AltoDisplay = 150F;
			this.VUmeterAudioL.AnchoDisplay = 30F;
			this.VUmeterAudioL.colorBajo = System.Drawing.Color.Lime;
			this.VUmeterAudioL.colorMedio = System.Drawing.Color.Orange;
			this.VUmeterAudioL.colorPico = System.Drawing.Color.Red;
			this.VUmeterAudioL.colorPicoHold = System.Drawing.Color.White;
			this.VUmeterAudioL.Location = new System.Drawing.Point(30, 64);
			this.VUmeterAudioL.Name = "VUmeterAudioL";
			this.VUmeterAudioL.Size = new System.Drawing.Size(30, 150);
			this.VUmeterAudioL.TabIndex = 0;
			// 
			// Frm_Audio
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.ClientSize = new System.Drawing.Size(189, 256);
			this.Controls.Add(this.Lbl_Audio);
			this.Controls.Add(this.VUmeterAudioR);
			this.Controls.Add(this.VUmtrSetPoint);
			this.Controls.Add(this.FaderSetpointAudio);
			this.Controls.Add(this.VUmeterAudioL);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Frm_Audio";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Tag = "";
			this.Text = "Audio A";
			this.TopMost = true;
			this.Load += new System.EventHandler(this.Frm_Audio_Load);
			this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Frm_Audio_KeyPress);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
