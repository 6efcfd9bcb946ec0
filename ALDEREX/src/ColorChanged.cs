/*
 * Holds color data for layer effects in two kinds of types. ColorChanged keeps static color grids
 * and a count shared by the whole program. The serializable Color* classes each pair a layer
 * number and a button number with a Color array and a public int field that starts at 0. Those
 * classes repeat one pattern: a parameterless constructor, a constructor taking layer and button,
 * an Equals overload keyed only on those two numbers, and property setters that assign only when
 * the value differs. ColorChange instead wraps a list of colors with no layer or button. No code
 * in this file fills or reads the tables; callers set them through the properties.
 */
using LAYERDATOS;
using System;
using System.Drawing;
using System.Collections.Generic;

namespace ALDEREX
{

	/// <summary>
	/// Carries no instance state. Its members are static, so every user of the class reads and
	/// writes the same grids and count.
	/// </summary>
	internal class ColorChanged
	{
		public ColorChanged()
		{
		}

#region Variables
		/// <summary>
		/// This count is public and writable by any caller, and starts at 50.
		/// </summary>
		public static int Total_Colores = 50;
		/// <summary>
		/// Each grid is allocated when the type initializes, as 10000 rows of 20 default Color
		/// values with every channel and alpha at 0, giving 200000 entries per grid. Indexes
		/// outside those bounds throw IndexOutOfRangeException.
		/// </summary>
		public static Color[,] ColorsScrollPWM = new Color[10000, 20];
		public static Color[,] ColorsScrollPWM2 = new Color[10000, 20];
#endregion

	}

	/// <summary>
	/// Wraps a list of colors with no layer or button number. The list stays null until it is
	/// assigned.
	/// </summary>
	[Serializable]
	public class ColorChange
	{
		private List<System.Drawing.Color> _colorTableChange;

		public ColorChange()
		{
		}

		public List<System.Drawing.Color> ColorTableChange
		{
			get
			{
				return _colorTableChange;
			}
			set
			{
				// == on a List compares references. Assigning the same list is skipped, while any
				// other list, even one with equal contents, replaces it. The caller's own list is
				// stored, so the caller's later edits show through this property.
				if (!(_colorTableChange == value))
				{
					_colorTableChange = value;
				}
			}
		}

	}

	/// <summary>
	/// Ties a color table to one layer and button pair. The parameterless constructor leaves layer
	/// and button at 0 and the table null.
	/// </summary>
	[Serializable]
	public class ColorPWM
	{
		private int _numero_layer;
		private int _numero_boton;
		private Color[] _colorTablePWM;

		public int indexColorPWM = 0;

		public ColorPWM()
		{
		}

		/// <summary>
		/// Returns the position of the first entry in the given list whose layer and button equal l
		/// and b, or -1 when none match. It reads only its arguments, not this instance, and a null
		/// list throws NullReferenceException.
		/// </summary>
		private int obtieneIndex(List<ColorPWM> ColorPWM, int l, int b)
		{
			int index;
			index = ColorPWM.FindIndex(delegate(ALDEREX.ColorPWM layer_efx_indexColorPWM) { return layer_efx_indexColorPWM.Numero_layer.Equals(l) && layer_efx_indexColorPWM.Numero_boton.Equals(b); });

			return index;
		}

		/// <summary>
		/// Sets layer and button through the properties and leaves the table null.
		/// </summary>
		public ColorPWM(int l, int b)
		{
			Numero_layer = l;
			Numero_boton = b;
		}

		/// <summary>
		/// Compares only layer and button, so the tables and index fields are ignored. This does
		/// not override object.Equals or GetHashCode, so List.Contains and Dictionary key lookups
		/// compare references instead. otro must not be null, because its properties are read
		/// without a check.
		/// </summary>
		public bool Equals(ColorPWM otro)
		{
			if (Numero_layer == otro.Numero_layer && Numero_boton == otro.Numero_boton)
			{
				return true;
			}
			else
			{
				return false;
			}

		}

