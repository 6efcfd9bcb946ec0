/*
 * Keeps shared pixel-matrix and robotic-effect state in static lists and provides the lookups and
 * get-or-create helpers that edit them. RotarPixelRobotic writes a rotated or mirrored copy of
 * CopiarMatrizOriginal into CopiarMatrizRotar and then publishes a deep clone as
 * MatrizPixRobCargaLibreria. OrdenaMatriz reorders MatrizPixeles by interface and output and
 * renumbers each pixel. Most other members call List.FindIndex on a shared list and return -1 when
 * nothing matches. The Agrega/Agregar helpers use those lookups first, so calling them again adds
 * no duplicate entries, and GenerarHistorialRedoUndo snapshots six lists into History.
 */
namespace ALDEREX
{
    using ALVEREN;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.IO.Ports;
    using System.Linq;
    using System.Windows.Forms;
    using EfxSenoRobot = LAYERROBOTICA.EfxSenoRobot;
    using EfxManualRobot = LAYERROBOTICA.EfxManualRobot;
    using EfxCuadroRobot = LAYERROBOTICA.EfxCuadroRobot;
    using EfxCirculoRobot = LAYERROBOTICA.EfxCirculoRobot;

    public partial class VariablesGlobal
    {
        /// <summary>
        /// Picks a transform by RotacionMatrix, using mayorx and mayory as the far edges. 1:
        /// (mayorx-Y, X); 2: (mayorx-X, mayory-Y); 3: (Y, mayory-X); 4: (Y, X); 5: (mayorx-Y,
        /// mayory-X). With mayorx=9 and mayory=4, pixel (2,5) becomes (4,2) under case 1 and (5,2)
        /// under case 4. For any other value the switch changes nothing, but the current
        /// CopiarMatrizRotar is still published.
        /// </summary>
        public static void RotarPixelRobotic()
        {
            List<MatrizPixel> list;
            switch (RotacionMatrix)
            {
                case 0:
                    // Case 0 resets to an untouched deep copy of the original. The Clear empties
                    // the old list object, so any other reference to it also sees it empty.
                    list = Estaticos.DeepClone<List<MatrizPixel>>(CopiarMatrizOriginal);
                    CopiarMatrizRotar.Clear();
                    CopiarMatrizRotar = new List<MatrizPixel>(list);
                    break;

                case 1:
                    // Cases 1-5 overwrite elements of CopiarMatrizRotar in place by position
                    // instead of building new ones. CopiarMatrizRotar must already hold at least
                    // as many elements as CopiarMatrizOriginal, for example from an earlier case
                    // 0, or the indexer throws.
                    for (int i = 0; i < CopiarMatrizOriginal.Count; i++)
                    {
                        // X and Y are both computed from the original, never from the rotated
                        // list, so repeated calls do not compound: case 1 twice gives the same
                        // result as once.
                        CopiarMatrizRotar[i].X = mayorx - CopiarMatrizOriginal[i].Y;
                        CopiarMatrizRotar[i].Y = CopiarMatrizOriginal[i].X;
                        CopiarMatrizRotar[i].Flag_IsRobot = CopiarMatrizOriginal[i].Flag_IsRobot;
                        CopiarMatrizRotar[i].Flag_Pixel = CopiarMatrizOriginal[i].Flag_Pixel;
                        CopiarMatrizRotar[i].Flag_IsRobot = CopiarMatrizOriginal[i].Flag_IsRobot;
                        CopiarMatrizRotar[i].Select_Mode = CopiarMatrizOriginal[i].Select_Mode;
                        CopiarMatrizRotar[i].No_Interfase = CopiarMatrizOriginal[i].No_Interfase;
                        CopiarMatrizRotar[i].No_Out = CopiarMatrizOriginal[i].No_Out;
                        CopiarMatrizRotar[i].No_Pixel = CopiarMatrizOriginal[i].No_Pixel;
                        CopiarMatrizRotar[i].No_Pixeles_Interfase = CopiarMatrizOriginal[i].No_Pixeles_Interfase;
                        CopiarMatrizRotar[i].No_Robot = CopiarMatrizOriginal[i].No_Robot;
                    }
                    break;

                case 2:
                    for (int j = 0; j < CopiarMatrizOriginal.Count; j++)
                    {
                        CopiarMatrizRotar[j].X = mayorx - CopiarMatrizOriginal[j].X;
                        CopiarMatrizRotar[j].Y = mayory - CopiarMatrizOriginal[j].Y;
                        CopiarMatrizRotar[j].Flag_IsRobot = CopiarMatrizOriginal[j].Flag_IsRobot;
                        CopiarMatrizRotar[j].Flag_Pixel = CopiarMatrizOriginal[j].Flag_Pixel;
                        CopiarMatrizRotar[j].Flag_IsRobot = CopiarMatrizOriginal[j].Flag_IsRobot;
                        CopiarMatrizRotar[j].Select_Mode = CopiarMatrizOriginal[j].Select_Mode;
                        CopiarMatrizRotar[j].No_Interfase = CopiarMatrizOriginal[j].No_Interfase;
                        CopiarMatrizRotar[j].No_Out = CopiarMatrizOriginal[j].No_Out;
                        CopiarMatrizRotar[j].No_Pixel = CopiarMatrizOriginal[j].No_Pixel;
                        CopiarMatrizRotar[j].No_Pixeles_Interfase = CopiarMatrizOriginal[j].No_Pixeles_Interfase;
                        CopiarMatrizRotar[j].No_Robot = CopiarMatrizOriginal[j].No_Robot;
                    }
                    break;

                case 3:
                    for (int k = 0; k < CopiarMatrizOriginal.Count; k++)
                    {
                        CopiarMatrizRotar[k].X = CopiarMatrizOriginal[k].Y;
                        CopiarMatrizRotar[k].Y = mayory - CopiarMatrizOriginal[k].X;
                        CopiarMatrizRotar[k].Flag_IsRobot = CopiarMatrizOriginal[k].Flag_IsRobot;
                        CopiarMatrizRotar[k].Flag_Pixel = CopiarMatrizOriginal[k].Flag_Pixel;
                        CopiarMatrizRotar[k].Flag_IsRobot = CopiarMatrizOriginal[k].Flag_IsRobot;
                        CopiarMatrizRotar[k].Select_Mode = CopiarMatrizOriginal[k].Select_Mode;
                        CopiarMatrizRotar[k].No_Interfase = CopiarMatrizOriginal[k].No_Interfase;
                        CopiarMatrizRotar[k].No_Out = CopiarMatrizOriginal[k].No_Out;
                        CopiarMatrizRotar[k].No_Pixel = CopiarMatrizOriginal[k].No_Pixel;
                        CopiarMatrizRotar[k].No_Pixeles_Interfase = CopiarMatrizOriginal[k].No_Pixeles_Interfase;
                        CopiarMatrizRotar[k].No_Robot = CopiarMatrizOriginal[k].No_Robot;
                    }
                    break;

                case 4:
                    for (int m = 0; m < CopiarMatrizOriginal.Count; m++)
                    {
                        CopiarMatrizRotar[m].X = CopiarMatrizOriginal[m].Y;
                        CopiarMatrizRotar[m].Y = CopiarMatrizOriginal[m].X;
                        CopiarMatrizRotar[m].Flag_IsRobot = CopiarMatrizOriginal[m].Flag_IsRobot;
                        CopiarMatrizRotar[m].Flag_Pixel = CopiarMatrizOriginal[m].Flag_Pixel;
                        CopiarMatrizRotar[m].Flag_IsRobot = CopiarMatrizOriginal[m].Flag_IsRobot;
                        CopiarMatrizRotar[m].Select_Mode = CopiarMatrizOriginal[m].Select_Mode;
                        CopiarMatrizRotar[m].No_Interfase = CopiarMatrizOriginal[m].No_Interfase;
                        CopiarMatrizRotar[m].No_Out = CopiarMatrizOriginal[m].No_Out;
                        CopiarMatrizRotar[m].No_Pixel = CopiarMatrizOriginal[m].No_Pixel;
                        CopiarMatrizRotar[m].No_Pixeles_Interfase = CopiarMatrizOriginal[m].No_Pixeles_Interfase;
                        CopiarMatrizRotar[m].No_Robot = CopiarMatrizOriginal[m].No_Robot;
                    }
                    break;

                case 5:
                    for (int n = 0; n < CopiarMatrizOriginal.Count; n++)
                    {
                        CopiarMatrizRotar[n].X = mayorx - CopiarMatrizOriginal[n].Y;
                        CopiarMatrizRotar[n].Y = mayory - CopiarMatrizOriginal[n].X;
                        CopiarMatrizRotar[n].Flag_IsRobot = CopiarMatrizOriginal[n].Flag_IsRobot;
                        CopiarMatrizRotar[n].Flag_Pixel = CopiarMatrizOriginal[n].Flag_Pixel;
                        CopiarMatrizRotar[n].Flag_IsRobot = CopiarMatrizOriginal[n].Flag_IsRobot;
                        CopiarMatrizRotar[n].Select_Mode = CopiarMatrizOriginal[n].Select_Mode;
                        CopiarMatrizRotar[n].No_Interfase = CopiarMatrizOriginal[n].No_Interfase;
                        CopiarMatrizRotar[n].No_Out = CopiarMatrizOriginal[n].No_Out;
                        CopiarMatrizRotar[n].No_Pixel = CopiarMatrizOriginal[n].No_Pixel;
                        CopiarMatrizRotar[n].No_Pixeles_Interfase = CopiarMatrizOriginal[n].No_Pixeles_Interfase;
                        CopiarMatrizRotar[n].No_Robot = CopiarMatrizOriginal[n].No_Robot;
                    }
                    break;
            }
            // Publishes a deep clone rather than the working list, so later rotations of
            // CopiarMatrizRotar do not change what MatrizPixRobCargaLibreria holds.
            list = Estaticos.DeepClone<List<MatrizPixel>>(CopiarMatrizRotar);
            MatrizPixRobCargaLibreria.Clear();
            MatrizPixRobCargaLibreria = new List<MatrizPixel>(list);
        }

