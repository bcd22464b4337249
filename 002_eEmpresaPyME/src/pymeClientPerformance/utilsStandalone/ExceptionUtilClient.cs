using System;

namespace pymeClientPerformance.utilsStandalone
{
    /// <summary>
    /// Manejo de excepciones de las ventanas: la registra en la bitácora y la muestra al usuario, sin volver a
    /// lanzarla.
    /// </summary>
    public static class ExceptionUtilClient
    {
        public static void HandleException(Exception ex)
        {
            ExceptionUtilKernel.HandleKernelException(ex, true, true, false);
        }
    }
}