		public int Numero_layer
		{
			get { return _numero_layer; }
			set
			{
				if (!_numero_layer.Equals(value))
				{
					_numero_layer = value;
				}
			}
		}

		public int Numero_boton
		{
			get { return _numero_boton; }
			set
			{
				if (!_numero_boton.Equals(value))
				{
					_numero_boton = value;
				}
			}
		}

		public Color[] ColorTablePWM
		{
			get { return _colorTablePWM; }
			set
			{
				// Array == compares references. Assigning the same array is skipped, and any other
				// array, including null, replaces it. The array itself is stored, not its
				// contents.
				if (!(_colorTablePWM == value))
				{
					_colorTablePWM = value;
				}
			}
		}

	}

	/// <summary>
	/// Same layout as ColorPWM, with its own color table. Two entries count as equal whenever their
	/// layer and button match, whatever their tables hold.
	/// </summary>
	[Serializable]
	public class ColorRain
	{
		private int _numero_layer;
		private int _numero_boton;
		private Color[] _colorTableRain;

		public int indexColorRain = 0;

		public ColorRain()
		{
		}

		/// <summary>
		/// FindIndex scans from the start, so when a layer and button pair appears more than once,
		/// only the first position is returned.
		/// </summary>
		private int obtieneIndex(List<ColorRain> ColorRain, int l, int b)
		{
			int index;
			index = ColorRain.FindIndex(delegate(ALDEREX.ColorRain layer_efx_indexColorRain) { return layer_efx_indexColorRain.Numero_layer.Equals(l) && layer_efx_indexColorRain.Numero_boton.Equals(b); });
			return index;
		}

		public ColorRain(int l, int b)
		{
			Numero_layer = l;
			Numero_boton = b;
		}

		public bool Equals(ColorRain otro)
		{
			if (Numero_layer == otro.Numero_layer && Numero_boton == otro.Numero_boton)
			{
				return true;
			}
			else
			{
				return false;
			}

		}

		public int Numero_layer
		{
			get { return _numero_layer; }
			set
			{
				if (!_numero_layer.Equals(value))
				{
					_numero_layer = value;
				}
			}
		}

		public int Numero_boton
		{
			get { return _numero_boton; }
			set
			{
				if (!_numero_boton.Equals(value))
				{
					_numero_boton = value;
				}
			}
		}

		public Color[] ColorTableRain
		{
			get { return _colorTableRain; }
			set
			{
				if (!(_colorTableRain == value))
				{
					_colorTableRain = value;
				}
			}
		}

	}

	/// <summary>
	/// Same pattern again, keyed by layer and button and holding a Color array for this effect.
	/// </summary>
	[Serializable]
	public class ColorLine
	{
		private int _numero_layer;
		private int _numero_boton;
		/// <summary>
		/// Stays null until ColorTableLine is assigned, so reading the property before then yields
		/// null.
		/// </summary>
		private Color[] _colorTableLine;

		public int indexColorLine = 0;

		public ColorLine()
		{
		}

		private int obtieneIndex(List<ColorLine> ColorLine, int l, int b)
		{
			int index;
			index = ColorLine.FindIndex(delegate(ALDEREX.ColorLine layer_efx_indexColorLine) { return layer_efx_indexColorLine.Numero_layer.Equals(l) && layer_efx_indexColorLine.Numero_boton.Equals(b); });

			return index;
		}

		public ColorLine(int l, int b)
		{
			Numero_layer = l;
			Numero_boton = b;
		}

		public bool Equals(ColorLine otro)
		{
			if (Numero_layer == otro.Numero_layer && Numero_boton == otro.Numero_boton)
			{
				return true;
			}
			else
			{
				return false;
			}

		}

		public int Numero_layer
		{
			get { return _numero_layer; }
			set
			{
				if (!_numero_layer.Equals(value))
				{
					_numero_layer = value;
				}
			}
		}

		public int Numero_boton
		{
			get { return _numero_boton; }
			set
			{
				if (!_numero_boton.Equals(value))
				{
					_numero_boton = value;
				}
			}
		}