        /// <summary>
        /// Performs a stable reorder: pixels are grouped by No_Interfase ascending, then No_Out
        /// ascending, keeping their original relative order inside each group, and No_Pixel becomes
        /// the new position. For example, A(int 1, out 0), B(int 0, out 1) and C(int 0, out 0) come
        /// out as C, B, A with No_Pixel 0, 1, 2.
        /// </summary>
        public static void OrdenaMatriz()
        {
            // The deep clone sizes MatrizPixelesRestaurar to exactly MatrizPixeles.Count, so every
            // write by index below stays in range. Each pixel matches only one interface/output
            // pair, so index never passes Count.
            List<MatrizPixel> list = Estaticos.DeepClone<List<MatrizPixel>>(MatrizPixeles);
            MatrizPixelesRestaurar.Clear();
            MatrizPixelesRestaurar = new List<MatrizPixel>(list);
            int index = 0;
            for (int num2 = 0; num2 < TOTAL_INTERFACE; num2++)
            {
                for (int num3 = 0; num3 < TOTALSALIDASXINTERFASE; num3++)
                {
                    // Scans the whole list once for each interface/output pair, so the cost is
                    // TOTAL_INTERFACE × TOTALSALIDASXINTERFASE × Count. A pixel whose interface or
                    // output lies outside those ranges is never copied, and the trailing slots
                    // keep the cloned data that was already at those positions.
                    for (int i = 0; i < MatrizPixeles.Count; i++)
                    {
                        if ((MatrizPixeles[i].No_Out == num3) && (MatrizPixeles[i].No_Interfase == num2))
                        {
                            MatrizPixelesRestaurar[index].No_Interfase = num2;
                            MatrizPixelesRestaurar[index].No_Out = num3;
                            MatrizPixelesRestaurar[index].No_Pixel = index;
                            MatrizPixelesRestaurar[index].Flag_IsRobot = MatrizPixeles[i].Flag_IsRobot;
                            MatrizPixelesRestaurar[index].X = MatrizPixeles[i].X;
                            MatrizPixelesRestaurar[index].Y = MatrizPixeles[i].Y;
                            MatrizPixelesRestaurar[index].No_Pixeles_Interfase = MatrizPixeles[i].No_Pixeles_Interfase;
                            MatrizPixelesRestaurar[index].No_Robot = MatrizPixeles[i].No_Robot;
                            MatrizPixelesRestaurar[index].Select_Mode = MatrizPixeles[i].Select_Mode;
                            MatrizPixelesRestaurar[index].Flag_Pixel = MatrizPixeles[i].Flag_Pixel;
                            index++;
                        }
                    }
                }
            }
            // At this point the reordered data lives only in MatrizPixelesRestaurar. The clone
            // below gives MatrizPixeles its own objects before the temporary list is cleared at
            // the end.
            MatrizPixeles.Clear();
            List<MatrizPixel> collection = Estaticos.DeepClone<List<MatrizPixel>>(MatrizPixelesRestaurar);
            MatrizPixeles.Clear();
            MatrizPixeles = new List<MatrizPixel>(collection);
            MatrizPixelesRestaurar.Clear();
        }

