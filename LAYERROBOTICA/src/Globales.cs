/*
 * Holds the settings for robotic-light movement layers as plain serializable objects, plus the
 * enums and a cloning helper that go with them. A LayerRobot keeps per-layer lists (names,
 * movement type, DMX channels, flags) and separate lists of effect objects for the sine, manual,
 * square and circle movements, each of which carries its own channel list and assignment flags.
 * Numerador is a shared set of enums for chips, colour orders, fixture functions, effects and UI.
 * Estaticos.DeepClone copies any of these object graphs through a binary serialize/deserialize
 * round trip, which works only because every class here is marked [Serializable].
 */
using System.Collections.Generic;
using System;
using System.IO;

namespace LAYERROBOTICA{
	//LAYER ROBOTICA
	[Serializable]	
	public class LayerRobot{
		//NO MOSTRAR EN HIDE EDITOR
		List<string> _namelayer = new List<string>();
		/// <summary>
		/// Movement kind for each layer, using the Manual/Seno/Pulso/Circulo enum below; a new
		/// element defaults to Manual (0).
		/// </summary>
		List<Numerador.FuncionMoverRobotica> _typeefect = new List<Numerador.FuncionMoverRobotica>();
		/// <summary>
		/// Nothing in this class keeps these per-layer lists the same length as _namelayer; code
		/// that indexes them together by layer number must add and remove entries in step.
		/// </summary>
		List<int> _canalesDMX= new List<int>();
		List<bool> _flagmanual = new List<bool>();
		List<bool> _flagasignaciongral = new List<bool>();
		/// <summary>
		/// The effect lists are typed separately, so one layer's sine, square and circle settings
		/// sit at their own index in each list rather than in a single mixed collection.
		/// </summary>
		List<EfxSenoRobot> _efxsenrbt = new List<EfxSenoRobot>();
		List<EfxManualRobot> _efxmanual = new List<EfxManualRobot>();
		List<EfxCuadroRobot> _efxcuadrorbt = new List<EfxCuadroRobot>();
		List<EfxCirculoRobot> _efxcirrbt = new List<EfxCirculoRobot>();

		/// <summary>
		/// Scalar state for the layer as a whole; these fields hold no logic and only change
		/// through the properties below.
		/// </summary>
		string _namerobot;
		bool _flagwait;
		bool _flagplay;
		/// <summary>
		/// Counter paired with _flagwait; its meaning is set by the code that reads it, not here.
		/// </summary>
		int _cuantoswait;
		int _norbtica;
		int _nobtnmodelo;
		bool _flagClicklayerfunction;
		int _totalBtnsLayer;
		int _nointer;
		int _no_LayerEfect;
		int _total_LayerEfect;
		int _nosecuencia;
		int _no_boton;
		int _no_grupo;
		int _no_out;
		int _no_escena;

		/// <summary>
		/// Every setter writes only when the new value differs, and raises no event, so for value
		/// types it behaves the same as a plain assignment.
		/// </summary>
		public string NameRobot{
			set{if(_namerobot != value){_namerobot=value;}}
			get{return _namerobot;}
		}
		public bool FlagWait{
			set{if(_flagwait != value){_flagwait=value;}}
			get{return _flagwait;}
		}
		public bool FlagPlay{
			set{if(_flagplay != value){_flagplay=value;}}
			get{return _flagplay;}
		}
		public int CuantosWait{
			set{if(_cuantoswait != value){_cuantoswait=value;}}
			get{return _cuantoswait;}
		}
		public int No_Robotica{
			set{if(_norbtica != value){_norbtica=value;}}
			get{return _norbtica;}
		}
		public int No_BtnModelo{
			set{if(_nobtnmodelo != value){_nobtnmodelo=value;}}
			get{return _nobtnmodelo;}
		}
		public bool Flag_ClikLayerFuntion{
			set{if(_flagClicklayerfunction != value){_flagClicklayerfunction=value;}}
			get{return _flagClicklayerfunction;}
		}
		public int TotalBtnsLayer{
			set{if(_totalBtnsLayer != value){_totalBtnsLayer=value;}}
			get{return _totalBtnsLayer;}
		}
		public int No_Interfaz{
			set{if(_nointer != value){_nointer=value;}}
			get{return _nointer;}
		}
		public int No_LayerEfect{
			set{if(_no_LayerEfect != value){_no_LayerEfect=value;}}
			get{return _no_LayerEfect;}
		}
		public int Total_LayerEfect{
			set{if(_total_LayerEfect != value){_total_LayerEfect=value;}}
			get{return _total_LayerEfect;}
		}
		public int No_Secuencia{
			set{if(_nosecuencia != value){_nosecuencia=value;}}
			get{return _nosecuencia;}
		}
		public int No_Boton{
			set{if(_no_boton != value){_no_boton=value;}}
			get{return _no_boton;}
		}
		public int No_Grupo{
			set{if(_no_grupo != value){_no_grupo=value;}}
			get{return _no_grupo;}
		}
		public int No_OUT{
			set{if(_no_out != value){_no_out=value;}}
			get{return _no_out;}
		}
		public int No_escena{
			set{if(_no_escena != value){_no_escena=value;}}
			get{return _no_escena;}
		}