		public Color[] ColorTableLine
		{
			get { return _colorTableLine; }
			set
			{
				if (!(_colorTableLine == value))
				{
					_colorTableLine = value;
				}
			}
		}

	}

	/// <summary>
	/// Follows the shared pattern, with its own table and a public int field that starts at 0.
	/// </summary>
	[Serializable]
	public class ColorSnake
	{
		private int _numero_layer;
		private int _numero_boton;
		private Color[] _colorTableSnake;

		public int indexColorSnake = 0;

		public ColorSnake()
		{
		}

		private int obtieneIndex(List<ColorSnake> ColorSnake, int l, int b)
		{
			int index;
			index = ColorSnake.FindIndex(delegate(ALDEREX.ColorSnake layer_efx_indexColorSnake) { return layer_efx_indexColorSnake.Numero_layer.Equals(l) && layer_efx_indexColorSnake.Numero_boton.Equals(b); });

			return index;
		}

		/// <summary>
		/// When l or b is 0, the setter skips the write, which leaves the field at its initial 0
		/// anyway.
		/// </summary>
		public ColorSnake(int l, int b)
		{
			Numero_layer = l;
			Numero_boton = b;
		}

		public bool Equals(ColorSnake otro)
		{
			if (Numero_layer == otro.Numero_layer && Numero_boton == otro.Numero_boton)
			{
				return true;
			}
			else
			{
				return false;
			}

		}

		public int Numero_layer
		{
			get { return _numero_layer; }
			set
			{
				if (!_numero_layer.Equals(value))
				{
					_numero_layer = value;
				}
			}
		}

		public int Numero_boton
		{
			get { return _numero_boton; }
			set
			{
				if (!_numero_boton.Equals(value))
				{
					_numero_boton = value;
				}
			}
		}

		public Color[] ColorTableSnake
		{
			get { return _colorTableSnake; }
			set
			{
				if (!(_colorTableSnake == value))
				{
					_colorTableSnake = value;
				}
			}
		}

	}

	/// <summary>
	/// Follows the shared pattern, with a layer and button pair identifying the entry.
	/// </summary>
	[Serializable]
	public class ColorSeno
	{
		private int _numero_layer;
		private int _numero_boton;
		private Color[] _colorTableSeno;

		public int indexColorSeno = 0;

		public ColorSeno()
		{
		}

		private int obtieneIndex(List<ColorSeno> ColorSeno, int l, int b)
		{
			int index;
			index = ColorSeno.FindIndex(delegate(ALDEREX.ColorSeno layer_efx_indexColorSeno) { return layer_efx_indexColorSeno.Numero_layer.Equals(l) && layer_efx_indexColorSeno.Numero_boton.Equals(b); });

			return index;
		}

		public ColorSeno(int l, int b)
		{
			Numero_layer = l;
			Numero_boton = b;
		}

		/// <summary>
		/// Returns true for two distinct instances with the same layer and button, even when their
		/// tables and index fields differ.
		/// </summary>
		public bool Equals(ColorSeno otro)
		{
			if (Numero_layer == otro.Numero_layer && Numero_boton == otro.Numero_boton)
			{
				return true;
			}
			else
			{
				return false;
			}

		}

		public int Numero_layer
		{
			get { return _numero_layer; }
			set
			{
				if (!_numero_layer.Equals(value))
				{
					_numero_layer = value;
				}
			}
		}

		public int Numero_boton
		{
			get { return _numero_boton; }
			set
			{
				if (!_numero_boton.Equals(value))
				{
					_numero_boton = value;
				}
			}
		}

		public Color[] ColorTableSeno
		{
			get { return _colorTableSeno; }
			set
			{
				if (!(_colorTableSeno == value))
				{
					_colorTableSeno = value;
				}
			}
		}

	}

	/// <summary>
	/// Follows the shared pattern with its own table and index field.
	/// </summary>
	[Serializable]
	public class ColorPingPong
	{
		private int _numero_layer;
		private int _numero_boton;
		private Color[] _colorTablePingPong;

		public int indexColorPingPong = 0;

