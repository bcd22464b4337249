/*
 * Beneficiary record carrying a key, a name, registration and modification dates and a deleted
 * flag; it implements IInterceptores.
 */
using System.Reflection;
using pymeClient.entities.orm.Interceptores;

namespace PresupuestoGobierno
{
    [Obfuscation(Exclude = true)]
    public class Beneficiario: IInterceptores
    {
        public long IdBeneficiario { get; set; }
        public string ClaveBeneficiario { get; set; }
        public string NombreBeneficiario { get; set; }
        public System.DateTime FechaRegistro { get; set; }
        public System.DateTime FechaModifico { get; set; }
        public bool IsEliminado { get; set; }

        /// <summary>
        /// Returns the key itself, so a beneficiary with a null ClaveBeneficiario prints as null.
        /// </summary>
        public override string ToString()
        {
            return ClaveBeneficiario;
        }
    }
}