		/// <summary>
		/// For the list properties the inequality test compares references, not contents: assigning
		/// a list stores that same object, so caller and layer share it afterwards, and assigning
		/// null is accepted, making a later Add throw NullReferenceException.
		/// </summary>
		public List<string> NameLayer{set{if(_namelayer != value){_namelayer=value;}}get{return _namelayer;}}
		public List<Numerador.FuncionMoverRobotica> TypeEfect{set{if(_typeefect != value){_typeefect=value;}}get{return _typeefect;}}
		public List<int> CanalesDMX{set{if(_canalesDMX != value){_canalesDMX=value;}}get{return _canalesDMX;}}
		public List<bool> FlagManual{set{if(_flagmanual != value){_flagmanual=value;}}get{return _flagmanual;}}
		public List<bool> FlagAsignacionGral{set{if(_flagasignaciongral != value){_flagasignaciongral=value;}}get{return _flagasignaciongral;}}
		/// <summary>
		/// Sine effect settings; the other three lists hold the manual, square and circle variants
		/// with the same per-channel flag layout.
		/// </summary>
		public List<EfxSenoRobot> EfxSenRbt{set{if(_efxsenrbt != value){_efxsenrbt=value;}}get{return _efxsenrbt;}}
		public List<EfxManualRobot> EfxManualRobot{set{if(_efxmanual != value){_efxmanual=value;}}get{return _efxmanual;}}
		public List<EfxCuadroRobot> EfxCuadroRbt{set{if(_efxcuadrorbt != value){_efxcuadrorbt=value;}}get{return _efxcuadrorbt;}}
		public List<EfxCirculoRobot> EfxCircRbt{set{if(_efxcirrbt != value){_efxcirrbt=value;}}get{return _efxcirrbt;}}

	}

	//EFECTOS ROBOTICA
	#region EFECTOS
	#region SENO
	[Serializable]
	public class EfxSenoRobot{
		//NO MOSTRAR EN HIDE 
		List<bool> _flagasignacion = new List<bool>();
		/// <summary>
		/// The two flag lists and _canalDMX make up the per-channel assignment shared by all four
		/// effect classes; as in LayerRobot, their lengths are not tied together here.
		/// </summary>
		List<bool> _flagasignacionManual = new List<bool>();
		List<int> _canalDMX = new List<int>();
		/// <summary>
		/// Holds integer samples kept alongside the sine parameters; only this effect class has
		/// such a list.
		/// </summary>
		List<int> _data = new List<int>();
		bool _flagwait;
		int _no_boton_lyrEfect;
		/// <summary>
		/// Phase, spacing and angle step are whole numbers, while frequency and amplitude below are
		/// float, so fractional values are kept only for those two.
		/// </summary>
		int _fase; 
		int _separa;
		int _gradosseno;
		int _stepgradosseno;
		int _yoffset;
		float _frecuencia;
		float _amplitud;
		int _xseno;
		int _yseno;
		int _desfase; 
		
