using System;
using System.ComponentModel;

namespace PANTA_LAYER
{
    /// <summary>
    /// The attribute has no effect on a static class; the class only groups the DeepClone
    /// extension, which works on any T.
    /// </summary>
    [Serializable]
    public static class Estaticos
    {


        /// <summary>
        /// The whole object graph of toClone must be marked Serializable, or Serialize throws; the
        /// result shares no references with the source.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public static T DeepClone<T>(this T toClone)
        {
            // Se crea un nuevo stream para poder serializar y así crear una copia
            using (System.IO.MemoryStream stream = new System.IO.MemoryStream())
            {
                // Se serializa en el stream y después se deserializa y deja en la copia
                System.Runtime.Serialization.Formatters.Binary.BinaryFormatter formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                // Position must return to 0 after writing, or Deserialize reads from the end and
                // fails.
                formatter.Serialize(stream, toClone);
                // Se vuelve al primer caracter del stream
                stream.Position = 0;
                // Sse retorna el objeto clonado
                return (T)formatter.Deserialize(stream);
            }
        }


    }


}
