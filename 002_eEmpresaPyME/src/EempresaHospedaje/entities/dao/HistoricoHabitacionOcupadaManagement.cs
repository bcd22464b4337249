/*
 * Reads and writes hotel stays and their consumptions in MySQL with parameterized commands, each
 * public method opening its own connection. Check-in uses a conditional insert, so an open stay
 * (null FechaSalidaReal) blocks another in the same room. Reading a room's stay picks the open one
 * first and then attaches its consumptions through ToSelectById. Check-out runs as one
 * transaction: it inserts the lodging line through the shared Inserta helper, marks the sold lines
 * paid and stamps the actual exit. The static class holds the other consumption writes built on
 * Inserta.
 */
using System;
using System.Collections.Generic;
using EempresaHospedaje.entities.orm;
using MySql.Data.MySqlClient;

namespace EempresaHospedaje.entities.dao
{
    /// <summary>
    /// Estancias del módulo de hotel (tabla historicohabitacionocupada de la base de la empresa) y sus consumos
    /// (historicoconsumohabitacionocupada): la entrada de un huésped, la estancia de una habitación y su salida; y
    /// la lectura de una estancia como la pide la devolución de una nota de venta del hotel.
    /// </summary>
    public class HistoricoHabitacionOcupadaManagement
    {
        /// <summary>
        /// Fills only the id and the consumption list of a stay; its header fields keep their
        /// defaults. The reader ordinals follow the column order of the SELECT, so the two must
        /// change together.
        /// </summary>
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
                            IdHistoricoConsumoHabitacionOcupada = lector.GetInt64(0), IdHistoricoHabitacionOcupada = idHistoricoHabitacionOcupada, IdItem = lector.GetInt64(1), Descripcion = lector.GetString(2),
                            CantidadArticulo = lector.GetDouble(3), PrecioUnitario = lector.GetDouble(4), TotalDescuentoUnitario = lector.GetDouble(5),
                            TasaDescuento = lector.GetDouble(6), TotalIvaUnitario = lector.GetDouble(7), TasaIva = lector.GetDouble(8), Importe = lector.GetDouble(9),
                            IsCalculadoSobrePu = lector.GetBoolean(10), IsPagado = lector.GetBoolean(11), IsEliminado = lector.GetBoolean(12), IdDevolucion = lector.GetInt64(13)
                        });
            }
            return estancia;
        }

        /// <summary>
        /// Registra la entrada de un huésped si la habitación está libre (en una sola sentencia, para que dos
        /// entradas a la vez no la ocupen dos veces); false si ya tiene una estancia en curso.
        /// </summary>
        public bool ToSaveEntrada(string connectionString, HistoricoHabitacionOcupada estancia)
        {
            // INSERT … SELECT FROM DUAL WHERE NOT EXISTS inserts no row when the room already has
            // a row with FechaSalidaReal null. ExecuteNonQuery then returns 0 and the method
            // returns false. Check and insert happen in one statement.
            using (var conexion = new MySqlConnection(connectionString))
            using (var comando = new MySqlCommand("INSERT INTO `historicohabitacionocupada` (`NumeroHabitacion`,`IdCliente`,`Huesped`,`FechaEntrada`,`FechaSalida`,`Tarifa`,`IdUsuario`) SELECT @numero,@cliente,@huesped,@entrada,@salida,@tarifa,@usuario FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM `historicohabitacionocupada` WHERE `NumeroHabitacion`=@numero AND `FechaSalidaReal` IS NULL)", conexion))
            {
                comando.Parameters.AddWithValue("numero", estancia.NumeroHabitacion);
                comando.Parameters.AddWithValue("cliente", estancia.IdCliente);
                comando.Parameters.AddWithValue("huesped", estancia.Huesped);
                comando.Parameters.AddWithValue("entrada", estancia.FechaEntrada);
                comando.Parameters.AddWithValue("salida", estancia.FechaSalida);
                comando.Parameters.AddWithValue("tarifa", estancia.Tarifa);
                comando.Parameters.AddWithValue("usuario", estancia.IdUsuario);
                conexion.Open();
                if (comando.ExecuteNonQuery() != 1)
                    return false;
                // LastInsertedId writes the new stay id back into the caller's object, which the
                // form uses for later consumptions.
                estancia.IdHistoricoHabitacionOcupada = comando.LastInsertedId;
                return true;
            }
        }

        /// <summary>
        /// La estancia en curso de la habitación o, si está libre, la última que tuvo, con sus consumos; null si
        /// nunca se ha ocupado.
        /// </summary>
        public HistoricoHabitacionOcupada ToSelectUltima(string connectionString, string numeroHabitacion)
        {
            HistoricoHabitacionOcupada estancia = null;
            // IS NULL yields 1 for an open stay, and DESC puts it first; among the rest the
            // highest id wins. Example: stays 5 and 7 closed and 6 open give 6; with all three
            // closed, 7.
            using (var conexion = new MySqlConnection(connectionString))
            using (var comando = new MySqlCommand("SELECT `IdHistoricoHabitacionOcupada`,`IdCliente`,`Huesped`,`FechaEntrada`,`FechaSalida`,`Tarifa`,`IdUsuario`,`FechaSalidaReal` FROM `historicohabitacionocupada` WHERE `NumeroHabitacion`=@numero ORDER BY `FechaSalidaReal` IS NULL DESC, `IdHistoricoHabitacionOcupada` DESC LIMIT 1", conexion))
            {
                comando.Parameters.AddWithValue("numero", numeroHabitacion);
                conexion.Open();
                using (var lector = comando.ExecuteReader())
                    if (lector.Read())
                        estancia = new HistoricoHabitacionOcupada
                        {
                            IdHistoricoHabitacionOcupada = lector.GetInt64(0), NumeroHabitacion = numeroHabitacion, IdCliente = lector.GetInt64(1),
                            Huesped = lector.GetString(2), FechaEntrada = lector.GetDateTime(3), FechaSalida = lector.GetDateTime(4), Tarifa = lector.GetDouble(5),
                            IdUsuario = lector.GetInt64(6), FechaSalidaReal = lector.IsDBNull(7) ? (DateTime?)null : lector.GetDateTime(7)
                        };
            }
            // Consumptions are read by ToSelectById on a second connection, after this one is
            // closed.
            if (estancia != null)
                estancia.ListaHistoricoConsumoHabitacion = ToSelectById(estancia.IdHistoricoHabitacionOcupada, connectionString).ListaHistoricoConsumoHabitacion;
            return estancia;
        }

        /// <summary>
        /// Registra la salida ya vendida: guarda el renglón del hospedaje, marca pagados los consumos vendidos y deja
        /// libre la habitación, todo o nada.
        /// </summary>
        public void ToSaveSalida(string connectionString, HistoricoHabitacionOcupada estancia, HistoricoConsumoHabitacionOcupada hospedaje,
            List<HistoricoConsumoHabitacionOcupada> vendidos)
        {
            using (var conexion = new MySqlConnection(connectionString))
            {
                conexion.Open();
                using (var transaccion = conexion.BeginTransaction())
                {
                    // Set before the insert so the lodging line is stored as already paid.
                    hospedaje.IsPagado = true;
                    HistoricoConsumoHabitacionOcupadaManagement.Inserta(conexion, transaccion, hospedaje);
                    // Each sold consumption is marked paid by its id, inside the same transaction.
                    foreach (var consumo in vendidos)
                        using (var comando = new MySqlCommand("UPDATE `historicoconsumohabitacionocupada` SET `IsPagado`=1 WHERE `IdHistoricoConsumoHabitacionOcupada`=@id", conexion, transaccion))
                        {
                            comando.Parameters.AddWithValue("id", consumo.IdHistoricoConsumoHabitacionOcupada);
                            comando.ExecuteNonQuery();
                        }
                    // NOW() stamps the exit with the database server's clock. Changing
                    // FechaSalidaReal from null to a date frees the room for ToSaveEntrada and
                    // makes ToSelectUltima treat the stay as closed.
                    using (var comando = new MySqlCommand("UPDATE `historicohabitacionocupada` SET `FechaSalidaReal`=NOW() WHERE `IdHistoricoHabitacionOcupada`=@id", conexion, transaccion))
                    {
                        comando.Parameters.AddWithValue("id", estancia.IdHistoricoHabitacionOcupada);
                        comando.ExecuteNonQuery();
                    }
                    // If any command throws before Commit, the transaction is disposed uncommitted
                    // and none of the check-out is kept.
                    transaccion.Commit();
                }
            }
        }
    }

    /// <summary>
    /// Escritura de los consumos de una estancia del hotel: los nuevos, su precio recalculado, y sus cantidades
    /// cuando eEmpresa las cambia.
    /// </summary>
    public static class HistoricoConsumoHabitacionOcupadaManagement
    {
        /// <summary>
        /// Updates quantity, discount, VAT, amount and return id of each consumption, matching both
        /// its id and its stay, in one transaction. Any update whose count is not exactly one rolls
        /// back the whole batch and returns false. An empty list commits nothing and returns true.
        /// </summary>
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

        /// <summary>
        /// Agrega un consumo a la estancia.
        /// </summary>
        public static void ToSave(string connectionString, HistoricoConsumoHabitacionOcupada consumo)
        {
            // Inserts with a null transaction, so the row is kept as soon as the command runs.
            using (var conexion = new MySqlConnection(connectionString))
            {
                conexion.Open();
                Inserta(conexion, null, consumo);
            }
        }

        /// <summary>
        /// Shared by ToSave and ToSaveSalida; the transaction may be null. The parameters mirror
        /// the column list, and the new id is written back into the consumption.
        /// </summary>
        internal static void Inserta(MySqlConnection conexion, MySqlTransaction transaccion, HistoricoConsumoHabitacionOcupada consumo)
        {
            using (var comando = new MySqlCommand("INSERT INTO `historicoconsumohabitacionocupada` (`IdHistoricoHabitacionOcupada`,`IdItem`,`Descripcion`,`CantidadArticulo`,`PrecioUnitario`,`TotalDescuentoUnitario`,`TasaDescuento`,`TotalIvaUnitario`,`TasaIva`,`Importe`,`IsCalculadoSobrePu`,`IsPagado`,`IsEliminado`,`IdDevolucion`) VALUES (@estancia,@item,@descripcion,@cantidad,@precio,@descuento,@tasaDescuento,@iva,@tasaIva,@importe,@sobrePu,@pagado,@eliminado,@devolucion)", conexion, transaccion))
            {
                comando.Parameters.AddWithValue("estancia", consumo.IdHistoricoHabitacionOcupada);
                comando.Parameters.AddWithValue("item", consumo.IdItem);
                comando.Parameters.AddWithValue("descripcion", consumo.Descripcion);
                comando.Parameters.AddWithValue("cantidad", consumo.CantidadArticulo);
                comando.Parameters.AddWithValue("precio", consumo.PrecioUnitario);
                comando.Parameters.AddWithValue("descuento", consumo.TotalDescuentoUnitario);
                comando.Parameters.AddWithValue("tasaDescuento", consumo.TasaDescuento);
                comando.Parameters.AddWithValue("iva", consumo.TotalIvaUnitario);
                comando.Parameters.AddWithValue("tasaIva", consumo.TasaIva);
                comando.Parameters.AddWithValue("importe", consumo.Importe);
                comando.Parameters.AddWithValue("sobrePu", consumo.IsCalculadoSobrePu);
                comando.Parameters.AddWithValue("pagado", consumo.IsPagado);
                comando.Parameters.AddWithValue("eliminado", consumo.IsEliminado);
                comando.Parameters.AddWithValue("devolucion", consumo.IdDevolucion);
                comando.ExecuteNonQuery();
                consumo.IdHistoricoConsumoHabitacionOcupada = comando.LastInsertedId;
            }
        }

        /// <summary>
        /// Guarda el precio de un consumo que se recalculó (precio, descuento e IVA por unidad, e importe).
        /// </summary>
        public static void ToUpdatePrecio(string connectionString, HistoricoConsumoHabitacionOcupada consumo)
        {
            // Matches by consumption id only; quantity, VAT rate and the flags other than
            // IsCalculadoSobrePu keep their stored values.
            using (var conexion = new MySqlConnection(connectionString))
            using (var comando = new MySqlCommand("UPDATE `historicoconsumohabitacionocupada` SET `PrecioUnitario`=@precio,`TotalDescuentoUnitario`=@descuento,`TotalIvaUnitario`=@iva,`Importe`=@importe,`IsCalculadoSobrePu`=@sobrePu WHERE `IdHistoricoConsumoHabitacionOcupada`=@id", conexion))
            {
                comando.Parameters.AddWithValue("precio", consumo.PrecioUnitario);
                comando.Parameters.AddWithValue("descuento", consumo.TotalDescuentoUnitario);
                comando.Parameters.AddWithValue("iva", consumo.TotalIvaUnitario);
                comando.Parameters.AddWithValue("importe", consumo.Importe);
                comando.Parameters.AddWithValue("sobrePu", consumo.IsCalculadoSobrePu);
                comando.Parameters.AddWithValue("id", consumo.IdHistoricoConsumoHabitacionOcupada);
                conexion.Open();
                comando.ExecuteNonQuery();
            }
        }
    }
}