		/// <summary>
		/// Same change-only setter pattern as LayerRobot; the list properties likewise replace by
		/// reference.
		/// </summary>
		public bool FlagWait{set{if(_flagwait != value){_flagwait=value;}}get{return _flagwait;}}
		public int No_Btn_LayerEfect{set{if(_no_boton_lyrEfect != value){_no_boton_lyrEfect=value;}}get{return _no_boton_lyrEfect;}}
		public List<bool> FlagAsigancion{set{if(_flagasignacion != value){_flagasignacion=value;}}get{return _flagasignacion;}}
		public List<bool> FlagAsigancionManual{set{if(_flagasignacionManual != value){_flagasignacionManual=value;}}get{return _flagasignacionManual;}}
		public List<int> CanalDMX{set{if(_canalDMX!=value){_canalDMX=value;}}get{return _canalDMX;}}		
		public List<int> Data{set{if(_data!=value){_data=value;}}get{return _data;}}
		public int Fase{set{if(_fase!=value){_fase=value;}}get{return _fase;}}	
		public int Separa{set{if(_separa!=value){_separa=value;}}get{return _separa;}}	
		public int Grados_Seno{set{if(_gradosseno!=value){_gradosseno=value;}}get{return _gradosseno;}}	
		public int Step_Grados_Seno{set{if(_stepgradosseno!=value){_stepgradosseno=value;}}get{return _stepgradosseno;}}	
		public int YOffSet{set{if(_yoffset!=value){_yoffset=value;}}get{return _yoffset;}}	
		public float Frecuencia{set{if(_frecuencia!=value){_frecuencia=value;}}get{return _frecuencia;}}	
		public float Amplitud{set{if(_amplitud!=value){_amplitud=value;}}get{return _amplitud;}}	
		public int Xseno{set{if(_xseno!=value){_xseno=value;}}get{return _xseno;}}	
		public int YSeno{set{if(_yseno!=value){_yseno=value;}}get{return _yseno;}}	
		public int DesFase{set{if(_desfase!=value){_desfase=value;}}get{return _desfase;}}	
	}
	
	#endregion
	#region MANUAL
	/// <summary>
	/// The manual effect carries only the channel assignment and wait state, with no shape
	/// parameters, since its values are not generated from a formula here.
	/// </summary>
	[Serializable]
	public class EfxManualRobot{
		//NO MOSTRAR EN HIDE 
		List<bool> _flagasignacion = new List<bool>();
		List<bool> _flagasignacionManual = new List<bool>();
		List<int> _canalDMX = new List<int>();			
		bool _flagwait;
		int _no_boton_lyrEfect;
		
		public bool FlagWait{set{if(_flagwait != value){_flagwait=value;}}get{return _flagwait;}}
		public int No_Btn_LayerEfect{set{if(_no_boton_lyrEfect != value){_no_boton_lyrEfect=value;}}get{return _no_boton_lyrEfect;}}
		public List<bool> FlagAsigancion{set{if(_flagasignacion != value){_flagasignacion=value;}}get{return _flagasignacion;}}
		public List<bool> FlagAsigancionManual{set{if(_flagasignacionManual != value){_flagasignacionManual=value;}}get{return _flagasignacionManual;}}
		public List<int> CanalDMX{set{if(_canalDMX!=value){_canalDMX=value;}}get{return _canalDMX;}}		
		

	}
	#endregion
	#region CUADRO
	/// <summary>
	/// Unlike the sine class, amplitude and frequency here are int, so a value such as 2.5 cannot
	/// be stored for a square movement.
	/// </summary>
	[Serializable]
	public class EfxCuadroRobot{
		//NO MOSTRAR EN HIDE 
		List<bool> _flagasignacion = new List<bool>();
		List<bool> _flagasignacionManual = new List<bool>();
		List<int> _canalDMX = new List<int>();	
		bool _flagwait;
		int _no_boton_lyrEfect;
		/// <summary>
		/// The identifier uses ñ, which is legal in C#; the matching property must be spelled the
		/// same way from calling code.
		/// </summary>
		int _señalCuadrada;
		int _gradosCuadro;
		int _x_Cuadro;
		int _yoffset;
		int _amplitud;
		int _frecuencia;
		int _xLong_Cuadro;
		int _stepCuadro;
		int _fase; 
		int _desfase; 
		
