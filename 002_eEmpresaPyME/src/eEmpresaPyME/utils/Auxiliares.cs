using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml.Serialization;
using LandaNia.ComplementosConcepto.InstitucionesEducativas.v10;
using DevExpress.Xpo;
using eEmpresaPyME.entities;
using eEmpresaPyME.entities.orm.empresarial;
using eEmpresaPyME.entities.XpoDB;
using pymeClient.utils;

namespace eEmpresaPyME.utils
{   
    public static class Auxiliares
    {
        /// <summary>
        /// Returns true only when the licence data lists a feature whose name equals
        /// nombreFuncionalidad after both are trimmed and upper-cased, so " ventas " matches
        /// "VENTAS". It returns false when CodeAuth or its feature list is null. Any exception,
        /// such as a null nombreFuncionalidad or a null NombreFuncionalidad in the list, is passed
        /// to the kernel exception handler and the method returns false.
        /// </summary>
        public static bool TieneFuncionalidadVigente(string nombreFuncionalidad)
        {
            var return_value = false;
            try
            {
                // Checked before the null-conditional chain so that a licence that never loaded
                // gives a plain false without going into the search.
                if (EmpresaSingleton.Configuracion.CodeAuth == null) return false;
                return_value = (EmpresaSingleton.Configuracion?.CodeAuth?
                .FuncionalidadesAutorizadas?.FirstOrDefault(x => x
                .NombreFuncionalidad.Trim().ToUpper().Equals(nombreFuncionalidad.Trim().ToUpper())) != null);
            }
            catch (Exception ex)
            {
                pymeClientPerformance.utilsStandalone.ExceptionUtilKernel.HandleKernelException(ex);
            }
            return return_value;
        }
        [Obfuscation(Exclude = true)]
        public class CodigoBarras
        {
            public string Codigo { get; set; }
            public string Articulo { get; set; }
            public int NumeroImpresion { get; set; }
            public decimal Precio { get; set; }
            public long IdCb { get; set; }
        }
        /// <summary>
        /// Counts how many decimal places are needed until the value becomes a whole number, and
        /// returns true when that is two or fewer. For example, 1.25 gives 12.5 and then 125, so
        /// digitos is 2 and the result is true. For 1.234, digitos reaches 3 and the result is
        /// false. Zero and negative numbers skip the loop and always return true.
        /// </summary>
        public static bool TieneDosDecimales(decimal numero)
        {
            int digitos = 1;
            try
            {
                // This decimal is 100 with scale 1, which is 10.0, so each loop multiplies by ten
                // and the loop tests one more decimal place each time.
                decimal div = new decimal(100, 0, 0, false, 1);
                // The zero here is 0.0 with scale 1, which compares equal to zero. Only positive
                // values are tested.
                if (numero > new decimal(0, 0, 0, false, 1))
                    while (((numero*div) % decimal.One) != new decimal(0, 0, 0, false, 1))
                    {
                        div *= new decimal(100, 0, 0, false, 1);
                        digitos++;
                    }
            }
            catch (Exception err)
            {
                Console.WriteLine(err.Message);
            }
            return digitos <= 2;
        }

        /// <summary>
        /// Counts the digits after the point in the invariant-culture text of the value, so the
        /// scale of the decimal counts and not only its significant digits. For example, 1.50m
        /// gives "1.50" and returns 2, and 3m returns 0.
        /// </summary>
        public static int GetNumeroDecimales(Decimal value)
        {
            // The invariant culture guarantees '.' as the separator, whatever the regional
            // settings of the machine.
            string[] strArray = value.ToString((IFormatProvider) System.Globalization.CultureInfo.InvariantCulture).Split(new char[1]
            {
                '.'
            });
            if (strArray.Length <= 1)
                return 0;
            return strArray[1].Length;
        }

        /// <summary>
        /// Builds a new list of new line objects so the screen can edit the copy without touching
        /// the source. Only the properties listed are carried over. Others, such as
        /// IdProductoVendido, IsDescuentoExcento and ClaveProdServSat, keep their defaults in the
        /// copy.
        /// </summary>
        public static List<ProductovendidoAux> CrearNuevaListaPvAux(List<ProductovendidoAux> lista)
        {
            var nuevaLista = new List<ProductovendidoAux>();
            foreach (var productoVendido in lista)
            {
                var copia = new ProductovendidoAux
                {
                    TotalProductos = productoVendido.TotalProductos,
                    Codigo = productoVendido.Codigo,
                    Descripcion = productoVendido.Descripcion,
                    Descuento = productoVendido.Descuento,
                    IVA = productoVendido.IVA,
                    IdProducto = productoVendido.IdProducto,
                    Importe = productoVendido.Importe,
                    IsEliminado = productoVendido.IsEliminado,
                    AplicaIsh = productoVendido.AplicaIsh,
                    Nombre = productoVendido.Nombre,
                    PrecioUnitario = productoVendido.PrecioUnitario,
                    TipoImpuesto = productoVendido.TipoImpuesto,
                    TipoItem = productoVendido.TipoItem,
                    UnidadMedida = productoVendido.UnidadMedida,
                    Utilidad = productoVendido.Utilidad,
                    TasaIva = productoVendido.TasaIva,
                    PrecioCompraIva = productoVendido.PrecioCompraIva,
                    PrecioCompra = productoVendido.PrecioCompra,
                    Entregado = productoVendido.Entregado,
                    IEPS = productoVendido.IEPS,
                    TasaIEPS = productoVendido.TasaIEPS,
                    TasaIvaRet = productoVendido.TasaIvaRet,
                    TasaDescuentoGral = productoVendido.TasaDescuentoGral,
                    DescuentoTotal = productoVendido.DescuentoTotal,
                    TasaIsh = productoVendido.TasaIsh,
                    TotalIsh = productoVendido.TotalIsh,
                    TotalDescuentoUnitario = productoVendido.TotalDescuentoUnitario,
                    TotalIepsUnitario = productoVendido.TotalIepsUnitario,
                    TotalIvaUnitario = productoVendido.TotalIvaUnitario,
                    PrecioUnitarioOriginal = productoVendido.PrecioUnitarioOriginal,
                    CalculoSobrePU = productoVendido.CalculoSobrePU,
                    IsIvaExcento = productoVendido.IsIvaExcento,
                    IsIvaTasa0 = productoVendido.IsIvaTasa0,
                    RetieneIva = productoVendido.RetieneIva,
                    TotalIvaRetUnitario = productoVendido.TotalIvaRetUnitario,
                    TotalIvaRet = productoVendido.TotalIvaRet,
                    RetieneIsr = productoVendido.RetieneIsr,
                    TasaIsrRet = productoVendido.TasaIsrRet,
                    TotalIsrRetUnitario = productoVendido.TotalIsrRetUnitario,
                    TotalIsrRet = productoVendido.TotalIsrRet,
                    IdClaveUnidadSat = productoVendido.IdClaveUnidadSat,
                    ClaveUnidadSat = productoVendido.ClaveUnidadSat
                };
                // Only items of type 3 carry their components. AddRange puts the same component
                // objects into the copy's list, so the copy and the source share them.
                if (productoVendido.TipoItem == 3 && productoVendido.Componentes != null)
                    copia.Componentes.AddRange(productoVendido.Componentes);
                nuevaLista.Add(copia);
            }
            return nuevaLista;
        }

        /// <summary>
        /// Maps a stored sold line to the screen form. Several names differ between the two types:
        /// TotalIeps goes to IEPS, TasaRetIva to TasaIvaRet, TotalDescuento to DescuentoTotal,
        /// ClaveUnidadcSat to ClaveUnidadSat, and IsDescuentoExento to IsDescuentoExcento.
        /// Componentes is not filled here and stays as the empty list made by the constructor.
        /// </summary>
        public static ProductovendidoAux ConvierteProductovendidoXpo(ProductovendidoXpo pv)
        {
            return new ProductovendidoAux
            {
                TotalProductos = pv.TotalProductos,
                Codigo = pv.Codigo,
                Descripcion = pv.Descripcion,
                Descuento = pv.Descuento,
                IVA = pv.IVA,
                IdProducto = pv.IdProducto,
                Importe = pv.Importe,
                IsEliminado = pv.IsEliminado,
                AplicaIsh = pv.AplicaIsh,
                Nombre = pv.Nombre,
                PrecioUnitario = pv.PrecioUnitario,
                TipoImpuesto = pv.TipoImpuesto,
                TipoItem = pv.TipoItem,
                UnidadMedida = pv.UnidadMedida,
                Utilidad = pv.Utilidad,
                TasaIva = pv.TasaIva,
                PrecioCompraIva = pv.PrecioCompraIva,
                PrecioCompra = pv.PrecioCompra,
                IEPS = pv.TotalIeps,
                TasaIEPS = pv.TasaIEPS,
                TotalIvaRet = pv.TotalIvaRet,
                TasaIvaRet = pv.TasaRetIva,
                TasaDescuentoGral = pv.TasaDescuentoGral,
                DescuentoTotal = pv.TotalDescuento,
                TasaIsh = pv.TasaIsh,
                TotalIsh = pv.TotalIsh,
                TotalDescuentoUnitario = pv.TotalDescuentoUnitario,
                TotalIepsUnitario = pv.TotalIepsUnitario,
                TotalIvaUnitario = pv.TotalIvaUnitario,
                PrecioUnitarioOriginal = pv.PrecioUnitarioOriginal,
                CalculoSobrePU = pv.CalculoSobrePU,
                IsIvaExcento = pv.IsIvaExcento,
                IsIvaTasa0 = pv.IsIvaTasa0,
                RetieneIva = pv.RetieneIva,
                TotalIvaRetUnitario = pv.TotalIvaRetUnitario,
                RetieneIsr = pv.RetieneIsr,
                TasaIsrRet = pv.TasaIsrRet,
                TotalIsrRetUnitario = pv.TotalIsrRetUnitario,
                TotalIsrRet = pv.TotalIsrRet,
                IdClaveUnidadSat = pv.IdClaveUnidadSat,
                ClaveUnidadSat = pv.ClaveUnidadcSat,
                ClaveProdServSat = pv.ClaveProdServSat,
                IdClaveProdServSat = pv.IdClaveProdServSat,
                IsDescuentoExcento = pv.IsDescuentoExento
            };
        }