		public ColorPingPong()
		{
		}

		/// <summary>
		/// On an empty list, FindIndex returns -1 without calling the predicate.
		/// </summary>
		private int obtieneIndex(List<ColorPingPong> ColorPingPong, int l, int b)
		{
			int index;
			index = ColorPingPong.FindIndex(delegate(ALDEREX.ColorPingPong layer_efx_indexColorPingPong) { return layer_efx_indexColorPingPong.Numero_layer.Equals(l) && layer_efx_indexColorPingPong.Numero_boton.Equals(b); });

			return index;
		}

		public ColorPingPong(int l, int b)
		{
			Numero_layer = l;
			Numero_boton = b;
		}

		public bool Equals(ColorPingPong otro)
		{
			if (Numero_layer == otro.Numero_layer && Numero_boton == otro.Numero_boton)
			{
				return true;
			}
			else
			{
				return false;
			}

		}

		public int Numero_layer
		{
			get { return _numero_layer; }
			set
			{
				if (!_numero_layer.Equals(value))
				{
					_numero_layer = value;
				}
			}
		}

		public int Numero_boton
		{
			get { return _numero_boton; }
			set
			{
				if (!_numero_boton.Equals(value))
				{
					_numero_boton = value;
				}
			}
		}

		public Color[] ColorTablePingPong
		{
			get { return _colorTablePingPong; }
			set
			{
				if (!(_colorTablePingPong == value))
				{
					_colorTablePingPong = value;
				}
			}
		}

	}

	/// <summary>
	/// Follows the shared pattern, keyed by layer and button.
	/// </summary>
	[Serializable]
	public class ColorEq
	{
		private int _numero_layer;
		private int _numero_boton;
		private Color[] _colorTableEq;

		public int indexColorEq = 0;

		public ColorEq()
		{
		}

		private int obtieneIndex(List<ColorEq> ColorEq, int l, int b)
		{
			int index;
			index = ColorEq.FindIndex(delegate(ALDEREX.ColorEq layer_efx_indexColorEq) { return layer_efx_indexColorEq.Numero_layer.Equals(l) && layer_efx_indexColorEq.Numero_boton.Equals(b); });

			return index;
		}

		public ColorEq(int l, int b)
		{
			Numero_layer = l;
			Numero_boton = b;
		}

		public bool Equals(ColorEq otro)
		{
			if (Numero_layer == otro.Numero_layer && Numero_boton == otro.Numero_boton)
			{
				return true;
			}
			else
			{
				return false;
			}

		}

		public int Numero_layer
		{
			get { return _numero_layer; }
			set
			{
				if (!_numero_layer.Equals(value))
				{
					_numero_layer = value;
				}
			}
		}

		public int Numero_boton
		{
			get { return _numero_boton; }
			set
			{
				if (!_numero_boton.Equals(value))
				{
					_numero_boton = value;
				}
			}
		}

		public Color[] ColorTableEq
		{
			// The getter returns the stored array itself, so element writes made through it change
			// this object's table.
			get { return _colorTableEq; }
			set
			{
				if (!(_colorTableEq == value))
				{
					_colorTableEq = value;
				}
			}
		}

	}

	/// <summary>
	/// Follows the shared pattern with its own table.
	/// </summary>
	[Serializable]
	public class ColorExplosion
	{
		private int _numero_layer;
		private int _numero_boton;
		private Color[] _colorTableExplosion;

		public int indexColorExplosion = 0;

		public ColorExplosion()
		{
		}

		private int obtieneIndex(List<ColorExplosion> ColorExplosion, int l, int b)
		{
			int index;
			index = ColorExplosion.FindIndex(delegate(ALDEREX.ColorExplosion layer_efx_indexColorExplosion) { return layer_efx_indexColorExplosion.Numero_layer.Equals(l) && layer_efx_indexColorExplosion.Numero_boton.Equals(b); });

			return index;
		}

		/// <summary>
		/// Any int is accepted for l and b, including negative values, because nothing checks their
		/// range.
		/// </summary>
		public ColorExplosion(int l, int b)
		{
			Numero_layer = l;
			Numero_boton = b;
		}

