namespace ALDEREX
{
    /// <summary>
    /// ALDEREX's name for the DeepClone that LAYERROBOTICA.Estaticos already has (a BinaryFormatter
    /// round trip, so every object reached must be [Serializable]).
    /// </summary>
    public static class Estaticos
    {
        public static T DeepClone<T>(this T toClone)
        {
            return LAYERROBOTICA.Estaticos.DeepClone(toClone);
        }
    }
}
