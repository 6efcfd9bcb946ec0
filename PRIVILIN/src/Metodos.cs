using System;
using System.Drawing;
using LAYERDATOS;
using MELLELIO;

namespace PRIVILIN
{
	/// <summary>
	/// One layer of EventoPantallaGraficos2.Metdslyr: its LayerDatos, the bitmap the effects draw
	/// into (Gpantalla draws on it, at the layer's matrix size) and BMPEfecto, the display-sized
	/// image EfectoRepetir builds from it. The drawing routines are the ones of EfectosGraficos.
	/// </summary>
	[Serializable()]
	public class Metodos : EfectosGraficos
	{
		private LayerDatos _lyrd;
		public LayerDatos Lyrd
		{
			get { return _lyrd; }
			set { _lyrd = value; }
		}

		private Bitmap _bitmap;
		public Bitmap bitmap
		{
			get { return _bitmap; }
			set { _bitmap = value; }
		}

		private Graphics _gpantalla;
		public Graphics Gpantalla
		{
			get { return _gpantalla; }
			set { _gpantalla = value; }
		}

		private Bitmap _bmpefecto;
		public Bitmap BMPEfecto
		{
			get { return _bmpefecto; }
			set { _bmpefecto = value; }
		}

		/// <summary>
		/// The layer's bitmap and its Graphics are made at the layer's matrix size (Size_X, Size_Y).
		/// </summary>
		public Metodos(LayerDatos lyrd)
		{
			_lyrd = lyrd;
			_bitmap = new Bitmap(GetMatrixWidth(), GetMatrixHeight());
			_gpantalla = Graphics.FromImage(_bitmap);
		}

		public int GetMatrixWidth()
		{
			return GetMatrixWidth(_lyrd);
		}

		public int GetMatrixHeight()
		{
			return GetMatrixHeight(_lyrd);
		}

		/// <summary>
		/// Converts the layer's sine percentages into pixels of its matrix, each at least 1. At
		/// Direction_Seno 1 or below the height follows the width and width and pitch follow the
		/// height; above 1 the axes swap.
		/// </summary>
		public void RefreshValueFaderSeno()
		{
			if ((int)_lyrd.LayerSeno.Direction_Seno <= 1)
			{
				_lyrd.LayerSeno.PromedioHeight_Seno = (int)((_lyrd.LayerSeno.Height_Seno / 100.0f) * GetMatrixWidth());
				_lyrd.LayerSeno.PromedioWith_Seno = (int)((_lyrd.LayerSeno.With_Seno / 100.0f) * GetMatrixHeight());
				_lyrd.LayerSeno.PromedioPitch = (int)((_lyrd.LayerSeno.Pitch / 100.0f) * GetMatrixHeight());
			}
			else
			{
				_lyrd.LayerSeno.PromedioHeight_Seno = (int)((_lyrd.LayerSeno.Height_Seno / 100.0f) * GetMatrixHeight());
				_lyrd.LayerSeno.PromedioWith_Seno = (int)((_lyrd.LayerSeno.With_Seno / 100.0f) * GetMatrixWidth());
				_lyrd.LayerSeno.PromedioPitch = (int)((_lyrd.LayerSeno.Pitch / 100.0f) * GetMatrixWidth());
			}
			if (_lyrd.LayerSeno.PromedioHeight_Seno <= 0)
			{
				_lyrd.LayerSeno.PromedioHeight_Seno = 1;
			}
			if (_lyrd.LayerSeno.PromedioWith_Seno <= 0)
			{
				_lyrd.LayerSeno.PromedioWith_Seno = 1;
			}
			if (_lyrd.LayerSeno.PromedioPitch <= 0)
			{
				_lyrd.LayerSeno.PromedioPitch = 1;
			}
		}

		/// <summary>
		/// Converts the radar slider percentages into a pixel position on the layer's matrix.
		/// </summary>
		public void RefreshValueFaderRadar()
		{
			_lyrd.LayerRadar.PosX = (int)((_lyrd.LayerRadar.SlidX / 100.0f) * GetMatrixWidth());
			_lyrd.LayerRadar.PosY = (int)((_lyrd.LayerRadar.SlidY / 100.0f) * GetMatrixHeight());
		}

		/// <summary>
		/// Converts the orbit slider percentages into a pixel position on the layer's matrix.
		/// </summary>
		public void RefreshValueFaderOrbitando()
		{
			_lyrd.LayerOrbita.PosX = (int)((_lyrd.LayerOrbita.SlidX / 100f) * GetMatrixWidth());
			_lyrd.LayerOrbita.PosY = (int)((_lyrd.LayerOrbita.SlidY / 100f) * GetMatrixHeight());
		}
	}
}