		public bool Equals(ColorExplosion otro)
		{
			if (Numero_layer == otro.Numero_layer && Numero_boton == otro.Numero_boton)
			{
				return true;
			}
			else
			{
				return false;
			}

		}

		public int Numero_layer
		{
			get { return _numero_layer; }
			set
			{
				if (!_numero_layer.Equals(value))
				{
					_numero_layer = value;
				}
			}
		}

		public int Numero_boton
		{
			get { return _numero_boton; }
			set
			{
				if (!_numero_boton.Equals(value))
				{
					_numero_boton = value;
				}
			}
		}

		public Color[] ColorTableExplosion
		{
			get { return _colorTableExplosion; }
			set
			{
				if (!(_colorTableExplosion == value))
				{
					_colorTableExplosion = value;
				}
			}
		}

	}

	/// <summary>
	/// Follows the shared pattern with its own table.
	/// </summary>
	[Serializable]
	public class ColorShapes
	{
		private int _numero_layer;
		private int _numero_boton;
		private Color[] _colorTableShapes;

		public int indexColorShapes = 0;

		public ColorShapes()
		{
		}

		private int obtieneIndex(List<ColorShapes> ColorShapes, int l, int b)
		{
			int index;
			index = ColorShapes.FindIndex(delegate(ALDEREX.ColorShapes layer_efx_indexColorShapes) { return layer_efx_indexColorShapes.Numero_layer.Equals(l) && layer_efx_indexColorShapes.Numero_boton.Equals(b); });

			return index;
		}

		public ColorShapes(int l, int b)
		{
			Numero_layer = l;
			Numero_boton = b;
		}

		public bool Equals(ColorShapes otro)
		{
			if (Numero_layer == otro.Numero_layer && Numero_boton == otro.Numero_boton)
			{
				return true;
			}
			else
			{
				return false;
			}

		}

		public int Numero_layer
		{
			get { return _numero_layer; }
			set
			{
				if (!_numero_layer.Equals(value))
				{
					_numero_layer = value;
				}
			}
		}

		public int Numero_boton
		{
			get { return _numero_boton; }
			set
			{
				if (!_numero_boton.Equals(value))
				{
					_numero_boton = value;
				}
			}
		}

		public Color[] ColorTableShapes
		{
			get { return _colorTableShapes; }
			set
			{
				// Assigning null clears a stored table, since null differs from any array
				// reference. Assigning null when the table is already null is skipped.
				if (!(_colorTableShapes == value))
				{
					_colorTableShapes = value;
				}
			}
		}

	}


	/// <summary>
	/// Follows the shared pattern with its own table.
	/// </summary>
	[Serializable]
	public class ColorGusanos
	{
		private int _numero_layer;
		private int _numero_boton;
		private Color[] _colorTableGusanos;

		public int indexColorGusanos = 0;

		public ColorGusanos()
		{
		}

		private int obtieneIndex(List<ColorGusanos> ColorGusanos, int l, int b)
		{
			int index;
			index = ColorGusanos.FindIndex(delegate(ALDEREX.ColorGusanos layer_efx_indexColorGusanos) { return layer_efx_indexColorGusanos.Numero_layer.Equals(l) && layer_efx_indexColorGusanos.Numero_boton.Equals(b); });

			return index;
		}

		public ColorGusanos(int l, int b)
		{
			Numero_layer = l;
			Numero_boton = b;
		}

		/// <summary>
		/// Two entries with matching layer and button compare equal even if only one has a table.
		/// </summary>
		public bool Equals(ColorGusanos otro)
		{
			if (Numero_layer == otro.Numero_layer && Numero_boton == otro.Numero_boton)
			{
				return true;
			}
			else
			{
				return false;
			}

		}

		public int Numero_layer
		{
			get { return _numero_layer; }
			set
			{
				if (!_numero_layer.Equals(value))
				{
					_numero_layer = value;
				}
			}
		}