        /// <summary>
        /// Returns the first pixel at (x, y) on interface n_int, or -1. The same coordinates on
        /// another interface do not match.
        /// </summary>
        public static int obtieneIndexMatrix(List<MatrizPixel> MatrizPixel, int x, int y, int n_int)
        {
            return MatrizPixel.FindIndex(var => (((var.X == x) && (var.Y == y)) && (var.No_Interfase == n_int)));
        }

        public static int obtieneIndexMatrixInterfaz_Pixel(List<MatrizPixel> MatrizPixel, int n_int, int npix)
        {
            return MatrizPixel.FindIndex(var => ((var.No_Interfase == n_int) && (var.No_Pixel == npix)));
        }

        /// <summary>
        /// Returns the mImages list object itself, not a copy, so callers that add or remove frames
        /// change the shared list.
        /// </summary>
        public static List<AnimatedGifFrame> Images
        {
            get
            {
                return mImages;
            }
        }

        /// <summary>
        /// Stretches the whole source bitmap to exactly dstWidth × dstHeight with bicubic
        /// interpolation, without keeping the aspect ratio. For example, 100×50 to 200×200 doubles
        /// the width and quadruples the height. The caller owns the returned Bitmap, and the source
        /// is neither disposed nor changed.
        /// </summary>
        public static Bitmap CambiarTamanoImagen(Bitmap img, int dstWidth, int dstHeight)
        {
            int width = img.Width;
            int height = img.Height;
            Bitmap image = new Bitmap(dstWidth, dstHeight);
            System.Drawing.Drawing2D.Matrix matrix = new System.Drawing.Drawing2D.Matrix();
            using (Graphics graphics = Graphics.FromImage(image))
            {
                graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.Bicubic;
                graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.Default;
                graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                graphics.PageUnit = GraphicsUnit.Display;
                float width1 = ((float) dstWidth) / ((float) width);
                float height1 = ((float) dstHeight) / ((float) height);
                // The destination rectangle is the full new bitmap and the source rectangle is the
                // full input, measured in pixels, so DrawImage does the scaling itself.
                graphics.DrawImage(img, new Rectangle(0, 0, dstWidth, dstHeight), new Rectangle(0, 0, width, height), GraphicsUnit.Pixel);
            }
            return image;
        }

