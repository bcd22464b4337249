/*
 * Two-way conversion contract between a business class and a Comprobante.
 */
namespace LandaNia.Cfdi.v33
{
	public interface ICfdi33Adapter<T> where T : class
	{
		Comprobante BussinessToCfdiAdapter(T bussinesClass);

		T CfdiToBussiness(Comprobante cfdi33);
	}
}
