using System.Linq.Expressions;
using pymeClient.entities.dao.OrdenesCompra;
using pymeClient.entities.Context;
using pymeClient.entities.orm.empresarial.OrdenesCompra;
using System.Net.Mail;

namespace pymeClient.Bc.OrdenesCompra
{
    /// <summary>
    /// Business logic for OrdenCompra records; all behaviour comes from CodeBussinessLogicEf, which
    /// is bound here to OrdenCompraDao for data access.
    /// </summary>
    public class OrdenCompraBc : CodeBussinessLogicEf<OrdenCompra, OrdenCompraDao>
    {

        /// <summary>
        /// Builds its own context from the given connection string, so work done here is not shared
        /// with other components' contexts.
        /// </summary>
        public OrdenCompraBc(string connectionString)
            : base(connectionString)
        {
        }
        /// <summary>
        /// Recibe por parámetro un contexto de entidades.
        /// </summary>
        /// <param name="context">El contexto que deseas que use la clase</param>
        public OrdenCompraBc(EntityContext context)
            : base(context)
        {
        }

        /// <summary>
        /// Uses the base class's default settings for the connection and context.
        /// </summary>
        public OrdenCompraBc()
            : base()
        {

        }






    }
}