        public static int GetMatrixHeight()
        {
            return No_Pixeles_Y;
        }

        public static int GetMatrixWidth()
        {
            return No_Pixeles_X;
        }

        /// <summary>
        /// Reads the layer size from the selected button and layer of pantalla1. No_Boton and
        /// No_Layer_Selected must be valid indexes at the time of the call.
        /// </summary>
        public static int GetMatrixWidthSelected()
        {
            return MtcsTrabajo.pantalla1.lstBtns[MtcsTrabajo.pantalla1.No_Boton].lyrUser[No_Layer_Selected].Size_X;
        }

        public static int GetMatrixHeightSelected()
        {
            return MtcsTrabajo.pantalla1.lstBtns[MtcsTrabajo.pantalla1.No_Boton].lyrUser[No_Layer_Selected].Size_Y;
        }

        public static int GetMatrixHeight2()
        {
            return No_Pixeles_Y;
        }

        public static int GetMatrixWidth2()
        {
            return No_Pixeles_X;
        }

        /// <summary>
        /// Same as GetMatrixWidthSelected, but for pantalla2, indexed by its own No_Boton and
        /// No_Layer_Selected2.
        /// </summary>
        public static int GetMatrixWidthSelected2()
        {
            return MtcsTrabajo.pantalla2.lstBtns[MtcsTrabajo.pantalla2.No_Boton].lyrUser[No_Layer_Selected2].Size_X;
        }

        public static int GetMatrixHeightSelected2()
        {
            return MtcsTrabajo.pantalla2.lstBtns[MtcsTrabajo.pantalla2.No_Boton].lyrUser[No_Layer_Selected2].Size_Y;
        }

        /// <summary>
        /// This method and the seven that follow return 0 whatever arguments they receive.
        /// </summary>
        public static int Indice()
        {
            return 0;
        }

        public static int IndiceB()
        {
            return 0;
        }

        public static int IndiceSelected()
        {
            return 0;
        }

        public static int IndiceSelectedB()
        {
            return 0;
        }

        public int IndiceSet(int nl, int nb)
        {
            return 0;
        }

        public int IndiceSetB(int nl, int nb)
        {
            return 0;
        }

