using System;

namespace SlimControls
{
    /// <summary>
    /// Held by the program (ClassPubVars.slimCBM); nothing of it is used.
    /// </summary>
    public class ComboBoxMaunal
    {
    }
}