        /// <summary>
        /// Turns quoted lines into sold lines so a quote can be taken into a sale. It uses the same
        /// renames as the stored sold line mapping, and leaves the component list empty.
        /// </summary>
        public static List<ProductovendidoAux> CrearNuevaListaPvAux(List<ProductocotizadoXpo> lista)
        {
            var nuevaLista = new List<ProductovendidoAux>();
            foreach (var productoCotizado in lista)
            {
                var productoVendido = new ProductovendidoAux
                {
                    TotalProductos = productoCotizado.TotalProductos,
                    Codigo = productoCotizado.Codigo,
                    Descripcion = productoCotizado.Descripcion,
                    Descuento = productoCotizado.Descuento,
                    IVA = productoCotizado.IVA,
                    IdProducto = productoCotizado.IdProducto,
                    Importe = productoCotizado.Importe,
                    IsEliminado = productoCotizado.IsEliminado,
                    AplicaIsh = productoCotizado.AplicaIsh,
                    Nombre = productoCotizado.Nombre,
                    PrecioUnitario = productoCotizado.PrecioUnitario,
                    TipoImpuesto = productoCotizado.TipoImpuesto,
                    TipoItem = productoCotizado.TipoItem,
                    UnidadMedida = productoCotizado.UnidadMedida,
                    Utilidad = productoCotizado.Utilidad,
                    TasaIva = productoCotizado.TasaIva,
                    PrecioCompraIva = productoCotizado.PrecioCompraIva,
                    PrecioCompra = productoCotizado.PrecioCompra,
                    IEPS = productoCotizado.TotalIeps,
                    TasaIEPS = productoCotizado.TasaIEPS,
                    TotalIvaRet = productoCotizado.TotalIvaRet,
                    TasaIvaRet = productoCotizado.TasaRetIva,
                    TasaDescuentoGral = productoCotizado.TasaDescuentoGral,
                    DescuentoTotal = productoCotizado.TotalDescuento,
                    TasaIsh = productoCotizado.TasaIsh,
                    TotalIsh = productoCotizado.TotalIsh,
                    TotalDescuentoUnitario = productoCotizado.TotalDescuentoUnitario,
                    TotalIepsUnitario = productoCotizado.TotalIepsUnitario,
                    TotalIvaUnitario = productoCotizado.TotalIvaUnitario,
                    PrecioUnitarioOriginal = productoCotizado.PrecioUnitarioOriginal,
                    CalculoSobrePU = productoCotizado.CalculoSobrePU,
                    IsIvaExcento = productoCotizado.IsIvaExcento,
                    IsIvaTasa0 = productoCotizado.IsIvaTasa0,
                    RetieneIva = productoCotizado.RetieneIva,
                    TotalIvaRetUnitario = productoCotizado.TotalIvaRetUnitario,
                    RetieneIsr = productoCotizado.RetieneIsr,
                    TasaIsrRet = productoCotizado.TasaIsrRet,
                    TotalIsrRetUnitario = productoCotizado.TotalIsrRetUnitario,
                    TotalIsrRet = productoCotizado.TotalIsrRet,
                    IdClaveUnidadSat = productoCotizado.IdClaveUnidadSat,
                    ClaveUnidadSat = productoCotizado.ClaveUnidadcSat,
                    IsDescuentoExcento = productoCotizado.IsDescuentoExento
                };
                nuevaLista.Add(productoVendido);
            }
            return nuevaLista;
        }

        /// <summary>
        /// Creates one new persistent sold line in the given explicit unit of work for each screen
        /// line. Nothing is committed here; that is left to whoever owns sesion.
        /// </summary>
        public static List<ProductovendidoXpo> ConviertePvAux(List<ProductovendidoAux> listaPvAux, ExplicitUnitOfWork sesion)
        {
            var listaXpo = new List<ProductovendidoXpo>();
            foreach (var productoAux in listaPvAux)
            {
                var productoXpo = new ProductovendidoXpo(sesion)
                {
                    Codigo = productoAux.Codigo,
                    Descripcion = productoAux.Descripcion,
                    Descuento = productoAux.Descuento,
                    IVA = productoAux.IVA,
                    IdProducto = productoAux.IdProducto,
                    Importe = productoAux.Importe,
                    IsEliminado = productoAux.IsEliminado,
                    Nombre = productoAux.Nombre,
                    AplicaIsh = productoAux.AplicaIsh,
                    PrecioCompra = productoAux.PrecioCompra,
                    PrecioCompraIva = productoAux.PrecioCompra,
                    PrecioUnitario = productoAux.PrecioUnitario,
                    TasaIva = productoAux.TasaIva,
                    TipoImpuesto = productoAux.TipoImpuesto,
                    TipoItem = productoAux.TipoItem,
                    TotalProductos = productoAux.TotalProductos,
                    UnidadMedida = productoAux.UnidadMedida,
                    Utilidad = productoAux.Utilidad,
                    TasaIEPS = productoAux.TasaIEPS,
                    TotalIvaRet = productoAux.TotalIvaRet,
                    TasaRetIva = productoAux.TasaIvaRet,
                    TasaDescuentoGral = productoAux.TasaDescuentoGral,
                    TotalDescuento = productoAux.DescuentoTotal,
                    TotalIeps = productoAux.IEPS,
                    TasaIsh = productoAux.TasaIsh,
                    TotalIsh = productoAux.TotalIsh,
                    TotalDescuentoUnitario = productoAux.TotalDescuentoUnitario,
                    TotalIepsUnitario = productoAux.TotalIepsUnitario,
                    TotalIvaUnitario = productoAux.TotalIvaUnitario,
                    PrecioUnitarioOriginal = productoAux.PrecioUnitarioOriginal,
                    CalculoSobrePU = productoAux.CalculoSobrePU,
                    IsIvaExcento = productoAux.IsIvaExcento,
                    IsIvaTasa0 = productoAux.IsIvaTasa0,
                    RetieneIva = productoAux.RetieneIva,
                    TotalIvaRetUnitario = productoAux.TotalIvaRetUnitario,
                    RetieneIsr = productoAux.RetieneIsr,
                    TasaIsrRet = productoAux.TasaIsrRet,
                    TotalIsrRetUnitario = productoAux.TotalIsrRetUnitario,
                    TotalIsrRet = productoAux.TotalIsrRet,
                    IdClaveUnidadSat = productoAux.IdClaveUnidadSat,
                    ClaveUnidadcSat = productoAux.ClaveUnidadSat,
                    ClaveProdServSat = productoAux.ClaveProdServSat,
                    IdClaveProdServSat = productoAux.IdClaveProdServSat,
                    IsDescuentoExento = productoAux.IsDescuentoExcento
                };
                // Components are converted by a recursive call into the same session, so the whole
                // tree of a composite item is saved together with its parent.
                if (productoAux.TipoItem == 3 || productoAux.Componentes != null)
                    productoXpo.Componentes.AddRange(ConviertePvAux(productoAux.Componentes, sesion));
                listaXpo.Add(productoXpo);
            }
            return listaXpo;
        }

        /// <summary>
        /// This matches the ExplicitUnitOfWork overload, except that it also copies
        /// IdHistoricoConsumoHabitacionOcupada. Keep the two overloads in step when adding fields.
        /// </summary>
        public static List<ProductovendidoXpo> ConviertePvAux(List<ProductovendidoAux> listaPvAux, UnitOfWork sesion)
        {
            var listaXpo = new List<ProductovendidoXpo>();
            foreach (var productoAux in listaPvAux)
            {
                var productoXpo = new ProductovendidoXpo(sesion)
                {
                    Codigo = productoAux.Codigo,
                    Descripcion = productoAux.Descripcion,
                    Descuento = productoAux.Descuento,
                    IVA = productoAux.IVA,
                    IdProducto = productoAux.IdProducto,
                    Importe = productoAux.Importe,
                    IsEliminado = productoAux.IsEliminado,
                    Nombre = productoAux.Nombre,
                    AplicaIsh = productoAux.AplicaIsh,
                    PrecioCompra = productoAux.PrecioCompra,
                    PrecioCompraIva = productoAux.PrecioCompra,
                    PrecioUnitario = productoAux.PrecioUnitario,
                    TasaIva = productoAux.TasaIva,
                    TipoImpuesto = productoAux.TipoImpuesto,
                    TipoItem = productoAux.TipoItem,
                    TotalProductos = productoAux.TotalProductos,
                    UnidadMedida = productoAux.UnidadMedida,
                    Utilidad = productoAux.Utilidad,
                    TasaIEPS = productoAux.TasaIEPS,
                    TotalIvaRet = productoAux.TotalIvaRet,
                    TasaRetIva = productoAux.TasaIvaRet,
                    TasaDescuentoGral = productoAux.TasaDescuentoGral,
                    TotalDescuento = productoAux.DescuentoTotal,
                    TotalIeps = productoAux.IEPS,
                    TasaIsh = productoAux.TasaIsh,
                    TotalIsh = productoAux.TotalIsh,
                    TotalDescuentoUnitario = productoAux.TotalDescuentoUnitario,
                    TotalIepsUnitario = productoAux.TotalIepsUnitario,
                    TotalIvaUnitario = productoAux.TotalIvaUnitario,
                    PrecioUnitarioOriginal = productoAux.PrecioUnitarioOriginal,
                    CalculoSobrePU = productoAux.CalculoSobrePU,
                    IsIvaExcento = productoAux.IsIvaExcento,
                    IsIvaTasa0 = productoAux.IsIvaTasa0,
                    IdHistoricoConsumoHabitacionOcupada = productoAux.IdHistoricoConsumoHabitacionOcupada,
                    RetieneIva = productoAux.RetieneIva,
                    TotalIvaRetUnitario = productoAux.TotalIvaRetUnitario,
                    RetieneIsr = productoAux.RetieneIsr,
                    TasaIsrRet = productoAux.TasaIsrRet,
                    TotalIsrRetUnitario = productoAux.TotalIsrRetUnitario,
                    TotalIsrRet = productoAux.TotalIsrRet,
                    IdClaveUnidadSat = productoAux.IdClaveUnidadSat,
                    ClaveUnidadcSat = productoAux.ClaveUnidadSat,
                    ClaveProdServSat = productoAux.ClaveProdServSat,
                    IdClaveProdServSat = productoAux.IdClaveProdServSat,
                    IsDescuentoExento = productoAux.IsDescuentoExcento
                };
                if (productoAux.TipoItem == 3 || productoAux.Componentes != null)
                    productoXpo.Componentes.AddRange(ConviertePvAux(productoAux.Componentes, sesion));
                listaXpo.Add(productoXpo);
            }
            return listaXpo;
        }

        /// <summary>
        /// Builds returned-product records from screen lines in the given session. Components are
        /// not carried over. IEPS is written into both Ieps and TotalIeps.
        /// </summary>
        public static List<ProductodevueltoXpo> ConviertePvAuxToPvDevo(List<ProductovendidoAux> listaPvAux, UnitOfWork sesion)
        {
            var listaDevueltos = new List<ProductodevueltoXpo>();
            foreach (var productoAux in listaPvAux)
            {
                var productoDevuelto = new ProductodevueltoXpo(sesion)
                {
                    Codigo = productoAux.Codigo,
                    Descripcion = productoAux.Descripcion,
                    Descuento = productoAux.Descuento,
                    IVA = productoAux.IVA,
                    IdProducto = productoAux.IdProducto,
                    Importe = productoAux.Importe,
                    IsEliminado = productoAux.IsEliminado,
                    Nombre = productoAux.Nombre,
                    PrecioCompra = productoAux.PrecioCompra,
                    PrecioCompraIva = productoAux.PrecioCompra,
                    PrecioUnitario = productoAux.PrecioUnitario,
                    TasaIva = productoAux.TasaIva,
                    TipoImpuesto = productoAux.TipoImpuesto,
                    TipoItem = productoAux.TipoItem,
                    TotalProductos = productoAux.TotalProductos,
                    UnidadMedida = productoAux.UnidadMedida,
                    Utilidad = productoAux.Utilidad,
                    TasaIeps = productoAux.TasaIEPS,
                    TotalIvaRet = productoAux.TotalIvaRet,
                    TasaRetIva = productoAux.TasaIvaRet,
                    Ieps = productoAux.IEPS,
                    TasaDescuentoGral = productoAux.TasaDescuentoGral,
                    DescuentoTotal = productoAux.DescuentoTotal,
                    TotalIeps = productoAux.IEPS,
                    TasaIsh = productoAux.TasaIsh,
                    TotalIsh = productoAux.TotalIsh,
                    TotalDescuentoUnitario = productoAux.TotalDescuentoUnitario,
                    TotalIepsUnitario = productoAux.TotalIepsUnitario,
                    TotalIvaUnitario = productoAux.TotalIvaUnitario,
                    PrecioUnitarioOriginal = productoAux.PrecioUnitarioOriginal,
                    CalculoSobrePU = productoAux.CalculoSobrePU,
                    IsIvaExcento = productoAux.IsIvaExcento,
                    IsIvaTasa0 = productoAux.IsIvaTasa0,
                    RetieneIva = productoAux.RetieneIva,
                    TotalIvaRetUnitario = productoAux.TotalIvaRetUnitario,
                    RetieneIsr = productoAux.RetieneIsr,
                    TasaIsrRet = productoAux.TasaIsrRet,
                    TotalIsrRetUnitario = productoAux.TotalIsrRetUnitario,
                    TotalIsrRet = productoAux.TotalIsrRet,
                    IdClaveUnidadSat = productoAux.IdClaveUnidadSat,
                    ClaveUnidadcSat = productoAux.ClaveUnidadSat,
                    ClaveProdServSat = productoAux.ClaveProdServSat,
                    IdClaveProdServSat = productoAux.IdClaveProdServSat,
                    IsDescuentoExento = productoAux.IsDescuentoExcento
                };
                listaDevueltos.Add(productoDevuelto);
            }
            return listaDevueltos;
        }