        public int IndiceSelected_Btn(int nb)
        {
            return 0;
        }

        public int IndiceSelected_BtnB(int nb)
        {
            return 0;
        }

        /// <summary>
        /// Matches only entries whose No_Robotica is 0 on interface nint.
        /// </summary>
        public int ObtieneIndiceRoboticaTest(int nint)
        {
            return RoboticaTest.FindIndex(var => ((var.No_Robotica == 0) && (var.No_Interfase == nint)));
        }

        /// <summary>
        /// Compares model names after trimming both sides with a case-sensitive string.Compare.
        /// "Modelo A " therefore matches "Modelo A" but not "modelo a".
        /// </summary>
        public static int ObtieneIndiceBtnRobot(string modelo)
        {
            return Botones.boton.FindIndex(var => string.Compare(var.NombreModelo.Trim(), modelo.Trim()) == 0);
        }

        /// <summary>
        /// Searches every interface, so it returns the first pixel at (x, y) in list order whatever
        /// its No_Interfase.
        /// </summary>
        public static int BUSCARINDICE_MatrizPixeles(int x, int y)
        {
            return MatrizPixeles.FindIndex(var => ((var.X == x) && (var.Y == y)));
        }

        /// <summary>
        /// Clamps the selected model button before using it as an index. With Count 3 and
        /// No_BtnModeloRobot 5, it becomes 2. The clamped value is written back to
        /// frmefectorobotica, so the correction persists after the call.
        /// </summary>
        public static int INDICEMASTER()
        {
            if (frmefectorobotica.No_BtnModeloRobot >= Btn_ModeloRobot.Count)
            {
                frmefectorobotica.No_BtnModeloRobot = Btn_ModeloRobot.Count - 1;
                if (frmefectorobotica.No_BtnModeloRobot < 0)
                {
                    frmefectorobotica.No_BtnModeloRobot = 0;
                }
            }
            // Looks up the layer by the current interface, scene, universe (passed as the output),
            // the scene's group number and the text of the chosen model button.
            return obtieneIndexLayerRobot(frmefectorobotica.No_InterfaseRobotica, IndiceEscena, UniversoDMX512, GrupoEscenas[IndiceEscena].No_Grupo, Btn_ModeloRobot[frmefectorobotica.No_BtnModeloRobot].Text);
        }

        /// <summary>
        /// For every output i of interface nint, this ensures 512 channel positions (0 to 511)
        /// exist in both channel lists, with i used as the universe number. The Agregar helpers
        /// skip existing entries, so a repeat call adds nothing, but each add does a linear search.
        /// </summary>
        public static void AgregaCanalesDMX512(int nint)
        {
            for (int i = 0; i < TOTALSALIDASXINTERFASE; i++)
            {
                for (int j = 0; j < 0x200; j++)
                {
                    AgregarCanalesDMXFade(nint, j, i);
                    AgregarCanalesDMX(nint, j, i);
                }
            }
        }

        public static int ObtieneIndiceCanalesDMX(int noint, int position, int nouniv)
        {
            return CanalesDMX.FindIndex(var => (((var.No_interfase == noint) && (var.Position == position)) && (var.No_Universo == nouniv)));
        }

        public static int ObtieneIndiceGrupo(int ngrp)
        {
            return GrupoEscenas.FindIndex(var => var.No_Grupo == ngrp);
        }

        public static int ObtieneIndiceCanalesDMXFade(int noint, int position, int nouniv)
        {
            return CanalesDMXFade.FindIndex(var => (((var.No_interfase == noint) && (var.Position == position)) && (var.No_Universo == nouniv)));
        }

        public static int ObtieneIndiceGenMatrix(int nint)
        {
            return GenMatrix.FindIndex(var => var.No_interfase == nint);
        }

        /// <summary>
        /// Returns the first Robotica entry matching interface, universe and robotic number, or -1.
        /// The two methods below use the same predicate.
        /// </summary>
        public static int ObtieneIndiceRoboticaGenerarRobotica(int nint, int nouniv, int nrbt)
        {
            return Robotica.FindIndex(var => ((var.No_interfase == nint) && (var.No_Universo == nouniv)) && (var.No_Robotica == nrbt));
        }

        public static int ObtieneIndiceRoboticaUniverso(int nint, int nouniv, int nrbt)
        {
            return Robotica.FindIndex(var => ((var.No_interfase == nint) && (var.No_Universo == nouniv)) && (var.No_Robotica == nrbt));
        }

