/*
 * Declares only two delegate types for reporting work: one passes a float progress value and the
 * other a text description.
 */
using pymeClient.entities.orm;
using System.Windows.Forms;

namespace PresupuestoGobierno.Utilidades
{
    [System.Reflection.Obfuscation(Exclude = true)]
    public sealed class AvancesWorker
    {
        public delegate void ReportProgress(float porcent);

        public delegate void ReportDescription(string description);
    }
}