		public bool FlagWait{set{if(_flagwait != value){_flagwait=value;}}get{return _flagwait;}}
		public int No_Btn_LayerEfect{set{if(_no_boton_lyrEfect != value){_no_boton_lyrEfect=value;}}get{return _no_boton_lyrEfect;}}
		public List<bool> FlagAsigancion{set{if(_flagasignacion != value){_flagasignacion=value;}}get{return _flagasignacion;}}
		public List<bool> FlagAsigancionManual{set{if(_flagasignacionManual != value){_flagasignacionManual=value;}}get{return _flagasignacionManual;}}
		public List<int> CanalDMX{set{if(_canalDMX!=value){_canalDMX=value;}}get{return _canalDMX;}}		
		public int SeñalCuadrada{set{if(_señalCuadrada != value){_señalCuadrada=value;}}get{return _señalCuadrada;}}
		public int GradosCuadro{set{if(_gradosCuadro != value){_gradosCuadro=value;}}get{return _gradosCuadro;}}
		public int X_Cuadro{set{if(_x_Cuadro != value){_x_Cuadro=value;}}get{return _x_Cuadro;}}
		public int OffsetY_Cuadro{set{if(_yoffset != value){_yoffset=value;}}get{return _yoffset;}}
		public int AmplitudCuadro{set{if(_amplitud != value){_amplitud=value;}}get{return _amplitud;}}
		public int Frecuencia{set{if(_frecuencia != value){_frecuencia=value;}}get{return _frecuencia;}}
		public int XLong_Cuadro{set{if(_xLong_Cuadro != value){_xLong_Cuadro=value;}}get{return _xLong_Cuadro;}}
		public int StepCuadro{set{if(_stepCuadro != value){_stepCuadro=value;}}get{return _stepCuadro;}}
		public int Fase{set{if(_fase != value){_fase=value;}}get{return _fase;}}
		public int DesFase{set{if(_desfase != value){_desfase=value;}}get{return _desfase;}}
		
	}
	#endregion
	#region CIRCULO
	/// <summary>
	/// Circle movement parameters: radius, X and Y centre offsets, angle and step in whole degrees,
	/// plus a direction value kept as an int.
	/// </summary>
	[Serializable]
	public class EfxCirculoRobot{
		//NO MOSTRAR EN HIDE 
		List<bool> _flagasignacion = new List<bool>();
		List<bool> _flagasignacionManual = new List<bool>();
		List<int> _canalDMX = new List<int>();	
		bool _flagwait;
		int _no_boton_lyrEfect;
		int _stepGrados;
		int _yoffset;
		int _xoffset;
		int _gradosCirculo;
		int _sentidoCirculo;
		int _radio;
		int _fase; 
		int _desfase; 
		
		public bool FlagWait{set{if(_flagwait != value){_flagwait=value;}}get{return _flagwait;}}
		public int No_Btn_LayerEfect{set{if(_no_boton_lyrEfect != value){_no_boton_lyrEfect=value;}}get{return _no_boton_lyrEfect;}}
		public List<bool> FlagAsigancion{set{if(_flagasignacion != value){_flagasignacion=value;}}get{return _flagasignacion;}}
		public List<bool> FlagAsigancionManual{set{if(_flagasignacionManual != value){_flagasignacionManual=value;}}get{return _flagasignacionManual;}}
		public List<int> CanalDMX{set{if(_canalDMX!=value){_canalDMX=value;}}get{return _canalDMX;}}		
		public int StepGrados{set{if(_stepGrados != value){_stepGrados=value;}}get{return _stepGrados;}}
		public int OffsetY_Circ{set{if(_yoffset != value){_yoffset=value;}}get{return _yoffset;}}
		public int OffsetX_Circ{set{if(_xoffset != value){_xoffset=value;}}get{return _xoffset;}}
		public int GradosCirculo{set{if(_gradosCirculo != value){_gradosCirculo=value;}}get{return _gradosCirculo;}}
		/// <summary>
		/// Direction is an int, not an enum, so any value is accepted; its meaning is left to the
		/// code that draws the circle.
		/// </summary>
		public int SentidoCirculo{set{if(_sentidoCirculo != value){_sentidoCirculo=value;}}get{return _sentidoCirculo;}}
		public int Radio{set{if(_radio != value){_radio=value;}}get{return _radio;}}
		public int Fase{set{if(_fase != value){_fase=value;}}get{return _fase;}}
		public int DesFase{set{if(_desfase != value){_desfase=value;}}get{return _desfase;}}
		
	}
	#endregion
	#endregion

