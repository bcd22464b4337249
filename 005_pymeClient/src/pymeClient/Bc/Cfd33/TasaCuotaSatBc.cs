using Com.StellmanGreene.CSVReader;
using static brateVex.utils.CustomizeTool;
using pymeClient.entities.dao.ef.Cfd33;
using pymeClient.entities.orm.ef.Cfd33;
using pymeClient;
using pymeClient.entities.orm.ef;

namespace pymeClient.Bc.Cfd33
{
    /// <summary>
    /// Only declares the version and expected count of the rate catalogue; this class has no import
    /// routine and does not implement IImportableSat.
    /// </summary>
    public class TasaCuotaSatBc : CodeBussinessLogicEf<TasaCuotaSat, TasaCuotaSatDao>
    {
        public const string Version = "1.0";
        public const string Revision = "1";
        
        /// <summary>
        /// Expected number of rows for this Version and Revision.
        /// </summary>
        private const int TotalRegistros = 18;

        public TasaCuotaSatBc()
        {
        }

        public TasaCuotaSatBc(entities.Context.EntityContext context) : base(context)
        {
        }
    }
}
