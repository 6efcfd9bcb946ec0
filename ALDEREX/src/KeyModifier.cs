namespace ALDEREX
{
    /// <summary>
    /// Modifier keys in the low word of a WM_HOTKEY message's LParam, with the values Win32 gives
    /// them (MOD_ALT, MOD_CONTROL, MOD_SHIFT, MOD_WIN).
    /// </summary>
    public enum KeyModifier
    {
        None = 0,
        Alt = 1,
        Control = 2,
        Shift = 4,
        WinKey = 8
    }
}