	#region NUMERADOR
	//NUMERADOR GLOBAL
	public class Numerador{
		
		/// <summary>
		/// Members get implicit values 0 to 10 in declaration order, so inserting a name in the
		/// middle shifts every later value that has already been stored.
		/// </summary>
		public enum ChipType{
			DMXmono,DMX512,WS2801,WS2811,WS2818,WS2812S,WS2812B,TM1803,TM1809,TM1812,UCS1903
		}			
		public enum CombinacionType{
			//3CANALES
			RGB,RBG,GBR,GRB,BGR,BRG,WB,
			//4CANALES
			RGBW,RBGW,GBRW,GRBW,BGRW,BRGW
		}
		/// <summary>
		/// File1 is 0, so the file number is the enum value plus one; for example File20 has the
		/// value 19.
		/// </summary>
		public enum LoadLibrary{
			File1,File2,File3,File4,File5,File6,File7,File8,File9,File10,
			File11,File12,File13,File14,File15,File16,File17,File18,File19,File20
		}	

		/// <summary>
		/// Values are set explicitly from 10, so a function number can be cast directly to the
		/// enum; no member has 34, so casting 34 yields an unnamed value that Enum.IsDefined
		/// reports as false.
		/// </summary>
		public enum FuncionesRoboticas{
			//1 
			Pan=10,Tilt=11,PFine=12,TFine=13,
			//2 
			Color=14,ColRot=15,Gobo=16,GRot=17,
			//3 
			RotG=18,Iris=19,Shutter=20,Frost=21,
			//4
			Focus=22,Prisma=23,RotPri=24,Veloz=25,
			//5
			Lamp=26,Zoom=27,Dimmer=28,Smoke=29,
			//6
			Filtro=30,RGB=31,WPuro=32,WCali=33,
			Libre=35,Reset=36,R=37,G=38,B=39,Auto=40
		}	
		/// <summary>
		/// Implicit values Manual=0, Seno=1, Pulso=2, Circulo=3, stored per layer in
		/// LayerRobot.TypeEfect.
		/// </summary>
		public enum FuncionMoverRobotica{
			Manual,
			Seno,
			Pulso,
			Circulo
		}	  
		public enum OutType{
			Simple,Cuadruple
		}
		
		/// <summary>
		/// BtnAzClaro is set to 8, so the four fader entries after it take 9, 10, 11 and 12, while
		/// 4 to 7 have no name.
		/// </summary>
		public enum TypeImagenBtns{
			BtnNormalNegro,
			BtnVerde,
			BtnRojo,
			BtnAzul,
			BtnAzClaro=8,
			IzqFaderWite,
			DerFaderWhite,
			IzqFaderGreen,
			DerFaderGreen
		}
		
