using System;

namespace eEmpresaPyME
{
    static class Program
    {
        [STAThread]
        static int Main()
        {
            Console.Error.WriteLine("eEmpresaPyME: the start (Bienvenida2) is not built yet.");
            return 1;
        }
    }
}
