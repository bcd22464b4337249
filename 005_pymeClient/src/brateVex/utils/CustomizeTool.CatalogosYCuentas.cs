/*
 * Seeds and imports catalog data into the company database reached through
 * EmpresaSingleton.GetConnectionStringMYSQL: two generic customers, phone types, civil states,
 * units of measure, taxes and the chart of accounts. Each loader except LoadCSVCuentasGeneral2014
 * looks every record up by a key (RFC, name, sign or account code) and saves a new one only when
 * that lookup returns null, so running a loader again adds only what is missing. The account
 * loaders repeat the whole source once per branch returned by SucursalManagement. They link a
 * child to its parent only if the parent is already saved in that branch. The Valida methods only
 * count the fields on each line and report pass or fail as a bool.
 */
using entities.dao.empresarial;
using entities.dao.empresarial.Bodega;
using entities.dao.empresarial.contabilidad;
using entities.dao.essentials;
using entities.orm.empresarial;
using entities.orm.empresarial.bodega;
using entities.orm.empresarial.contabilidad;
using entities.orm.essentials;
using brateVex.utils;
using MySql.Data.MySqlClient;
using pymeClient.BussinessObjects;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.OleDb;
using System.IO;
using System.Linq;
using System.Text;

namespace brateVex.utils
{
    public sealed partial class CustomizeTool
    {
        /// <summary>
        /// Ensures two fixed customers exist, keyed by RFC; each is created only when the RFC
        /// lookup returns null, so repeated calls do not duplicate them. Any exception is caught
        /// here and not passed on, so a failure on the second customer leaves only the first in
        /// place.
        /// </summary>
        public static void LoadClientesGenericos()
        {
            try
            {
                ClienteManagement cManagement = new ClienteManagement();
                // A null result means no customer with this RFC is stored yet; the same literal is
                // written to RFC below, so the next run finds it.
                Cliente clienteGenericoNacional = cManagement.ToSelectDesconectadoByRFC(EmpresaSingleton.GetConnectionStringMYSQL(), "XAXX010101000");
                if (clienteGenericoNacional == null)
                {
                    clienteGenericoNacional = new Cliente();
                    clienteGenericoNacional.Nombre = "Venta al publico en general.";
                    clienteGenericoNacional.ApellidoPaterno = "Publico en general";
                    clienteGenericoNacional.NombreCompleto = "Cliente Generico Nacional Publico en general";
                    clienteGenericoNacional.RFC = "XAXX010101000";
                    clienteGenericoNacional.Sexo = 'M'.ToString();
                    // The first customer is saved without assigning FechaNacimiento, unlike the
                    // second.
                    cManagement.ToSaveSQL(EmpresaSingleton.GetConnectionStringMYSQL(), clienteGenericoNacional);
                }
                clienteGenericoNacional = null;
                // Second lookup, for the foreign generic customer; the variable is reused, and the
                // check below depends only on this result.
                clienteGenericoNacional = cManagement.ToSelectDesconectadoByRFC(EmpresaSingleton.GetConnectionStringMYSQL(), "XEXX010101000");
                if (clienteGenericoNacional == null)
                {
                    clienteGenericoNacional = new Cliente();
                    clienteGenericoNacional.Nombre = "Cliente Generico Extranjero";
                    clienteGenericoNacional.ApellidoPaterno = "Extranjeros";
                    clienteGenericoNacional.NombreCompleto = "Cliente Generico Extranjero Extranjeros";
                    clienteGenericoNacional.RFC = "XEXX010101000";
                    clienteGenericoNacional.Sexo = 'M'.ToString();
                    // new DateTime() is DateTime.MinValue, the type's default value, set
                    // explicitly for this customer.
                    clienteGenericoNacional.FechaNacimiento = new DateTime();
                    cManagement.ToSaveSQL(EmpresaSingleton.GetConnectionStringMYSQL(), clienteGenericoNacional);

                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Reads Customize\TiposTelefono.csv, resolved against the process's current directory, as
        /// one phone type name per line. A line is inserted only when no type with that exact name
        /// exists. Errors such as a missing file are caught and end the load without notice.
        /// </summary>
        private static void LoadCSVTiposTelefono()
        {
            string filePath = @"Customize\TiposTelefono.csv";
            StreamReader csvreader = null;
            try
            {
                
                // Code page 1252 (Windows-1252) is used so accented names in a file saved in that
                // code page decode correctly.
                using (csvreader = new StreamReader(filePath, Encoding.GetEncoding(1252)))
                {
                    string linea;
                    TipoTelefono tipoTelefono = null;
                    TipoTelefonoManagement tipoTelefonoManagement = new TipoTelefonoManagement();
                    while ((linea = csvreader.ReadLine()) != null)
                    {
                        // Trim only decides whether the line is blank; the untrimmed line is what
                        // gets looked up and saved.
                        if (linea != null && !linea.Trim().Equals(""))
                        {
                            tipoTelefono = new TipoTelefono();
                            // Lookup is by the exact line text; a null result triggers the insert
                            // below, so unchanged files can be loaded repeatedly without
                            // duplicates.
                            tipoTelefono = tipoTelefonoManagement.ToSelectDesconectadoByNombre(EmpresaSingleton.GetConnectionStringMYSQL(), linea );
                            if (tipoTelefono == null) {
                                tipoTelefono = new TipoTelefono();
                                tipoTelefono.Nombre = linea;
                                tipoTelefono.IsEliminado = false;
                                tipoTelefonoManagement.ToSaveSQL(EmpresaSingleton.GetConnectionStringMYSQL(), tipoTelefono);
                            }
                        }
                    }
                    
                }
            }
            catch (Exception ex)
            {
                
            }
            finally
            {
            }
        }

        /// <summary>
        /// Same pattern as the phone types loader, applied to Customize\EstadosCivil.csv: one civil
        /// state name per line, inserted only when no record with that name is found. Exceptions
        /// are swallowed, so a missing file simply loads nothing.
        /// </summary>
        private static void LoadCSVEstadosCivil()
        {
            string filePath = @"Customize\EstadosCivil.csv";
            StreamReader csvreader = null;
            try
            {

                using (csvreader = new StreamReader(filePath, Encoding.GetEncoding(1252)))
                {
                    string linea;
                    EstadoCivil estadoCivil = null;
                    EstadoCivilManagement estadoCivilManagement = new EstadoCivilManagement();

                    while ((linea = csvreader.ReadLine()) != null)
                    {
                        // Whitespace-only lines are skipped; other lines are matched and stored
                        // without trimming.
                        if (linea != null && !linea.Trim().Equals(""))
                        {
                            estadoCivil = new EstadoCivil();
                            estadoCivil = estadoCivilManagement.ToSelectDesconectadoByNombre(EmpresaSingleton.GetConnectionStringMYSQL(), linea);
                            if (estadoCivil == null)
                            {
                                estadoCivil = new EstadoCivil();
                                estadoCivil.Nombre = linea;
                                estadoCivil.IsEliminado = false;
                                estadoCivilManagement.ToSaveSQL(EmpresaSingleton.GetConnectionStringMYSQL(), estadoCivil);
                            }
                        }
                    }

                }
            }
            catch (Exception ex)
            {

            }
            finally
            {
            }
        }

        private static void LoadUnidadesMedida()
        {
            string filePath = @"Customize\unidades.csv";
            StreamReader csvreader = null;
            try
            {

                using (csvreader = new StreamReader(filePath, Encoding.GetEncoding(1252)))
                {
                    string linea;
                    UnidadDeMedida unidadMedida = null;
                    UnidadDeMedidaManagement unidadMedidaManagement = new UnidadDeMedidaManagement();
                    while ((linea = csvreader.ReadLine()) != null)
                    {
                        if (linea != null && !linea.Trim().Equals(""))
                        {
                            // Plain comma split with no quote handling, so a description
                            // containing a comma yields more than two fields and the line is
                            // skipped.
                            string[] datos = linea.Split(',');
                            // Lines with any other field count are ignored without notice; for
                            // example "Kilogramo,kg" passes, while "Kilogramo" alone does not.
                            if (datos.Length == 2)
                            {
                                // The key is datos[1], the sign, untrimmed; a null result leads to
                                // the insert.
                                unidadMedida = unidadMedidaManagement.ToSelectDesconectadoByAbreviaturaNoEliminados(EmpresaSingleton.GetConnectionStringMYSQL(), datos[1].ToString());
                                if (unidadMedida == null)
                                {
                                    unidadMedida = new UnidadDeMedida();
                                    unidadMedida.Descripcion = datos[0].ToString();
                                    unidadMedida.IsEliminado = false;
                                    unidadMedida.IsVendidoFraccion = false;
                                    unidadMedida.Signo = datos[1].ToString();

                                    unidadMedidaManagement = new UnidadDeMedidaManagement();
                                    // Saved through ToSaveDesconectado, unlike the ToSaveSQL call
                                    // used by the name-keyed loaders.
                                    unidadMedidaManagement.ToSaveDesconectado(EmpresaSingleton.GetConnectionStringMYSQL(), unidadMedida);
                                }
                            }
                        }
                    }

                }
            }
            catch (Exception ex)
            {

            }
            finally
            {
            }
        }

        /// <summary>
        /// Loads taxes from Customize\Impuestos.csv as "name,percentage,deductible" lines, keyed by
        /// name. Existing names are left unchanged, so an edited percentage in the file does not
        /// update a stored tax.
        /// </summary>
        private static void LoadImpuestos()
        {
            string filePath = @"Customize\Impuestos.csv";
            StreamReader csvreader = null;
            try
            {

                using (csvreader = new StreamReader(filePath, Encoding.GetEncoding(1252)))
                {
                    string linea;
                    Impuesto impuesto = null;
                    ImpuestoManagement impuestoManagement = new ImpuestoManagement();

                    while ((linea = csvreader.ReadLine()) != null)
                    {
                        if (linea != null && !linea.Trim().Equals(""))
                        {
                            string[] datos = linea.Split(',');
                            // Exactly three fields are required; other lines are skipped without
                            // notice.
                            if (datos.Length == 3)
                            {
                                impuesto = impuestoManagement.ToSelectDesconectadoByNombre(EmpresaSingleton.GetConnectionStringMYSQL(), datos[0].ToString());
                                if (impuesto == null)
                                {
                                    impuesto = new Impuesto();
                                    impuesto.Nombre = datos[0].ToString();
                                    decimal porcentaje = 0;
                                    // TryParse uses the current culture, and a failed parse leaves
                                    // porcentaje at 0, so a malformed value is saved as a 0
                                    // percent tax instead of stopping the load. Example:
                                    // "X,16,true" gives Porcentaje 16 and IsDeducible true.
                                    decimal.TryParse(datos[1].ToString(), out porcentaje);
                                    impuesto.Porcentaje = porcentaje;
                                    bool deducible = false;
                                    // bool.TryParse accepts "true" or "false" in any letter case;
                                    // anything else, such as "1" or "si", leaves deducible false.
                                    bool.TryParse(datos[2].ToString(), out deducible);
                                    impuesto.IsDeducible = deducible;
                                    impuesto.IsEliminado = false;
                                    impuestoManagement = new ImpuestoManagement();
                                    impuestoManagement.ToSaveDesconectado(EmpresaSingleton.GetConnectionStringMYSQL(), impuesto);
                                }
                            }
                        }
                    }

                }
            }
            catch (Exception ex)
            {

            }
            finally
            {
            }
        }

        /// <summary>
        /// Imports the full chart of accounts from Customize\Cuentas.csv into every branch,
        /// reopening the file once per branch. Each 13-field line is an account keyed by code
        /// within the branch, and existing codes are left alone. Unlike the loaders above,
        /// exceptions are rethrown, so a bad value stops the import partway, after earlier accounts
        /// and branches were already saved.
        /// </summary>
        public static void LoadCSVCuentas()
        {
            string filePath = @"Customize\Cuentas.csv";
            SucursalManagement manager = new SucursalManagement();
            IEnumerable<Sucursal> sucursales = null;

            try
            {
                // Every branch gets its own copy of each account, scoped by IdSucursal.
                sucursales = manager.ToSelectAllDesconectado(EmpresaSingleton.GetConnectionStringMYSQL());
                foreach (Sucursal sucursal in sucursales)
                {
                    // The reader is opened inside the loop because each branch needs a full pass
                    // from the first line.
                    using (StreamReader csvreader = new StreamReader(filePath, Encoding.GetEncoding(1252)))
                    {
                        string linea;
                        string[] datos;

                        Cuenta cuenta = null;
                        CuentaManagement cm = new CuentaManagement();

                        while ((linea = csvreader.ReadLine()) != null)
                        {
                            // There is no blank-line or quote handling; a blank line splits into
                            // one field and is dropped by the count check.
                            datos = linea.Split(',');
                            // Column order: 0 name, 1 code, 2 position, 3 level, 4 editable, 5
                            // debit nature, 6 asset/liability/capital flag, 7 deleted, 8 parent
                            // code or NULL, 9 active, 10 used, 11 description, 12 account number.
                            if (datos.Length == 13)
                            {
                                cuenta = new Cuenta();
                                // Duplicate check by code within this branch; a null result means
                                // the account is new.
                                cuenta = cm.ToSelectSQLByCodigoAndSucursal(EmpresaSingleton.GetConnectionStringMYSQL(), datos[1].ToString(), sucursal.IdSucursal);

                                if (cuenta == null)
                                {
                                    // Convert.ToInt32 and Convert.ToBoolean throw FormatException
                                    // on text like "si" or an empty field, which ends the whole
                                    // import through the rethrow below. A true value in column 5
                                    // maps to Deudora, and false maps to Acredora.
                                    cuenta = new Cuenta
                                    {
                                        Nombre = datos[0].ToString(),
                                        Codigo = datos[1].ToString(),
                                        Posicion = Convert.ToInt32(datos[2].ToString()),
                                        Nivel = Convert.ToInt32(datos[3].ToString()),
                                        IsEditable = Convert.ToBoolean(datos[4].ToString()),
                                        IsNaturaleza = Convert.ToBoolean(datos[5].ToString()) ? TypeNaturaleza.Deudora : TypeNaturaleza.Acredora,
                                        IsActivoPasivoCapital = Convert.ToBoolean(datos[6].ToString()),
                                        IsEliminado = Convert.ToBoolean(datos[7].ToString())
                                    };

                                    // The text NULL, in any letter case, marks a top-level
                                    // account.
                                    if (datos[8].ToString().ToUpper().Equals("NULL"))
                                    {
                                        cuenta.SuperCuenta = null;
                                    }
                                    else
                                    {
                                        Cuenta super = new Cuenta();
                                        // The parent is looked up in the same branch, so it is
                                        // linked only if its line appeared earlier in the file or
                                        // it already existed; otherwise the account is saved with
                                        // no parent.
                                        super = cm.ToSelectSQLByCodigoAndSucursal(EmpresaSingleton.GetConnectionStringMYSQL(), datos[8].ToString(), sucursal.IdSucursal);
                                        if (super != null)
                                        {
                                            cuenta.SuperCuenta = super;
                                        }
                                        else
                                        {
                                            cuenta.SuperCuenta = null;
                                        }

                                    }




                                    cuenta.IsActiva = Convert.ToBoolean(datos[9].ToString());
                                    cuenta.IsUsada = Convert.ToBoolean(datos[10].ToString());
                                    cuenta.Descripcion = datos[11].ToString();
                                    // IdSucursal comes from the loop's branch, not from the file.
                                    cuenta.IdSucursal = sucursal.IdSucursal;
                                    // Convert.ToInt64 throws on an empty or non-numeric account
                                    // number.
                                    cuenta.NumeroCuenta = Convert.ToInt64(datos[12].ToString());
                                    cm.ToSaveSQL(EmpresaSingleton.GetConnectionStringMYSQL(), cuenta);
                                }
                            }
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                // Rethrown to the caller.
                throw ex;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Imports five-field lines "code,name,parent code,debit nature,asset/liability/capital"
        /// from Customize\Cuentas.csv into every branch. Unlike the path overload, it skips an
        /// account when its trimmed name already exists in the branch. Two accounts with the same
        /// name under different codes therefore keep only the first. Position, level and account
        /// number are derived from the parent instead of read from the file.
        /// </summary>
        public static void LoadCSVCuentasGeneral()
        {
            string filePath = @"Customize\Cuentas.csv";
            SucursalManagement manager = new SucursalManagement();
            IEnumerable<Sucursal> sucursales = null;

            try
            {
                sucursales = manager.ToSelectAllDesconectado(EmpresaSingleton.GetConnectionStringMYSQL());
                foreach (Sucursal sucursal in sucursales)
                {
                    using (StreamReader csvreader = new StreamReader(filePath, Encoding.GetEncoding(1252)))
                    {
                        string linea;
                        string[] datos;

                        Cuenta cuenta = null;
                        CuentaManagement cm = new CuentaManagement();

                        while ((linea = csvreader.ReadLine()) != null)
                        {
                            datos = linea.Split(',');
                            if (datos.Length == 5)
                            {
                                cuenta = new Cuenta();
                                // Existence is checked by name (datos[1], trimmed), while the
                                // parent lookup further down is by code.
                                cuenta = cm.ToSelectDesconectadoByNombreAndSucursal(EmpresaSingleton.GetConnectionStringMYSQL(), datos[1].ToString().Trim(), sucursal.IdSucursal);

                                if (cuenta == null)
                                {
                                    // New accounts are always editable, active, used and not
                                    // deleted, with an empty description; only nature and the
                                    // asset/liability/capital flag come from the file.
                                    cuenta = new Cuenta
                                    {
                                        Nombre = datos[1].ToString().Trim(),
                                        Codigo = datos[0].ToString(),
                                        IsNaturaleza = Convert.ToBoolean(datos[3].ToString()) ? TypeNaturaleza.Deudora : TypeNaturaleza.Acredora,
                                        IsActivoPasivoCapital = Convert.ToBoolean(datos[4].ToString()),
                                        IsEliminado = false,
                                        IsEditable = true,
                                        IdSucursal = sucursal.IdSucursal,
                                        IsActiva = true,
                                        IsUsada = true,
                                        Descripcion = ""
                                    };
                                    // A parent column of exactly "0", with no surrounding spaces,
                                    // marks a root account. Its whole code becomes its number, so
                                    // code "1" gives NumeroCuenta 1, and a non-numeric code
                                    // throws.
                                    if (datos[2].ToString().ToUpper().Equals("0"))
                                    {
                                        cuenta.SuperCuenta = null;
                                        cuenta.Posicion = 0;
                                        cuenta.Nivel = 0;
                                        cuenta.NumeroCuenta = Convert.ToInt64(cuenta.Codigo);
                                    }
                                    else
                                    {
                                        Cuenta super = new Cuenta();
                                        // The parent is found by code in this branch, so a
                                        // parent's line must come before its children's lines for
                                        // the link to be made.
                                        super = cm.ToSelectSQLByCodigoAndSucursal(EmpresaSingleton.GetConnectionStringMYSQL(), datos[2].ToString(), sucursal.IdSucursal);
                                        if (super != null)
                                        {
                                            string numeroCuenta = "";
                                            cuenta.SuperCuenta = super;
                                            // Position comes from a query on the parent's id, run
                                            // before this account is saved.
                                            cuenta.Posicion = cm.ObtenerPosicionCuentaSQL(EmpresaSingleton.GetConnectionStringMYSQL(), super.IdCuenta);
                                            cuenta.Nivel = super.Nivel + 1;
                                            // The number is the part of the child code after as
                                            // many characters as the parent code has; the code
                                            // does not check that the child starts with the
                                            // parent's code. Example: parent "1102" and child
                                            // "110201" give "01", so NumeroCuenta is 1. A child
                                            // code no longer than the parent's makes Substring or
                                            // Convert.ToInt64 throw.
                                            numeroCuenta = cuenta.Codigo.Substring(super.Codigo.Length);
                                            cuenta.NumeroCuenta = Convert.ToInt64(numeroCuenta);
                                        }
                                        else
                                        {
                                            // When the parent code is not found, the account is
                                            // saved at level 0 with no parent and no NumeroCuenta
                                            // assigned.
                                            cuenta.SuperCuenta = null;
                                            cuenta.Posicion = 0;
                                            cuenta.Nivel = 0;
                                        }
                                    }
                                    
                                    cm.ToSaveSQL(EmpresaSingleton.GetConnectionStringMYSQL(), cuenta);
                                }
                            }
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                // Rethrown; accounts saved for earlier lines and branches remain.
                throw ex;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Checks Customize\Cuentas_Importar.csv, a different file from the one
        /// LoadCSVCuentasGeneral() reads, for lines that do not split into exactly five comma
        /// fields. Returns false on any such line or on a read error. The list of bad lines goes
        /// into an exception that is caught here, so the caller gets only the bool.
        /// </summary>
        private static bool ValidaLoadCSVCuentasGeneral() {
            bool b = true;
            string filePath = @"Customize\Cuentas_Importar.csv";
            string mensaje = "La impotación de las cuentas no puede ser realiza. Favor de revisar las siguiente lineas: \n";
            try
            {
                using (StreamReader csvreader = new StreamReader(filePath, Encoding.GetEncoding(1252)))
                {
                    string linea;
                    while ((linea = csvreader.ReadLine()) != null)
                    {
                        string[] datos = linea.Split(',');
                        // A blank line splits into one field and so fails the check; an empty file
                        // passes.
                        if (datos.Length != 5)
                        {
                            mensaje += linea + "\n";
                            b = false;
                        }
                    }
                }

                if (!b) {
                    throw new Exception(mensaje);
                }
            }
            catch (Exception ex)
            {
                b = false;
            }
            return b;
        }

        /// <summary>
        /// Same import as the parameterless overload, but it reads the file at path and matches
        /// existing accounts by trimmed code instead of by name, so a renamed account already in a
        /// branch is still skipped. ValidaLoadCSVCuentasGeneral(path) checks the same five-field
        /// layout this method requires.
        /// </summary>
        public static void LoadCSVCuentasGeneral(string path)
        {
            // The @ prefix on a variable is only verbatim identifier syntax; filePath holds the
            // same string as path.
            string filePath = @path;
            SucursalManagement manager = new SucursalManagement();
            IEnumerable<Sucursal> sucursales = null;

            try
            {
                sucursales = manager.ToSelectAllDesconectado(EmpresaSingleton.GetConnectionStringMYSQL());
                foreach (Sucursal sucursal in sucursales)
                {
                    using (StreamReader csvreader = new StreamReader(filePath, Encoding.GetEncoding(1252)))
                    {
                        string linea;
                        string[] datos;

                        Cuenta cuenta = null;
                        CuentaManagement cm = new CuentaManagement();

                        while ((linea = csvreader.ReadLine()) != null)
                        {
                            datos = linea.Split(',');
                            if (datos.Length == 5)
                            {
                                cuenta = new Cuenta();
                                // The lookup key is the trimmed code in this branch; the Codigo
                                // stored below is datos[0] as read.
                                cuenta = cm.ToSelectSQLByCodigoAndSucursal(EmpresaSingleton.GetConnectionStringMYSQL(), datos[0].ToString().Trim(), sucursal.IdSucursal);
                                if (cuenta == null)
                                {
                                    cuenta = new Cuenta
                                    {
                                        Nombre = datos[1].ToString().Trim(),
                                        Codigo = datos[0].ToString(),
                                        IsNaturaleza = Convert.ToBoolean(datos[3].ToString()) ? TypeNaturaleza.Deudora : TypeNaturaleza.Acredora,
                                        IsActivoPasivoCapital = Convert.ToBoolean(datos[4].ToString()),
                                        IsEliminado = false,
                                        IsEditable = true,
                                        IdSucursal = sucursal.IdSucursal,
                                        IsActiva = true,
                                        IsUsada = true,
                                        Descripcion = ""
                                    };
                                    // Exactly "0" in the parent column marks a root; the full code
                                    // becomes NumeroCuenta, so it must be numeric or
                                    // Convert.ToInt64 throws and the import stops.
                                    if (datos[2].ToString().ToUpper().Equals("0"))
                                    {
                                        cuenta.SuperCuenta = null;
                                        cuenta.Posicion = 0;
                                        cuenta.Nivel = 0;
                                        cuenta.NumeroCuenta = Convert.ToInt64(cuenta.Codigo);
                                    }
                                    else
                                    {
                                        Cuenta super = new Cuenta();
                                        super = cm.ToSelectSQLByCodigoAndSucursal(EmpresaSingleton.GetConnectionStringMYSQL(), datos[2].ToString(), sucursal.IdSucursal);
                                        if (super != null)
                                        {
                                            string numeroCuenta = "";
                                            cuenta.SuperCuenta = super;
                                            // Position and level come from the parent, which must
                                            // already be saved in this branch, either from an
                                            // earlier line of this file or from before the call.
                                            cuenta.Posicion = cm.ObtenerPosicionCuentaSQL(EmpresaSingleton.GetConnectionStringMYSQL(), super.IdCuenta);
                                            cuenta.Nivel = super.Nivel + 1;
                                            // Example: parent code "11" and child code "1105" give
                                            // suffix "05", so NumeroCuenta is 5.
                                            numeroCuenta = cuenta.Codigo.Substring(super.Codigo.Length);
                                            cuenta.NumeroCuenta = Convert.ToInt64(numeroCuenta);
                                        }
                                        else
                                        {
                                            // With an unknown parent code, the account is saved at
                                            // level 0 with no NumeroCuenta assigned here.
                                            cuenta.SuperCuenta = null;
                                            cuenta.Posicion = 0;
                                            cuenta.Nivel = 0;
                                        }
                                    }
                                    cm.ToSaveSQL(EmpresaSingleton.GetConnectionStringMYSQL(), cuenta);
                                }
                            }
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                // Rethrown to the caller after any partial saves.
                throw ex;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Public counterpart of the private check that reads path instead of a fixed file. Returns
        /// true when every line, including blank ones, splits into exactly five comma fields. An
        /// empty file returns true, and a missing file returns false because the read error is
        /// caught.
        /// </summary>
        public static bool ValidaLoadCSVCuentasGeneral(string path)
        {
            bool valido = true;
            string mensaje = ("La impotación de las cuentas no puede ser realiza. Favor de revisar las siguiente lineas: \n");
            try
            {
                using (StreamReader csvreader = new StreamReader(path, Encoding.GetEncoding(1252)))
                {
                    string linea;
                    while ((linea = csvreader.ReadLine()) != null)
                    {
                        string[] datos = linea.Split(',');
                        if (datos.Length != 5)
                        {
                            mensaje += linea + "\n";
                            valido = false;
                        }
                    }
                }

                if (!valido)
                {
                    // Thrown only to jump to the catch, which turns it into false; the message
                    // does not reach the caller.
                    throw new Exception(mensaje);
                }
            }
            catch (Exception ex)
            {
                valido = false;
            }
            return valido;
        }

        /// <summary>
        /// Parses the five-field account file into ObjCuenta objects without touching the database,
        /// and only when EmpresaSingleton.SucursalActiva is set; otherwise it returns an empty
        /// list. Lines with other field counts are skipped, and read errors are rethrown.
        /// </summary>
        public static List<ObjCuenta> LoadCSVCuentasGeneral2014(string path)
        {
            string filePath = @path;
            SucursalManagement manager = new SucursalManagement();
            IEnumerable<Sucursal> sucursales = null;
            List<ObjCuenta> cuentas = new List<ObjCuenta>();
            ObjCuenta cuenta = new ObjCuenta();
            try
            {
                if (EmpresaSingleton.SucursalActiva != null)
                {

                    using (StreamReader csvreader = new StreamReader(filePath, Encoding.GetEncoding(1252)))
                    {
                        cuenta = new ObjCuenta();
                        string linea;
                        string[] datos;
                        CuentaManagement cm = new CuentaManagement();
                        while ((linea = csvreader.ReadLine()) != null)
                        {
                            datos = linea.Split(',');
                            if (datos.Length == 5)
                            {
                                #region asignacion
                                // A new object per line, since the list holds references and
                                // reusing one object would make every entry show the last line.
                                cuenta = new ObjCuenta();
                                cuenta.Codigo = datos[0].ToString();

                                long idcuenta = 0;
                                // IdCuenta is the numeric value of the code itself; a non-numeric
                                // code leaves it at 0. Example: code " 1102 " gives 1102.
                                long.TryParse(datos[0].ToString().Trim(), out idcuenta);
                                cuenta.IdCuenta = idcuenta;

                                long id_supercuenta = 0;
                                // The parent column becomes IdSupercuenta, so a root line with "0"
                                // and an unparsable parent both give 0.
                                long.TryParse(datos[2].ToString().Trim(), out id_supercuenta);
                                cuenta.IdSupercuenta = id_supercuenta;

                                bool activopasivo = false;
                                // TryParse leaves false for any text other than true or false, so
                                // bad flags are read as false instead of failing.
                                bool.TryParse(datos[4].ToString().Trim(), out activopasivo);
                                cuenta.IsActivoPasivoCapital = activopasivo;
                                bool naturaleza=false;
                                bool.TryParse(datos[3].ToString().Trim(), out naturaleza);
                                cuenta.Naturaleza = naturaleza;
                                // The name is kept untrimmed here, unlike in the database loaders.
                                cuenta.Nombre = datos[1].ToString();
                                cuentas.Add(cuenta);

                                
                                #endregion
                            }
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
            }
            return cuentas;
        }

        /// <summary>
        /// Imports accounts from a flat text file, read through the Jet OLE DB text driver, into
        /// every branch. The first column of each row must hold tab-separated fields: three code
        /// segments joined into the code, then name, parent code, debit nature and the
        /// asset/liability/capital flag. Returns true only if the file was read and every branch
        /// processed. Any exception, including a missing file, returns false, and accounts saved
        /// before the failure are left in place.
        /// </summary>
        public static bool LoadTXTCuentasGeneral(FileInfo archivo, bool tieneEncabezado, TipoDeArchivoPlano tipoDeArchivo)
        {
            bool regreso = false;
            Cuenta cuenta=null;
            CuentaManagement cm = new CuentaManagement();
            string codigo = "";
            SucursalManagement manager = new SucursalManagement();
            IEnumerable<Sucursal> sucursales = null;
            try
            {
                // Checked first, so a missing file fails before the driver is opened.
                if (!archivo.Exists) throw new FileNotFoundException("No se encontró el archivo especificado");
                string strEncabezado = tieneEncabezado ? "YES" : "NO";
                // The driver treats the folder as the database and the file as a table; HDR sets
                // whether the first line is a header, and FMT is the enum value's name.
                string strCadenaConexion = string.Format("Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0};Extended Properties='text;HDR={1};FMT={2}'", archivo.DirectoryName, strEncabezado, tipoDeArchivo.ToString());
                DataTable dtInformacion = new DataTable("miTabla");
                using (OleDbConnection conexion = new OleDbConnection(strCadenaConexion))
                {
                    // The file name is bracketed as a table name, with any ] doubled so it cannot
                    // close the bracket early.
                    using (OleDbDataAdapter odda = new OleDbDataAdapter("SELECT * FROM [" + archivo.Name.Replace("]", "]]") + "]", conexion))
                    {
                        odda.Fill(dtInformacion);
                    }
                }
                // Branches are read only after the file is loaded, so a driver error leaves no
                // accounts saved.
                sucursales = manager.ToSelectAllDesconectado(EmpresaSingleton.GetConnectionStringMYSQL());
                foreach (Sucursal sucursal in sucursales)
                {
                    foreach (DataRow row in dtInformacion.Rows)
                    {

                        // Only the first column is used; the whole tab-separated line is expected
                        // there.
                        string[] datos = row[0].ToString().Split('\t');
                        cuenta = new Cuenta();
                        // Example: segments "11", "02" and "01" give code "110201", which is the
                        // duplicate-check key for this branch.
                        codigo = datos[0].ToString().Trim() + datos[1].ToString().Trim() + datos[2].ToString().Trim();
                        cuenta = cm.ToSelectSQLByCodigoAndSucursal(EmpresaSingleton.GetConnectionStringMYSQL(), codigo, sucursal.IdSucursal);

                        if (cuenta == null)
                        {
                            cuenta = new Cuenta
                            {
                                Nombre = datos[3].ToString().Trim(),
                                Codigo = codigo,
                                IsNaturaleza = Convert.ToBoolean(datos[5].ToString()) ? TypeNaturaleza.Deudora : TypeNaturaleza.Acredora,
                                IsActivoPasivoCapital = Convert.ToBoolean(datos[6].ToString()),
                                IsEliminado = false,
                                IsEditable = true,
                                IdSucursal = sucursal.IdSucursal,
                                IsActiva = true,
                                IsUsada = true,
                                Descripcion = ""
                            };
                            // "0" in the fifth field marks a root; its full joined code becomes
                            // NumeroCuenta.
                            if (datos[4].ToString().ToUpper().Equals("0"))
                            {
                                cuenta.SuperCuenta = null;
                                cuenta.Posicion = 0;
                                cuenta.Nivel = 0;
                                cuenta.NumeroCuenta = Convert.ToInt64(cuenta.Codigo);
                            }
                            else
                            {
                                Cuenta super = new Cuenta();
                                // The parent code is passed untrimmed, unlike the three code
                                // segments.
                                super = cm.ToSelectSQLByCodigoAndSucursal(EmpresaSingleton.GetConnectionStringMYSQL(), datos[4].ToString(), sucursal.IdSucursal);
                                if (super != null)
                                {
                                    string numeroCuenta = "";
                                    
                                    cuenta.SuperCuenta = super;
                                    cuenta.Posicion = cm.ObtenerPosicionCuentaSQL(EmpresaSingleton.GetConnectionStringMYSQL(), super.IdCuenta);
                                    cuenta.Nivel = super.Nivel + 1;
                                    // Same suffix rule as the CSV import: the characters after the
                                    // parent code's length become the number, so parent "1102" and
                                    // code "110201" give 1.
                                    numeroCuenta = cuenta.Codigo.Substring(super.Codigo.Length);
                                    cuenta.NumeroCuenta = Convert.ToInt64(numeroCuenta);
                                }
                                else
                                {
                                    cuenta.SuperCuenta = null;
                                    cuenta.Posicion = 0;
                                    cuenta.Nivel = 0;
                                }
                            }
                            cm.ToSaveSQL(EmpresaSingleton.GetConnectionStringMYSQL(), cuenta);
                        }
                    }
                }

                // Reached only when every row of every branch was processed without an exception.
                regreso = true;
            }
            catch (Exception ex)
            {

            }
            finally { }

            return regreso;
        }

        /// <summary>
        /// Returns true only when every row's first column splits into exactly seven tab fields. A
        /// missing file or a driver error also returns false.
        /// </summary>
        public static bool ValidaLoadTXTCuentasGeneral(FileInfo archivo, bool tieneEncabezado, TipoDeArchivoPlano tipoDeArchivo) {
            // Reads the file through the same Jet text-driver setup as LoadTXTCuentasGeneral, so a
            // file that passes here is opened the same way by the import.
            bool valido = true;
            string mensaje = "La impotación de las cuentas no puede ser realiza. Favor de revisar las siguiente lineas: \n";
            try
            {
                if (!archivo.Exists) throw new FileNotFoundException("No se encontró el archivo especificado");
                string strEncabezado = tieneEncabezado ? "YES" : "NO";
                string strCadenaConexion = string.Format("Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0};Extended Properties='text;HDR={1};FMT={2}'", archivo.DirectoryName, strEncabezado, tipoDeArchivo.ToString());
                DataTable dtInformacion = new DataTable("miTabla");
                using (OleDbConnection conexion = new OleDbConnection(strCadenaConexion))
                {
                    using (OleDbDataAdapter odda = new OleDbDataAdapter("SELECT * FROM [" + archivo.Name.Replace("]", "]]") + "]", conexion))
                    {
                        odda.Fill(dtInformacion);
                    }
                }
                foreach (DataRow row in dtInformacion.Rows)
                {

                    // Only the first column is split, exactly as the import does.
                    string[] datos = row[0].ToString().Split('\t');
                    // Seven fields are required, because the import reads fields up to index 6 and
                    // joins three of them into the code.
                    if (datos != null && datos.Count()!=7) {
                        valido = false;
                        mensaje = mensaje + row[0].ToString() + "\n";
                    }
                }

                // The thrown message is caught below and only sets false.
                if (!valido)
                {
                    throw new Exception(mensaje);
                }
            }
            catch (Exception ex)
            {
                valido = false;
            }
            finally { }

            return valido;
        }

        /// <summary>
        /// Returns true when every line splits into exactly 14 comma fields, and false on any other
        /// line or on a read error; an empty file passes. The message built along the way is
        /// discarded, so callers learn only pass or fail.
        /// </summary>
        public static bool ValidaLoadVentasCSV(string path)
        {
            bool valido = true;
            string mensaje = ("La impotación de las cuentas no puede ser realiza. Favor de revisar las siguiente lineas: \n");
            try
            {
                using (StreamReader csvreader = new StreamReader(path, Encoding.GetEncoding(1252)))
                {
                    string linea;
                    while ((linea = csvreader.ReadLine()) != null)
                    {
                        string[] datos = linea.Split(',');
                        if (datos.Length != 14)
                        {
                            mensaje += linea + "\n";
                            valido = false;
                        }
                    }
                }

                if (!valido)
                {
                    throw new Exception(mensaje);
                }
            }
            catch (Exception ex)
            {
                valido = false;
            }
            return valido;
        }

    }
}
