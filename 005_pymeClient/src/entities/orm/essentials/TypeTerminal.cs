using System;
using System.Reflection;

namespace entities.orm.essentials
{
    /// <summary>
    /// Type of the installation
    /// </summary>
    [Serializable]
    [Obfuscation(Exclude = true)]
    public enum TypeTerminal
    {
        /// <summary>
        /// Completo is 0, so an unset installation type reads as a full installation.
        /// </summary>
        Completo,
        Terminal
    }
}