        /// <summary>
        /// Creates one persistent payment for each screen payment. New payments are stamped with
        /// fecha, while payments loaded from storage keep their own Fecha. IsCancelado and
        /// CambiaFecha always start as false.
        /// </summary>
        public static List<PagoXpo> CrearListaPago(List<PagoAuxPagVen> listaPagoAuxVen, DateTime fecha, ExplicitUnitOfWork sesion)
        {
            var listaPagos = new List<PagoXpo>();
            foreach (var pagoAux in listaPagoAuxVen)
            {
                var pago = new PagoXpo(sesion)
                {
                    Sucursal = pagoAux.Sucursal,
                    Usuario = pagoAux.Usuario,
                    Referencia = pagoAux.Referencia,
                    Fecha = pagoAux.Fecha,
                    IdSucursal = pagoAux.IdSucursal,
                    IsCancelado = false,
                    Monto = pagoAux.Monto,
                    IdUsuario = pagoAux.IdUsuario,
                    PagoA = pagoAux.PagoA,
                    TTipoPago = pagoAux.TTipoPago,
                    TipoCambio = pagoAux.TipoCambio,
                    TipoPago = pagoAux.TipoPago,
                    Cambio = pagoAux.Cambio,
                    CambiaFecha = false,
                    NumCtaPago = pagoAux.NumCtaPago,
                    ClaveSatMetodoPago = pagoAux.ClaveSatMetodoPago
                };
                if (pagoAux.IsNvo)
                    pago.Fecha = fecha;
                // Clears the flag on the source object, so calling this again on the same list
                // does not stamp the date again.
                pagoAux.IsNvo = false;
                listaPagos.Add(pago);
            }
            return listaPagos;
        }

        /// <summary>
        /// Toma los datos de un pago capturado en pantalla (lo contrario de PagoAuxPagVen.AsignaPago). La
        /// fecha es la del pago capturado; quien llama fija PagoA y a qué documento se aplica.
        /// </summary>
        public static void AsignaAux(this PagoXpo pago, PagoAuxPagVen pagoAux)
        {
            pago.Sucursal = pagoAux.Sucursal;
            pago.Usuario = pagoAux.Usuario;
            pago.Referencia = pagoAux.Referencia;
            pago.Fecha = pagoAux.Fecha;
            pago.IdSucursal = pagoAux.IdSucursal;
            pago.IsCancelado = false;
            pago.Monto = pagoAux.Monto;
            pago.IdUsuario = pagoAux.IdUsuario;
            pago.PagoA = pagoAux.PagoA;
            pago.TTipoPago = pagoAux.TTipoPago;
            pago.TipoCambio = pagoAux.TipoCambio;
            pago.TipoPago = pagoAux.TipoPago;
            pago.Cambio = pagoAux.Cambio;
            pago.CambiaFecha = false;
            pago.NumCtaPago = pagoAux.NumCtaPago;
            pago.ClaveSatMetodoPago = pagoAux.ClaveSatMetodoPago;
        }

        /// <summary>
        /// Lo mismo para un pago de una venta sin conexión (la copia local guarda menos datos del pago).
        /// </summary>
        public static void AsignaAux(this eEmpresaPyME.entities.XpoDbLite.PagoLiteXpo pago, PagoAuxPagVenOffLine pagoAux)
        {
            pago.Fecha = pagoAux.Fecha;
            pago.Monto = pagoAux.Monto;
            pago.Cambio = pagoAux.Cambio;
            pago.TipoCambio = pagoAux.TipoCambio;
            pago.TipoPago = pagoAux.TipoPago;
            pago.TTipoPago = pagoAux.TTipoPago;
            pago.PagoA = pagoAux.PagoA;
            pago.Referencia = pagoAux.Referencia;
            pago.ClaveSatMetodoPago = pagoAux.ClaveSatMetodoPago;
        }

        /// <summary>
        /// Same as the ExplicitUnitOfWork overload, for a plain UnitOfWork. It also clears IsNvo on
        /// the source objects.
        /// </summary>
        public static List<PagoXpo> CrearListaPago(List<PagoAuxPagVen> listaPagoAuxVen, DateTime fecha, UnitOfWork sesion)
        {
            var listaPagos = new List<PagoXpo>();
            foreach (var pagoAux in listaPagoAuxVen)
            {
                var pago = new PagoXpo(sesion)
                {
                    Sucursal = pagoAux.Sucursal,
                    Usuario = pagoAux.Usuario,
                    Referencia = pagoAux.Referencia,
                    Fecha = pagoAux.Fecha,
                    IdSucursal = pagoAux.IdSucursal,
                    IsCancelado = false,
                    Monto = pagoAux.Monto,
                    IdUsuario = pagoAux.IdUsuario,
                    PagoA = pagoAux.PagoA,
                    TTipoPago = pagoAux.TTipoPago,
                    TipoCambio = pagoAux.TipoCambio,
                    TipoPago = pagoAux.TipoPago,
                    Cambio = pagoAux.Cambio,
                    CambiaFecha = false,
                    NumCtaPago = pagoAux.NumCtaPago,
                    ClaveSatMetodoPago = pagoAux.ClaveSatMetodoPago
                };
                if (pagoAux.IsNvo)
                    pago.Fecha = fecha;
                pagoAux.IsNvo = false;
                listaPagos.Add(pago);
            }
            return listaPagos;
        }

        /// <summary>
        /// Reduces each line to the six columns that PvAux takes, for printing.
        /// </summary>
        public static List<PvAux> GeneraListaPvAuxParaImprimir(List<ProductovendidoAux> lista)
        {
            var listaImprimir = new List<PvAux>();
            foreach (var producto in lista)
            {
                listaImprimir.Add(new PvAux { Codigo = producto.Codigo, Cantidad = producto.TotalProductos, UDM = producto.UnidadMedida, Descripcion = producto.Descripcion, PrecioUnitario = producto.PrecioUnitario, Importe = producto.Importe });
            }
            return listaImprimir;
        }

        public static List<PvAux> GeneraListaPvAuxParaImprimir(List<ProductovendidoXpo> lista)
        {
            var listaImprimir = new List<PvAux>();
            foreach (var producto in lista)
            {
                listaImprimir.Add(new PvAux { Codigo = producto.Codigo, Cantidad = producto.TotalProductos, UDM = producto.UnidadMedida, Descripcion = producto.Descripcion, PrecioUnitario = producto.PrecioUnitario, Importe = producto.Importe });
            }
            return listaImprimir;
        }

        /// <summary>
        /// Removes every occurrence of each listed character, including '.', ',', '-' and space.
        /// For example, "A-B.1 2" becomes "AB12". Each Replace runs over the whole string, and a
        /// null cadena throws.
        /// </summary>
        public static string QuitarCaracteresEspeciales(string cadena)
        {
            string[] caracteres =
            {
                "\\", "¨", "º", "-", "~", "#", "@", "|", "!", "\"", "·", "$", "%", "&", "/", "(", ")", "?", "'", "¡", "¿",
                "[", "^", "`", "]", "+", "}", "{", "¨", "´", ">", "<", ";", ",", ":", ".", " "
            };
            foreach (var caracter in caracteres)
                cadena = cadena.Replace(caracter, "");
            return cadena;
        }

        [Obfuscation(Exclude = true)]
        public class PagoAux
        {
            public DateTime Fecha { get; set; }
            public string Descripcion { get; set; }
            public string Usuario { get; set; }
            public long IdUsuario { get; set; }
            public string Sucursal { get; set; }
            public long IdSucursal { get; set; }
            public string TipoPago { get; set; }
            public decimal Monto { get; set; }
            public bool IsCacelado { get; set; }
        }
        [Obfuscation(Exclude = true)]
        public class ProductovendidoAux
        {
            /// <summary>
            /// Componentes always starts as an empty list, so code that reads it can iterate
            /// without a null check unless someone assigns null later.
            /// </summary>
            public ProductovendidoAux()
            {
                Componentes=new List<ProductovendidoAux>();
            }
            /// <summary>
            /// idProductovendido
            /// </summary>
            public long IdProductoVendido { get; set; }
            /// <summary>
            /// Campo que almacena el ID del producto de tipo inventario que se esta vendiendo.
            /// </summary>
            public virtual long IdProducto { get; set; }
            /// <summary>
            /// Nombre del producto que se esta vendiendo.
            /// </summary>
            public virtual string Nombre { get; set; }
            /// <summary>
            /// Descripcion del producto que se esta vendiendo.
            /// </summary>
            public virtual string Descripcion { get; set; }
            /// <summary>
            /// Codigo del producto que se esta vendiendo.
            /// </summary>
            public virtual string Codigo { get; set; }
            /// <summary>
            /// Total de productos (precio x (unidades vendidas))
            /// </summary>
            public virtual decimal TotalProductos { get; set; }
            /// <summary>
            /// Precio unitario del producto en venta.
            /// </summary>
            public virtual decimal PrecioUnitario { get; set; }
            public virtual bool IsDescuentoExcento { get; set; }
            /// <summary>
            /// Si no esta exento incluye iva, ya que cuando esta exento no se almacena en este campo
            /// </summary>
            public virtual decimal PrecioCompraIva { get; set; }
            /// <summary>
            /// Calcula el costo total de este producto de acuerdo con sus unidades mas iva
            /// </summary>
            public decimal GetCostoTotal => decimal.Round(TotalProductos * PrecioCompraIva, 2);

