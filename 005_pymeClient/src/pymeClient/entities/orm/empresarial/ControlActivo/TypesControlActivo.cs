/*
 * Three enums classify assets by kind, structure material and condition.
 */
using System.ComponentModel;
using System.Reflection;

namespace pymeClient.entities.orm.empresarial.ControlActivo
{
    [Obfuscation(Exclude = true)]
    public enum ActivoType
    {
        /// <summary>
        /// Description attributes carry display text spelled as written, for example Depresiable
        /// for Depreciable.
        /// </summary>
        [Description("No Aplica")] Na = 0,
        [Description("Insumos")] Insumo = 1,
        [Description("Depresiable")] Depreciable = 2,
        [Description("Amortizable")] Amortizable = 3,
        [Description("BioActivos")] Bioactivo = 4,
    }

    [Obfuscation(Exclude = true)]
    public enum EstructuraType
    {
        /// <summary>
        /// Madera is 0, so an unset structure defaults to it rather than to No_Identificado.
        /// </summary>
        Madera = 0,
        Plastico = 1,
        Acero = 2,
        Compuesto = 3,
        Ceramica = 4,
        Aluminio = 5,
        No_Identificado = 6
    }

    [Obfuscation(Exclude = true)]
    public enum EstadoBienType
    {
        /// <summary>
        /// Na sits at 0, so an unset condition reads as not applicable.
        /// </summary>
        Na = 0,
        Nuevo = 1,
        Usado = 2,
        Danado = 3,
        Inservible = 4
    }
}
