using System;
using System.Collections.Generic;
using EempresaHospedaje.entities.orm;
using MySql.Data.MySqlClient;

namespace EempresaHospedaje.entities.dao
{
    /// <summary>
    /// Habitaciones del módulo de hotel en la base de la empresa (tabla habitacion, con las de sus estancias y
    /// consumos), y lo que el módulo lee de eEmpresa: los clientes que pueden hospedarse y los artículos que se
    /// consumen.
    /// </summary>
    public class HabitacionManagement
    {
        /// <summary>
        /// Crea las tablas del módulo si la base aún no las tiene.
        /// </summary>
        public void CreaTablas(string connectionString)
        {
            Ejecuta(connectionString,
                "CREATE TABLE IF NOT EXISTS `habitacion` (`NumeroHabitacion` VARCHAR(20) NOT NULL PRIMARY KEY, `Descripcion` VARCHAR(255) NOT NULL, `Imagen` LONGBLOB NULL, `Id_Item` BIGINT NOT NULL)",
                "CREATE TABLE IF NOT EXISTS `historicohabitacionocupada` (`IdHistoricoHabitacionOcupada` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY, `NumeroHabitacion` VARCHAR(20) NOT NULL, `IdCliente` BIGINT NOT NULL, `Huesped` VARCHAR(255) NOT NULL, `FechaEntrada` DATETIME NOT NULL, `FechaSalida` DATETIME NOT NULL, `Tarifa` DOUBLE NOT NULL, `IdUsuario` BIGINT NOT NULL, `FechaSalidaReal` DATETIME NULL, INDEX (`NumeroHabitacion`))",
                "CREATE TABLE IF NOT EXISTS `historicoconsumohabitacionocupada` (`IdHistoricoConsumoHabitacionOcupada` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY, `IdHistoricoHabitacionOcupada` BIGINT NOT NULL, `IdItem` BIGINT NOT NULL, `Descripcion` VARCHAR(255) NOT NULL, `CantidadArticulo` DOUBLE NOT NULL, `PrecioUnitario` DOUBLE NOT NULL, `TotalDescuentoUnitario` DOUBLE NOT NULL, `TasaDescuento` DOUBLE NOT NULL, `TotalIvaUnitario` DOUBLE NOT NULL, `TasaIva` DOUBLE NOT NULL, `Importe` DOUBLE NOT NULL, `IsCalculadoSobrePu` TINYINT(1) NOT NULL, `IsPagado` TINYINT(1) NOT NULL, `IsEliminado` TINYINT(1) NOT NULL DEFAULT 0, `IdDevolucion` BIGINT NOT NULL DEFAULT 0, INDEX (`IdHistoricoHabitacionOcupada`))");
        }

        /// <summary>
        /// Las habitaciones, cada una con su estancia en curso (sin salida registrada) si está ocupada.
        /// </summary>
        public List<Habitacion> ToSelectAll(string connectionString)
        {
            var habitaciones = new List<Habitacion>();
            using (var conexion = new MySqlConnection(connectionString))
            using (var comando = new MySqlCommand("SELECT h.`NumeroHabitacion`,h.`Descripcion`,h.`Id_Item`,e.`IdHistoricoHabitacionOcupada`,e.`IdCliente`,e.`Huesped`,e.`FechaEntrada`,e.`FechaSalida`,e.`Tarifa`,e.`IdUsuario` FROM `habitacion` h LEFT JOIN `historicohabitacionocupada` e ON e.`NumeroHabitacion`=h.`NumeroHabitacion` AND e.`FechaSalidaReal` IS NULL ORDER BY h.`NumeroHabitacion`", conexion))
            {
                conexion.Open();
                using (var lector = comando.ExecuteReader())
                    while (lector.Read())
                        habitaciones.Add(new Habitacion
                        {
                            NumeroHabitacion = lector.GetString(0), Descripcion = lector.GetString(1), Id_Item = lector.GetInt64(2),
                            Estancia = lector.IsDBNull(3) ? null : new HistoricoHabitacionOcupada
                            {
                                IdHistoricoHabitacionOcupada = lector.GetInt64(3), NumeroHabitacion = lector.GetString(0), IdCliente = lector.GetInt64(4),
                                Huesped = lector.GetString(5), FechaEntrada = lector.GetDateTime(6), FechaSalida = lector.GetDateTime(7), Tarifa = lector.GetDouble(8),
                                IdUsuario = lector.GetInt64(9)
                            }
                        });
            }
            return habitaciones;
        }