		public int Numero_boton
		{
			get { return _numero_boton; }
			set
			{
				if (!_numero_boton.Equals(value))
				{
					_numero_boton = value;
				}
			}
		}

		public Color[] ColorTableGusanos
		{
			get { return _colorTableGusanos; }
			set
			{
				if (!(_colorTableGusanos == value))
				{
					_colorTableGusanos = value;
				}
			}
		}

	}

	/// <summary>
	/// Follows the shared pattern with its own table.
	/// </summary>
	[Serializable]
	public class ColorObjetosInOut
	{
		private int _numero_layer;
		private int _numero_boton;
		private Color[] _colorTableObjetosInOut;

		/// <summary>
		/// The field is named indexColorSnake here, the same name as in ColorSnake. It belongs to
		/// each instance of this class, so the two classes never share its value.
		/// </summary>
		public int indexColorSnake = 0;

		public ColorObjetosInOut()
		{
		}

		private int obtieneIndex(List<ColorObjetosInOut> ColorObjetosInOut, int l, int b)
		{
			int index;
			index = ColorObjetosInOut.FindIndex(delegate(ALDEREX.ColorObjetosInOut layer_efx_indexColorObjetosInOut) { return layer_efx_indexColorObjetosInOut.Numero_layer.Equals(l) && layer_efx_indexColorObjetosInOut.Numero_boton.Equals(b); });

			return index;
		}

		public ColorObjetosInOut(int l, int b)
		{
			Numero_layer = l;
			Numero_boton = b;
		}

		public bool Equals(ColorObjetosInOut otro)
		{
			if (Numero_layer == otro.Numero_layer && Numero_boton == otro.Numero_boton)
			{
				return true;
			}
			else
			{
				return false;
			}

		}

		public int Numero_layer
		{
			get { return _numero_layer; }
			set
			{
				if (!_numero_layer.Equals(value))
				{
					_numero_layer = value;
				}
			}
		}

		public int Numero_boton
		{
			get { return _numero_boton; }
			set
			{
				if (!_numero_boton.Equals(value))
				{
					_numero_boton = value;
				}
			}
		}

		public Color[] ColorTableObjetosInOut
		{
			get { return _colorTableObjetosInOut; }
			set
			{
				if (!(_colorTableObjetosInOut == value))
				{
					_colorTableObjetosInOut = value;
				}
			}
		}

	}

	/// <summary>
	/// Follows the shared pattern and is the last of the per-effect color classes.
	/// </summary>
	[Serializable]
	public class ColorImagen
	{
		private int _numero_layer;
		private int _numero_boton;
		private Color[] _colorTableImagen;

		public int indexColorImagen = 0;

		public ColorImagen()
		{
		}

		private int obtieneIndex(List<ColorImagen> ColorImagen, int l, int b)
		{
			int index;
			index = ColorImagen.FindIndex(delegate(ALDEREX.ColorImagen layer_efx_indexColorImagen) { return layer_efx_indexColorImagen.Numero_layer.Equals(l) && layer_efx_indexColorImagen.Numero_boton.Equals(b); });

			return index;
		}

		public ColorImagen(int l, int b)
		{
			Numero_layer = l;
			Numero_boton = b;
		}

		public bool Equals(ColorImagen otro)
		{
			if (Numero_layer == otro.Numero_layer && Numero_boton == otro.Numero_boton)
			{
				return true;
			}
			else
			{
				return false;
			}

		}

		public int Numero_layer
		{
			get { return _numero_layer; }
			set
			{
				if (!_numero_layer.Equals(value))
				{
					_numero_layer = value;
				}
			}
		}

		public int Numero_boton
		{
			get { return _numero_boton; }
			set
			{
				if (!_numero_boton.Equals(value))
				{
					_numero_boton = value;
				}
			}
		}

		public Color[] ColorTableImagen
		{
			get { return _colorTableImagen; }
			set
			{
				// Only the reference is compared, so replacing the table with a copy that has the
				// same colors still stores the new array.
				if (!(_colorTableImagen == value))
				{
					_colorTableImagen = value;
				}
			}
		}

	}
}
