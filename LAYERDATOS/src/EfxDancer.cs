using System;

namespace LAYERDATOS
{
    /// <summary>
    /// Serializable state for the dancer effect; the code stores no settings in it.
    /// </summary>
    [Serializable]
    public class EfxDancer
    {
    }
}
