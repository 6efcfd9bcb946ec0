using System;
using System.Windows.Forms;
using LAYERDATOS;

namespace ALDEREX
{
    public partial class Frm_Matrix : Form
    {
        /// <summary>
        /// La unica ventana del editor de matriz. Se abre con Frm_Matrix.frm_matrix.ShowDialog():
        /// al cerrarse solo se oculta, y se puede volver a abrir.
        /// </summary>
        public static Frm_Matrix frm_matrix = new Frm_Matrix();

        /// <summary>
        /// Desplazamiento en celdas de los pixeles que se mueven, respecto al ultimo clic.
        /// </summary>
        public static int _panX;
        public static int _panY;
        public int Punto_Zoom_X;
        public int Punto_Zoom_Y;

        /// <summary>
        /// Interfase elegida en pantalla (1 a TOTAL_INTERFACE): pasa a No_Interface, con su color
        /// y sus valores.
        /// </summary>
        private void No_Universe_ValueChanged(object sender, EventArgs e)
        {
            VariablesGlobal.No_Interface = Convert.ToInt32(No_Universe.Value) - 1;
            VariablesGlobal.AgregaConfigMODE(VariablesGlobal.No_Interface);
            Color_Inter.BackColor = drawArea.Color_Interfase[VariablesGlobal.No_Interface];
            ShowValoresText();
        }

        /// <summary>
        /// Toma de la pantalla lo que se usa al dibujar: tipo de chip, combinacion RGB, modo de
        /// conexion y salida (el grupo marcado).
        /// </summary>
        private void AplicarConfig()
        {
            if (Cb_TipoChip.SelectedIndex >= 0)
                Tipo_Chip = (Numerador.ChipType)Cb_TipoChip.SelectedIndex;
            if (Cb_CombinacionRgb.SelectedIndex >= 0)
                VariablesGlobal.CombiRGB = Cb_CombinacionRgb.SelectedIndex;
            if (Cb_Modo_Conexion.SelectedIndex >= 0)
                VariablesGlobal.ConexionMode = Cb_Modo_Conexion.SelectedIndex;
            RadioButton[] grupos = { RdioBtnGrupo1, RdioBtnGrupo2, RdioBtnGrupo3, RdioBtnGrupo4, RdioBtnGrupo5, RdioBtnGrupo6, RdioBtnGrupo7, RdioBtnGrupo8,
                                     RdioBtnGrupo9, RdioBtnGrupo10, RdioBtnGrupo11, RdioBtnGrupo12, RdioBtnGrupo13, RdioBtnGrupo14, RdioBtnGrupo15, RdioBtnGrupo16 };
            for (int i = 0; i < grupos.Length; i++)
            {
                if (grupos[i].Checked)
                    No_Out = i;
            }
            VariablesGlobal.AgregaConfigMODE(VariablesGlobal.No_Interface);
        }

        /// <summary>
        /// Guarda en la configuracion de la interfase actual el chip, el modo de salida y la
        /// combinacion RGB de la salida actual.
        /// </summary>
        private void AplicarCfg_Matriz()
        {
            int indice = VariablesGlobal.ObtieneIndiceConfigMODE(VariablesGlobal.No_Interface);
            VariablesGlobal.ConfigMODE[indice].TipoChip = Tipo_Chip;
            VariablesGlobal.ConfigMODE[indice].ModoSalida = Modo_Salida;
            VariablesGlobal.ConfigMODE[indice].CombiRGB[No_Out] = (Numerador.CombinacionType)VariablesGlobal.CombiRGB;
        }

        /// <summary>
        /// Limite de pixeles de la interfase con el equipo validado: los pixeles que el equipo
        /// tiene (Limite_PixelesVendidos). Si es la interfase actual, tambien pasa a
        /// Limite_Pixeles.
        /// </summary>
        public void Asigna_LimitePixelGrafico(int no_int)
        {
            VariablesGlobal.AgregaConfigMODE(no_int);
            int indice = VariablesGlobal.ObtieneIndiceConfigMODE(no_int);
            VariablesGlobal.ConfigMODE[indice].Limite_PixelesConInter = VariablesGlobal.ConfigMODE[indice].Limite_PixelesVendidos;
            if (no_int == VariablesGlobal.No_Interface)
                Limite_Pixeles = VariablesGlobal.ConfigMODE[indice].Limite_PixelesConInter;
        }