        public bool Existe(string connectionString, string numeroHabitacion)
        {
            using (var conexion = new MySqlConnection(connectionString))
            using (var comando = new MySqlCommand("SELECT COUNT(*) FROM `habitacion` WHERE `NumeroHabitacion`=@numero", conexion))
            {
                comando.Parameters.AddWithValue("numero", numeroHabitacion);
                conexion.Open();
                return Convert.ToInt64(comando.ExecuteScalar()) > 0;
            }
        }

        /// <summary>
        /// Guarda una habitación nueva, ya con el servicio con que se vende (Id_Item).
        /// </summary>
        public void ToSave(string connectionString, Habitacion habitacion)
        {
            using (var conexion = new MySqlConnection(connectionString))
            using (var comando = new MySqlCommand("INSERT INTO `habitacion` (`NumeroHabitacion`,`Descripcion`,`Imagen`,`Id_Item`) VALUES (@numero,@descripcion,@imagen,@item)", conexion))
            {
                comando.Parameters.AddWithValue("numero", habitacion.NumeroHabitacion);
                comando.Parameters.AddWithValue("descripcion", habitacion.Descripcion);
                comando.Parameters.AddWithValue("imagen", habitacion.Imagen);
                comando.Parameters.AddWithValue("item", habitacion.Id_Item);
                conexion.Open();
                comando.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Los clientes de eEmpresa que no están eliminados (id y nombre): el huésped de una estancia es uno de ellos,
        /// a quien se hace la nota de venta.
        /// </summary>
        public List<KeyValuePair<long, string>> ToSelectClientes(string connectionString)
        {
            var clientes = new List<KeyValuePair<long, string>>();
            using (var conexion = new MySqlConnection(connectionString))
            using (var comando = new MySqlCommand("SELECT p.`IdPersona`,p.`NombreCompleto` FROM `cliente` c JOIN `persona` p ON p.`IdPersona`=c.`IdPersona` WHERE NOT p.`IsEliminado` ORDER BY p.`NombreCompleto`", conexion))
            {
                conexion.Open();
                using (var lector = comando.ExecuteReader())
                    while (lector.Read())
                        clientes.Add(new KeyValuePair<long, string>(lector.GetInt64(0), lector.IsDBNull(1) ? string.Empty : lector.GetString(1)));
            }
            return clientes;
        }

        /// <summary>
        /// Los artículos y servicios de eEmpresa que no están eliminados, cada uno como el renglón de consumo que
        /// resulta de una unidad: su id, su nombre, su precio sin impuestos y la tasa de su IVA.
        /// </summary>
        public List<HistoricoConsumoHabitacionOcupada> ToSelectArticulos(string connectionString)
        {
            var articulos = new List<HistoricoConsumoHabitacionOcupada>();
            using (var conexion = new MySqlConnection(connectionString))
            using (var comando = new MySqlCommand("SELECT i.`IdItem`,i.`Nombre`,i.`PrecioUnitario`,IFNULL(t.`Porcentaje`,0) FROM `item` i LEFT JOIN `impuesto` t ON t.`IdImpuesto`=i.`Impuesto` WHERE NOT i.`IsEliminado` ORDER BY i.`Nombre`", conexion))
            {
                conexion.Open();
                using (var lector = comando.ExecuteReader())
                    while (lector.Read())
                    {
                        var articulo = new HistoricoConsumoHabitacionOcupada
                        {
                            IdItem = lector.GetInt64(0), Descripcion = lector.IsDBNull(1) ? string.Empty : lector.GetString(1), CantidadArticulo = 1,
                            PrecioUnitario = lector.GetDouble(2), TasaIva = lector.GetDouble(3)
                        };
                        articulo.Calcula();
                        articulos.Add(articulo);
                    }
            }
            return articulos;
        }

        private static void Ejecuta(string connectionString, params string[] sentencias)
        {
            using (var conexion = new MySqlConnection(connectionString))
            {
                conexion.Open();
                foreach (var sentencia in sentencias)
                    using (var comando = new MySqlCommand(sentencia, conexion))
                        comando.ExecuteNonQuery();
            }
        }
    }
}
