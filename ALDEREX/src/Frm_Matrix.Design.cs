namespace ALDEREX
{
	using LAYERDATOS;
	using System.Data.SqlClient;
	using System.Windows.Forms;
	using System.Security.Permissions;
	using Microsoft.VisualBasic.CompilerServices;

	public partial class Frm_Matrix
	{
		/// <summary>
		/// Fills the dragged rectangle row by row in snake order, so consecutive indices stay next
		/// to each other. Each row is walked from the start X to the end X, and the next row from
		/// the end X back. Example: a drag from (2,5) to (4,6) adds (2,5), (3,5), (4,5), then
		/// (4,6), (3,6), (2,6). A click with the same start and end point matches none of the four
		/// branches and adds nothing.
		/// </summary>
		private void Make_Linea_Snake()
		{
			// flagside carries over from row to row. True means the row starts at
			// PosicionMouse[0].X and wx moves toward PosicionMouse[1].X. It flips after every row,
			// so the first row always starts at the drag's start X.
			bool flagside = true;
			int wx;
			// Indice is taken from the interface that is current on entry, and again whenever the
			// fill moves on to the next interface. Every ConfigMODE read and write below goes
			// through it.
			int Indice = VariablesGlobal.ObtieneIndiceConfigMODE(VariablesGlobal.No_Interface);
			int y;
			int x;
			// The four direction branches are mutually exclusive, so at most one runs. This one is
			// a rightward drag whose Y grows or stays the same. A drag with equal X goes to the
			// third or fourth branch. A leftward drag on a single row goes to the second.
			if (this.PosicionMouse[0].X < this.PosicionMouse[1].X && this.PosicionMouse[0].Y <= this.PosicionMouse[1].Y)
			{
				y = this.PosicionMouse[0].Y;
				for (; (y <= this.PosicionMouse[1].Y); y = (y + 1))
				{
					if (flagside == true)
					{
						wx = this.PosicionMouse[0].X;
					}
					else
					{
						wx = this.PosicionMouse[1].X;
					}
					// x only counts the cells of the row. The column actually used is wx, which
					// moves in the direction set by flagside.
					x = this.PosicionMouse[0].X;
					for (; (x <= this.PosicionMouse[1].X); x = (x + 1))
					{
						// Limite_Pixeles is refreshed from the configuration on every cell only
						// when Flag_InterfaseCorrecta is set. Otherwise the value already held in
						// the shared static field applies.
						if (VariablesGlobal.Flag_InterfaseCorrecta == true)
						{
							Frm_Matrix.Limite_Pixeles = VariablesGlobal.ConfigMODE[Indice].Limite_PixelesConInter;
						}
						// The interface total is checked before anything else. Once it reaches
						// Limite_Pixeles, no cell is tried, and the else branch below moves on to
						// the next interface instead.
						if ((VariablesGlobal.ConfigMODE[Indice].Total_Pix < Frm_Matrix.Limite_Pixeles))
						{
							// With banderaEncimarPixel set, the VerificaArreglo and
							// VerificaLimites checks are skipped. Only the per-output limit and
							// the brightness filter then decide whether the cell is filled.
							if ((VariablesGlobal.banderaEncimarPixel == false))
							{
								//---VERIFICAR SI EL LUGAR ESTA OCUPADO-------------
								if (!(this.VerificaArreglo(wx, y)))
								{
									if (!(this.VerificaLimites(wx, y)))
									{
										//-----VERIFICA LIMITE DE PIXELES-----
										if (!(this.VerificaLimitePixeles(VariablesGlobal.ConfigMODE[Indice].No_PixelesOUT[Frm_Matrix.No_Out])))
										{
											//----------SE VERIFICA SI SE QUIERE GENERAR PARCHEO AUTOMATICO-
											if (VariablesGlobal.flag_generar_parcheoauto == true)
											{
												this.clrback = VariablesGlobal.backBMp.GetPixel(wx, y);
												// A cell counts as bright when any one channel is
												// 100 or above. For example, (120, 0, 0) is filled
												// and (99, 99, 99) is not.
												if (((this.clrback.R >= 100) || (this.clrback.G >= 100) || (this.clrback.B >= 100)))
												{
													// The pixel takes the current Contar_Pixel as its
													// index. Contar_Pixel and Total_Pix both advance
													// only when a pixel is really added, so cells
													// rejected by any check or by the brightness test
													// use no index.
													this.AgregarPixel(wx, y, this.Contar_Pixel, VariablesGlobal.CombiRGB);
													//====GENERAR UN NUEVO INDICE
													this.Contar_Pixel = (this.Contar_Pixel + 1);
													VariablesGlobal.ConfigMODE[Indice].Total_Pix = (VariablesGlobal.ConfigMODE[Indice].Total_Pix + 1);
												}
											}
											else
											{
												this.AgregarPixel(wx, y, this.Contar_Pixel, VariablesGlobal.CombiRGB);
												//====GENERAR UN NUEVO INDICE
												this.Contar_Pixel = (this.Contar_Pixel + 1);
												VariablesGlobal.ConfigMODE[Indice].Total_Pix = (VariablesGlobal.ConfigMODE[Indice].Total_Pix + 1);
											}
										}
									}
								}
								// wx steps whether or not the cell was added, so an occupied,
								// out-of-range or dark cell is skipped without shifting the rest
								// of the row.
								if ((flagside == true))
								{
									wx = (wx + 1);
								}
								else
								{
									wx = (wx - 1);
								}
							}
							else
							{
								//-----VERIFICA LIMITE DE PIXELES-----
								if (!(this.VerificaLimitePixeles(VariablesGlobal.ConfigMODE[Indice].No_PixelesOUT[Frm_Matrix.No_Out])))
								{
									//----------SE VERIFICA SI SE QUIERE GENERAR PARCHEO AUTOMATICO-
									if (VariablesGlobal.flag_generar_parcheoauto == true)
									{
										this.clrback = VariablesGlobal.backBMp.GetPixel(wx, y);
										if (((this.clrback.R >= 100) || (this.clrback.G >= 100) || (this.clrback.B >= 100)))
										{
											this.AgregarPixel(wx, y, this.Contar_Pixel, VariablesGlobal.CombiRGB);
											//====GENERAR UN NUEVO INDICE
											this.Contar_Pixel = (this.Contar_Pixel + 1);
											VariablesGlobal.ConfigMODE[Indice].Total_Pix = (VariablesGlobal.ConfigMODE[Indice].Total_Pix + 1);
										}
									}
									else
									{
										this.AgregarPixel(wx, y, this.Contar_Pixel, VariablesGlobal.CombiRGB);
										//====GENERAR UN NUEVO INDICE
										this.Contar_Pixel = (this.Contar_Pixel + 1);
										VariablesGlobal.ConfigMODE[Indice].Total_Pix = (VariablesGlobal.ConfigMODE[Indice].Total_Pix + 1);
									}
								}
								if ((flagside == true))
								{
									wx = (wx + 1);
								}
								else
								{
									wx = (wx - 1);
								}
							}
						}
						else
						{
							//--------------VERIFICAR SI LA INTERFAZ YA ESTA LLENA SE VUELVE UNA INTERFAZ NUEVA Y SE RESTA UNO(x) PARA COMENZAR DONDE SE QUEDO
							if ((VariablesGlobal.No_Interface < (VariablesGlobal.TOTAL_INTERFACE - 1)))
							{
								// No_Interface advances only while it is below the last interface.
								// On the last one nothing here changes, and Total_Pix and
								// Limite_Pixeles stay as they are, so every remaining cell of the
								// drag lands in this branch and is skipped.
								VariablesGlobal.No_Interface = (VariablesGlobal.No_Interface + 1);
								// Stepping x back cancels the loop's x + 1, so the same cell is
								// tried again on the next pass. wx is not stepped in this branch,
								// so it still points at the cell that was refused.
								x = (x - 1);
								if ((VariablesGlobal.No_Interface == VariablesGlobal.TOTAL_INTERFACE))
								{
									VariablesGlobal.No_Interface = (VariablesGlobal.TOTAL_INTERFACE - 1);
								}
								Indice = VariablesGlobal.ObtieneIndiceConfigMODE(VariablesGlobal.No_Interface);
							}
						}
					}
					//-----------------PARA LINEA DIAGONAL 50%
					if ((flagside == true))
					{
						flagside = false;
					}
					else
					{
						flagside = true;
					}
				}
			}
			// This branch handles a leftward drag whose Y shrinks or stays the same. Rows run from
			// the start Y down to the end Y. Example: a drag from (4,6) to (2,5) adds (4,6),
			// (3,6), (2,6), then (2,5), (3,5), (4,5).
			if (((this.PosicionMouse[0].X > this.PosicionMouse[1].X) 
						&& (this.PosicionMouse[0].Y >= this.PosicionMouse[1].Y)))
			{
				y = this.PosicionMouse[0].Y;
				for (; (y >= this.PosicionMouse[1].Y); y = (y - 1))
				{
					if ((flagside == true))
					{
						wx = this.PosicionMouse[0].X;
					}
					else
					{
						wx = this.PosicionMouse[1].X;
					}
					x = this.PosicionMouse[0].X;
					for (; (x >= this.PosicionMouse[1].X); x = (x - 1))
					{
						if (VariablesGlobal.Flag_InterfaseCorrecta == true)
						{
							Frm_Matrix.Limite_Pixeles = VariablesGlobal.ConfigMODE[Indice].Limite_PixelesConInter;
						}
						if ((VariablesGlobal.ConfigMODE[Indice].Total_Pix < Frm_Matrix.Limite_Pixeles))
						{
							if ((VariablesGlobal.banderaEncimarPixel == false))
							{
								//---VERIFICAR SI EL LUGAR ESTA OCUPADO-------------
								if (!(this.VerificaArreglo(wx, y)))
								{
									if (!(this.VerificaLimites(wx, y)))
									{
										//-----VERIFICA LIMITE DE PIXELES-----
										if (!(this.VerificaLimitePixeles(VariablesGlobal.ConfigMODE[Indice].No_PixelesOUT[Frm_Matrix.No_Out])))
										{
											//----------SE VERIFICA SI SE QUIERE GENERAR PARCHEO AUTOMATICO-
											if (VariablesGlobal.flag_generar_parcheoauto == true)
											{
												this.clrback = VariablesGlobal.backBMp.GetPixel(wx, y);
												if (((this.clrback.R >= 100) || (this.clrback.G >= 100) || (this.clrback.B >= 100)))
												{
													this.AgregarPixel(wx, y, this.Contar_Pixel, VariablesGlobal.CombiRGB);
													//====GENERAR UN NUEVO INDICE
													this.Contar_Pixel = (this.Contar_Pixel + 1);
													VariablesGlobal.ConfigMODE[Indice].Total_Pix = (VariablesGlobal.ConfigMODE[Indice].Total_Pix + 1);
												}
											}
											else
											{
												this.AgregarPixel(wx, y, this.Contar_Pixel, VariablesGlobal.CombiRGB);
												//====GENERAR UN NUEVO INDICE
												this.Contar_Pixel = (this.Contar_Pixel + 1);
												VariablesGlobal.ConfigMODE[Indice].Total_Pix = (VariablesGlobal.ConfigMODE[Indice].Total_Pix + 1);
											}
										}
									}
								}
								// In this direction the steps are mirrored. Rows that start at the
								// start X move with wx - 1, and the other rows move with wx + 1.
								if ((flagside == true))
								{
									wx = (wx - 1);
								}
								else
								{
									wx = (wx + 1);
								}
							}
							else
							{
								//-----VERIFICA LIMITE DE PIXELES-----
								if (!(this.VerificaLimitePixeles(VariablesGlobal.ConfigMODE[Indice].No_PixelesOUT[Frm_Matrix.No_Out])))
								{
									//----------SE VERIFICA SI SE QUIERE GENERAR PARCHEO AUTOMATICO-
									if (VariablesGlobal.flag_generar_parcheoauto == true)
									{
										this.clrback = VariablesGlobal.backBMp.GetPixel(wx, y);
										if (((this.clrback.R >= 100) || (this.clrback.G >= 100) || (this.clrback.B >= 100)))
										{
											this.AgregarPixel(wx, y, this.Contar_Pixel, VariablesGlobal.CombiRGB);
											//====GENERAR UN NUEVO INDICE
											this.Contar_Pixel = (this.Contar_Pixel + 1);
											VariablesGlobal.ConfigMODE[Indice].Total_Pix = (VariablesGlobal.ConfigMODE[Indice].Total_Pix + 1);
										}
									}
									else
									{
										this.AgregarPixel(wx, y, this.Contar_Pixel, VariablesGlobal.CombiRGB);
										//====GENERAR UN NUEVO INDICE
										this.Contar_Pixel = (this.Contar_Pixel + 1);
										VariablesGlobal.ConfigMODE[Indice].Total_Pix = (VariablesGlobal.ConfigMODE[Indice].Total_Pix + 1);
									}
								}
								if ((flagside == true))
								{
									wx = (wx - 1);
								}
								else
								{
									wx = (wx + 1);
								}
							}
						}
						else
						{
							//---------------VERIFICAR SI LA INTERFAZ YA ESTA LLENA SE VUELVE UNA INTERFAZ NUEVA Y SE SUMA UNO(X) PARA COMENZAR DONDE SE QUEDO
							if ((VariablesGlobal.No_Interface < (VariablesGlobal.TOTAL_INTERFACE - 1)))
							{
								//===SE SUMA PORQUE ESTOY RESTANDO
								VariablesGlobal.No_Interface = (VariablesGlobal.No_Interface + 1);
								// x counts downward in this branch, so it is stepped forward to
								// cancel the loop's x - 1 and retry the same cell.
								x = (x + 1);
								if ((VariablesGlobal.No_Interface == VariablesGlobal.TOTAL_INTERFACE))
								{
									VariablesGlobal.No_Interface = (VariablesGlobal.TOTAL_INTERFACE - 1);
								}
								Indice = VariablesGlobal.ObtieneIndiceConfigMODE(VariablesGlobal.No_Interface);
							}
						}
					}
					//-----------------PARA LINEA DIAGONAL 50%
					if ((flagside == true))
					{
						flagside = false;
					}
					else
					{
						flagside = true;
					}
				}
			}
			// This branch handles a rightward or vertical drag whose Y shrinks. Rows run from the
			// start Y down to the end Y, and wx steps as in the first branch.
			if (((this.PosicionMouse[0].X <= this.PosicionMouse[1].X) 
						&& (this.PosicionMouse[0].Y > this.PosicionMouse[1].Y)))
			{
				y = this.PosicionMouse[0].Y;
				for (; (y >= this.PosicionMouse[1].Y); y = (y - 1))
				{
					if ((flagside == true))
					{
						wx = this.PosicionMouse[0].X;
					}
					else
					{
						wx = this.PosicionMouse[1].X;
					}
					x = this.PosicionMouse[0].X;
					for (; (x <= this.PosicionMouse[1].X); x = (x + 1))
					{
						if (VariablesGlobal.Flag_InterfaseCorrecta == true)
						{
							Frm_Matrix.Limite_Pixeles = VariablesGlobal.ConfigMODE[Indice].Limite_PixelesConInter;
						}
						if ((VariablesGlobal.ConfigMODE[Indice].Total_Pix < Frm_Matrix.Limite_Pixeles))
						{
							if ((VariablesGlobal.banderaEncimarPixel == false))
							{
								//---VERIFICAR SI EL LUGAR ESTA OCUPADO-------------
								if (!(this.VerificaArreglo(wx, y)))
								{
									if (!(this.VerificaLimites(wx, y)))
									{
										//-----VERIFICA LIMITE DE PIXELES-----
										if (!(this.VerificaLimitePixeles(VariablesGlobal.ConfigMODE[Indice].No_PixelesOUT[Frm_Matrix.No_Out])))
										{
											//----------SE VERIFICA SI SE QUIERE GENERAR PARCHEO AUTOMATICO-
											if (VariablesGlobal.flag_generar_parcheoauto == true)
											{
												this.clrback = VariablesGlobal.backBMp.GetPixel(wx, y);
												if (((this.clrback.R >= 100) || (this.clrback.G >= 100) || (this.clrback.B >= 100)))
												{
													this.AgregarPixel(wx, y, this.Contar_Pixel, VariablesGlobal.CombiRGB);
													//====GENERAR UN NUEVO INDICE
													this.Contar_Pixel = (this.Contar_Pixel + 1);
													VariablesGlobal.ConfigMODE[Indice].Total_Pix = (VariablesGlobal.ConfigMODE[Indice].Total_Pix + 1);
												}
											}
											else
											{
												this.AgregarPixel(wx, y, this.Contar_Pixel, VariablesGlobal.CombiRGB);
												//====GENERAR UN NUEVO INDICE
												this.Contar_Pixel = (this.Contar_Pixel + 1);
												VariablesGlobal.ConfigMODE[Indice].Total_Pix = (VariablesGlobal.ConfigMODE[Indice].Total_Pix + 1);
											}
										}
									}
								}
								if ((flagside == true))
								{
									wx = (wx + 1);
								}
								else
								{
									wx = (wx - 1);
								}
							}
							else
							{
								//-----VERIFICA LIMITE DE PIXELES-----
								if (!(this.VerificaLimitePixeles(VariablesGlobal.ConfigMODE[Indice].No_PixelesOUT[Frm_Matrix.No_Out])))
								{
									//----------SE VERIFICA SI SE QUIERE GENERAR PARCHEO AUTOMATICO-
									if (VariablesGlobal.flag_generar_parcheoauto == true)
									{
										this.clrback = VariablesGlobal.backBMp.GetPixel(wx, y);
										if (((this.clrback.R >= 100) || (this.clrback.G >= 100) || (this.clrback.B >= 100)))
										{
											this.AgregarPixel(wx, y, this.Contar_Pixel, VariablesGlobal.CombiRGB);
											//====GENERAR UN NUEVO INDICE
											this.Contar_Pixel = (this.Contar_Pixel + 1);
											VariablesGlobal.ConfigMODE[Indice].Total_Pix = (VariablesGlobal.ConfigMODE[Indice].Total_Pix + 1);
										}
									}
									else
									{
										this.AgregarPixel(wx, y, this.Contar_Pixel, VariablesGlobal.CombiRGB);
										//====GENERAR UN NUEVO INDICE
										this.Contar_Pixel = (this.Contar_Pixel + 1);
										VariablesGlobal.ConfigMODE[Indice].Total_Pix = (VariablesGlobal.ConfigMODE[Indice].Total_Pix + 1);
									}
								}
								if ((flagside == true))
								{
									wx = (wx + 1);
								}
								else
								{
									wx = (wx - 1);
								}
							}
						}
						else
						{
							//----------------VERIFICAR SI LA INTERFAZ YA ESTA LLENA SE VUELVE UNA INTERFAZ NUEVA Y SE RESTA UNO(x) PARA COMENZAR DONDE SE QUEDO
							if ((VariablesGlobal.No_Interface < (VariablesGlobal.TOTAL_INTERFACE - 1)))
							{
								VariablesGlobal.No_Interface = (VariablesGlobal.No_Interface + 1);
								x = (x - 1);
								if ((VariablesGlobal.No_Interface == VariablesGlobal.TOTAL_INTERFACE))
								{
									VariablesGlobal.No_Interface = (VariablesGlobal.TOTAL_INTERFACE - 1);
								}
								Indice = VariablesGlobal.ObtieneIndiceConfigMODE(VariablesGlobal.No_Interface);
							}
						}
					}
					//-----------------PARA LINEA DIAGONAL 50%
					if ((flagside == true))
					{
						flagside = false;
					}
					else
					{
						flagside = true;
					}
				}
			}
			// This branch handles a leftward or vertical drag whose Y grows. Rows run from the
			// start Y up to the end Y, and wx steps as in the second branch.
			if (((this.PosicionMouse[0].X >= this.PosicionMouse[1].X) 
						&& (this.PosicionMouse[0].Y < this.PosicionMouse[1].Y)))
			{
				y = this.PosicionMouse[0].Y;
				for (; (y <= this.PosicionMouse[1].Y); y = (y + 1))
				{
					if ((flagside == true))
					{
						wx = this.PosicionMouse[0].X;
					}
					else
					{
						wx = this.PosicionMouse[1].X;
					}
					x = this.PosicionMouse[0].X;
					for (; (x >= this.PosicionMouse[1].X); x = (x - 1))
					{
						if (VariablesGlobal.Flag_InterfaseCorrecta == true)
						{
							Frm_Matrix.Limite_Pixeles = VariablesGlobal.ConfigMODE[Indice].Limite_PixelesConInter;
						}
						if ((VariablesGlobal.ConfigMODE[Indice].Total_Pix < Frm_Matrix.Limite_Pixeles))
						{
							if ((VariablesGlobal.banderaEncimarPixel == false))
							{
								//---VERIFICAR SI EL LUGAR ESTA OCUPADO-------------
								if (!(this.VerificaArreglo(wx, y)))
								{
									if (!(this.VerificaLimites(wx, y)))
									{
										//-----VERIFICA LIMITE DE PIXELES-----
										if (!(this.VerificaLimitePixeles(VariablesGlobal.ConfigMODE[Indice].No_PixelesOUT[Frm_Matrix.No_Out])))
										{
											//----------SE VERIFICA SI SE QUIERE GENERAR PARCHEO AUTOMATICO-
											if (VariablesGlobal.flag_generar_parcheoauto == true)
											{
												this.clrback = VariablesGlobal.backBMp.GetPixel(wx, y);
												if (((this.clrback.R >= 100) || (this.clrback.G >= 100) || (this.clrback.B >= 100)))
												{
													this.AgregarPixel(wx, y, this.Contar_Pixel, VariablesGlobal.CombiRGB);
													//====GENERAR UN NUEVO INDICE
													this.Contar_Pixel = (this.Contar_Pixel + 1);
													VariablesGlobal.ConfigMODE[Indice].Total_Pix = (VariablesGlobal.ConfigMODE[Indice].Total_Pix + 1);
												}
											}
											else
											{
												this.AgregarPixel(wx, y, this.Contar_Pixel, VariablesGlobal.CombiRGB);
												//====GENERAR UN NUEVO INDICE
												this.Contar_Pixel = (this.Contar_Pixel + 1);
												VariablesGlobal.ConfigMODE[Indice].Total_Pix = (VariablesGlobal.ConfigMODE[Indice].Total_Pix + 1);
											}
										}
									}
								}
								if ((flagside == true))
								{
									wx = (wx - 1);
								}
								else
								{
									wx = (wx + 1);
								}
							}
							else
							{
								//-----VERIFICA LIMITE DE PIXELES-----
								if (!(this.VerificaLimitePixeles(VariablesGlobal.ConfigMODE[Indice].No_PixelesOUT[Frm_Matrix.No_Out])))
								{
									//----------SE VERIFICA SI SE QUIERE GENERAR PARCHEO AUTOMATICO-
									if (VariablesGlobal.flag_generar_parcheoauto == true)
									{
										this.clrback = VariablesGlobal.backBMp.GetPixel(wx, y);
										if (((this.clrback.R >= 100) || (this.clrback.G >= 100) || (this.clrback.B >= 100)))
										{
											this.AgregarPixel(wx, y, this.Contar_Pixel, VariablesGlobal.CombiRGB);
											//====GENERAR UN NUEVO INDICE
											this.Contar_Pixel = (this.Contar_Pixel + 1);
											VariablesGlobal.ConfigMODE[Indice].Total_Pix = (VariablesGlobal.ConfigMODE[Indice].Total_Pix + 1);
										}
									}
									else
									{
										this.AgregarPixel(wx, y, this.Contar_Pixel, VariablesGlobal.CombiRGB);
										//====GENERAR UN NUEVO INDICE
										this.Contar_Pixel = (this.Contar_Pixel + 1);
										VariablesGlobal.ConfigMODE[Indice].Total_Pix = (VariablesGlobal.ConfigMODE[Indice].Total_Pix + 1);
									}
								}
								if ((flagside == true))
								{
									wx = (wx - 1);
								}
								else
								{
									wx = (wx + 1);
								}
							}
						}
						else
						{
							//-------------------VERIFICAR SI LA INTERFAZ YA ESTA LLENA SE VUELVE UNA INTERFAZ NUEVA Y SE SUMA UNO(X) PARA COMENZAR DONDE SE QUEDO
							if ((VariablesGlobal.No_Interface < (VariablesGlobal.TOTAL_INTERFACE - 1)))
							{
								VariablesGlobal.No_Interface = (VariablesGlobal.No_Interface + 1);
								x = (x + 1);
								if ((VariablesGlobal.No_Interface == VariablesGlobal.TOTAL_INTERFACE))
								{
									VariablesGlobal.No_Interface = (VariablesGlobal.TOTAL_INTERFACE - 1);
								}
								Indice = VariablesGlobal.ObtieneIndiceConfigMODE(VariablesGlobal.No_Interface);
							}
						}
					}
					//-----------------PARA LINEA DIAGONAL 50%
					if ((flagside == true))
					{
						flagside = false;
					}
					else
					{
						flagside = true;
					}
				}
			}
		}
		/// <summary>
		/// Fills the dragged rectangle column by column, always walking each column in the same
		/// direction, with no snake. Example: a drag from (2,5) to (3,6) adds (2,5), (2,6), (3,5),
		/// (3,6). The checks, the brightness filter and the index counting are the same as in
		/// Make_Linea_Snake. A drag with no movement matches no branch and adds nothing.
		/// </summary>
		private void Make_Columna_Simple()
		{
			// Indice follows the current interface, as in Make_Linea_Snake.
			int Indice = VariablesGlobal.ObtieneIndiceConfigMODE(VariablesGlobal.No_Interface);
			int x;
			int y;
			// This branch handles a rightward drag whose Y grows or stays the same. Columns run
			// left to right, and each one is walked from the start Y to the end Y.
			if (((this.PosicionMouse[0].X < this.PosicionMouse[1].X) 
						&& (this.PosicionMouse[0].Y <= this.PosicionMouse[1].Y)))
			{
				x = this.PosicionMouse[0].X;
				for (; (x <= this.PosicionMouse[1].X); x = (x + 1))
				{
					y = this.PosicionMouse[0].Y;
					for (; (y <= this.PosicionMouse[1].Y); y = (y + 1))
					{
						//------------VERIFICA SI HAY QUE SOBREESCRIBIR SOBRE LUGARES YA OCUPADOS
						if (VariablesGlobal.Flag_InterfaseCorrecta == true)
						{
							Frm_Matrix.Limite_Pixeles = VariablesGlobal.ConfigMODE[Indice].Limite_PixelesConInter;
						}
						if ((VariablesGlobal.ConfigMODE[Indice].Total_Pix < Frm_Matrix.Limite_Pixeles))
						{
							if ((VariablesGlobal.banderaEncimarPixel == false))
							{
								//---VERIFICAR SI EL LUGAR ESTA OCUPADO-------------
								if (!(this.VerificaArreglo(x, y)))
								{
									if (!(this.VerificaLimites(x, y)))
									{
										//-----VERIFICA LIMITE DE PIXELES-----
										if (!(this.VerificaLimitePixeles(VariablesGlobal.ConfigMODE[Indice].No_PixelesOUT[Frm_Matrix.No_Out])))
										{
											//----------SE VERIFICA SI SE QUIERE GENERAR PARCHEO AUTOMATICO-
											if (VariablesGlobal.flag_generar_parcheoauto == true)
											{
												// The brightness rule is the same as in the snake
												// fill: at least one channel must be 100 or above.
												this.clrback = VariablesGlobal.backBMp.GetPixel(x, y);
												if (((this.clrback.R >= 100) || (this.clrback.G >= 100) || (this.clrback.B >= 100)))
												{
													this.AgregarPixel(x, y, this.Contar_Pixel, VariablesGlobal.CombiRGB);
													//####GENERAR UN NUEVO INDICE
													this.Contar_Pixel = (this.Contar_Pixel + 1);
													VariablesGlobal.ConfigMODE[Indice].Total_Pix = (VariablesGlobal.ConfigMODE[Indice].Total_Pix + 1);
												}
											}
											else
											{
												this.AgregarPixel(x, y, this.Contar_Pixel, VariablesGlobal.CombiRGB);
												//####GENERAR UN NUEVO INDICE
												this.Contar_Pixel = (this.Contar_Pixel + 1);
												VariablesGlobal.ConfigMODE[Indice].Total_Pix = (VariablesGlobal.ConfigMODE[Indice].Total_Pix + 1);
											}
										}
									}
								}
							}
							else
							{
								//-----VERIFICA LIMITE DE PIXELES-----
								if (!(this.VerificaLimitePixeles(VariablesGlobal.ConfigMODE[Indice].No_PixelesOUT[Frm_Matrix.No_Out])))
								{
									//----------SE VERIFICA SI SE QUIERE GENERAR PARCHEO AUTOMATICO-
									if (VariablesGlobal.flag_generar_parcheoauto == true)
									{
										this.clrback = VariablesGlobal.backBMp.GetPixel(x, y);
										if (((this.clrback.R >= 100) || (this.clrback.G >= 100) || (this.clrback.B >= 100)))
										{
											this.AgregarPixel(x, y, this.Contar_Pixel, VariablesGlobal.CombiRGB);
											//####GENERAR UN NUEVO INDICE
											this.Contar_Pixel = (this.Contar_Pixel + 1);
											VariablesGlobal.ConfigMODE[Indice].Total_Pix = (VariablesGlobal.ConfigMODE[Indice].Total_Pix + 1);
										}
									}
									else
									{
										this.AgregarPixel(x, y, this.Contar_Pixel, VariablesGlobal.CombiRGB);
										//####GENERAR UN NUEVO INDICE
										this.Contar_Pixel = (this.Contar_Pixel + 1);
										VariablesGlobal.ConfigMODE[Indice].Total_Pix = (VariablesGlobal.ConfigMODE[Indice].Total_Pix + 1);
									}
								}
							}
						}
						else
						{
							//-------------VERIFICAR SI LA INTERFAZ YA ESTA LLENA SE VUELVE U NEVA INTERFAZ NUEVA Y SE RESTA UNO PARA COMENZAR DONDE SE QUEDO
							if ((VariablesGlobal.No_Interface < (VariablesGlobal.TOTAL_INTERFACE - 1)))
							{
								// No_Interface advances only while it is below the last interface.
								// On the last one the cell is skipped, and with the counters
								// unchanged, so is every later cell of the drag.
								VariablesGlobal.No_Interface = (VariablesGlobal.No_Interface + 1);
								y = (y - 1);
								if ((VariablesGlobal.No_Interface == VariablesGlobal.TOTAL_INTERFACE))
								{
									VariablesGlobal.No_Interface = (VariablesGlobal.TOTAL_INTERFACE - 1);
								}
								Indice = VariablesGlobal.ObtieneIndiceConfigMODE(VariablesGlobal.No_Interface);
							}
						}
					}
				}
			}
			// This branch handles a leftward drag whose Y shrinks or stays the same. Columns run
			// from the start X down to the end X, and each one is walked from the start Y down to
			// the end Y.
			if (((this.PosicionMouse[0].X > this.PosicionMouse[1].X) 
						&& (this.PosicionMouse[0].Y >= this.PosicionMouse[1].Y)))
			{
				x = this.PosicionMouse[0].X;
				for (; (x >= this.PosicionMouse[1].X); x = (x - 1))
				{
					y = this.PosicionMouse[0].Y;
					for (; (y >= this.PosicionMouse[1].Y); y = (y - 1))
					{
						if (VariablesGlobal.Flag_InterfaseCorrecta == true)
						{
							Frm_Matrix.Limite_Pixeles = VariablesGlobal.ConfigMODE[Indice].Limite_PixelesConInter;
						}
						if ((VariablesGlobal.ConfigMODE[Indice].Total_Pix < Frm_Matrix.Limite_Pixeles))
						{
							if ((VariablesGlobal.banderaEncimarPixel == false))
							{
								//---VERIFICAR SI EL LUGAR ESTA OCUPADO-------------
								if (!(this.VerificaArreglo(x, y)))
								{
									if (!(this.VerificaLimites(x, y)))
									{
										//-----VERIFICA LIMITE DE PIXELES-----
										if (!(this.VerificaLimitePixeles(VariablesGlobal.ConfigMODE[Indice].No_PixelesOUT[Frm_Matrix.No_Out])))
										{
											//----------SE VERIFICA SI SE QUIERE GENERAR PARCHEO AUTOMATICO-
											if (VariablesGlobal.flag_generar_parcheoauto == true)
											{
												this.clrback = VariablesGlobal.backBMp.GetPixel(x, y);
												if (((this.clrback.R >= 100) || (this.clrback.G >= 100) || (this.clrback.B >= 100)))
												{
													this.AgregarPixel(x, y, this.Contar_Pixel, VariablesGlobal.CombiRGB);
													//####GENERAR UN NUEVO INDICE
													this.Contar_Pixel = (this.Contar_Pixel + 1);
													VariablesGlobal.ConfigMODE[Indice].Total_Pix = (VariablesGlobal.ConfigMODE[Indice].Total_Pix + 1);
												}
											}
											else
											{
												this.AgregarPixel(x, y, this.Contar_Pixel, VariablesGlobal.CombiRGB);
												//####GENERAR UN NUEVO INDICE
												this.Contar_Pixel = (this.Contar_Pixel + 1);
												VariablesGlobal.ConfigMODE[Indice].Total_Pix = (VariablesGlobal.ConfigMODE[Indice].Total_Pix + 1);
											}
										}
									}
								}
							}
							else
							{
								//-----VERIFICA LIMITE DE PIXELES-----
								if (!(this.VerificaLimitePixeles(VariablesGlobal.ConfigMODE[Indice].No_PixelesOUT[Frm_Matrix.No_Out])))
								{
									//----------SE VERIFICA SI SE QUIERE GENERAR PARCHEO AUTOMATICO-
									if (VariablesGlobal.flag_generar_parcheoauto == true)
									{
										this.clrback = VariablesGlobal.backBMp.GetPixel(x, y);
										if (((this.clrback.R >= 100) || (this.clrback.G >= 100) || (this.clrback.B >= 100)))
										{
											this.AgregarPixel(x, y, this.Contar_Pixel, VariablesGlobal.CombiRGB);
											//####GENERAR UN NUEVO INDICE
											this.Contar_Pixel = (this.Contar_Pixel + 1);
											VariablesGlobal.ConfigMODE[Indice].Total_Pix = (VariablesGlobal.ConfigMODE[Indice].Total_Pix + 1);
										}
									}
									else
									{
										this.AgregarPixel(x, y, this.Contar_Pixel, VariablesGlobal.CombiRGB);
										//####GENERAR UN NUEVO INDICE
										this.Contar_Pixel = (this.Contar_Pixel + 1);
										VariablesGlobal.ConfigMODE[Indice].Total_Pix = (VariablesGlobal.ConfigMODE[Indice].Total_Pix + 1);
									}
								}
							}
						}
						else
						{
							//---------------VERIFICAR SI LA INTERFAZ YA ESTA LLENA SE VUELVE UNA INTERFAZ NUEVA Y SE SUMA UNO PARA COMENZAR DONDE SE QUEDO
							if ((VariablesGlobal.No_Interface < (VariablesGlobal.TOTAL_INTERFACE - 1)))
							{
								VariablesGlobal.No_Interface = (VariablesGlobal.No_Interface + 1);
								// y counts downward in this branch, so the step on an interface
								// change is + 1 instead of - 1.
								y = (y + 1);
								if ((VariablesGlobal.No_Interface == VariablesGlobal.TOTAL_INTERFACE))
								{
									VariablesGlobal.No_Interface = (VariablesGlobal.TOTAL_INTERFACE - 1);
								}
								Indice = VariablesGlobal.ObtieneIndiceConfigMODE(VariablesGlobal.No_Interface);
							}
						}
					}
				}
			}
			// This branch handles a rightward or vertical drag whose Y shrinks. Columns run left
			// to right, and each one is walked from the start Y down to the end Y.
			if (((this.PosicionMouse[0].X <= this.PosicionMouse[1].X) 
						&& (this.PosicionMouse[0].Y > this.PosicionMouse[1].Y)))
			{
				x = this.PosicionMouse[0].X;
				for (; (x <= this.PosicionMouse[1].X); x = (x + 1))
				{
					y = this.PosicionMouse[0].Y;
					for (; (y >= this.PosicionMouse[1].Y); y = (y - 1))
					{
						if (VariablesGlobal.Flag_InterfaseCorrecta == true)
						{
							Frm_Matrix.Limite_Pixeles = VariablesGlobal.ConfigMODE[Indice].Limite_PixelesConInter;
						}
						if ((VariablesGlobal.ConfigMODE[Indice].Total_Pix < Frm_Matrix.Limite_Pixeles))
						{
							if ((VariablesGlobal.banderaEncimarPixel == false))
							{
								//---VERIFICAR SI EL LUGAR ESTA OCUPADO-------------
								if (!(this.VerificaArreglo(x, y)))
								{
									if (!(this.VerificaLimites(x, y)))
									{
										//-----VERIFICA LIMITE DE PIXELES-----
										if (!(this.VerificaLimitePixeles(VariablesGlobal.ConfigMODE[Indice].No_PixelesOUT[Frm_Matrix.No_Out])))
										{
											//----------SE VERIFICA SI SE QUIERE GENERAR PARCHEO AUTOMATICO-
											if (VariablesGlobal.flag_generar_parcheoauto == true)
											{
												this.clrback = VariablesGlobal.backBMp.GetPixel(x, y);
												if (((this.clrback.R >= 100) || (this.clrback.G >= 100) || (this.clrback.B >= 100)))
												{
													this.AgregarPixel(x, y, this.Contar_Pixel, VariablesGlobal.CombiRGB);
													//####GENERAR UN NUEVO INDICE
													this.Contar_Pixel = (this.Contar_Pixel + 1);
													VariablesGlobal.ConfigMODE[Indice].Total_Pix = (VariablesGlobal.ConfigMODE[Indice].Total_Pix + 1);
												}
											}
											else
											{
												this.AgregarPixel(x, y, this.Contar_Pixel, VariablesGlobal.CombiRGB);
												//####GENERAR UN NUEVO INDICE
												this.Contar_Pixel = (this.Contar_Pixel + 1);
												VariablesGlobal.ConfigMODE[Indice].Total_Pix = (VariablesGlobal.ConfigMODE[Indice].Total_Pix + 1);
											}
										}
									}
								}
							}
							else
							{
								//-----VERIFICA LIMITE DE PIXELES-----
								if (!(this.VerificaLimitePixeles(VariablesGlobal.ConfigMODE[Indice].No_PixelesOUT[Frm_Matrix.No_Out])))
								{
									//----------SE VERIFICA SI SE QUIERE GENERAR PARCHEO AUTOMATICO-
									if (VariablesGlobal.flag_generar_parcheoauto == true)
									{
										this.clrback = VariablesGlobal.backBMp.GetPixel(x, y);
										if (((this.clrback.R >= 100) || (this.clrback.G >= 100) || (this.clrback.B >= 100)))
										{
											this.AgregarPixel(x, y, this.Contar_Pixel, VariablesGlobal.CombiRGB);
											//####GENERAR UN NUEVO INDICE
											this.Contar_Pixel = (this.Contar_Pixel + 1);
											VariablesGlobal.ConfigMODE[Indice].Total_Pix = (VariablesGlobal.ConfigMODE[Indice].Total_Pix + 1);
										}
									}
									else
									{
										this.AgregarPixel(x, y, this.Contar_Pixel, VariablesGlobal.CombiRGB);
										//####GENERAR UN NUEVO INDICE
										this.Contar_Pixel = (this.Contar_Pixel + 1);
										VariablesGlobal.ConfigMODE[Indice].Total_Pix = (VariablesGlobal.ConfigMODE[Indice].Total_Pix + 1);
									}
								}
							}
						}
						else
						{
							//----------VERIFICAR SI LA INTERFAZ YA ESTA LLENA SE VUELVE UNA INTERFAZ NUEVA Y SE RESTA UNO PARA COMENZAR DONDE SE QUEDO
							if ((VariablesGlobal.No_Interface < (VariablesGlobal.TOTAL_INTERFACE - 1)))
							{
								VariablesGlobal.No_Interface = (VariablesGlobal.No_Interface + 1);
								y = (y + 1);
								if ((VariablesGlobal.No_Interface == VariablesGlobal.TOTAL_INTERFACE))
								{
									VariablesGlobal.No_Interface = (VariablesGlobal.TOTAL_INTERFACE - 1);
								}
								Indice = VariablesGlobal.ObtieneIndiceConfigMODE(VariablesGlobal.No_Interface);
							}
						}
					}
				}
			}
			// This branch handles a leftward or vertical drag whose Y grows. Columns run from the
			// start X down to the end X, and each one is walked from the start Y up to the end Y.
			if (((this.PosicionMouse[0].X >= this.PosicionMouse[1].X) 
						&& (this.PosicionMouse[0].Y < this.PosicionMouse[1].Y)))
			{
				x = this.PosicionMouse[0].X;
				for (; (x >= this.PosicionMouse[1].X); x = (x - 1))
				{
					y = this.PosicionMouse[0].Y;
					for (; (y <= this.PosicionMouse[1].Y); y = (y + 1))
					{
						if (VariablesGlobal.Flag_InterfaseCorrecta == true)
						{
							Frm_Matrix.Limite_Pixeles = VariablesGlobal.ConfigMODE[Indice].Limite_PixelesConInter;
						}
						if ((VariablesGlobal.ConfigMODE[Indice].Total_Pix < Frm_Matrix.Limite_Pixeles))
						{
							if ((VariablesGlobal.banderaEncimarPixel == false))
							{
								//---VERIFICAR SI EL LUGAR ESTA OCUPADO-------------
								if (!(this.VerificaArreglo(x, y)))
								{
									if (!(this.VerificaLimites(x, y)))
									{
										//-----VERIFICA LIMITE DE PIXELES-----
										if (!(this.VerificaLimitePixeles(VariablesGlobal.ConfigMODE[Indice].No_PixelesOUT[Frm_Matrix.No_Out])))
										{
											//----------SE VERIFICA SI SE QUIERE GENERAR PARCHEO AUTOMATICO-
											if (VariablesGlobal.flag_generar_parcheoauto == true)
											{
												this.clrback = VariablesGlobal.backBMp.GetPixel(x, y);
												if (((this.clrback.R >= 100) || (this.clrback.G >= 100) || (this.clrback.B >= 100)))
												{
													this.AgregarPixel(x, y, this.Contar_Pixel, VariablesGlobal.CombiRGB);
													//####GENERAR UN NUEVO INDICE
													this.Contar_Pixel = (this.Contar_Pixel + 1);
													VariablesGlobal.ConfigMODE[Indice].Total_Pix = (VariablesGlobal.ConfigMODE[Indice].Total_Pix + 1);
												}
											}
											else
											{
												this.AgregarPixel(x, y, this.Contar_Pixel, VariablesGlobal.CombiRGB);
												//####GENERAR UN NUEVO INDICE
												this.Contar_Pixel = (this.Contar_Pixel + 1);
												VariablesGlobal.ConfigMODE[Indice].Total_Pix = (VariablesGlobal.ConfigMODE[Indice].Total_Pix + 1);
											}
										}
									}
								}
							}
							else
							{
								//-----VERIFICA LIMITE DE PIXELES-----
								if (!(this.VerificaLimitePixeles(VariablesGlobal.ConfigMODE[Indice].No_PixelesOUT[Frm_Matrix.No_Out])))
								{
									//----------SE VERIFICA SI SE QUIERE GENERAR PARCHEO AUTOMATICO-
									if (VariablesGlobal.flag_generar_parcheoauto == true)
									{
										this.clrback = VariablesGlobal.backBMp.GetPixel(x, y);
										if (((this.clrback.R >= 100) || (this.clrback.G >= 100) || (this.clrback.B >= 100)))
										{
											this.AgregarPixel(x, y, this.Contar_Pixel, VariablesGlobal.CombiRGB);
											//####GENERAR UN NUEVO INDICE
											this.Contar_Pixel = (this.Contar_Pixel + 1);
											VariablesGlobal.ConfigMODE[Indice].Total_Pix = (VariablesGlobal.ConfigMODE[Indice].Total_Pix + 1);
										}
									}
									else
									{
										this.AgregarPixel(x, y, this.Contar_Pixel, VariablesGlobal.CombiRGB);
										//####GENERAR UN NUEVO INDICE
										this.Contar_Pixel = (this.Contar_Pixel + 1);
										VariablesGlobal.ConfigMODE[Indice].Total_Pix = (VariablesGlobal.ConfigMODE[Indice].Total_Pix + 1);
									}
								}
							}
						}
						else
						{
							//----------------VERIFICAR SI LA INTERFAZ YA ESTA LLENA SE VUELVE UNA INTERFAZ NUEVA Y SE SUMA UNO PARA COMENZAR DONDE SE QUEDO
							if ((VariablesGlobal.No_Interface < (VariablesGlobal.TOTAL_INTERFACE - 1)))
							{
								VariablesGlobal.No_Interface = (VariablesGlobal.No_Interface + 1);
								y = (y - 1);
								if ((VariablesGlobal.No_Interface == VariablesGlobal.TOTAL_INTERFACE))
								{
									VariablesGlobal.No_Interface = (VariablesGlobal.TOTAL_INTERFACE - 1);
								}
								Indice = VariablesGlobal.ObtieneIndiceConfigMODE(VariablesGlobal.No_Interface);
							}
						}
					}
				}
			}
		}
	}

}
