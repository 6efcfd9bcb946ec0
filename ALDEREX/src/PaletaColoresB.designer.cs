namespace ALDEREX
{
	partial class PaletaColoresB
	{
		private void MuestraColores(System.Drawing.Graphics g, int TotalColor, System.Drawing.Color colorver)
		{
			float p = ((float)(recAreaColor.Width - 1)) / TotalColor;
			float x = 0;
			for (int h = 0; h <= TotalColor - 1; h++)
			{
				p = ((float)(recAreaColor.Width - 1)) / TotalColor; //junio/2009 Para resolver cuando   TotalColor<recAreaColor.Width
				if (h == 0)
				{
					//la primera vez regresa cero
					x = (h * p) + 1.5F;
				}
				else
				{
					x = (h * p);
				}
				g.FillRectangle((System.Drawing.Brush)new System.Drawing.SolidBrush(colorver), x, recAreaColor.Y, p, (recAreaColor.Height - 2));
			}
		}
	}
}