        /// <summary>
        /// Limite de pixeles mientras el equipo no esta validado: una salida SPI (PIXELESSPI).
        /// </summary>
        public void Asigna_LimitePixelGraficoDEMO(int no_int)
        {
            VariablesGlobal.AgregaConfigMODE(no_int);
            int indice = VariablesGlobal.ObtieneIndiceConfigMODE(no_int);
            VariablesGlobal.ConfigMODE[indice].Limite_PixelesConInter = PIXELESSPI;
            Limite_Pixeles = PIXELESSPI;
        }

        /// <summary>
        /// Pixeles que el equipo tiene en la interfase no_int, de los totales por salida que leyo
        /// (TotalPixelesVendidosOUT): en DMX512 y NETWORK son universos de PIXELESDMX512 pixeles.
        /// </summary>
        public void ReadTotal_Pixeles_Interfase(Numerador.ChipType tipo, int no_int)
        {
            int indice = VariablesGlobal.ObtieneIndiceConfigMODE(no_int);
            int total = 0;
            for (int i = 0; i < VariablesGlobal.ConfigMODE[indice].TotalPixelesVendidosOUT.Count; i++)
            {
                if (tipo == Numerador.ChipType.DMX512 || tipo == Numerador.ChipType.NETWORK)
                    total += VariablesGlobal.ConfigMODE[indice].TotalPixelesVendidosOUT[i] * PIXELESDMX512;
                else
                    total += VariablesGlobal.ConfigMODE[indice].TotalPixelesVendidosOUT[i];
            }
            VariablesGlobal.ConfigMODE[indice].Limite_PixelesVendidos = total;
            Asigna_LimitePixelGrafico(no_int);
        }

        /// <summary>
        /// Deja todas las interfases sin pixeles: cuentas por salida, totales y salida 1.
        /// </summary>
        public void Clear_All()
        {
            for (int i = 0; i < VariablesGlobal.TOTAL_INTERFACE; i++)
            {
                VariablesGlobal.AgregaConfigMODE(i);
                int indice = VariablesGlobal.ObtieneIndiceConfigMODE(i);
                VariablesGlobal.ConfigMODE[indice].Total_Pix = 0;
                VariablesGlobal.ConfigMODE[indice].Pointer_AdreessRobotic = 0;
                for (int j = 0; j < VariablesGlobal.ConfigMODE[indice].No_PixelesOUT.Count; j++)
                    VariablesGlobal.ConfigMODE[indice].No_PixelesOUT[j] = 0;
            }
            VariablesGlobal.TotalPixeles = 0;
            Contar_Pixel = 0;
            No_Out = 0;
            AsignaOUTGrafica();
        }

        /// <summary>
        /// Muestra en los controles el modelo de interfase: las salidas del modelo
        /// (CantidadSalidas) son las que se pueden elegir; sin modelo leido, todas.
        /// </summary>
        private void chechaSeleccionModeloInterfase()
        {
            int indice = VariablesGlobal.ObtieneIndiceConfigMODE(VariablesGlobal.No_Interface);
            int salidas = 16;
            if (indice >= 0 && VariablesGlobal.ConfigMODE[indice].CantidadSalidas > 0)
                salidas = VariablesGlobal.ConfigMODE[indice].CantidadSalidas;
            RadioButton[] grupos = { RdioBtnGrupo1, RdioBtnGrupo2, RdioBtnGrupo3, RdioBtnGrupo4, RdioBtnGrupo5, RdioBtnGrupo6, RdioBtnGrupo7, RdioBtnGrupo8,
                                     RdioBtnGrupo9, RdioBtnGrupo10, RdioBtnGrupo11, RdioBtnGrupo12, RdioBtnGrupo13, RdioBtnGrupo14, RdioBtnGrupo15, RdioBtnGrupo16 };
            for (int i = 0; i < grupos.Length; i++)
                grupos[i].Enabled = i < salidas;
        }