            /// <summary>
            /// Precio de compra en stock no incluye IVA
            /// </summary>
            public virtual decimal PrecioCompra { get; set; }
            /// <summary>
            /// Me indica si esta en modo editar el producto que has sido eliminado o no.
            /// </summary>
            public virtual bool IsEliminado { get; set; }
            /// <summary>
            /// Campo que almacena el tipo del item que se vendio.
            /// </summary>
            public virtual int TipoItem { get; set; }
            /// <summary>
            /// Campo que almacena el valor del IVA del producto en ventas.
            /// </summary>
            public virtual decimal IVA { get; set; }
            /// <summary>
            /// Campo que almacena el valor de la tasa que se le aplica al IVA.
            /// </summary>
            public virtual decimal TasaIva { get; set; }
            /// <summary>
            /// Tasa de descuento
            /// </summary>
            public virtual decimal Descuento { get; set; }
            // TasaDescuentoGral Se guarda la tasa de descuento general que se aplica a este producto
            public virtual decimal TasaDescuentoGral { get; set; }
            /// <summary>
            /// Importe del descuento
            /// </summary>
            public decimal DescuentoTotal { get; set; }
            /// <summary>
            /// Treats Descuento as a fraction of the unit price. The per-unit discount is rounded
            /// before it is multiplied by the quantity. For example, 0.10 × 19.99 = 1.999, which
            /// rounds to 2.00, and × 3 gives 6.00.
            /// </summary>
            public decimal GetDescuentoTotal => decimal.Round(decimal.Round(Descuento*PrecioUnitario,2)*TotalProductos,2);
            /// <summary>
            /// Unidad de medida
            /// </summary>
            public virtual string UnidadMedida { get; set; }
            /// <summary>
            /// Campo que almacena el tipo de impuesto de venta del producto.
            /// </summary>
            public virtual string TipoImpuesto { get; set; }
            /// <summary>
            /// Campo que almacena la utilidad obtenida del producto vendido
            /// </summary>
            public virtual decimal Utilidad { get; set; }
            /// <summary>
            /// Campo que almacena el precio turucido del producto por la cantidad del mismo producto que se vendio.
            /// </summary>
            public virtual decimal Importe { get; set; }
            /// <summary>
            /// Existe el impuesto estatal ISH.Se calcula usando la tasa con aplicaIsh
            /// </summary>
            public virtual bool AplicaIsh { get; set; }
            /// <summary>
            /// Tasa de aplicación de ish
            /// </summary>
            public virtual decimal TasaIsh { get; set; }
            /// <summary>
            /// Total de ISH por cada unidad
            /// </summary>
            public virtual decimal TotalIshUnitario { get; set; }
            /// <summary>
            /// Importe del impuesto del ish
            /// </summary>
            public virtual decimal TotalIsh { get; set; }
            public virtual bool Entregado { get; set; }
            /// <summary>
            /// Indica si es iva exenta
            /// </summary>
            public bool IsIvaExcento { get; set; }
            /// <summary>
            /// Indica si el iva es tasa 0
            /// </summary>
            public bool IsIvaTasa0 { get; set; }
            /// <summary>
            /// Tasa de aplicación de iEPS
            /// </summary>
            public decimal TasaIEPS { get; set; }
            /// <summary>
            /// Importe del impuesto del iEPS
            /// </summary>
            public decimal IEPS { get; set; }
            /// <summary>
            /// Precio que se paga por el producto sin iva,ieps,isr,iva,descuento para calcular la ptoducción por unidad
            /// </summary>
            public decimal PrecioUnitarioOriginal { get; set; }
            /// <summary>
            /// Total de iva por cada unidad
            /// </summary>
            public decimal TotalIvaUnitario { get; set; }
            /// <summary>
            /// Total de iEPS por cada unidad
            /// </summary>
            public decimal TotalIepsUnitario { get; set; }
            /// <summary>
            /// Total de descuento por cada unidad
            /// </summary>
            public decimal TotalDescuentoUnitario { get; set; }
            /// <summary>
            /// Cuando el calculoSobrePU es true indica que es 0.16 sobre el precio unitario.
            /// </summary>
            public bool CalculoSobrePU { get; set; }
            /// <summary>
            /// read only para stock del prducto
            /// </summary>
            public decimal EnStock { get; set; }
            /// <summary>
            /// read only para bodegss virtuales del prducto
            /// </summary>
            public decimal EnBodegaVirtual { get; set; }
            /// <summary>
            /// a cuenta de perdida
            /// </summary>
            public decimal Perdida { get; set; }

            public decimal UtilidadNeta { get => Utilidad - Perdida; }

            public string ProductoString { get => Nombre + "(" + Codigo + ")"; }

            /// <summary>
            /// A fractional quantity shows three decimals and a whole one shows none. For example,
            /// 2.5 gives "2.500" and 3 gives "3".
            /// </summary>
            public string CantidadString
            {
                get
                {
                    return TotalProductos > decimal.Truncate(TotalProductos) ? TotalProductos.ToString("n3") : TotalProductos.ToString("n0");
                }
            }

            public string EnStockString
            {
                get
                {
                    return EnStock > (int)EnStock ? EnStock.ToString("n3") : EnStock.ToString("n0");
                }
            }

            /// <summary>
            /// Line total: amount plus IVA plus IEPS, minus the discount amount. Withholdings and
            /// ISH do not enter it.
            /// </summary>
            public decimal Total => Importe + IVA + IEPS - DescuentoTotal;

            public List<ProductovendidoAux> Componentes { get; set; }
            public decimal CantidadUnitariaComponente { get; set; }

            /// <summary>
            /// Scales each component by the parent quantity and rebuilds its amounts from the
            /// stored per-unit values, rounding each to 2 decimals. For example, a parent quantity
            /// of 3 and a CantidadUnitariaComponente of 0.5 give TotalProductos 1.50. At a
            /// PrecioUnitario of 10, Importe is 15.00. Call this after changing the parent's
            /// TotalProductos.
            /// </summary>
            public void RecualculaComponenetes()
            {
                if(Componentes==null) return;
                foreach (var componente in Componentes)
                {
                    // The quantity must be set first, because every line below multiplies by it.
                    componente.TotalProductos = decimal.Round(componente.CantidadUnitariaComponente*TotalProductos,2);
                    componente.Importe = decimal.Round(componente.PrecioUnitario*componente.TotalProductos,2);
                    componente.DescuentoTotal = decimal.Round(componente.TotalDescuentoUnitario*componente.TotalProductos,2);
                    componente.IVA = decimal.Round(componente.TotalIvaUnitario*componente.TotalProductos,2);
                    componente.IEPS = decimal.Round(componente.TotalIepsUnitario * componente.TotalProductos,2);
                    componente.TotalIvaRet = decimal.Round(componente.TotalIvaRetUnitario * componente.TotalProductos, 2);
                    componente.TotalIsrRet = decimal.Round(componente.TotalIsrRetUnitario * componente.TotalProductos, 2);
                    // Profit per unit is price minus per-unit discount minus purchase cost, then
                    // multiplied by the quantity. A negative result is kept here.
                    componente.Utilidad = decimal.Round((componente.PrecioUnitario - componente.TotalDescuentoUnitario - componente.PrecioCompra)*componente.TotalProductos,2);
                }
            }

            #region NoPersistente

            /// <summary>
            /// Este campo pertenece a comprobante de consumo, y valida si el producto ya fue cargado a la habitacion.
            /// </summary>
            public long IdHistoricoConsumoHabitacionOcupada { get; set; }

            /// <summary>
            /// idSucursal del que es producto
            /// </summary>
            public long IdSucursal { get; set; }

            /// <summary>
            /// para saber si ya fue entregado
            /// </summary>
            public bool IsEntregado { get; set; }

            public override string ToString()
            {
                return this.Codigo + " - " + this.Nombre;
            }

            /// <summary>
            /// a que cFDi pertenecen
            /// </summary>
            public long IdComprobante { get; set; }
            public long IdPedido { get; set; }
            public long? IdCfds { get; set; }

            /// <summary>
            /// to remission
            /// </summary>
            public string From
            {
                // The later checks override the earlier ones: an IdCfds above 0 gives "FE" even
                // when IdPedido or IdComprobante are set, and IdPedido gives "PE" over "RE". With
                // none set, the result is "".
                get
                {
                    string de = "";
                    if (IdComprobante > 0)
                        de = "RE";
                    if (IdPedido > 0)
                        de = "PE";
                    if (IdCfds>0)
                        de = "FE";
                    return de;
                }
            }
            #region FEXOPERATIVO
            /// <summary>
            /// CFDI clave catalogo
            /// </summary>
            public long IdClaveProdServSat { get; set; }
            public string ClaveProdServSat { get; set; }
            public string DescripcionProdServSat { get; set; }
            public bool RetieneIsr { get; set; }
            public decimal TasaIsrRet { get; set; }
            public decimal TotalIsrRetUnitario { get; set; }
            public decimal TotalIsrRet { get; set; }
            public bool RetieneIva { get; set; }
            public decimal TasaIvaRet { get; set; }
            public decimal TotalIvaRetUnitario { get; set; }
            public decimal TotalIvaRet { get; set; }
            public long IdClaveUnidadSat { get; set; }
            public string ClaveUnidadSat { get; set; }

            public string NombreAlumno { get; set; }
            public string Curp { get; set; }
            public instEducativasNivelEducativo NivelEducativo { get; set; }
            public string AutRvoe { get; set; }

            public string RfcPago { get; set; }

            /// <summary>
            /// clacula la utilidad si la hay.
            /// </summary>
            public decimal RecalculaUtilidad
            {
                get
                {
                    // Here the whole DescuentoTotal is taken from the unit price before
                    // multiplying by the quantity. A negative profit is reported as zero.
                    decimal utilidad = (PrecioUnitario - DescuentoTotal - PrecioCompra)*TotalProductos;
                    if (utilidad < decimal.Zero) return decimal.Zero;
                    else return utilidad;
                }
            }

            public ItemXpo ItemXpo { get; set; }
            public bool IsDescuentoExento { get; set; }

            #endregion
            #endregion
        }
        /// <summary>
        /// Screen form of a sale payment. IsNvo decides whether CrearListaPago restamps the date.
        /// </summary>
        [Obfuscation(Exclude = true)]
        public class PagoAuxPagVen
        {
            /// <summary>
            /// Constructor.
            /// </summary>
            public PagoAuxPagVen(bool IsNuevo)
            {
                IsNvo = IsNuevo;
            }

            /// <summary>
            /// Fecha de pago.
            /// </summary>
            public DateTime Fecha { get; set; }

            /// <summary>
            /// Contador de pagos del cliente.
            /// </summary>
            public int NumeroPago { get; set; }

            /// <summary>
            /// Referencia del pago.
            /// </summary>
            public string Referencia { get; set; }

            /// <summary>
            /// Metodo de pago.
            /// </summary>
            public string ClaveSatMetodoPago { get; set; }


            /// <summary>
            /// Monto del pago.
            /// </summary>
            public decimal Monto { get; set; }

            /// <summary>
            /// Usuario que aplico el pago.
            /// </summary>
            public string Usuario { get; set; }

            /// <summary>
            /// Identificador del usuario que aplico el pago.
            /// </summary>
            public long IdUsuario { get; set; }

            /// <summary>
            /// Sucursal la cual el ususario efectuo la venta o aplico de logueo actualmente.
            /// </summary>
            public string Sucursal { get; set; }

            /// <summary>
            /// Identificador de la sucursal la cual el ususario efectuo la venta o aplico de logueo actualmente.
            /// </summary>
            public long IdSucursal { get; set; }
            public decimal TipoCambio { get; set; }
            public string TipoPago { get; set; }
            /// <summary>
            /// Indica si el objeto en curso es nuevo.
            /// </summary>
            public bool IsNvo { get; set; }

            /// <summary>
            /// Indica el efectivo del cliente para obtener esta cantidad de cambio.
            /// </summary>
            public decimal Cambio { get; set; }

            #region FEXOPERATIVO
            /// <summary>
            /// es pago de factura, anticipo, remision
            /// </summary>
            public int PagoA { get; set; }
            /// <summary>
            /// catalogo sat formapago
            /// </summary>
            public long? IdFormaPagoSat { get; set; }
            /// <summary>
            /// catalogo sat metopago
            /// </summary>
            public long? IdMetodoPagoSat { get; set; }
            public string NumCtaPago { get; set; }
            /// <summary>
            /// forma de pago -. EFE etc
            /// </summary>
            public int TTipoPago { get; set; }
            #endregion
            /// <summary>
            /// Loads the values of a stored payment and marks this object as not new, so its
            /// original date survives a later CrearListaPago.
            /// </summary>
            public void AsignaPago(PagoXpo pago)
            {
                Usuario = pago.Usuario;
                TTipoPago = pago.TTipoPago;
                TipoPago = pago.TipoPago;
                TipoCambio = pago.TipoCambio;
                Sucursal = pago.Sucursal;
                Referencia = pago.Referencia;
                Monto = pago.Monto;
                IdUsuario = pago.IdUsuario;
                IdSucursal = pago.IdSucursal;
                Fecha = pago.Fecha;
                IsNvo = false;
                Cambio = pago.Cambio;
                PagoA = pago.PagoA;
                NumCtaPago = pago.NumCtaPago;
                ClaveSatMetodoPago = pago.ClaveSatMetodoPago;
            }
        }
        [Obfuscation(Exclude = true)]
        public class PagoAuxPagVenOffLine
        {
            /// <summary>
            /// Constructor.
            /// </summary>
            public PagoAuxPagVenOffLine(bool IsNuevo)
            {
                IsNvo = IsNuevo;
            }

            /// <summary>
            /// Fecha de pago.
            /// </summary>
            public DateTime Fecha { get; set; }

