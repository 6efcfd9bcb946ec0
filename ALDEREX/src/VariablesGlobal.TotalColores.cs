/*
 * Reads and writes the per-effect colour settings of the selected layer, taking the selection from
 * global state rather than from parameters. Each method walks MtcsTrabajo's screen object to the
 * button at No_Boton and then to the selected layer. It then switches on that layer's TypeEffect
 * to reach the one effect object that owns the colour count or colour table. TotalColores and
 * QueEfectoEs work on pantalla1 with No_Layer_Selected, while TotalColoresB reads pantalla2 with
 * No_Layer_Selected2. The counts read here and the tables written here sit on the same effect
 * objects, so an effect type is handled only where its switch lists it.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ALDEREX
{
    public partial class VariablesGlobal  // Clase Variables Globales - Se cambio para ser utilizadas desde la clase LAYERDATOS sin tener que enlazarlas con objetos
    {
        #region Funciones
        /// <summary>
        /// Obtener los Totales de color Segun el Efecto 
        /// </summary>
        /// <returns>Total de Colores configurado del Efecto Designado</returns>
        public static int TotalColores()
        {
            // Starts at 0 and stays 0 when TypeEffect matches no case below, so an effect type
            // with no branch here reports zero colours instead of throwing.
            int color = 0;
            // The button index comes from pantalla1.No_Boton and the layer index from the shared
            // No_Layer_Selected. Both must be valid indexes into lstBtns and lyrUser when this
            // runs, because the whole chain is evaluated here and again inside whichever case
            // matches.
            switch (MtcsTrabajo.pantalla1.lstBtns[MtcsTrabajo.pantalla1.No_Boton].lyrUser[No_Layer_Selected].TypeEffect)
            {
                // Each case reads a differently named count field from a differently named effect
                // object, so a new case must use the exact object and field that belong to its
                // effect type.
                case LAYERDATOS.Numerador.Effect_Type.ColorChange:
                    // ColorChange keeps its count in LayerChgd.Total_Change; QueEfectoEs writes
                    // the colours of the same effect into LayerChgd.ColorTableChange on that same
                    // object.
                    color = MtcsTrabajo.pantalla1.lstBtns[MtcsTrabajo.pantalla1.No_Boton].lyrUser[No_Layer_Selected].LayerChgd.Total_Change;
                    break;
                // ColorsFade goes through the LayerPWM object, so its count is Total_PWM rather
                // than a field named after the fade.
                case LAYERDATOS.Numerador.Effect_Type.ColorsFade:
                    color = MtcsTrabajo.pantalla1.lstBtns[MtcsTrabajo.pantalla1.No_Boton].lyrUser[No_Layer_Selected].LayerPWM.Total_PWM;
                    break;
                // Example: a Rain layer whose LayerRain.TotalColor_Rain holds 5 leaves color at 5,
                // and the method returns 5.
                case LAYERDATOS.Numerador.Effect_Type.Rain:
                    color = MtcsTrabajo.pantalla1.lstBtns[MtcsTrabajo.pantalla1.No_Boton].lyrUser[No_Layer_Selected].LayerRain.TotalColor_Rain;
                    break;
                case LAYERDATOS.Numerador.Effect_Type.SnakeColor:
                    color = MtcsTrabajo.pantalla1.lstBtns[MtcsTrabajo.pantalla1.No_Boton].lyrUser[No_Layer_Selected].LayerSnake.Total_Snake;
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Senoide:
                    color = MtcsTrabajo.pantalla1.lstBtns[MtcsTrabajo.pantalla1.No_Boton].lyrUser[No_Layer_Selected].LayerSeno.Total_Color_Seno;
                    break;
                // From Scroll onward several effects use a field simply named Total_Color, while
                // the earlier ones carry the effect in the field name, such as Total_Color_Explo
                // or Total_Color_Lines.
                case LAYERDATOS.Numerador.Effect_Type.Scroll:
                    color = MtcsTrabajo.pantalla1.lstBtns[MtcsTrabajo.pantalla1.No_Boton].lyrUser[No_Layer_Selected].LayerScroll.Total_Color;
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Explosion:
                    color = MtcsTrabajo.pantalla1.lstBtns[MtcsTrabajo.pantalla1.No_Boton].lyrUser[No_Layer_Selected].LayerExplo.Total_Color_Explo;
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Lineas:
                    color = MtcsTrabajo.pantalla1.lstBtns[MtcsTrabajo.pantalla1.No_Boton].lyrUser[No_Layer_Selected].LayerLines.Total_Color_Lines;
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Objetos:
                    color = MtcsTrabajo.pantalla1.lstBtns[MtcsTrabajo.pantalla1.No_Boton].lyrUser[No_Layer_Selected].LayerShapes.Total_Color_Shapes;
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Gusanos:
                    color = MtcsTrabajo.pantalla1.lstBtns[MtcsTrabajo.pantalla1.No_Boton].lyrUser[No_Layer_Selected].LayerGusanos.Total_ColorGusanos;
                    break;
                case LAYERDATOS.Numerador.Effect_Type.ObjetosInOut:
                    color = MtcsTrabajo.pantalla1.lstBtns[MtcsTrabajo.pantalla1.No_Boton].lyrUser[No_Layer_Selected].LayerObjetosInOut.Total_ColorInOut;
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Petalos:
                    color = MtcsTrabajo.pantalla1.lstBtns[MtcsTrabajo.pantalla1.No_Boton].lyrUser[No_Layer_Selected].LayerPetalos.Total_ColorPetalos;
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Huracan:
                    color = MtcsTrabajo.pantalla1.lstBtns[MtcsTrabajo.pantalla1.No_Boton].lyrUser[No_Layer_Selected].LayerHuracan.Total_Color_Huracan;
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Radar:
                    color = MtcsTrabajo.pantalla1.lstBtns[MtcsTrabajo.pantalla1.No_Boton].lyrUser[No_Layer_Selected].LayerRadar.Total_Color_Radar;
                    break;
                // The enum value and the effect object do not always share a name: Pongs reads
                // LayerPings, Objetos reads LayerShapes, Ventilador reads LayerFan, Estrellas
                // reads LayerStarField and Acercamiento reads LayerObjetoZoom.
                case LAYERDATOS.Numerador.Effect_Type.Pongs:
                    color = MtcsTrabajo.pantalla1.lstBtns[MtcsTrabajo.pantalla1.No_Boton].lyrUser[No_Layer_Selected].LayerPings.Total_Color_Ping;
                    break;
                // Plasma through Acercamiento all read a field named Total_Color, except Mosaico,
                // which reads TotalColor_Mosaico.
                case LAYERDATOS.Numerador.Effect_Type.Plasma:
                    color = MtcsTrabajo.pantalla1.lstBtns[MtcsTrabajo.pantalla1.No_Boton].lyrUser[No_Layer_Selected].LayerPlasma.Total_Color;
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Rebotes:
                    color = MtcsTrabajo.pantalla1.lstBtns[MtcsTrabajo.pantalla1.No_Boton].lyrUser[No_Layer_Selected].LayerRebotes.Total_Color;
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Relleno:
                    color = MtcsTrabajo.pantalla1.lstBtns[MtcsTrabajo.pantalla1.No_Boton].lyrUser[No_Layer_Selected].LayerRelleno.Total_Color;
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Rotacion:
                    color = MtcsTrabajo.pantalla1.lstBtns[MtcsTrabajo.pantalla1.No_Boton].lyrUser[No_Layer_Selected].LayerRotacion.Total_Color;
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Satelite:
                    color = MtcsTrabajo.pantalla1.lstBtns[MtcsTrabajo.pantalla1.No_Boton].lyrUser[No_Layer_Selected].LayerSatelite.Total_Color;
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Ventilador:
                    color = MtcsTrabajo.pantalla1.lstBtns[MtcsTrabajo.pantalla1.No_Boton].lyrUser[No_Layer_Selected].LayerFan.Total_Color;
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Mosaico:
                    color = MtcsTrabajo.pantalla1.lstBtns[MtcsTrabajo.pantalla1.No_Boton].lyrUser[No_Layer_Selected].LayerMosaico.TotalColor_Mosaico;
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Orbitando:
                    color = MtcsTrabajo.pantalla1.lstBtns[MtcsTrabajo.pantalla1.No_Boton].lyrUser[No_Layer_Selected].LayerOrbita.Total_Color;
                    break;
                case LAYERDATOS.Numerador.Effect_Type.MetaBolas:
                    color = MtcsTrabajo.pantalla1.lstBtns[MtcsTrabajo.pantalla1.No_Boton].lyrUser[No_Layer_Selected].LayerMetaBolas.Total_Color;
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Fuego:
                    color = MtcsTrabajo.pantalla1.lstBtns[MtcsTrabajo.pantalla1.No_Boton].lyrUser[No_Layer_Selected].LayerFuego.Total_Color;
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Espacial:
                    color = MtcsTrabajo.pantalla1.lstBtns[MtcsTrabajo.pantalla1.No_Boton].lyrUser[No_Layer_Selected].LayerEspacial.Total_Color;
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Estrellas:
                    color = MtcsTrabajo.pantalla1.lstBtns[MtcsTrabajo.pantalla1.No_Boton].lyrUser[No_Layer_Selected].LayerStarField.Total_Color;
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Gotas:
                    color = MtcsTrabajo.pantalla1.lstBtns[MtcsTrabajo.pantalla1.No_Boton].lyrUser[No_Layer_Selected].LayerGotas.Total_Color;
                    break;
                // Adding an effect type means adding a matching case here, in QueEfectoEs and in
                // TotalColoresB; if it is missing here, this method returns 0 for that type.
                case LAYERDATOS.Numerador.Effect_Type.Acercamiento:
                    color = MtcsTrabajo.pantalla1.lstBtns[MtcsTrabajo.pantalla1.No_Boton].lyrUser[No_Layer_Selected].LayerObjetoZoom.Total_Color;
                    break;
            }
            // The result is the stored count as held on the effect object, with no clamping or
            // check against the size of its colour table.
            return color;
        }
        /// <summary>
        /// Se carga en el arreglo Global el color de la tabla correspondiente
        /// </summary>
        /// <param name="ColorShow">Color a Almacenar en el arreglo</param>
        public static void QueEfectoEs(System.Drawing.Color ColorShow)
        {
            // Flag_Init is cleared before the switch and so on every call, even when TypeEffect
            // matches no case and no colour gets stored.
            MtcsTrabajo.pantalla1.lstBtns[MtcsTrabajo.pantalla1.No_Boton].lyrUser[No_Layer_Selected].Flag_Init = false;
            // Uses the same lookup as TotalColores, pantalla1 with No_Layer_Selected, so as long
            // as the selection globals are unchanged between the calls, this writes into the layer
            // whose count TotalColores reads.
            switch (MtcsTrabajo.pantalla1.lstBtns[MtcsTrabajo.pantalla1.No_Boton].lyrUser[No_Layer_Selected].TypeEffect)
            {
                // Each case writes ColorShow at position Pointer_No_Color in the effect's own
                // table. For a Scroll layer with Pointer_No_Color at 2, LayerScroll.ColorTable[2]
                // takes the colour and every other slot keeps its value.
                case LAYERDATOS.Numerador.Effect_Type.ColorChange:
                    // Pointer_No_Color is a shared global, not a parameter, so it must hold an
                    // index inside the target table before this call; nothing here checks it
                    // against the table size or the stored count.
                    MtcsTrabajo.pantalla1.lstBtns[MtcsTrabajo.pantalla1.No_Boton].lyrUser[No_Layer_Selected].LayerChgd.ColorTableChange[(Pointer_No_Color)] = ColorShow;
                    break;
                case LAYERDATOS.Numerador.Effect_Type.ColorsFade:
                    // ColorsFade stores into LayerPWM.ColorTablePWM, the table on the same object
                    // as the Total_PWM count read by TotalColores.
                    MtcsTrabajo.pantalla1.lstBtns[MtcsTrabajo.pantalla1.No_Boton].lyrUser[No_Layer_Selected].LayerPWM.ColorTablePWM[(Pointer_No_Color)] = ColorShow;
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Rain:
                    MtcsTrabajo.pantalla1.lstBtns[MtcsTrabajo.pantalla1.No_Boton].lyrUser[No_Layer_Selected].LayerRain.ColorTableRain[(Pointer_No_Color)] = ColorShow;
                    break;
                case LAYERDATOS.Numerador.Effect_Type.SnakeColor:
                    MtcsTrabajo.pantalla1.lstBtns[MtcsTrabajo.pantalla1.No_Boton].lyrUser[No_Layer_Selected].LayerSnake.ColorTableSnake[(Pointer_No_Color)] = ColorShow;
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Senoide:
                     MtcsTrabajo.pantalla1.lstBtns[MtcsTrabajo.pantalla1.No_Boton].lyrUser[No_Layer_Selected].LayerSeno.ColorTableSeno[(Pointer_No_Color)] = ColorShow;
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Scroll:
                     // Scroll and the effects from Plasma onward write into a table named just
                     // ColorTable, except Mosaico, which uses ColorTableMosaico; earlier effects
                     // use suffixed names such as ColorTableRain.
                     MtcsTrabajo.pantalla1.lstBtns[MtcsTrabajo.pantalla1.No_Boton].lyrUser[No_Layer_Selected].LayerScroll.ColorTable[(Pointer_No_Color)] = ColorShow;
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Explosion:
                     MtcsTrabajo.pantalla1.lstBtns[MtcsTrabajo.pantalla1.No_Boton].lyrUser[No_Layer_Selected].LayerExplo.ColorTableExplo[(Pointer_No_Color)] = ColorShow;
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Lineas:
                     MtcsTrabajo.pantalla1.lstBtns[MtcsTrabajo.pantalla1.No_Boton].lyrUser[No_Layer_Selected].LayerLines.ColorTableLines[(Pointer_No_Color)] = ColorShow;
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Objetos:
                     MtcsTrabajo.pantalla1.lstBtns[MtcsTrabajo.pantalla1.No_Boton].lyrUser[No_Layer_Selected].LayerShapes.ColorTableShapes[(Pointer_No_Color)] = ColorShow;
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Gusanos:
                     MtcsTrabajo.pantalla1.lstBtns[MtcsTrabajo.pantalla1.No_Boton].lyrUser[No_Layer_Selected].LayerGusanos.ColorTableGusanos[(Pointer_No_Color)] = ColorShow;
                    break;
                case LAYERDATOS.Numerador.Effect_Type.ObjetosInOut:
                    MtcsTrabajo.pantalla1.lstBtns[MtcsTrabajo.pantalla1.No_Boton].lyrUser[No_Layer_Selected].LayerObjetosInOut.ColorTableObjetosInOut[(Pointer_No_Color)] = ColorShow;
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Petalos:
                    MtcsTrabajo.pantalla1.lstBtns[MtcsTrabajo.pantalla1.No_Boton].lyrUser[No_Layer_Selected].LayerPetalos.ColorTablePetalos[(Pointer_No_Color)] = ColorShow;
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Huracan:
                    MtcsTrabajo.pantalla1.lstBtns[MtcsTrabajo.pantalla1.No_Boton].lyrUser[No_Layer_Selected].LayerHuracan.ColorTableHuracan[(Pointer_No_Color)] = ColorShow;
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Radar:
                    MtcsTrabajo.pantalla1.lstBtns[MtcsTrabajo.pantalla1.No_Boton].lyrUser[No_Layer_Selected].LayerRadar.ColorTableRadar[(Pointer_No_Color)] = ColorShow;
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Pongs:
                    // Pongs writes into LayerPings.ColorTablePing, the object whose
                    // Total_Color_Ping count TotalColores reads for the same effect.
                    MtcsTrabajo.pantalla1.lstBtns[MtcsTrabajo.pantalla1.No_Boton].lyrUser[No_Layer_Selected].LayerPings.ColorTablePing[(Pointer_No_Color)] = ColorShow;
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Plasma:
                    MtcsTrabajo.pantalla1.lstBtns[MtcsTrabajo.pantalla1.No_Boton].lyrUser[No_Layer_Selected].LayerPlasma.ColorTable[(Pointer_No_Color)] = ColorShow;
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Rebotes:
                    MtcsTrabajo.pantalla1.lstBtns[MtcsTrabajo.pantalla1.No_Boton].lyrUser[No_Layer_Selected].LayerRebotes.ColorTable[(Pointer_No_Color)] = ColorShow;
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Relleno:
                    MtcsTrabajo.pantalla1.lstBtns[MtcsTrabajo.pantalla1.No_Boton].lyrUser[No_Layer_Selected].LayerRelleno.ColorTable[(Pointer_No_Color)] = ColorShow;
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Rotacion:
                    MtcsTrabajo.pantalla1.lstBtns[MtcsTrabajo.pantalla1.No_Boton].lyrUser[No_Layer_Selected].LayerRotacion.ColorTable[(Pointer_No_Color)] = ColorShow;
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Satelite:
                    MtcsTrabajo.pantalla1.lstBtns[MtcsTrabajo.pantalla1.No_Boton].lyrUser[No_Layer_Selected].LayerSatelite.ColorTable[(Pointer_No_Color)] = ColorShow;
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Ventilador:
                    MtcsTrabajo.pantalla1.lstBtns[MtcsTrabajo.pantalla1.No_Boton].lyrUser[No_Layer_Selected].LayerFan.ColorTable[(Pointer_No_Color)] = ColorShow;
                    break;
                // MetaBolas comes before Mosaico here but after it in TotalColores; a switch
                // matches by value, so case order does not change which branch runs.
                case LAYERDATOS.Numerador.Effect_Type.MetaBolas:
                    MtcsTrabajo.pantalla1.lstBtns[MtcsTrabajo.pantalla1.No_Boton].lyrUser[No_Layer_Selected].LayerMetaBolas.ColorTable[(Pointer_No_Color)] = ColorShow;
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Mosaico:
                    // Mosaico's table is ColorTableMosaico, on the same object as the
                    // TotalColor_Mosaico count.
                    MtcsTrabajo.pantalla1.lstBtns[MtcsTrabajo.pantalla1.No_Boton].lyrUser[No_Layer_Selected].LayerMosaico.ColorTableMosaico[(Pointer_No_Color)] = ColorShow;
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Orbitando:
                    MtcsTrabajo.pantalla1.lstBtns[MtcsTrabajo.pantalla1.No_Boton].lyrUser[No_Layer_Selected].LayerOrbita.ColorTable[(Pointer_No_Color)] = ColorShow;
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Fuego:
                    MtcsTrabajo.pantalla1.lstBtns[MtcsTrabajo.pantalla1.No_Boton].lyrUser[No_Layer_Selected].LayerFuego.ColorTable[(Pointer_No_Color)] = ColorShow;
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Espacial:
                    MtcsTrabajo.pantalla1.lstBtns[MtcsTrabajo.pantalla1.No_Boton].lyrUser[No_Layer_Selected].LayerEspacial.ColorTable[(Pointer_No_Color)] = ColorShow;
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Estrellas:
                    MtcsTrabajo.pantalla1.lstBtns[MtcsTrabajo.pantalla1.No_Boton].lyrUser[No_Layer_Selected].LayerStarField.ColorTable[(Pointer_No_Color)] = ColorShow;
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Gotas:
                    MtcsTrabajo.pantalla1.lstBtns[MtcsTrabajo.pantalla1.No_Boton].lyrUser[No_Layer_Selected].LayerGotas.ColorTable[(Pointer_No_Color)] = ColorShow;
                    break;
                // Last listed type; an effect type with no case here leaves every colour table
                // untouched, while Flag_Init stays cleared from the first step.
                case LAYERDATOS.Numerador.Effect_Type.Acercamiento:
                    MtcsTrabajo.pantalla1.lstBtns[MtcsTrabajo.pantalla1.No_Boton].lyrUser[No_Layer_Selected].LayerObjetoZoom.ColorTable[(Pointer_No_Color)] = ColorShow;
                    break;
            }
        }
        /// <summary>
        /// Obtener los Totales de color Segun el Efecto 
        /// </summary>
        /// <returns>Total de Colores configurado del Efecto Designado</returns>
        public static int TotalColoresB()
        {
            // Same default as TotalColores: a TypeEffect that matches no case below returns 0.
            int color = 0;
            // Mirrors TotalColores for the second screen: the button index comes from
            // pantalla2.No_Boton and the layer index from No_Layer_Selected2. Because the two
            // layer indexes are separate variables, changing the selection for one screen does not
            // change which layer is read on the other.
            switch (MtcsTrabajo.pantalla2.lstBtns[MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].TypeEffect)
            {
                // The mapping from effect type to count field is the same as in TotalColores, so a
                // renamed or added count field has to be changed in both methods for the two
                // screens to report the same thing.
                case LAYERDATOS.Numerador.Effect_Type.ColorChange:
                    color = MtcsTrabajo.pantalla2.lstBtns[MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerChgd.Total_Change;
                    break;
                case LAYERDATOS.Numerador.Effect_Type.ColorsFade:
                    color = MtcsTrabajo.pantalla2.lstBtns[MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerPWM.Total_PWM;
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Rain:
                    color = MtcsTrabajo.pantalla2.lstBtns[MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRain.TotalColor_Rain;
                    break;
                case LAYERDATOS.Numerador.Effect_Type.SnakeColor:
                    color = MtcsTrabajo.pantalla2.lstBtns[MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSnake.Total_Snake;
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Senoide:
                    color = MtcsTrabajo.pantalla2.lstBtns[MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSeno.Total_Color_Seno;
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Scroll:
                    color = MtcsTrabajo.pantalla2.lstBtns[MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerScroll.Total_Color;
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Explosion:
                    color = MtcsTrabajo.pantalla2.lstBtns[MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerExplo.Total_Color_Explo;
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Lineas:
                    color = MtcsTrabajo.pantalla2.lstBtns[MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerLines.Total_Color_Lines;
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Objetos:
                    color = MtcsTrabajo.pantalla2.lstBtns[MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerShapes.Total_Color_Shapes;
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Gusanos:
                    color = MtcsTrabajo.pantalla2.lstBtns[MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerGusanos.Total_ColorGusanos;
                    break;
                case LAYERDATOS.Numerador.Effect_Type.ObjetosInOut:
                    color = MtcsTrabajo.pantalla2.lstBtns[MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerObjetosInOut.Total_ColorInOut;
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Petalos:
                    color = MtcsTrabajo.pantalla2.lstBtns[MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerPetalos.Total_ColorPetalos;
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Huracan:
                    color = MtcsTrabajo.pantalla2.lstBtns[MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerHuracan.Total_Color_Huracan;
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Radar:
                    color = MtcsTrabajo.pantalla2.lstBtns[MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRadar.Total_Color_Radar;
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Pongs:
                    // Pongs reads LayerPings.Total_Color_Ping on this screen too, not a field
                    // named after the enum value.
                    color = MtcsTrabajo.pantalla2.lstBtns[MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerPings.Total_Color_Ping;
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Plasma:
                    color = MtcsTrabajo.pantalla2.lstBtns[MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerPlasma.Total_Color;
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Rebotes:
                    color = MtcsTrabajo.pantalla2.lstBtns[MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRebotes.Total_Color;
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Relleno:
                    color = MtcsTrabajo.pantalla2.lstBtns[MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRelleno.Total_Color;
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Rotacion:
                    color = MtcsTrabajo.pantalla2.lstBtns[MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerRotacion.Total_Color;
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Satelite:
                    color = MtcsTrabajo.pantalla2.lstBtns[MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerSatelite.Total_Color;
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Ventilador:
                    color = MtcsTrabajo.pantalla2.lstBtns[MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerFan.Total_Color;
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Mosaico:
                    color = MtcsTrabajo.pantalla2.lstBtns[MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerMosaico.TotalColor_Mosaico;
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Orbitando:
                    color = MtcsTrabajo.pantalla2.lstBtns[MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerOrbita.Total_Color;
                    break;
                case LAYERDATOS.Numerador.Effect_Type.MetaBolas:
                    color = MtcsTrabajo.pantalla2.lstBtns[MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerMetaBolas.Total_Color;
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Fuego:
                    color = MtcsTrabajo.pantalla2.lstBtns[MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerFuego.Total_Color;
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Espacial:
                    color = MtcsTrabajo.pantalla2.lstBtns[MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerEspacial.Total_Color;
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Estrellas:
                    color = MtcsTrabajo.pantalla2.lstBtns[MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerStarField.Total_Color;
                    break;
                case LAYERDATOS.Numerador.Effect_Type.Gotas:
                    color = MtcsTrabajo.pantalla2.lstBtns[MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerGotas.Total_Color;
                    break;
                // Example: a pantalla2 layer of type Acercamiento whose
                // LayerObjetoZoom.Total_Color holds 3 makes this method return 3.
                case LAYERDATOS.Numerador.Effect_Type.Acercamiento:
                    color = MtcsTrabajo.pantalla2.lstBtns[MtcsTrabajo.pantalla2.No_Boton].lyrUser[VariablesGlobal.No_Layer_Selected2].LayerObjetoZoom.Total_Color;
                    break;
            }
            // Returns the stored count unchanged, as TotalColores does for the first screen.
            return color;
        }
        #endregion
    }
}