        /// <summary>
        /// Arma MatrizPrueba con la posicion ContadorTest encendida: un canal con R, G o B, los tres
        /// canales del pixel con 1:1 o RGB.
        /// </summary>
        private void pixelesTest()
        {
            Array.Clear(MatrizPrueba, 0, MatrizPrueba.Length);
            int canales = (rdioBtnR.Checked || rdioBtnG.Checked || rdioBtnB.Checked) ? 1 : 3;
            for (int i = ContadorTest; i < ContadorTest + canales && i < MatrizPrueba.Length; i++)
            {
                if (i >= 0)
                    MatrizPrueba[i] = 255;
            }
        }

        /// <summary>
        /// El pixel de prueba pasa al siguiente (3 canales adelante), sin salir de MatrizPrueba.
        /// </summary>
        private void derechaPixel()
        {
            if (ContadorTest + 3 < MatrizPrueba.Length)
                ContadorTest += 3;
        }

        private void izquierdaPixel()
        {
            if (ContadorTest - 3 >= 0)
                ContadorTest -= 3;
        }

        /// <summary>
        /// Columnas en snake: cada columna va de Y inicial a Y final y la siguiente de regreso.
        /// Mismas verificaciones y mismo cambio de interfase que Make_Columna_Simple.
        /// </summary>
        private void Make_Columna_Snake()
        {
            bool flagside = true;
            int Indice = VariablesGlobal.ObtieneIndiceConfigMODE(VariablesGlobal.No_Interface);
            int x0 = this.PosicionMouse[0].X;
            int x1 = this.PosicionMouse[1].X;
            int y0 = this.PosicionMouse[0].Y;
            int y1 = this.PosicionMouse[1].Y;
            int pasoX = (x0 <= x1) ? 1 : -1;
            int pasoY = (y0 <= y1) ? 1 : -1;
            for (int x = x0; x != x1 + pasoX; x = x + pasoX)
            {
                int wy = flagside ? y0 : y1;
                for (int y = y0; y != y1 + pasoY; y = y + pasoY)
                {
                    if (VariablesGlobal.Flag_InterfaseCorrecta == true)
                    {
                        Frm_Matrix.Limite_Pixeles = VariablesGlobal.ConfigMODE[Indice].Limite_PixelesConInter;
                    }
                    if (VariablesGlobal.ConfigMODE[Indice].Total_Pix < Frm_Matrix.Limite_Pixeles)
                    {
                        if (VariablesGlobal.banderaEncimarPixel || (!this.VerificaArreglo(x, wy) && !this.VerificaLimites(x, wy)))
                        {
                            if (!this.VerificaLimitePixeles(VariablesGlobal.ConfigMODE[Indice].No_PixelesOUT[Frm_Matrix.No_Out]))
                            {
                                bool agregar = true;
                                if (VariablesGlobal.flag_generar_parcheoauto == true)
                                {
                                    this.clrback = VariablesGlobal.backBMp.GetPixel(x, wy);
                                    agregar = (this.clrback.R >= 100) || (this.clrback.G >= 100) || (this.clrback.B >= 100);
                                }
                                if (agregar)
                                {
                                    this.AgregarPixel(x, wy, this.Contar_Pixel, VariablesGlobal.CombiRGB);
                                    this.Contar_Pixel = this.Contar_Pixel + 1;
                                    VariablesGlobal.ConfigMODE[Indice].Total_Pix = VariablesGlobal.ConfigMODE[Indice].Total_Pix + 1;
                                }
                            }
                        }
                        wy = flagside ? wy + pasoY : wy - pasoY;
                    }
                    else if (VariablesGlobal.No_Interface < (VariablesGlobal.TOTAL_INTERFACE - 1))
                    {
                        VariablesGlobal.No_Interface = VariablesGlobal.No_Interface + 1;
                        Indice = VariablesGlobal.ObtieneIndiceConfigMODE(VariablesGlobal.No_Interface);
                        y = y - pasoY;
                    }
                }
                flagside = !flagside;
            }
        }
    }
}
