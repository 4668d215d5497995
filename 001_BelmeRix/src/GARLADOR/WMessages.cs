namespace GARLADOR
{
    /// <summary>The window messages the screens' ProcessCmdKey overrides look for.</summary>
    public enum WMessages
    {
        WM_KEYDOWN = 0x100,
        WM_SYSKEYDOWN = 0x104
    }
}