        public static int ObtieneIndiceRobotica(int nint, int nouniv, int nrbt)
        {
            return Robotica.FindIndex(var => ((var.No_interfase == nint) && (var.No_Universo == nouniv)) && (var.No_Robotica == nrbt));
        }

        public static int obtieneIndexFxCircRobot(List<EfxCirculoRobot> efxcirc, int nlyr)
        {
            return efxcirc.FindIndex(var => var.No_Btn_LayerEfect == nlyr);
        }

        public static int obtieneIndexFxCuadroRobot(List<EfxCuadroRobot> efxcuadro, int nlyr)
        {
            return efxcuadro.FindIndex(var => var.No_Btn_LayerEfect == nlyr);
        }

        public static int obtieneIndexFxSenoRobot(List<EfxSenoRobot> efxseno, int nlyr)
        {
            return efxseno.FindIndex(var => var.No_Btn_LayerEfect == nlyr);
        }

        public static int obtieneIndexFxmanual(List<EfxManualRobot> efxmanu, int nlyr)
        {
            return efxmanu.FindIndex(var => var.No_Btn_LayerEfect == nlyr);
        }

        /// <summary>
        /// Searches the robots of GrpSelected[ngrp] in the current scene IndiceEscena. Here ngrp is
        /// a position in GrpSelected, not a No_Grupo value. Model names are compared after
        /// trimming.
        /// </summary>
        public static int obtieneIndiceGrupoEscenasRobot(int nint, int ngrp, string namerbt, int nrbt, int nuniv)
        {
            return GrupoEscenas[IndiceEscena].GrpSelected[ngrp].Robots.FindIndex(var => (((var.No_interfase == nint) && string.Compare(var.NombreModelo.Trim(), namerbt.Trim()) == 0) && (var.No_Robot == nrbt)) && (var.UniversoRobot == nuniv));
        }

        /// <summary>
        /// All five keys must match. The model name is compared after trimming, with case
        /// mattering.
        /// </summary>
        public static int obtieneIndexLayerRobot(int noint, int nscna, int nout, int ngrp, string namerbt)
        {
            return LayerRbtica.FindIndex(var => ((((var.No_OUT == nout) && (var.No_Interfaz == noint)) && (var.No_escena == nscna)) && (var.No_Grupo == ngrp)) && (string.Compare(var.NameRobot.Trim(), namerbt.Trim()) == 0));
        }

        /// <summary>
        /// Indexes layerrbtsecu[indicesecu] and then its LayerRobot[indice] directly, so both
        /// positions must be in range before the effect list is searched. The three methods below
        /// work the same way for the other effect lists.
        /// </summary>
        public static int obtieneIndexFxManualRobotSecuencia(List<LayerRobotSecuencia> layerrbtsecu, int indicesecu, int indice, int nlyr)
        {
            return layerrbtsecu[indicesecu].LayerRobot[indice].EfxManualRobot.FindIndex(var => var.No_Btn_LayerEfect == nlyr);
        }

        public static int obtieneIndexFxSenoRobotSecuencia(List<LayerRobotSecuencia> layerrbtsecu, int indicesecu, int indice, int nlyr)
        {
            return layerrbtsecu[indicesecu].LayerRobot[indice].EfxSenRbt.FindIndex(var => var.No_Btn_LayerEfect == nlyr);
        }

        public static int obtieneIndexFxCirculoRobotSecuencia(List<LayerRobotSecuencia> layerrbtsecu, int indicesecu, int indice, int nlyr)
        {
            return layerrbtsecu[indicesecu].LayerRobot[indice].EfxCircRbt.FindIndex(var => var.No_Btn_LayerEfect == nlyr);
        }

        public static int obtieneIndexFxCuadroRobotSecuencia(List<LayerRobotSecuencia> layerrbtsecu, int indicesecu, int indice, int nlyr)
        {
            return layerrbtsecu[indicesecu].LayerRobot[indice].EfxCuadroRbt.FindIndex(var => var.No_Btn_LayerEfect == nlyr);
        }

        public static int obtieneIndexLayerRobotSecuencia(int nscna, int nsecu)
        {
            return LayerRbticaSecuencia.FindIndex(var => (var.No_escena == nscna) && (var.No_Secuencia == nsecu));
        }