            /// <summary>
            /// Contador de pagos del cliente.
            /// </summary>
            public int NumeroPago { get; set; }

            /// <summary>
            /// Referencia del pago.
            /// </summary>
            public string Referencia { get; set; }

            /// <summary>
            /// Monto del pago.
            /// </summary>
            public decimal Monto { get; set; }

            /// <summary>
            /// Usuario que aplico el pago.
            /// </summary>
            public string Usuario { get; set; }

            /// <summary>
            /// Identificador del usuario que aplico el pago.
            /// </summary>
            public long IdUsuario { get; set; }

            /// <summary>
            /// Sucursal la cual el ususario efectuo la venta o aplico de logueo actualmente.
            /// </summary>
            public string Sucursal { get; set; }

            /// <summary>
            /// Identificador de la sucursal la cual el ususario efectuo la venta o aplico de logueo actualmente.
            /// </summary>
            public long IdSucursal { get; set; }
            public decimal TipoCambio { get; set; }
            public string TipoPago { get; set; }
            /// <summary>
            /// Indica si el objeto en curso es nuevo.
            /// </summary>
            public bool IsNvo { get; set; }

            /// <summary>
            /// Indica el efectivo del cliente para obtener esta cantidad de cambio.
            /// </summary>
            public decimal Cambio { get; set; }

            #region FEXOPERATIVO
            /// <summary>
            /// es pago de factura, anticipo, remision
            /// </summary>
            public int PagoA { get; set; }

            public string ClaveSatMetodoPago { get; set; }

            /// <summary>
            /// catalogo sat formapago
            /// </summary>
            public long? IdFormaPagoSat { get; set; }

            /// <summary>
            /// catalogo sat metopago
            /// </summary>
            public long? IdMetodoPagoSat { get; set; }

            public string NumCtaPago { get; set; }

            /// <summary>
            /// forma de pago -. EFE etc
            /// </summary>
            public int TTipoPago { get; set; }

            #endregion
        }
        /// <summary>
        /// Cash-cut totals for display and XML. The XPO references are marked XmlIgnore, so only
        /// the plain values are serialized.
        /// </summary>
        [Obfuscation(Exclude = true)]
        public class CorteCajaAux
        {
            /// <summary>
            /// 
            /// Constructor.
            /// </summary>
            public CorteCajaAux()
            {
            }

            #region MIEMBROS
            /// <summary>
            /// Identificador del corte.
            /// </summary>
            public long IdCorteCaja { get; set; }

            /// <summary>
            /// Indica si este objeto es creción del inventario inicial las cuales no son ventas reales.
            /// </summary>
            public bool IsInicial { get; set; }

            /// <summary>
            /// Caja a la cual se le realiza el corte
            /// </summary>
            [XmlIgnore]
            public CajaXpo Caja { get; set; }

            /// <summary>
            /// Fecha a la cual se le realiza el corte.
            /// </summary>
            public DateTime FechaCorte { get; set; }

            /// <summary>
            /// Fecha inicial desde el ultimo corte realizado.
            /// </summary>
            public DateTime FechaDe { get; set; }

            /// <summary>
            /// Fecha hasta la cual se esta realizando el corte.
            /// </summary>
            public DateTime FechaHasta { get; set; }

            /// <summary>
            /// Indica el usuario que ha realizado el corte.
            /// </summary>
            [XmlIgnore]
            public UsuarioXpo UsuarioXpo { get; set; }

            /// <summary>
            /// Indica el usuario que le pertenece el corte.
            /// </summary>
            [XmlIgnore]
            public UsuarioXpo CorteDe { get; set; }

            /// <summary>
            /// Indica el estatus del corte
            /// </summary>
            public bool IsCancelado { get; set; }

            /// <summary>
            /// Indica el usauario que ha efectuado la cancelacion
            /// </summary>
            [XmlIgnore]
            public UsuarioXpo UsuCan { get; set; }

            /// <summary>
            /// Indica el usuario que ha autorizado la cancelacion
            /// </summary>
            [XmlIgnore]
            public UsuarioXpo UsuAutCan { get; set; }

            /// <summary>
            /// Sucursal a la cual pertenece el corte.
            /// </summary>
            [XmlIgnore]
            public SucursalXpo Sucursal { get; set; }

            /// <summary>
            /// Cantidad de ventas de contado.
            /// </summary>
            public long NoVentas { get; set; }

            /// <summary>
            /// Cantidad de ventas a credito.
            /// </summary>
            public long NoVentasCre { get; set; }

            /// <summary>
            /// Importe de las ventas de  contado.
            /// </summary>
            [NonPersistent]
            public decimal TotalVenCont => TotalMtEfectivo + TotalMtTarjeta + TotalMtTransferencia + TotalMtCheque + TotalMtVale + TotalMtOtro;

            /// <summary>
            /// Importe de las ventas a credito.
            /// </summary>
            public decimal TotalVenCre { get; set; }

            /// <summary>
            /// Importe de las ventas.
            /// </summary>
            public decimal TotalVentas { get; set; }

            /// <summary>
            /// Cantidad de facturas.
            /// </summary>
            public long NoFacturas { get; set; }

            /// <summary>
            /// Importe de las facturas.
            /// </summary>
            public decimal TotalFacturas { get; set; }

            /// <summary>
            /// Cantidad de pagos de pedidos.
            /// </summary>
            public long NoPagosPed { get; set; }

            /// <summary>
            /// Cantidad de pedidos.
            /// </summary>
            public long NoPedidos { get; set; }

            /// <summary>
            /// Importe de los pedidos.
            /// </summary>
            public decimal TotalPedidos { get; set; }

            /// <summary>
            /// Importe de los pagos de pedidos.
            /// </summary>
            public decimal TotalPagosPed { get; set; }

            /// <summary>
            /// Cantidad de abonos a credito a las ventas.
            /// </summary>
            public long NoAbonos { get; set; }

            /// <summary>
            /// Importe de los abonos de las ventas a credito.
            /// </summary>
            public decimal TotalAbonos { get; set; }

            /// <summary>
            /// Importe de los ingresos efectuados.
            /// </summary>
            public decimal TotalIngresos { get; set; }

            /// <summary>
            /// Cantidad de ingresos efectuados en efectivo.
            /// </summary>
            public decimal NoIngresosEfectivo { get; set; }

            /// <summary>
            /// Importe de los ingresos efectuados en efectivo.
            /// </summary>
            public decimal TotalIngresosEfectivo { get; set; }

            /// <summary>
            /// Cantidad de retiro de efectivo de cajas.
            /// </summary>
            public long NoRetirosEfe { get; set; }

            /// <summary>
            /// Importe de los retiros de efectivo de cajas.
            /// </summary>
            public decimal TotalRetirosCaja { get; set; }

            /// <summary>
            /// Importe de los retiros de efectivo por pago a proveedor.
            /// </summary>
            public decimal TotalRetirosPorProv { get; set; }

            /// <summary>
            /// Importe de los retiros de efectivo por devoluciones.
            /// </summary>
            public decimal TotalRetirosDevolucionMerma { get; set; }

            /// <summary>
            /// Importe de los retiros de efectivo por gastos.
            /// </summary>
            public decimal TotalRetirosEfeGasto { get; set; }

            /// <summary>
            /// Suma de todos los retiros de efectivo.
            /// </summary>
            public decimal GetTotalRetirosEfectivo => TotalRetirosCaja + TotalRetirosDevolucionMerma + TotalRetirosPorProv + TotalRetirosEfeGasto;

            /// <summary>
            /// Cantidad de compras.
            /// </summary>
            public long NoCompras { get; set; }

            /// <summary>
            /// Importe de las compras de contado.
            /// </summary>
            public decimal TotalComprasCont { get; set; }

            /// <summary>
            /// Importe de las compras a credito.
            /// </summary>
            public decimal TotalComprasCre { get; set; }

            /// <summary>
            /// Importe de las compras.
            /// </summary>
            public decimal TotalCompras { get; set; }

            /// <summary>
            /// Utilidad obtenida en el periodo.
            /// </summary>
            public decimal Utilidad { get; set; }

            /// <summary>
            /// Importe en efectivo que ha de haber en caja.
            /// 
            /// Efectivo que hay en caja = Ventas de contado (Solo en efectivo) + abonos + ingresos - Total ventas de crédito + ingresos por provedors + retiros de caja
            /// </summary>
            public decimal EfectivoCaja { get; set; }

            /// <summary>
            /// Suma de todos los ingresos de efectivo del corte.
            /// </summary>
            public decimal GetTotalEnCaja => GetTotalVentas + TotalAbonos + TotalIngresosEfectivo - TotalVenCre - GetTotalRetirosEfectivo;

            /// <summary>
            /// Total de ventas en efectivo.
            /// </summary>
            public decimal TotalMtEfectivo { get; set; }

            /// <summary>
            /// Total de ventas con tarjeta bancaria.
            /// </summary>
            public decimal TotalMtTarjeta { get; set; }

            /// <summary>
            /// Total de vnetas con cheque.
            /// </summary>
            public decimal TotalMtCheque { get; set; }

            /// <summary>
            /// Total de ventas con vale de despensa.
            /// </summary>
            public decimal TotalMtVale { get; set; }

            /// <summary>
            /// Total de ventas con transferencia electronica.
            /// </summary>
            public decimal TotalMtTransferencia{ get; set; }

            /// <summary>
            /// Total de ventas con otra modalidad de medio de pago.
            /// </summary>
            public decimal TotalMtOtro { get; set; }

            public decimal TotalMtNoDefinido { get; set; }

            #region ABONOS

            /// <summary>
            /// Total de ventas en efectivo.
            /// </summary>
            public decimal TotalMtEfectivoAbono { get; set; }

            /// <summary>
            /// Total de ventas con tarjeta bancaria.
            /// </summary>
            public decimal TotalMtTarjetaAbono { get; set; }

            /// <summary>
            /// Total de vnetas con cheque.
            /// </summary>
            public decimal TotalMtChequeAbono { get; set; }

            /// <summary>
            /// Total de ventas con vale de despensa.
            /// </summary>
            public decimal TotalMtValeAbono { get; set; }

            /// <summary>
            /// Total de ventas con transferencia electronica.
            /// </summary>
            public decimal TotalMtTransferenciaAbono { get; set; }

            /// <summary>
            /// Total de ventas con otra modalidad de medio de pago.
            /// </summary>
            public decimal TotalMtOtroAbono { get; set; }

            public decimal TotalMtNoDefinidoAbono { get; set; }

            #endregion
            #endregion

            #region NO PERSISTENTE
            /// <summary>
            /// Total de las venmtas ingresadas.
            /// </summary>
            public decimal GetTotalVentas => TotalMtEfectivo + TotalMtTarjeta + TotalMtTransferencia + TotalMtCheque + TotalMtVale + TotalMtOtro + TotalMtNoDefinido + TotalVenCre;

            /// <summary>
            /// Total de los abonos ingresados.
            /// </summary>
            public decimal GetTotalMetodoPagoAbono => TotalMtEfectivoAbono + TotalMtTarjetaAbono + TotalMtTransferenciaAbono + TotalMtChequeAbono + TotalMtValeAbono + TotalMtOtroAbono + TotalMtNoDefinidoAbono;

            #endregion NO PERSISTENTE

