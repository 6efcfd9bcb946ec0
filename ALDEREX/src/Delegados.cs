/*
 * Declares delegate types for notifications. One passes a text message. Eight share the shape of a
 * sender plus a decimal value but remain distinct types, so delegate instances of one cannot be
 * assigned to another.
 */
namespace ALDEREX
{
    public delegate void UtilRegistryEventHandler(string message);
    public delegate void ValueChangedHandler(object sender, decimal value);
    public delegate void ValueChangedHandler1(object sender, decimal value);
    public delegate void ValueChangedHandler2(object sender, decimal value);
    public delegate void ValueChangedHandlerBal(object sender, decimal value);
    public delegate void ValueChangedHandlerDes(object sender, decimal value);
    public delegate void ValueChangedHandlerDesCanti(object sender, decimal value);
    public delegate void ValueChangedHandlerFad(object sender, decimal value);
    public delegate void ValueChangedHandlerFadRobotic(object sender, decimal value);
}