        /// <summary>
        /// Unlike obtieneIndexLayerRobot, this ignores interface and robot name and matches only
        /// output, scene and group within one sequence entry.
        /// </summary>
        public static int obtieneIndexLayerRobotSecuenciaEfecto(int indice, int nscna, int nout, int ngrp)
        {
            return LayerRbticaSecuencia[indice].LayerRobot.FindIndex(var => ((var.No_OUT == nout) && (var.No_escena == nscna)) && (var.No_Grupo == ngrp));
        }

        /// <summary>
        /// Only noint, nscna, nout, ngrp and namemodelo reach the lookup, so nobtnmdlo has no
        /// effect on the result.
        /// </summary>
        public static int INDICESNAOUTGRP(int noint, int nscna, int nout, int ngrp, int nobtnmdlo, string namemodelo)
        {
            return obtieneIndexLayerRobot(noint, nscna, nout, ngrp, namemodelo);
        }

        public static int ObtieneIndiceAsignarDMX(int noint, int nuniv)
        {
            return AsignarDMX.FindIndex(var => ((var.No_interfase == noint) && (var.No_Universo == nuniv)));
        }

        public static int ObtieneIndiceConfigMODE(int noint)
        {
            return ConfigMODE.FindIndex(var => var.No_Interfase == noint);
        }

        public static int ObtieneIndicePointerSecu(int indiceescena)
        {
            return PointerSecu.FindIndex(var => var.IndiceEscena == indiceescena);
        }

        public static int ObtieneIndicePointerSecuPlay(int indiceescena)
        {
            return PointerSecuPlay.FindIndex(var => var.IndiceEscena == indiceescena);
        }

        /// <summary>
        /// Adds at most one pointer entry per scene. If PointerSecu already has one for
        /// IndiceEscena, nothing changes.
        /// </summary>
        public static void AgregarSecuencia()
        {
            int index = ObtieneIndicePointerSecu(IndiceEscena);
            if (index < 0)
            {
                PointerSecu.Add(new SecuenciasDMX { IndiceEscena = IndiceEscena });
            }
        }

        public static void AgregarSecuenciaPlay()
        {
            int index = ObtieneIndicePointerSecuPlay(IndiceEscena);
            if (index < 0)
            {
                PointerSecuPlay.Add(new SecuenciasDMX { IndiceEscena = IndiceEscena });
            }
        }

        /// <summary>
        /// Adds the robot to group position ngrp of the current scene only if no robot with the
        /// same interface, trimmed model name, number and universe is already there. New robots
        /// start with FlagClickRobot false.
        /// </summary>
        public static void AgregarRobotsModelo(int nint, int ngrp, string Modeloname, int nrbt, int nuniv, int nsecu)
        {
            int index = obtieneIndiceGrupoEscenasRobot(nint, ngrp, Modeloname, nrbt, nuniv);
            if (index < 0)
            {
                GrupoEscenas[IndiceEscena].GrpSelected[ngrp].Robots.Add(new Botones { FlagClickRobot = false, UniversoRobot = nuniv, No_interfase = nint, No_Grupo = ngrp, No_Robot = nrbt, NombreModelo = Modeloname, No_Secuencia = nsecu });
            }
        }

        /// <summary>
        /// Records TotalPointerUndo from PointerUndo, then appends a snapshot of six lists to
        /// History. Each list is deep-cloned first, so later edits to the live lists do not change
        /// this history entry.
        /// </summary>
        public static void GenerarHistorialRedoUndo()
        {
            TotalPointerUndo = PointerUndo;
            List<MatrizPixel> list = Estaticos.DeepClone<List<MatrizPixel>>(MatrizPixeles);
            List<ConfiguraMODE> list2 = Estaticos.DeepClone<List<ConfiguraMODE>>(ConfigMODE);
            List<Roboticas> list3 = Estaticos.DeepClone<List<Roboticas>>(Robotica);
            List<MatrizPixel> list4 = Estaticos.DeepClone<List<MatrizPixel>>(MatrizPixRoboticas);
            List<AsignarDMX> list5 = Estaticos.DeepClone<List<AsignarDMX>>(AsignarDMX);
            List<MatrizPixel> list6 = Estaticos.DeepClone<List<MatrizPixel>>(GenMatrix);
            // Each snapshot list wraps a clone that no other code holds, so the Command's lists
            // share no element objects with the live state.
            History.Add(new Command { Matrizpix = new List<MatrizPixel>(list), ModeConf = new List<ConfiguraMODE>(list2), Rbtica = new List<Roboticas>(list3), MatrizpixRbtic = new List<MatrizPixel>(list4), AsigRbtica = new List<AsignarDMX>(list5), Gmatrix = new List<MatrizPixel>(list6) });
        }