            /// <summary>
            /// Copies a stored cut into this object. TotalIngresos comes from TotalEfectivo, and
            /// the withdrawal totals come from the fields named TotalRetirosEfe…. The abono
            /// payment-method totals are not assigned here. The Get… totals are computed, so they
            /// follow the copied values.
            /// </summary>
            public void AsignaCorte(CorteCajaXpo corte)
            {
                UsuarioXpo = corte.Usuario;
                Utilidad = corte.Utilidad;
                UsuCan = corte.UsuCan;
                UsuAutCan = corte.UsuAutCan;
                TotalVentas = corte.TotalVentas;
                TotalVenCre = corte.TotalVenCre;
                TotalRetirosCaja = corte.TotalRetirosEfeCaja;
                TotalRetirosDevolucionMerma = corte.TotalRetirosEfeDevolucionMerma;
                TotalRetirosPorProv = corte.TotalRetirosEfePagoProv;
                TotalRetirosEfeGasto = corte.TotalRetirosEfeGasto;
                TotalPagosPed = corte.TotalPagosPed;
                TotalIngresos = corte.TotalEfectivo;
                TotalFacturas = corte.TotalFacturas;
                TotalIngresosEfectivo = corte.TotalIngresosEfe;
                TotalComprasCre = corte.TotalComprasCre;
                TotalComprasCont = corte.TotalComprasCont;
                TotalCompras = corte.TotalCompras;
                TotalAbonos = corte.TotalAbonos;
                Sucursal = corte.Sucursal;
                NoVentasCre = corte.NoVentasCre;
                NoVentas = corte.NoVentas;
                NoRetirosEfe = corte.NoRetirosEfe;
                NoPedidos = corte.NoPedidos;
                NoPagosPed = corte.NoPagosPed;
                NoFacturas = corte.NoFacturas;
                NoCompras = corte.NoCompras;
                NoAbonos = corte.NoAbonos;
                IsInicial = corte.IsInicial;
                IsCancelado = corte.IsCancelado;
                IdCorteCaja = corte.IdCorteCaja;
                FechaHasta = corte.FechaHasta;
                FechaDe = corte.FechaDe;
                FechaCorte = corte.FechaCorte;
                EfectivoCaja = corte.EfectivoCaja;
                CorteDe = corte.CorteDe;
                Caja = corte.Caja;

                #region Metodos de Pago
                TotalMtEfectivo = corte.TotalMtEfectivo;
                TotalMtTarjeta = corte.TotalMtTarjeta;
                TotalMtCheque = corte.TotalMtCheque;
                TotalMtVale = corte.TotalMtVale;
                TotalMtTransferencia = corte.TotalMtTransferencia;
                TotalMtOtro = corte.TotalMtOtro;
                TotalMtNoDefinido = corte.TotalMtNoDefinido;
                TotalMtEfectivoAbono = corte.TotalMtEfectivoAbono;
                TotalMtTarjetaAbono = corte.TotalMtTarjetaAbono;
                TotalMtChequeAbono = corte.TotalMtChequeAbono;
                TotalMtValeAbono = corte.TotalMtValeAbono;
                TotalMtTransferenciaAbono = corte.TotalMtTransferenciaAbono;
                TotalMtOtroAbono = corte.TotalMtOtroAbono;
                TotalMtNoDefinidoAbono = corte.TotalMtNoDefinidoAbono;
                #endregion
            }
        }
        [Obfuscation(Exclude = true)]
        public class ClienteAux
        {
            public long IdClienteAux { get; set; }
            public string Clave { get; set; }
            public string Rfc { get; set; }
            public string RazonSocial { get; set; }
            public string Correo { get; set; }
            public string Calle { get; set; }
            public string Colonia { get; set; }
            public string NoExt { get; set; }
            public string CodigoPostal { get; set; }
            public string Pais { get; set; }
            public string Estado { get; set; }
            public string Ciudad { get; set; }
            public string Localidad { get; set; }
            public decimal LimiteCre { get; set; }
            public string Telefono { get; set; }
            public string CorreoCcp { get; set; }
            public decimal DeudaActual { get; set;  }
            public bool IsValidForStore { get; set; }
            public bool IsStored { get; set; }
        }
        [Obfuscation(Exclude = true)]
        public class ProveedorAux
        {
            public string Codigo { get; set; }
            public string Rfc { get; set; }
            public string RazonSocial { get; set; }
            public string Correo { get; set; }
            public string Calle { get; set; }
            public string Colonia { get; set; }
            public string NoExt { get; set; }
            public string CodigoPostal { get; set; }
            public string Estado { get; set; }
            public string Telefono { get; set; }
            public string Ciudad { get; set; }
            public string Localidad { get; set; }
            public decimal LimiteCre { get; set; }
            public decimal DeudaActual { get; set; }
            public string NumCuentaDeposito { get; set; }
            public string Curp { get; set; }
            public string Nombre { get; set; }
            public bool IsValidForStore { get; set; }
            public bool IsStored { get; set; }
        }
        [Obfuscation(Exclude = true)]
        public class ProductoAux
        {
            public long IdItem { get; set;  }
            public string Nombre { get; set; }
            public string Codigo { get; set; }
            public decimal PrecioUnitario { get; set; }
            public decimal PrecioPublico { get; set; }
            public decimal PrecioDeCompra { get; set; }
            public bool IsEliminado { get; set; }
            public int TipoItem { get; set; }
            public string UnidadMedida { get; set; }
            public decimal Impuesto { get; set; }
            public decimal Ieps { get; set; }
            public decimal Descuento { get; set; }
            public decimal IvaCompra { get; set; }
            public decimal CantidadDisp { get; set; }
            public string Sucursal { get; set; }
            public string Departamento { get; set; }
            public pymeClient.entities.orm.ef.Cfd33.ClaveProdServSat ClaveProdServSat { get; set; }

            public override string ToString()
            {
                return this.Codigo+" - "+ this.Nombre+" - "+ this.PrecioPublico.ToString("c2");
            }
        }
        [Obfuscation(Exclude = true)]
        public class ComprobanteAux
        {
            private string _moneda;
            public string Moneda
            {

                get
                {
                    // An empty or null currency is read back as "MXN". Setting "" therefore never
                    // shows as empty.
                    return string.IsNullOrEmpty(_moneda) ? "MXN":_moneda;
                }
                set
                {
                    _moneda = value;
                }
            }
            public long IdComprobante { get; set; }
            public CajaXpo Caja { get; set; }
            public DateTime FechaExpedicion { get; set; }
            public DateTime FechaCancelacion { get; set; }
            public DateTime FechaCredito { get; set; }
            public decimal Total { get; set; }
            public decimal DescGral { get; set; }
            public decimal TasaIva { get; set; }
            public SucursalXpo Sucursal { get; set; }
            public string SucursalString { get; set; }
            public ClienteXpo Cliente { get; set; }
            public ClienteAux ClienteAux { get; set; }
            public string ClienteString { get; set; }
            public UsuarioXpo UsuarioXpo { get; set; }
            public UsuarioXpo UsuAutorizo { get; set; }
            public UsuarioXpo UsuCancelo { get; set; }
            public bool IsCancelado { get; set; }
            public bool IsPagado { get; set; }
            public bool IsCredito { get; set; }
            public decimal Saldo { get; set; }
            public decimal Pago { get; set; }
            public decimal Cambio { get; set; }
            public bool IsEliminado { get; set; }
            public decimal Utilidad { get; set; }

            /// <summary>
            /// Codigo del tipo de pago asignado al comprobante.
            /// </summary>
            public int FPago { get; set; }

            /// <summary>
            /// Descripcion del tipo de pago asignado al comprobante.
            /// </summary>
            public string DescPago { get; set; }

            /// <summary>
            /// Tipo de cambio aplicado de moneda extranjera y su equivalencia al precio definido en peso MX.
            /// </summary>
            public decimal TipoCambio { get; set; }

            /// <summary>
            /// Verifica si el documento es contables o no.
            /// 
            /// Si es contable este mismo representa ingreso de efectivo en el corte, Si no, este solo representa una operacion sin efectivo.
            /// </summary>
            public bool CuentaCorte { get; set; }

            public string FolioString { get; set; }
            public int IsNomCfd { get; set; }
            /// <summary>
            /// para filtrado en las consultas
            /// </summary>
            public TypeStatusComprobante StatusComprobante { get; set; }
            public bool StatusIsPagado => StatusComprobante == TypeStatusComprobante.Pagado;

            #region
            public long? IdFormaPagoSat { get; set; }
            public string ClaveFormaPagoSat { get; set; }
            public long? IdMetodoPagoSat { get; set; }
            public string ClaveMetodoPagoSat { get; set; }
            public long? IdUsoCfdiSat { get; set; }
            public string ClaveUsoCfdiSat { get; set; }

            public long? IdTipoComprobanteSat { get; set; }
            public string ClaveTipoComprobanteSat { get; set; }
            public string AutorizaCambioPrecioDec { get; set; }
            public string LeyendaAlPie { get; set; }

            #endregion


            #region PAGOS
            /// <summary>
            /// Lista de pagos efectuados, usado para pagos parciales
            /// de ser igual a <br> 0 </br> 
            /// 
            /// Se omite cuando se realiza una sola exhibicion
            /// </summary>
            public List<PagoXpo> Pagos { get; set; }

            /// <summary>
            /// Pagos starts as an empty list, so payments can be added without a null check.
            /// </summary>
            public ComprobanteAux()
            {
                Pagos = new List<PagoXpo>();
            }

            #endregion

        }
        [Obfuscation(Exclude = true)]
        public class RemisionAux : ComprobanteAux
        {
            public decimal SubTotal { get; set; }
            public decimal Descuento { get; set; }
            public decimal Iva { get; set; }
            public bool IsUtilizada { get; set; }
            public FacturaelectronicaXpo Factura { get; set; }
            public FeCfdiXpo FacturaCfdi { get; set; }
            public FacturaimpresaXpo FacturaImp { get; set; }
            public string MetodoDePago { set; get; }
            public string NumCtaPago { set; get; }
            public int TipoPago { set; get; }
            public decimal Ieps { get; set; }
        }
        [Obfuscation(Exclude = true)]
        public class PedidoAux : ComprobanteAux
        {
            /// <summary>
            /// include markers to identify PedidoEpos entregado
            /// </summary>
            public bool IsEntregado { get; set; }
        }
        [Obfuscation(Exclude = true)]
        public class FacturaimpresaAux : ComprobanteAux
        {
            #region VARIABLES
            private int _tipo;
            private decimal _fIVA;
            private decimal _fSubtotal;
            private decimal _fDescuento;
            private FolioCbbXpo _fFolio;
            private StreamXpo _fCodigoDeBarras;
            private decimal _fDosMillar;
            private decimal _fCincoMillar;
            private decimal _fEstimacion;
            private decimal _fAmortizacion;
            private string _fMetodoDePago;
            private decimal _fIeps;
            private decimal _fRetIva;
            private decimal _fRetIsr;
            private decimal _fImpuestoHospedaje;
            private string _fFormadePago;
            private int _tipoImp;
            private string _fLeyendaFactura;
            private string _regimenFiscal;
            private string _versionDonativo;
            private string _noAutorizacion;
            private DateTime _fechaAutorizacion;
            private byte[] _imagenCedula;
            private string _leyendaDonativo;
            #endregion VARIABLES

            #region PROPIEDADES
            public int Tipo
            {
                get { return _tipo; }
                set { _tipo = value; }
            }

            public decimal IVA
            {
                get { return _fIVA; }
                set { _fIVA = value; }
            }

            public Decimal Subtotal
            {
                get { return _fSubtotal; }
                set { _fSubtotal = value; }
            }

            public Decimal Descuento
            {
                get { return _fDescuento; }
                set { _fDescuento = value; }
            }



            public FolioCbbXpo Folio
            {
                get { return _fFolio; }
                set { _fFolio = value; }
            }


            public StreamXpo CodigoDeBarras
            {
                get { return _fCodigoDeBarras; }
                set { _fCodigoDeBarras = value; }
            }
            public Decimal DosMillar
            {
                get { return _fDosMillar; }
                set { _fDosMillar = value; }
            }


            public decimal CincoMillar
            {
                get { return _fCincoMillar; }
                set { _fCincoMillar = value; }
            }



            public decimal Estimacion
            {
                get { return _fEstimacion; }
                set { _fEstimacion = value; }
            }



            public decimal Amortizacion
            {
                get { return _fAmortizacion; }
                set { _fAmortizacion = value; }
            }


