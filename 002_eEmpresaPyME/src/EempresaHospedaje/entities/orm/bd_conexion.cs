using System.Collections.Generic;

namespace EempresaHospedaje.entities.orm
{
    /// <summary>
    /// Lo que el módulo de hotel pide al programa que lo abre: vender lo consumido, dar de alta las habitaciones
    /// como servicios, registrar ingresos de efectivo, recalcular un precio y ver una devolución.
    /// </summary>
    public static class bd_conexion
    {
        public delegate long RealizaVenta(List<HistoricoConsumoHabitacionOcupada> consumos, long idCliente);
        public delegate bool GeneraServiciosFromHabitaciones(List<Habitacion> habitaciones);
        public delegate void AbreIngresoEfectivo();
        public delegate bool CalculaPrecio(ref HistoricoConsumoHabitacionOcupada consumo);
        public delegate void AbrirDevolucion(long idDevolucion);

        public static RealizaVenta delegadoRealizaVenta;
        public static GeneraServiciosFromHabitaciones delegadoGeneraServiciosFromHabitaciones;
        public static AbreIngresoEfectivo delegadoAbreIngresoEfectivo;
        public static CalculaPrecio delegadoCalculaPrecio;
        public static AbrirDevolucion delegadoAbrirDevolucion;
    }
}