        public static void AgregarRobotsModeloClick(int nint, int ngrp, int nrbt, string Modeloname)
        {
        }

        /// <summary>
        /// Adds the channel only if no entry with the same interface, position and universe exists,
        /// so calling it again is harmless.
        /// </summary>
        public static void AgregarCanalesDMX(int noint, int position, int nouniv)
        {
            int index = ObtieneIndiceCanalesDMX(noint, position, nouniv);
            if (index < 0)
            {
                CanalesDMX.Add(new CanalDMX { No_Universo = nouniv, No_interfase = noint, Position = position });
            }
        }

        public static void AgregarCanalesDMXFade(int noint, int position, int nouniv)
        {
            int index = ObtieneIndiceCanalesDMXFade(noint, position, nouniv);
            if (index < 0)
            {
                CanalesDMXFade.Add(new CanalDMXFade { No_Universo = nouniv, No_interfase = noint, Position = position });
            }
        }

        /// <summary>
        /// Get-or-create: returns the index of the manual effect for nlyr in layer indice, adding a
        /// blank one first if none exists. Because the new entry is appended and was not there
        /// before, the repeated search returns its position, Count-1.
        /// </summary>
        public static int AgregaLayerEfectoManual(List<LayerRobot> layerfuncRobot, int indice, int nlyr)
        {
            int index = obtieneIndexFxmanual(layerfuncRobot[indice].EfxManualRobot, nlyr);
            if (index < 0)
            {
                layerfuncRobot[indice].EfxManualRobot.Add(new EfxManualRobot { No_Btn_LayerEfect = nlyr });
                index = obtieneIndexFxmanual(layerfuncRobot[indice].EfxManualRobot, nlyr);
            }
            return index;
        }

        public static int AgregaLayerEfectoSeno(List<LayerRobot> layerfuncRobot, int indice, int nlyr)
        {
            int index = obtieneIndexFxSenoRobot(layerfuncRobot[indice].EfxSenRbt, nlyr);
            if (index < 0)
            {
                // A new sine effect starts with amplitude 64, frequency 1, step 1, Y offset 0x7f,
                // and angle and phase 0.
                layerfuncRobot[indice].EfxSenRbt.Add(new EfxSenoRobot { Amplitud = 64f, Frecuencia = 1f, Step_Grados_Seno = 1, YOffSet = 0x7f, Grados_Seno = 0, Fase = 0, No_Btn_LayerEfect = nlyr });
                index = obtieneIndexFxSenoRobot(layerfuncRobot[indice].EfxSenRbt, nlyr);
            }
            return index;
        }

        public static int AgregaLayerEfectoCuadro(List<LayerRobot> layerfuncRobot, int indice, int nlyr)
        {
            int index = obtieneIndexFxCuadroRobot(layerfuncRobot[indice].EfxCuadroRbt, nlyr);
            if (index < 0)
            {
                // A new square effect starts with amplitude and Y offset 0x7f, step, length and X
                // of 1, and angle, signal and phase of 0.
                layerfuncRobot[indice].EfxCuadroRbt.Add(new EfxCuadroRobot { AmplitudCuadro = 0x7f, StepCuadro = 1, XLong_Cuadro = 1, OffsetY_Cuadro = 0x7f, No_Btn_LayerEfect = nlyr, GradosCuadro = 0, SeñalCuadrada = 0, Fase = 0, X_Cuadro = 1 });
                index = obtieneIndexFxCuadroRobot(layerfuncRobot[indice].EfxCuadroRbt, nlyr);
            }
            return index;
        }

        public static int AgregaLayerEfectoCirculo(List<LayerRobot> layerfuncRobot, int indice, int nlyr)
        {
            int index = obtieneIndexFxCircRobot(layerfuncRobot[indice].EfxCircRbt, nlyr);
            if (index < 0)
            {
                // A new circle effect starts with radius and both offsets at 0x7f, direction 1,
                // step 1, and angle and phase 0.
                layerfuncRobot[indice].EfxCircRbt.Add(new EfxCirculoRobot { Radio = 0x7f, GradosCirculo = 0, OffsetX_Circ = 0x7f, OffsetY_Circ = 0x7f, SentidoCirculo = 1, StepGrados = 1, Fase = 0, No_Btn_LayerEfect = nlyr });
                index = obtieneIndexFxCircRobot(layerfuncRobot[indice].EfxCircRbt, nlyr);
            }
            return index;
        }
    }
}
