/*
 * Mirrors Frm_Audio for the second screen: the fader's setpoint is read from and written to the
 * layer chosen by No_Layer_Selected2 on the current button of pantalla2. Load restores the fader
 * and recomputes the yellow bar height, and each Scroll stores both the raw value and that height.
 * The layout is larger, with margins and a wider fader.
 */
using System.Drawing;
using System;
using System.ComponentModel;
using System.Windows.Forms;


namespace ALDEREX
{
	public class Frm_AudioB : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label Lbl_Audio;
		public VUmeter VUmeterAudioR_B;
		public VUmeter VUmtrSetPoint_B;
		private FaderMaster FaderSetpointAudio_B;
		public VUmeter VUmeterAudioL_B;
		private System.ComponentModel.IContainer components = null;

		public Frm_AudioB()
		{			
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		//Clase para inicializacion del metodo singleton
		public static Frm_AudioB frmaudioB=new Frm_AudioB();

		/// <summary>
		/// The fader value is stored before the height is derived, so the layer holds the position
		/// even if the meter update fails.
		/// </summary>
		private void FaderSetpointAudio_B_Scroll(object sender, System.EventArgs e)
		{
			VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].FaderValueSetPoint = FaderSetpointAudio_B.Value;
			int F = 0;
			// This uses the same scaling as Frm_Audio: the height is (Maximum - Value) / 100 of
			// AltoDisplay, so at Value equal to Maximum it is 0.
			F = (int)((((float)FaderSetpointAudio_B.Maximum - (float)FaderSetpointAudio_B.Value) / 100) *VUmtrSetPoint_B.AltoDisplay);
			VUmtrSetPoint_B.Value = F;
			VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].SetPointAudio = F;
		}

		private void Frm_AudioB_Load(object sender, System.EventArgs e)
		{
			FaderSetpointAudio_B.Value = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].FaderValueSetPoint;
			int F = 0;
			F = VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].SetPointAudio;
			// The height follows from the fader value just restored, so it matches what Scroll
			// would store for the same position.
			F =(int)((((float)FaderSetpointAudio_B.Maximum-(float)FaderSetpointAudio_B.Value) /100)*VUmtrSetPoint_B.AltoDisplay);
			VUmtrSetPoint_B.Value = F;
			VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].SetPointAudio = F;
		}

		private void Frm_AudioB_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// KeyChar 27 is Escape.
			if(e.KeyChar==27)
			{
				// Closes frmaudioB, the shared instance, whichever instance raised the event.
				Frm_AudioB.frmaudioB.Close();
				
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_AudioB));
			this.Lbl_Audio = new System.Windows.Forms.Label();
			this.VUmeterAudioR_B = new VUmeter();
			this.VUmtrSetPoint_B = new VUmeter();
			this.FaderSetpointAudio_B = new FaderMaster();
			this.VUmeterAudioL_B = new VUmeter();
			this.SuspendLayout();
			// 
			// Lbl_Audio
			// 
			this.Lbl_Audio.AutoSize = true;
			this.Lbl_Audio.BackColor = System.Drawing.Color.Transparent;
			this.Lbl_Audio.ForeColor = System.Drawing.SystemColors.ButtonFace;
			this.Lbl_Audio.Location = new System.Drawing.Point(69, 30);
			this.Lbl_Audio.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.Lbl_Audio.Name = "Lbl_Audio";
			this.Lbl_Audio.Size = new System.Drawing.Size(84, 17);
			this.Lbl_Audio.TabIndex = 135;
			this.Lbl_Audio.Text = "Sensibilidad";
			// 
			// VUmeterAudioR_B
			// 
			this.VUmeterAudioR_B.AltoDisplay = 150F;
			this.VUmeterAudioR_B.AnchoDisplay = 30F;
			this.VUmeterAudioR_B.colorBajo = System.Drawing.Color.Lime;
			this.VUmeterAudioR_B.colorMedio = System.Drawing.Color.Orange;
			this.VUmeterAudioR_B.colorPico = System.Drawing.Color.Red;
			this.VUmeterAudioR_B.colorPicoHold = System.Drawing.Color.White;
			this.VUmeterAudioR_B.Location = new System.Drawing.Point(163, 89);
			this.VUmeterAudioR_B.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.VUmeterAudioR_B.Name = "VUmeterAudioR_B";
			this.VUmeterAudioR_B.Size = new System.Drawing.Size(30, 150);
			this.VUmeterAudioR_B.TabIndex = 134;
			// 
			// VUmtrSetPoint_B
			// 
			this.VUmtrSetPoint_B.AltoDisplay = 150F;
			this.VUmtrSetPoint_B.AnchoDisplay = 14F;
			this.VUmtrSetPoint_B.colorBajo = System.Drawing.Color.Yellow;
			this.VUmtrSetPoint_B.colorMedio = System.Drawing.Color.Yellow;
			this.VUmtrSetPoint_B.colorPico = System.Drawing.Color.Yellow;
			this.VUmtrSetPoint_B.colorPicoHold = System.Drawing.Color.White;
			this.VUmtrSetPoint_B.Location = new System.Drawing.Point(135, 89);
			this.VUmtrSetPoint_B.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.VUmtrSetPoint_B.Name = "VUmtrSetPoint_B";
			this.VUmtrSetPoint_B.Size = new System.Drawing.Size(14, 150);
			this.VUmtrSetPoint_B.TabIndex = 133;
			// 
			// FaderSetpointAudio_B
			// 
			this.FaderSetpointAudio_B.BackColor = System.Drawing.Color.FromArgb(20, 20, 20);
			this.FaderSetpointAudio_B.Location = new System.Drawing.Point(84, 49);
			this.FaderSetpointAudio_B.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
			this.FaderSetpointAudio_B.Minimum = 0;
			this.FaderSetpointAudio_B.Name = "FaderSetpointAudio_B";
			this.FaderSetpointAudio_B.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.FaderSetpointAudio_B.Size = new System.Drawing.Size(43, 224);
			this.FaderSetpointAudio_B.SizeHeightBtn = 25F;
			this.FaderSetpointAudio_B.SizeWithBtn = 39F;
			this.FaderSetpointAudio_B.TabIndex = 132;
			this.FaderSetpointAudio_B.TextLabel = "Audio";
			this.FaderSetpointAudio_B.TextValor = "";
			this.FaderSetpointAudio_B.Scroll += new System.EventHandler(this.FaderSetpointAudio_B_Scroll);
			// 
			// VUmeterAudioL_B
			// 
			this.VUmeterAudioL_B.AltoDisplay = 150F;
			this.VUmeterAudioL_B.AnchoDisplay = 30F;
			this.VUmeterAudioL_B.colorBajo = System.Drawing.Color.Lime;
			this.VUmeterAudioL_B.colorMedio = System.Drawing.Color.Orange;
			this.VUmeterAudioL_B.colorPico = System.Drawing.Color.Red;
			this.VUmeterAudioL_B.colorPicoHold = System.Drawing.Color.White;
			this.VUmeterAudioL_B.Location = new System.Drawing.Point(35, 89);
			this.VUmeterAudioL_B.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.VUmeterAudioL_B.Name = "VUmeterAudioL_B";
			this.VUmeterAudioL_B.Size = new System.Drawing.Size(30, 150);
			this.VUmeterAudioL_B.TabIndex = 131;
			// 
			// Frm_AudioB
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.ClientSize = new System.Drawing.Size(239, 303);
			this.Controls.Add(this.Lbl_Audio);
			this.Controls.Add(this.VUmeterAudioR_B);
			this.Controls.Add(this.VUmtrSetPoint_B);
			this.Controls.Add(this.FaderSetpointAudio_B);
			this.Controls.Add(this.VUmeterAudioL_B);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.KeyPreview = true;
			this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Frm_AudioB";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Tag = "";
			this.Text = "Audio B";
			this.TopMost = true;
			this.Load += new System.EventHandler(this.Frm_AudioB_Load);
			this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Frm_AudioB_KeyPress);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
