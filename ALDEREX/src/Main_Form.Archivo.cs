using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace ALDEREX
{
    /// <summary>
    /// Nuevo, abrir y guardar el show (.rcr). El archivo es el de varMasterSerializer: siete
    /// secciones en orden fijo (cabecera, lado 1, lado 2, robotica, red, MIDI, teclado).
    /// </summary>
    public partial class Main_Form
    {
        /// <summary>
        /// Deja el programa como al arrancar: sin memorias, sin layers, sin mapa ni robotica.
        /// </summary>
        private void Limpiar_Todo()
        {
            Init_Valores();
        }

        private void Cargar_Archivo()
        {
            OpenFileDialog abrirArchivo = new OpenFileDialog();
            abrirArchivo.Title = "Abrir archivo";
            abrirArchivo.Filter = "Archivo XRC (*.rcr)|*.rcr";
            if (abrirArchivo.ShowDialog() == DialogResult.OK)
            {
                // Se lee antes de limpiar, asi un archivo rechazado deja el show como estaba; se
                // lee otra vez despues, porque Limpiar_Todo borra lo que la lectura puso.
                if (CargarDatosDeArchivoDeserealizado(abrirArchivo.FileName))
                {
                    Limpiar_Todo();
                    CargarDatosDeArchivoDeserealizado(abrirArchivo.FileName);
                    RestaurarDatosCargados();
                }
                else
                {
                    MessageBox.Show("Archivo dañado o no compatible", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void Salvar_ArchivoComo()
        {
            SaveFileDialog salvarArchivo = new SaveFileDialog();
            salvarArchivo.Title = "Guardar archivo como";
            salvarArchivo.Filter = "Archivo XRC (*.rcr)|*.rcr";
            if (salvarArchivo.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    Salvar_Archivo(salvarArchivo.FileName);
                }
                catch
                {
                    MessageBox.Show("No se pudo guardar el archivo", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Escribe el show entero: cabecera (matriz, modos de las interfaces, mapa de pixeles,
        /// calendario), las memorias y layers de los dos lados, la robotica, las interfaces de red,
        /// el MIDI y el teclado.
        /// </summary>
        public static void Salvar_Archivo(string path)
        {
            List<varMaster> datos = new List<varMaster>();
            datos.Add(new varMaster(varMaster.versionMaster, VariablesGlobal.No_Pixeles_X, VariablesGlobal.No_Pixeles_Y, VariablesGlobal.CombiRGB, VariablesGlobal.ConexionMode,
                VariablesGlobal.ConfigMODE, varMaster.owner, VariablesGlobal.GenMatrix, VariablesGlobal.MatrizPixeles, VariablesGlobal.MatrizPixRoboticas, VariablesGlobal.LayerCueCal));
            datos.Add(new varMaster(VariablesGlobal.StoreMem, VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns));
            datos.Add(new varMaster(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns, VariablesGlobal.StoreMem2));
            datos.Add(new varMaster(VariablesGlobal.CanalesDMX, VariablesGlobal.CanalesDMXFade, VariablesGlobal.AsignarDMX, VariablesGlobal.PointerSecu, VariablesGlobal.PointerSecuPlay,
                VariablesGlobal.Flag_IsRobot, Botones.boton, VariablesGlobal.Btn_ModeloRobot, VariablesGlobal.GrupoEscenas, VariablesGlobal.Robotica, VariablesGlobal.LayerRbtica, VariablesGlobal.LayerRbticaSecuencia));
            datos.Add(new varMaster(VariablesGlobal.lyrXRCNet, VariablesGlobal.lyrnetwork));
            datos.Add(new varMaster(VariablesGlobal.CAPASMIDI));
            datos.Add(new varMaster(VariablesGlobal.lyrkey));
            File.WriteAllBytes(path, datos.Serialize());
        }

        /// <summary>
        /// Lee el show y lo pone en las listas del programa. Devuelve false, sin tocar esas listas,
        /// cuando el archivo no es un show: le falta una seccion, un lector se queda sin datos
        /// (archivo vacio o cortado) o la version cifrada de la cabecera no es la de este programa.
        /// Los lectores de las secciones ya fijan algunos valores globales al leer (dispositivo
        /// MIDI, lista de cues, velocidades); esos quedan como los dejo el lector.
        /// </summary>
        public static bool CargarDatosDeArchivoDeserealizado(string path)
        {
            varMaster cabecera, lado1, lado2, robotica, red, midi, teclado;
            try
            {
                List<varMaster> datos = varMasterSerializer.Deserialize(File.ReadAllBytes(path));
                cabecera = datos[0];
                lado1 = datos[1];
                lado2 = datos[2];
                robotica = datos[3];
                red = datos[4];
                midi = datos[5];
                teclado = datos[6];
                if (!Criptografia.Decrypt(cabecera.m_version, varMaster.passMaster, "comodin", "MD5", 2, "Ralvavel Electronicos", 256).Contains(varMaster.passMaster))
                {
                    return false;
                }
            }
            catch
            {
                return false;
            }

            VariablesGlobal.No_Pixeles_X = cabecera.m_no_pixeles_x;
            VariablesGlobal.No_Pixeles_Y = cabecera.m_no_pixeles_y;
            VariablesGlobal.CombiRGB = cabecera.m_combinacion_rgb;
            VariablesGlobal.ConexionMode = cabecera.m_modo_conexion;
            Reemplazar(VariablesGlobal.ConfigMODE, cabecera.m_configmode);
            Reemplazar(VariablesGlobal.GenMatrix, cabecera.m_gen_matrix);
            Reemplazar(VariablesGlobal.MatrizPixeles, cabecera.m_matrixpxls);
            Reemplazar(VariablesGlobal.MatrizPixRoboticas, cabecera.m_matrixpxlsrbticas);
            Reemplazar(VariablesGlobal.LayerCueCal, cabecera.m_calendar);

            Reemplazar(VariablesGlobal.StoreMem, lado1.m_storemem);
            Reemplazar(VariablesGlobal.MtcsTrabajo.pantalla1.lstBtns, lado1.m_lstbtns);
            Reemplazar(VariablesGlobal.StoreMem2, lado2.m_storemem);
            Reemplazar(VariablesGlobal.MtcsTrabajo.pantalla2.lstBtns, lado2.m_lstbtns2);

            Reemplazar(VariablesGlobal.CanalesDMX, robotica.m_canalesdmx);
            Reemplazar(VariablesGlobal.CanalesDMXFade, robotica.m_canalesdmxfade);
            Reemplazar(VariablesGlobal.AsignarDMX, robotica.m_asignardmx);
            Reemplazar(VariablesGlobal.PointerSecu, robotica.m_pointersecu);
            Reemplazar(VariablesGlobal.PointerSecuPlay, robotica.m_pointersecuplay);
            Array.Copy(robotica.m_flag_isrobot, VariablesGlobal.Flag_IsRobot, VariablesGlobal.Flag_IsRobot.Length);
            Reemplazar(Botones.boton, robotica.m_boton);
            Reemplazar(VariablesGlobal.Btn_ModeloRobot, robotica.m_btn_modelorobot_text);
            Reemplazar(VariablesGlobal.GrupoEscenas, robotica.m_grupo);
            Reemplazar(VariablesGlobal.Robotica, robotica.m_robotica);
            Reemplazar(VariablesGlobal.LayerRbtica, robotica.m_layerrbtica);
            Reemplazar(VariablesGlobal.LayerRbticaSecuencia, robotica.m_layerrbticasecuencia);

            Reemplazar(VariablesGlobal.lyrXRCNet, red.m_layerxrcnet);
            VariablesGlobal.lyrnetwork = red.m_layerxrcaux;

            Reemplazar(VariablesGlobal.CAPASMIDI, midi.m_capasmidi);
            Reemplazar(VariablesGlobal.lyrkey, teclado.m_key);
            return true;
        }

        /// <summary>
        /// El contenido cambia dentro de la misma lista, asi quien ya la tiene ve lo cargado.
        /// </summary>
        private static void Reemplazar<T>(List<T> destino, List<T> cargado)
        {
            destino.Clear();
            destino.AddRange(cargado);
        }

        /// <summary>
        /// Lleva lo cargado a la pantalla: tamano de la matriz en los dos lados y en el master, y
        /// los layers de la memoria 0 de cada lado con sus faders.
        /// </summary>
        private void RestaurarDatosCargados()
        {
            VariablesGlobal.MtcsTrabajo.pantalla1.No_Boton = 0;
            VariablesGlobal.MtcsTrabajo.pantalla2.No_Boton = 0;
            VariablesGlobal.No_Boton2 = 0;
            VariablesGlobal.MtcsTrabajo.pantalla1.Npixles(VariablesGlobal.No_Pixeles_X, VariablesGlobal.No_Pixeles_Y);
            VariablesGlobal.MtcsTrabajo.pantalla2.Npixles(VariablesGlobal.No_Pixeles_X, VariablesGlobal.No_Pixeles_Y);

            // Como en Init_Valores: el master cambia de tamano con su evento y MeTimer detenidos.
            VariablesGlobal.MtcsTrabajo.PantallaMaster.StopEvento();
            MeTimer.Stop();
            VariablesGlobal.MtcsTrabajo.PantallaMaster.AjustarTamañoNopixels(VariablesGlobal.No_Pixeles_X, VariablesGlobal.No_Pixeles_Y);
            MeTimer.Start();

            Recupera_Layers();
            Recupera_Layers2();

            VariablesGlobal.MtcsTrabajo.pantalla1.AjusteZoom();
            VariablesGlobal.MtcsTrabajo.pantalla1.CentroDisplay();
            VariablesGlobal.MtcsTrabajo.pantalla2.AjusteZoom();
            VariablesGlobal.MtcsTrabajo.pantalla2.CentroDisplay();
            VariablesGlobal.MtcsTrabajo.PantallaMaster.AjusteZoom();
            VariablesGlobal.MtcsTrabajo.PantallaMaster.CentroDisplay();
            VariablesGlobal.MtcsTrabajo.PantallaMaster.StartEvento();
            FrmNet.frmnet.refrescartiempoframe();
        }
    }
}
