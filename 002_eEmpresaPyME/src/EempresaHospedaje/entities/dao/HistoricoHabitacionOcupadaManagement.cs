using System;
using System.Collections.Generic;
using EempresaHospedaje.entities.orm;
using MySql.Data.MySqlClient;

namespace EempresaHospedaje.entities.dao
{
    /// <summary>
    /// Lectura de una estancia del módulo de hotel y de sus consumos (tabla historicoconsumohabitacionocupada de
    /// la base de la empresa), como la pide la devolución de una nota de venta del hotel.
    /// </summary>
    public class HistoricoHabitacionOcupadaManagement
    {
        public HistoricoHabitacionOcupada ToSelectById(long idHistoricoHabitacionOcupada, string connectionString)
        {
            var estancia = new HistoricoHabitacionOcupada { IdHistoricoHabitacionOcupada = idHistoricoHabitacionOcupada };
            using (var conexion = new MySqlConnection(connectionString))
            using (var comando = new MySqlCommand("SELECT `IdHistoricoConsumoHabitacionOcupada`,`IdItem`,`Descripcion`,`CantidadArticulo`,`PrecioUnitario`,`TotalDescuentoUnitario`,`TasaDescuento`,`TotalIvaUnitario`,`TasaIva`,`Importe`,`IsCalculadoSobrePu`,`IsPagado`,`IsEliminado`,`IdDevolucion` FROM `historicoconsumohabitacionocupada` WHERE `IdHistoricoHabitacionOcupada`=@id", conexion))
            {
                comando.Parameters.AddWithValue("id", idHistoricoHabitacionOcupada);
                conexion.Open();
                using (var lector = comando.ExecuteReader())
                    while (lector.Read())
                        estancia.ListaHistoricoConsumoHabitacion.Add(new HistoricoConsumoHabitacionOcupada
                        {
                            IdHistoricoConsumoHabitacionOcupada = lector.GetInt64(0), IdItem = lector.GetInt64(1), Descripcion = lector.GetString(2),
                            CantidadArticulo = lector.GetDouble(3), PrecioUnitario = lector.GetDouble(4), TotalDescuentoUnitario = lector.GetDouble(5),
                            TasaDescuento = lector.GetDouble(6), TotalIvaUnitario = lector.GetDouble(7), TasaIva = lector.GetDouble(8), Importe = lector.GetDouble(9),
                            IsCalculadoSobrePu = lector.GetBoolean(10), IsPagado = lector.GetBoolean(11), IsEliminado = lector.GetBoolean(12), IdDevolucion = lector.GetInt64(13)
                        });
            }
            return estancia;
        }
    }

    /// <summary>
    /// Escritura de los consumos de una estancia del hotel cuando eEmpresa cambia sus cantidades.
    /// </summary>
    public static class HistoricoConsumoHabitacionOcupadaManagement
    {
        public static bool ToUpdateListaFromEempresa(string connectionString, HistoricoHabitacionOcupada estancia, List<HistoricoConsumoHabitacionOcupada> consumos)
        {
            using (var conexion = new MySqlConnection(connectionString))
            {
                conexion.Open();
                using (var transaccion = conexion.BeginTransaction())
                {
                    foreach (var consumo in consumos)
                        using (var comando = new MySqlCommand("UPDATE `historicoconsumohabitacionocupada` SET `CantidadArticulo`=@cantidad,`TotalDescuentoUnitario`=@descuento,`TotalIvaUnitario`=@iva,`Importe`=@importe,`IdDevolucion`=@devolucion WHERE `IdHistoricoConsumoHabitacionOcupada`=@id AND `IdHistoricoHabitacionOcupada`=@estancia", conexion, transaccion))
                        {
                            comando.Parameters.AddWithValue("cantidad", consumo.CantidadArticulo);
                            comando.Parameters.AddWithValue("descuento", consumo.TotalDescuentoUnitario);
                            comando.Parameters.AddWithValue("iva", consumo.TotalIvaUnitario);
                            comando.Parameters.AddWithValue("importe", consumo.Importe);
                            comando.Parameters.AddWithValue("devolucion", consumo.IdDevolucion);
                            comando.Parameters.AddWithValue("id", consumo.IdHistoricoConsumoHabitacionOcupada);
                            comando.Parameters.AddWithValue("estancia", estancia.IdHistoricoHabitacionOcupada);
                            if (comando.ExecuteNonQuery() != 1)
                            {
                                transaccion.Rollback();
                                return false;
                            }
                        }
                    transaccion.Commit();
                }
            }
            return true;
        }
    }
}
