/*
 * Declares a public class QR, which has no members.
 */
using System.Drawing.Imaging;

namespace pymeClient
{
    public class QR
    {
    }
}