            public string MetodoDePago
            {
                get { return _fMetodoDePago; }
                set { _fMetodoDePago = value; }
            }


            public decimal Ieps
            {
                get { return _fIeps; }
                set { _fIeps = value; }
            }

            public decimal RetIva
            {
                get { return _fRetIva; }
                set { _fRetIva = value; }
            }

            public decimal Isr
            {
                get { return _fRetIsr; }
                set { _fRetIsr = value; }
            }

            public decimal ImpuestoHospedaje
            {
                get { return _fImpuestoHospedaje; }
                set { _fImpuestoHospedaje = value; }
            }

            public string FormadePago
            {
                get { return _fFormadePago; }
                set { _fFormadePago = value; }
            }
            #endregion PROPIEDADES
            /// <summary>
            /// A printed invoice always starts as neither cancelled nor deleted.
            /// </summary>
            public FacturaimpresaAux()
            {
                IsCancelado = false;
                IsEliminado = false;
            }

            #region MODIFICADOS PROPIEDADES Y CALCULADOS
            public int TipoImp
            {
                get { return _tipoImp; }
                set { _tipoImp = value; }
            }
            public string LeyendaFactura
            {
                get { return _fLeyendaFactura; }
                set { _fLeyendaFactura = value; }
            }

            public string RegimenFiscal
            {
                get { return _regimenFiscal; }
                set { _regimenFiscal = value; }
            }

            public string VersionDonativo
            {
                get { return _versionDonativo; }
                set { _versionDonativo = value; }
            }

            public string NoAutorizacion
            {
                get { return _noAutorizacion; }
                set { _noAutorizacion = value; }
            }

            public DateTime FechaAutorizacion
            {
                get { return _fechaAutorizacion; }
                set { _fechaAutorizacion = value; }
            }

            public  byte[] ImagenCedula
            {
                get { return _imagenCedula; }
                set { _imagenCedula = value; }
            }


            public string LeyendaDonativo
            {
                get { return _leyendaDonativo; }
                set { _leyendaDonativo = value; }
            }
            #endregion  MODIFICADOS PROPIEDADES Y CALCULADOS
        }
        [Obfuscation(Exclude = true)]
        public class FeCfdiAux : ComprobanteAux
        {
            /// <summary>
            /// Indica el tipo o subtipo de comprobante.
            /// 
            /// En base a la sustitucion:
            /// 
            /// <code>
            /// <para>1 = Nota de Venta.</para>
            /// <para>2 = Cotizacion.</para>
            /// <para>3 = Ticket.</para>
            /// </code>
            /// 
            /// En base a la diferenciacion nativa de los CFDI, se incluyeron los siguientes tipos:
            /// 
            /// <code>
            /// <para>1 = Ingreso.</para>
            /// <para>2 = Egreso.</para>
            /// <para>3 = Traslado.</para>
            /// </code>
            /// 
            /// Y su referenciacipon a objecto se indica como:
            /// 
            /// <code>
            /// <para>0 = CFDI ingreso.</para>
            /// <para>4 = CFDI egreso.</para>
            /// <para>5 = CFDI traslado.</para>
            /// <para>10 = CFDI pago.</para>
            /// </code>
            /// 
            /// De igual manera se tomo en consideracion que se sigan manteniend las otras referencias que pertenecen a dichos tipos:
            /// 
            /// <code>
            /// <para>6 = Nota de Venta.</para>
            /// <para>7 = Cotizacion.</para>
            /// <para>8 = Ticket.</para>
            /// </code>
            /// </summary>
            public int Tipo { get; set; }

            /// <summary>
            /// Es el valor que indica el monto del iva por todos los factura sobre un subtotal.
            /// </summary>
            public decimal Iva { get; set; }

            /// <summary>
            /// Es la suma del importe total de todos los productos que contiene la factura.
            /// </summary>
            public decimal SubTotal { get; set; }

            /// <summary>
            /// Es el valor que indica la suma del importe total de la factura que lleva la tasa del descuento general aplicado al producto en curso. (Debe calcularse antes de calcular los impuestos que afecten al total de la venta).
            /// </summary>
            public decimal Descuento { get; set; }

            /// <summary>
            /// Indica el objeto en curso al cual esta asociado el folio.
            /// </summary>
            public FolioCfdiXpo FolioCfdi { get; set; }

            /// <summary>
            /// Propiedad que el valor que contiene el porcentaje sobre el subtotal de devolucion de IEPS.
            /// 
            /// GeneradODE LAS ENTRADAS O COMPRAS.
            /// </summary>
            public decimal Ieps { get; set; }

            /// <summary>
            /// Propiedad que el valor que contiene el porcentaje sobre el subtotal de retenciones de IVA.
            /// 
            /// GeneradODE LAS ENTRADAS O COMPRAS.
            /// </summary>
            public decimal RetIva { get; set; }

            /// <summary>
            /// Propiedad que el valor que contiene el porcentaje sobre el subtotal de retenciones de ISR.
            /// 
            /// GeneradODE LAS ENTRADAS O COMPRAS.
            /// </summary>
            public decimal Isr { get; set; }

            /// <summary>
            /// Propiedad que contiene el impuesto del hospedaje.
            /// 
            /// GeneradODE LAS ENTRADAS O COMPRAS.
            /// </summary>
            public decimal ImpuestoHospedaje { get; set; }

            /// <summary>
            /// Tasa del impuesto del hospedaje.
            /// </summary>
            public decimal TasaImpuestoHospedaje { get; set; }

            /// <summary>
            /// Forma de pago que se le dio a la factura.
            /// </summary>
            public string FormadePago { get; set; }

            /// <summary>
            /// Campo utilizado para imprimir la cadena digital en la factura.
            /// </summary>
            public string SelloDigital { get; set; }

            /// <summary>
            /// Campo utilizado para imprimir una leyenda personalizada en la factura.
            /// </summary>
            public string LeyendaFactura { get; set; }

            /// <summary>
            /// Propiedad que almecena requado de los datos fiscales y su representación para generar el sello de la factura electrónica
            /// </summary>
            public string CadenaOriginal { get; set; }

            /// <summary>
            /// Indica si la factura esta deshabilitada para modificaciones y consultas en los reportes.
            /// </summary>
            public bool IsEliminada { get; set; }

            /// <summary>
            /// Propiedad que contiene el texto del comprobante.
            /// </summary>
            public StreamXpo Xml { get; set; }

            /// <summary>
            /// Indica que contiene el XML.
            /// </summary>
            public bool EsExenta { get; set; }

            /// <summary>
            /// El dos al millar.
            /// </summary>
            public decimal DosMillar { get; set; }

            /// <summary>
            /// TasaDosMillar.
            /// </summary>
            public decimal TasaDosMillar { get; set; }

            /// <summary>
            /// TasaCincoMillar.
            /// </summary>
            public decimal TasaCincoMillar { get; set; }

            /// <summary>
            /// El CincoMillar al millar.
            /// </summary>
            public decimal CincoMillar { get; set; }

            /// <summary>
            /// El Estimacion al millar.
            /// </summary>
            public decimal Estimacion { get; set; }

            /// <summary>
            /// El Amortizacion al millar.
            /// </summary>
            public decimal Amortizacion { get; set; }

            /// <summary>
            /// Propiedad que identifica la forma de pago de la factura.
            /// </summary>
            public string MetodoDePago { set; get; }

            /// <summary>
            /// Propiedad en la que se almacena la que Cuenta de Pago de factura a la que se le depositará en banco.
            /// </summary>
            public string NumCtaPago { set; get; }

            /// <summary>
            /// Tipo de Impresion
            /// </summary>
            public int TipoImp { get; set; }

            /// <summary>
            /// /RegimenFiscal
            /// </Campos anexados para la integracion con soficonecta.SoficoCFD.Certificacion y para imprimir la informacion adecuada del pac.
            /// </summary>
            public string RegimenFiscal { get; set; }

            public virtual string SelloCFD { get; set; }
            public virtual string FechaTimbrado { get; set; }
            public virtual string UUID { set; get; } //Nota: Viene a ser el folio fiscal,
            public string NoCer { get; set; } //Sirve para enviarle el numero de certificado del lado del cliente al contratar el servicio desde el ERP.
            public virtual string NoCertificadoSAT { get; set; }
            public virtual string SelloSat { get; set; }
            public virtual string CadeOriginalTimbrado { get; set; }
            public virtual string Version { get; set; }
            public virtual string QrCadena { get; set; }
            /// <summary>
            /// fe grupo 1.2 respuesta hacienda
            /// </summary>
            public string AcuseBase64 { get; set; }
            public bool UuidCancelado { get; set; }
            public bool IsDonativo { get; set; }
            public string VersionDonativo { get; set; }
            public string NoAutorizacion { get; set; }
            public DateTime FechaAutorizacion { get; set; }
            public  byte[] ImagenCedula { get; set; }
            public string LeyendaDonativo { get; set; }

            public NominaKernel.entities.orm.ReciboNomina ReciboNomina { get; set; }

            public NominaKernel.entities.orm.Empleado Empleado { get; set; }
            public long IdSucursal { get; set; }
            public long IdXml { get; set; }
            public string ClienteCorreoString { get; set; }
            public string ClienteRfc { get; set; }
            public byte[] XmlBytes { get; set; }
            public DRATELIN.Process.CFDIProcess CFDIProcess { get; set; }
        }
        [Obfuscation(Exclude = true)]
        public class FacturaelectronicaAux : ComprobanteAux
        {
            /// <summary>
            /// Indica el tipo o subtipo de comprobante.
            /// 
            /// En base a la sustitucion:
            /// 
            /// <code>
            /// <para>1 = Nota de Venta.</para>
            /// <para>2 = Cotizacion.</para>
            /// <para>3 = Ticket.</para>
            /// </code>
            /// 
            /// En base a la diferenciacion nativa de los CFDI, se incluyeron los siguientes tipos:
            /// 
            /// <code>
            /// <para>4 = Ingreso.</para>
            /// <para>5 = Egreso.</para>
            /// <para>6 = Traslado.</para>
            /// </code>
            /// 
            /// De igual manera se tomo en consideracion que se sigan manteniend las otras referencias que pertenecen a dichos tipos:
            /// 
            /// <code>
            /// <para>1 = Nota de Venta.</para>
            /// <para>2 = Cotizacion.</para>
            /// <para>3 = Ticket.</para>
            /// </code>
            /// </summary>
            public int Tipo { get; set; }

            /// <summary>
            /// Es el valor que indica el monto del iva por todos los factura sobre un subtotal.
            /// </summary>
            public decimal Iva { get; set; }

            /// <summary>
            /// Es la suma del importe total de todos los productos que contiene la factura.
            /// </summary>
            public decimal SubTotal { get; set; }

            /// <summary>
            /// Es el valor que indica la suma del importe total de la factura que lleva la tasa del descuento general aplicado al producto en curso. (Debe calcularse antes de calcular los impuestos que afecten al total de la venta).
            /// </summary>
            public decimal Descuento { get; set; }

            /// <summary>
            /// Indica el objeto en curso al cual esta asociado el folio.
            /// </summary>
            public FolioCfdXpo FolioCfd { get; set; }

            /// <summary>
            /// Propiedad que el valor que contiene el porcentaje sobre el subtotal de devolucion de IEPS.
            /// 
            /// GeneradODE LAS ENTRADAS O COMPRAS.
            /// </summary>
            public decimal Ieps { get; set; }

            /// <summary>
            /// Propiedad que el valor que contiene el porcentaje sobre el subtotal de retenciones de IVA.
            /// 
            /// GeneradODE LAS ENTRADAS O COMPRAS.
            /// </summary>
            public decimal RetIva { get; set; }

            /// <summary>
            /// Propiedad que el valor que contiene el porcentaje sobre el subtotal de retenciones de ISR.
            /// 
            /// GeneradODE LAS ENTRADAS O COMPRAS.
            /// </summary>
            public decimal Isr { get; set; }