		//EFECTOS DE PRUEBA BOTON SUPERIOR IZQUIERDO
		public enum EfectosPruebaType{
			Color, RunningColor
		}		
		public enum EsquinaPixel{
			ArribaIzq,
			ArribaDer,
			AbajoIzq,
			AbajoDer
		}
		/// <summary>
		/// Init and End are 0 and 1.
		/// </summary>
		public enum PixelesPosition{
		Init,End
		}
		public enum TypeForm{
			MinMaxS,MaxMinS,MinMaxMinS,MaxMinMaxS,MaxMaxMinT,Fade
		}
		/// <summary>
		/// Wiring layouts for pixel strips: simple runs restart each row or column from the same
		/// side, snake runs reverse direction on alternate lines.
		/// </summary>
		public enum ConexionPixelType{
			LineaSimple,
			LineaSnake,
			ColumnaSimple,
			ColumnaSnake
		}	
		/// <summary>
		/// Sixteen members in groups of four per rotation, so value / 4 gives the rotation step (0,
		/// 90, 180, 270) and value % 4 the mirror mode; for example EspejoH90 is 6, giving rotation
		/// 1 (90) and mirror 2 (H).
		/// </summary>
		public enum AngleType{
			Normal0,EspejoV0,EspejoH0,EspejoHV0,Normal90,EspejoV90,EspejoH90,EspejoHV90,
			Normal180,EspejoV180,EspejoH180,EspejoHV180,Normal270,EspejoV270,EspejoH270,EspejoHV270
		}
		public enum Effect_Type{
			Color, CargarGif, CargarImagen, ColorChange,ColorsFade,Scroll
			,Rain,CapturarPantalla,RunningText,SnakeColor,Senoide,Pongs
			,EQ,Explosion,Lineas,Video,Objetos,Gusanos,ObjetosInOut,
			Petalos,Huracan,Radar,Mosaico, Fuego, NivelAudio
		}			
		//MUEVEN LOS SELECCIONADORES
		public enum Shift{DWN=1,UP=-1,LEFT=1,RIGHT=-1}
		/// <summary>
		/// Ninguno is 0, so a zeroed setting means no tiling.
		/// </summary>
		public enum EfectRepeatType{
			Ninguno,Tile,TileFlipX,TileFlipY,TileFlipXY
		}
		/// <summary>
		/// Fader1 is 0, so the fader number is the value plus one.
		/// </summary>
		public enum FaderType{
			Fader1,Fader2,Fader3,Fader4,Fader5,Fader6,Fader7,Fader8
		}
		public enum FaderMove{
			MasteBrillo, FaderLR
		}		
		public enum No_Slider{
			Slider1,Slider2,Slider3,Slider4,Slider5,Slider6
		}
		/// <summary>
		/// Blend modes are numbered implicitly from Arriba=0 up to Nxor=20, so the order of this
		/// list defines their stored values.
		/// </summary>
		public enum MixEfectType{
			Arriba,MagicoIzq,MagicoDer,MagicoInvIzq,MagicoInvDer,Especial,Progresivo,Promedio,Mezcla,
			Resta,Mixmin,Mixmax,Multiplicar,RestaIzq,RestaDer,And,Nand,Or,Nor,Xor,Nxor
		}
		
		public enum Orientacion{XDIR,YDIR}			
		public enum BotonDireccion{
			Abajo,Arriba,Derecha,Izquierda,ArribaDer,AbajoDer,ArribaIzq,AbajaIzq,
			CuadroDentro,CuadroFuera,CirculoDentro,CirculoFuera,CorazonDentro,CorazonFuera
		}
		public enum TypeTresd{Normal, Tresdx, Tresdy, Tresdxy}//Formas en 3D
		/// <summary>
		/// Values are spelled out and match declaration order, with each filled shape one above its
		/// outline shape; for example Circulo=2 and FillCirculo=3.
		/// </summary>
		public enum FiguraType{
			Rectangulo 	= 0,
			FillRectangulo = 1,
			Circulo 	= 2,
			FillCirculo  = 3,
			Linea = 4,
			Cruz        = 5,
			Estrella	= 6,
			FillEstrella = 7,
			Corazon     = 8,
			FillCorazon = 9,
			Diamante    = 10,
			FillDiamante = 11,
			Texto = 12
		}		
	}
	#endregion
	
	#region UTILIDADES ESTATICAS
	[Serializable]
	public static class Estaticos{
		/// <summary>
		/// Extension method available on any value: it serializes the whole reachable object graph
		/// and reads it back as new objects, so cloning a LayerRobot gives new lists and new effect
		/// objects, and changing the clone's EfxSenRbt[0].Fase leaves the original unchanged. Any
		/// object in the graph whose type is not [Serializable] makes Serialize throw a
		/// SerializationException.
		/// </summary>
		public static T DeepClone<T>(this T toClone){
			using (MemoryStream ms = new MemoryStream()) {
				var bf = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
				bf.Serialize(ms,toClone);
				// The stream must be rewound after writing; without this Deserialize would start
				// reading at the end of the data and fail.
				ms.Position = 0;
				// The cast is safe for a reference type, since the round trip recreates an object
				// of the same runtime type as the input.
				return (T)bf.Deserialize(ms);
			}
		}
	}
	#endregion
	


}
