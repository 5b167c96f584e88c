using System;

namespace SlimControls
{
    /// <summary>
    /// Held by the program (ClassPubVars.SlimCBI); nothing of it is used.
    /// </summary>
    public class SlimCheckBoxItem
    {
    }
}