            /// <summary>
            /// Propiedad que contiene el impuesto del hospedaje.
            /// 
            /// GeneradODE LAS ENTRADAS O COMPRAS.
            /// </summary>
            public decimal ImpuestoHospedaje { get; set; }

            /// <summary>
            /// Forma de pago que se le dio a la factura.
            /// </summary>
            public string FormadePago { get; set; }

            /// <summary>
            /// Campo utilizado para imprimir la cadena digital en la factura.
            /// </summary>
            public string SelloDigital { get; set; }

            /// <summary>
            /// Campo utilizado para imprimir una leyenda personalizada en la factura.
            /// </summary>
            public string LeyendaFactura { get; set; }

            /// <summary>
            /// Propiedad que almecena requado de los datos fiscales y su representación para generar el sello de la factura electrónica
            /// </summary>
            public string CadenaOriginal { get; set; }

            /// <summary>
            /// Indica si la factura esta deshabilitada para modificaciones y consultas en los reportes.
            /// </summary>
            public bool IsEliminada { get; set; }

            /// <summary>
            /// Indica si la factura esta deshabilitada para modificaciones y consultas en los reportes y sobre todo que no procede el timbrado.
            /// </summary>
            public bool IsCancelada { get; set; }

            /// <summary>
            /// Propiedad que contiene el texto del comprobante.
            /// </summary>
            public StreamXpo Xml { get; set; }

            /// <summary>
            /// Indica que contiene el XML.
            /// </summary>
            public bool EsExenta { get; set; }

            /// <summary>
            /// El dos al millar.
            /// </summary>
            public decimal DosMillar { get; set; }

            /// <summary>
            /// El cinco al millar.
            /// </summary>
            public decimal CincoMillar { get; set; }

            /// <summary>
            /// El Estimacion al millar.
            /// </summary>
            public decimal Estimacion { get; set; }

            /// <summary>
            /// El Amortizacion al millar.
            /// </summary>
            public decimal Amortizacion { get; set; }

            /// <summary>
            /// Propiedad que identifica la forma de pago de la factura.
            /// </summary>
            public string MetodoDePago { set; get; }

            /// <summary>
            /// Tipo de Impresion
            /// </summary>
            public int TipoImp { get; set; }

            /// <summary>
            /// /RegimenFiscal
            /// </Campos anexados para la integracion con soficonecta.SoficoCFD.Certificacion y para imprimir la informacion adecuada del pac.
            /// </summary>
            public string RegimenFiscal { get; set; }

            public string NoCer { get; set; } //Sirve para enviarle el numero de certificado del lado del cliente al contratar el servicio desde el ERP.

            public string VersionDonativo { get; set; }
            public string NoAutorizacion { get; set; }
            public DateTime FechaAutorizacion { get; set; }
            public  byte[] ImagenCedula { get; set; }
            public string LeyendaDonativo { get; set; }

        }
        [Obfuscation(Exclude = true)]
        public class UsuarioAux
        {
            public long IdUsuario { get; set; }
            public string Login { get; set; }
            public bool RepGlobales { get; set; }
        }
        [Obfuscation(Exclude = true)]
        public class AlmacenAux
        {
            public long IdAlmacen { get; set; }
            public long IdItem { get; set; }
            public string Codigo { get; set; }
            public string Nombre { get; set; }
            public decimal PUnitario { get; set; }
            public decimal PUnitarioOriginal { get; set; }
            public bool UsaPUnitario { get; set; }
            public decimal PPublico { get; set; }
            public decimal TasaIva { get; set; }
            public decimal TasaIvaOriginal { get; set; }
            public decimal TasaIeps { get; set; }
            public decimal TasaIepsOriginal { get; set; }
            public decimal Descuento { get; set; }
            public decimal DescuentoOriginal { get; set; }
            public bool UsaDescuento { get; set; }
            public decimal StockMin { get; set; }
            public decimal StockMax { get; set; }
            public decimal Cantidad { get; set; }
            public long IdSucursal { get; set; }
            public string Sucursal { get; set; }
            public string SucursalString => IdSucursal + " - " + Sucursal;
            public string UnidaDeMedida { get; set; }
            public decimal PrecioUnitarioCompra { get; set; }
            public decimal TasaIvaCompra { get; set; }
            public bool IsStored { get; set; }
            public bool IsValid { get; set; }
            public int RegistrarCompra { get; set; }
            #region NO PERSISTENTE

            /// <summary>
            /// Indica si es necesario aplicar una actualizacion al archivo del almacen a la sucursal en curso
            /// </summary>
            public bool NecesitaActualizar => PUnitario != PUnitarioOriginal || TasaIva != TasaIvaOriginal || TasaIeps != TasaIepsOriginal || Descuento != DescuentoOriginal;

            /// <summary>
            /// Calcula el nuevo costo unitario del producto
            /// </summary>
            public decimal CalculaPrecioPublico => PUnitario + GetTotalIva + GetTotalIeps - GetTotalDescuento;

            /// <summary>
            /// Descuento a aplicar al producto
            /// </summary>
            public decimal GetTotalDescuento => decimal.Round(Descuento/100*PUnitario,2);

            /// <summary>
            /// Impuesto que se aplica al a los productos con base al descuento
            /// </summary>
            public decimal GetTotalIva => decimal.Round(TasaIva/100*(PUnitario-GetTotalDescuento),2);

            /// <summary>
            /// Impuesto que se aplica al a los productos con base al descuento
            /// </summary>
            public decimal GetTotalIeps => decimal.Round(TasaIeps/100*(PUnitario-GetTotalDescuento),2);

            public override string ToString()
            {
                return this.Codigo + " - " + this.Nombre + " - " + this.PPublico.ToString("c2");
            }
            #endregion NO PERSISTENTE
        }
        /// <summary>
        /// Existencia y precio de un producto en una sucursal (verificador de precios).
        /// </summary>
        public class Existencias
        {
            public string Nombre { get; set; }
            public long IdSucursal { get; set; }
            public string Sucursal { get; set; }
            public decimal Cantidad { get; set; }
            public decimal Precio { get; set; }
        }

        [Obfuscation(Exclude = true)]
        public class SucursalAux
        {
            /// <summary>
            /// Constructor.
            /// </summary>
            public SucursalAux()
            {

            }

            /// <summary>
            /// The key and certificate bytes stay null when the stored branch has no such file.
            /// </summary>
            public SucursalAux(SucursalXpo sucursalXpo)
            {
                this.IdSucursal = sucursalXpo.IdSucursal;
                this.Nombre = sucursalXpo.Nombre;
                if (sucursalXpo.LlavePrivada != null) this.LlavePrivada = sucursalXpo.LlavePrivada.ContentBytes;
                if (sucursalXpo.CertificadoDigital != null) this.CertificadoDigital = sucursalXpo.CertificadoDigital.ContentBytes;
                this.PasswordFactura = sucursalXpo.PasswordFactura;
                this.NumeroCetificado = sucursalXpo.NumeroCetificado;
            }

            #region Campos
            /// <summary>
            /// Identificador de la sucursal.
            /// </summary>
            public long IdSucursal { get; set; }

            /// <summary>
            /// Nombre de la sucursal.
            /// </summary>
            public string Nombre { get; set; }
            
            /// <summary>
            /// Llave privada de la certificacion digital de facturas FEEDID.
            /// </summary>
            public byte[] LlavePrivada { get; set; }

            /// <summary>
            /// Certificado digital de la llave privada FEID.
            /// </summary>
            public byte[] CertificadoDigital { get; set; }

            /// <summary>
            /// Password de la llave privada FEID.
            /// </summary>
            public string PasswordFactura { get; set; }

            /// <summary>
            /// Numero de certificado de machote FEID.
            /// </summary>
            public string NumeroCetificado { get; set; }

            /// <summary>
            /// Almacena el texto de la leyenda del pie de la factura fiscal
            /// </summary>
            public string LeyendaPiePag { get; set; }
            #endregion
        }
        [Obfuscation(Exclude = true)]
        public class ProductoCompraAux
        {
            /// <summary>
            /// 
            /// Almacena el producto anexado a la venta o ingreso
            /// 
            /// </summary>
            public ItemXpo Producto { get; set; }

            /// <summary>
            /// 
            /// Cantidad anexada a la cotización.
            /// 
            /// </summary>
            public decimal Cantidad { get; set; }

            /// <summary>
            /// 
            /// Campo en la cual se almacena el codigo del producto
            /// 
            /// </summary>
            /// 
            public string Codigo { get; set; }

            /// <summary>
            /// 
            /// Campo en la cual se almacena la descripcion del producto anexadao a la cotización.
            /// 
            /// </summary>
            public string Descripcion { get; set; }

            /// <summary>
            /// 
            /// Campo en la cual se almacena el precio del producto anexado a la cotización.
            /// 
            /// </summary>
            public decimal PrecioUnitario { get; set; }

            /// <summary>
            /// 
            /// Campo en la cual se almacena el total del importe el cual corresponde a la suma de (Cantidad x PrecioUnitario)
            /// 
            /// </summary>
            public decimal Importe { get; set; }

            public string GetDescripcion => Codigo+"  "+ Descripcion;
        }
        [Obfuscation(Exclude = true)]
        public class ItemCompraAux
        {
            /// <summary>
            /// Identificador de la tabla.
            /// </summary>
            public long IdItemCompra { get; set; }
            /// <summary>
            /// ItemXpo asociado.
            /// </summary>
            public ItemXpo Item { get; set; }
            /// <summary>
            /// Cantidad referente al mismo.
            /// </summary>
            public decimal Cantidad { get; set; }
            /// <summary>
            /// Unidad del item.
            /// </summary>
            public string Unidad { get; set; }
            /// <summary>
            /// Numero de identificacion del item referente al proveedor.
            /// </summary>
            public string NoIdentificacion { get; set; }
            /// <summary>
            /// Descripcion del item.
            /// </summary>
            public string Descripcion { get; set; }
            /// <summary>
            /// Valor/costo unitario del item.
            /// </summary>
            public decimal ValorUnitario { get; set; }
            /// <summary>
            /// Importe total del item/articulo. (Cantidad x ValorUnitario).
            /// </summary>
            public decimal Importe { get; set; }

            /// <summary>
            /// Indica si el item esta siendo cargado desde un xml.
            /// </summary>
            public bool FromCfdi { get; set; }

            /// <summary>
            /// Indica si el ictem ha sido definido como eliminado.
            /// </summary>
            public bool IsEliminado { get; set; }


            public ConfiguracionCompraAux ConfiguracionCompra { get; set;}
        }
        [Obfuscation(Exclude = true)]
        public class ConfiguracionCompraAux
        {
            /// <summary>
            /// Identificado de la tabla.
            /// </summary>
            public long IdConfiguracionCompra { get; set; }
            /// <summary>
            /// Identificador del item en curso.
            /// </summary>
            public long IdItem { get; set; }
            /// <summary>
            /// Identificador del proveedor.
            /// </summary>
            public long IdProveedor { get; set; }
            /// <summary>
            /// Campo que se conformara la configuracion "item"-"proveedor":
            /// 
            /// En el cual se define que el item se codifica de una forma especifica por el proveedor.
            /// </summary>
            public string CodigoItemProveedor { get; set; }
            /// <summary>
            /// Indica si todavia existe una relacion del item, se pueda detectar al momento de comprar.
            /// </summary>
            public bool IsActiva { get; set; }
            /// <summary>
            /// Indica la fecha en la cual se le relaciona al item con el proveedor.
            /// </summary>
            public DateTime FechaRegistro { get; set; }
            /// <summary>
            /// Indica la fecha en la cual se desvinculo al item con el proveedor.
            /// </summary>
            public DateTime FechaBaja { get; set; }
        }        
    }
}
