/*
 * Mode loaders for the chess-effect editor form. Each method first calls RefrescaRGBW1, then
 * registers its sliders through AgregaSlider and fills SliderA with values read from the selected
 * layer of the current button in VariablesGlobal.MtcsTrabajo.pantalla1. It then sets the Location
 * of the editor controls, and sends the ones it does not show to the point (1000, 1000) scaled by
 * porcentajeX and porcentajeY. Each Point is built by scaling a base coordinate, rounding with
 * Convert.ToInt16 and casting to int, so the same layout follows the form's scale factors.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace ALDEREX
{
    public partial class FrmEfxAjedrez1_2 : Form
    {

		/// <summary>
		/// Sets up the zoom mode: shows the figure picker, adds five sliders loaded from the
		/// selected layer's zoom data, and parks every control this mode does not use, the angle
		/// selector included (zoom has no angle setting).
		/// </summary>
		private void CargarDatosAcercamiento( )
		{
            RefrescaRGBW1 ( );

            // The x coordinate is scaled from 1000 but the y coordinate from 10, so this selector
            // shares its x with the parked controls but sits on the top row. With porcentajeX 0.8
            // and porcentajeY 1.2 it lands at (800, 12). Btn_TextAngulo is then put on exactly the
            // same point.
            Select_Angulo.Location      = new Point ( (int)Convert.ToInt16(1000 * porcentajeX) ,( int )Convert.ToInt16( 10 * porcentajeY ) );
            Btn_TextAngulo.Location     = new Point ( Select_Angulo.Location.X , Select_Angulo.Location.Y );

            // Indices 0 to 4 registered here are the same indices whose Value is loaded below, so
            // the label passed here decides which stored field a slider shows. For example, index
            // 2 is "Avance" and receives FaderGiroGrados.
            AgregaSlider ( 0 , "Fade" , 0 , 0 , 100 );
            AgregaSlider ( 1 , "Tam" , 4 , 1 , 100 );
            AgregaSlider ( 2 , "Avance" , 60 , -500 , 500 );
            AgregaSlider ( 3 , "Cantidad" , 10 , 1 , 100 );
            AgregaSlider ( 4 , "Veloz" , 1 , 1 , 100 );

            // Fader_Speed is stacked 10 pixels under the bottom edge of Fader_Brillo1. With
            // Fader_Brillo1 at y 200 and height 30, it goes to y 240 at the same x.
            Fader_Speed.Location        = new Point ( Fader_Brillo1.Location.X , Fader_Brillo1.Location.Y + Fader_Brillo1.Height + 10);
            
            // This is the parking point used throughout. Convert.ToInt16 rounds the scaled double
            // to the nearest whole number, and throws OverflowException once the product passes
            // 32767, which for 1000 means a factor above 32.767.
            Btn_Direccion.Location      = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
            Btn_Direccion_8_1.Location  = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
            
            // The caption is still set even though the check box is moved to the parking point on
            // the next line.
            Chk_Rnm_Color.Text          = "Color Fade";
            Chk_Rnm_Color.Location      = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
            
            // Every read goes through lstBtns[No_Boton].lyrUser[No_Layer_Selected], so the current
            // button and selected layer must both be valid indexes before this runs, or the lookup
            // throws. The fade value comes from the layer itself, while the other four come from
            // its LayerAjedrez.LyrAj2.LayerObjetoZoom object.
            SliderA[0].Value            = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FadeValor;
            SliderA[1].Value            = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerObjetoZoom.FaderSize;
            SliderA[2].Value            = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerObjetoZoom.FaderGiroGrados;
            SliderA[3].Value            = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerObjetoZoom.FaderCantidad;
            SliderA[4].Value            = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerObjetoZoom.FaderSpeed;
                                                
            // Invalidate only queues a repaint of the palette, so it is redrawn after this method
            // returns, once the new slider values are in place.
            PaletaColor2Ajedrez.Invalidate ( );
            
            // The button and the combo box share one point. With factors of 1.25, x is 310 * 1.25
            // = 387.5, which ToInt16 rounds half-to-even to 388, and y is 12.5, which rounds to
            // 12.
            Btn_Figura.Location         = new Point((int)Convert.ToInt16(310 * porcentajeX), (int)Convert.ToInt16(10 * porcentajeY));
			Cb_Figura.Location			= new Point((int)Convert.ToInt16(310 * porcentajeX), (int)Convert.ToInt16(10 * porcentajeY));

            Btn_Load1.Location          = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
			
            Txt_Text.Location           = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
			Chk_Captura_Pantalla.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX) ,(int)Convert.ToInt16(1000 * porcentajeY));
			Btn_Fuente.Location		    = new Point((int)Convert.ToInt16(1000 * porcentajeX) ,(int)Convert.ToInt16(1000 * porcentajeY));
			// The figure list is refreshed after its controls have been positioned. The fill
			// loader makes the same call even though it parks them.
			Refresh_Cb_Sel_Figura ( );

            Btn_GifUpDwn.Location       = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
            Btn_vaiven.Location         = new Point((int)Convert.ToInt16(1000 * porcentajeX) ,(int)Convert.ToInt16(1000 * porcentajeY));
			btnefx.Location				= new Point((int)Convert.ToInt16(1000 * porcentajeX) ,(int)Convert.ToInt16(1000 * porcentajeY));
			lbl_grados.Location			= new Point((int)Convert.ToInt16(1000 * porcentajeX) ,(int)Convert.ToInt16(1000 * porcentajeY));
			
            Lbl_Sentido.Text			= "Sentido";
            Lbl_Sentido.Location        = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));
			
            lblinvertir.Text			= "Invertir";
			lblinvertir.Location 		= new Point((int)Convert.ToInt16(1000 * porcentajeX),(int)Convert.ToInt16(1000 * porcentajeY));
			lbldoblar.Text				= "Doblar";
			lbldoblar.Location 			= new Point((int)Convert.ToInt16(1000 * porcentajeX),(int)Convert.ToInt16(1000 * porcentajeY));
			LblPulso1.Location			= new Point((int)Convert.ToInt16(1000 * porcentajeX) ,(int)Convert.ToInt16(1000 * porcentajeY));

			// Only the X and Y radio buttons lose their captions. All four 3D radio buttons are
			// then moved to the parking point.
			rb3DX.Text					= "";
			rb3DY.Text					= "";
			
            rb3DNormal.Location 		= new Point((int)Convert.ToInt16(1000 * porcentajeX),(int)Convert.ToInt16(1000 * porcentajeY));
			rb3DX.Location 				= new Point((int)Convert.ToInt16(1000 * porcentajeX),(int)Convert.ToInt16(1000 * porcentajeY));
			rb3DY.Location 				= new Point((int)Convert.ToInt16(1000 * porcentajeX),(int)Convert.ToInt16(1000 * porcentajeY));
			rb3DXY.Location				= new Point((int)Convert.ToInt16(1000 * porcentajeX),(int)Convert.ToInt16(1000 * porcentajeY));

			CbTipoFade.Location			= new Point((int)Convert.ToInt16(1000 * porcentajeX) ,(int)Convert.ToInt16(1000 * porcentajeY));
			BtnTipoFade.Location		= new Point((int)Convert.ToInt16(1000 * porcentajeX),(int)Convert.ToInt16(1000 * porcentajeY));	
			
            // On_Paleta runs after the sliders and palette are set up. The color-text button panel
            // is parked only after that call.
            On_Paleta ( );

            panelBtnsColortext.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX) ,(int)Convert.ToInt16(1000 * porcentajeY));
		}

		private void CargarDatosRelleno ( )
		{
            // Unlike the zoom loader, the fill loader sends both the angle selector and its text
            // button to the parking point.
            RefrescaRGBW1 ( );

            Select_Angulo.Location      = new Point((int)Convert.ToInt16(1000 * porcentajeX) ,(int)Convert.ToInt16(1000 * porcentajeY));
            Btn_TextAngulo.Location     = new Point((int)Convert.ToInt16(1000 * porcentajeX),(int)Convert.ToInt16(1000 * porcentajeY));
            
            // Eight sliders, indices 0 to 7, are registered here. Two are both labelled "Giro":
            // index 1 is loaded from Faderrotar and index 6 from FaderGiro, and their numeric
            // arguments differ (-100..100 versus -800..800).
            AgregaSlider(0, "Fade", 0, 0, 100);
            AgregaSlider(1, "Giro", 0, -100, 100);
            AgregaSlider(2, "RotX", 0, -100, 100);
            AgregaSlider(3, "RotY", 0, -100, 100);
            AgregaSlider(4, "Pixel", 1, 1, 1000);
            AgregaSlider(5, "Factor", 1, 1, 500);
            AgregaSlider(6, "Giro", 0, -800, 800);
            AgregaSlider(7, "Pasos", 1, 1, 100);

            // Btn_Borrar is right-aligned inside Panel_Edit_Efect with a 4 pixel margin, and
            // placed 4 pixels under the palette. With a panel width of 400 and a button width of
            // 80, x is 316. These coordinates are not scaled by porcentajeX or porcentajeY.
            Btn_Borrar.Location         = new Point ( Panel_Edit_Efect.Width - Btn_Borrar.Width - 4 , PaletaColor2Ajedrez.Location.Y + PaletaColor2Ajedrez.Height + 4 );
            // Here the offset is minus 10, so Fader_Speed starts 10 pixels above the bottom edge
            // of Fader_Brillo1 rather than below it as in the zoom loader.
            Fader_Speed.Location        = new Point ( Fader_Brillo1.Location.X , Fader_Brillo1.Location.Y + Fader_Brillo1.Height - 10);
            
            Btn_Direccion.Location      = new Point((int)Convert.ToInt16(1000 * porcentajeX) ,(int)Convert.ToInt16(1000 * porcentajeY));
            Btn_Direccion_8_1.Location  = new Point((int)Convert.ToInt16(1000 * porcentajeX) ,(int)Convert.ToInt16(1000 * porcentajeY));

            Chk_Rnm_Color.Text           = "Color Fade";
            Chk_Rnm_Color.Location      = new Point((int)Convert.ToInt16(1000 * porcentajeX), (int)Convert.ToInt16(1000 * porcentajeY));

            // Slot 0 again reads the layer's FadeValor. Slots 1 to 7 read the LayerRelleno object
            // in the same order the sliders were registered above.
            SliderA[0].Value            = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].FadeValor;
            SliderA[1].Value            = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerRelleno.Faderrotar ;
            SliderA[2].Value            = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerRelleno.FaderRotx ;
            SliderA[3].Value            = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerRelleno.FaderRoty ;
            SliderA[4].Value            = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerRelleno.FaderPixel ;
            SliderA[5].Value            = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerRelleno.FaderFactor ;
            SliderA[6].Value            = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerRelleno.FaderGiro ;
            SliderA[7].Value            = VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns[VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected].LayerAjedrez.LyrAj2.LayerRelleno.FaderPasos ;
                        
            PaletaColor2Ajedrez.Invalidate ( );

            // In this mode the figure button, combo box and load button are all parked.
            Btn_Figura.Location         = new Point((int)Convert.ToInt16(1000 * porcentajeX) ,(int)Convert.ToInt16(1000 * porcentajeY));
			Cb_Figura.Location			= new Point((int)Convert.ToInt16(1000 * porcentajeX) ,(int)Convert.ToInt16(1000 * porcentajeY));
            Btn_Load1.Location          = new Point((int)Convert.ToInt16(1000 * porcentajeX),(int)Convert.ToInt16(1000 * porcentajeY)); 
			
            Txt_Text.Location           = new Point((int)Convert.ToInt16(1000 * porcentajeX) ,(int)Convert.ToInt16(1000 * porcentajeY)); 
			Chk_Captura_Pantalla.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX) ,(int)Convert.ToInt16(1000 * porcentajeY));
			Btn_Fuente.Location		    = new Point((int)Convert.ToInt16(1000 * porcentajeX) ,(int)Convert.ToInt16(1000 * porcentajeY));
			Refresh_Cb_Sel_Figura ( );

            Btn_GifUpDwn.Location       = new Point((int)Convert.ToInt16(1000 * porcentajeX) ,(int)Convert.ToInt16(1000 * porcentajeY));
            Btn_vaiven.Location         = new Point((int)Convert.ToInt16(1000 * porcentajeX) ,(int)Convert.ToInt16(1000 * porcentajeY));
			btnefx.Location				= new Point((int)Convert.ToInt16(1000 * porcentajeX) ,(int)Convert.ToInt16(1000 * porcentajeY));
			lbl_grados.Location			= new Point((int)Convert.ToInt16(1000 * porcentajeX) ,(int)Convert.ToInt16(1000 * porcentajeY));
			
            Lbl_Sentido.Text			= "Sentido";
            Lbl_Sentido.Location        = new Point((int)Convert.ToInt16(1000 * porcentajeX) ,(int)Convert.ToInt16(1000 * porcentajeY));
			
            lblinvertir.Text			= "Invertir";
			lblinvertir.Location 		= new Point((int)Convert.ToInt16(1000 * porcentajeX),(int)Convert.ToInt16(1000 * porcentajeY));
			lbldoblar.Text				= "Doblar";
			lbldoblar.Location 			= new Point((int)Convert.ToInt16(1000 * porcentajeX),(int)Convert.ToInt16(1000 * porcentajeY));
			LblPulso1.Location			= new Point((int)Convert.ToInt16(1000 * porcentajeX) ,(int)Convert.ToInt16(1000 * porcentajeY));

			// The captions of the X and Y radio buttons are cleared just as in the zoom loader,
			// before all four 3D radio buttons are parked.
			rb3DX.Text					= "";
			rb3DY.Text					= "";
			
            rb3DNormal.Location 		= new Point((int)Convert.ToInt16(1000 * porcentajeX),(int)Convert.ToInt16(1000 * porcentajeY));
			rb3DX.Location 				= new Point((int)Convert.ToInt16(1000 * porcentajeX),(int)Convert.ToInt16(1000 * porcentajeY));
			rb3DY.Location 				= new Point((int)Convert.ToInt16(1000 * porcentajeX),(int)Convert.ToInt16(1000 * porcentajeY));
			rb3DXY.Location				= new Point((int)Convert.ToInt16(1000 * porcentajeX),(int)Convert.ToInt16(1000 * porcentajeY));

			CbTipoFade.Location			= new Point((int)Convert.ToInt16(1000 * porcentajeX) ,(int)Convert.ToInt16(1000 * porcentajeY));
			BtnTipoFade.Location		= new Point((int)Convert.ToInt16(1000 * porcentajeX) ,(int)Convert.ToInt16(1000 * porcentajeY));

            // The same ordering as the zoom loader applies here: On_Paleta runs before the
            // color-text button panel is parked.
            On_Paleta ( );
            
            panelBtnsColortext.Location = new Point((int)Convert.ToInt16(1000 * porcentajeX) ,(int)Convert.ToInt16(1000 * porcentajeY));
		}




        

		  

        

    }
}
