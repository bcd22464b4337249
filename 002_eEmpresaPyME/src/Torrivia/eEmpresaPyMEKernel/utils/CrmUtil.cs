/*
 * Declares CrmUtil with no members.
 */
namespace Torrivia.eEmpresaPyMEKernel.utils
{
    public class CrmUtil
    {
    }
}
