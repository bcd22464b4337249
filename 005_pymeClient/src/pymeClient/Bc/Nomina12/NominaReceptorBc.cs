/*
 * Validates, loads and migrates payroll receivers (NominaReceptor) for version 1.2 payroll
 * documents on top of a generic Entity Framework business-logic base. ValidateBase checks one
 * receiver and its child collections field by field and signals the first failure by throwing, and
 * ValidaTest turns that exception into a CodeBussinessResponse. MigrarEmpleadosDeNomina11 reads
 * legacy employees through raw SQL scripts and attaches their perceptions, deductions and other
 * payments. It then inserts each one through the shared EntityContext and writes the new id back
 * to the legacy nom_empleado row. NoRegistrosPendientesMigrar and the two Total methods count
 * pending work with the same filters, and NecesitaMigrar turns that count into a yes or no.
 */
using pymeClient.utils;
using Schemas.CFDI.Version12;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using pymeClient.entities.dao.Nomina12;
using System.Data;
using brateVex.utils;
using MySql.Data.MySqlClient;
using static brateVex.utils.CustomizeTool;
using System.Data.Entity;

namespace pymeClient.Bc.Nomina12
{
    /// <summary>
    /// Binds the schema type NominaReceptor to NominaReceptorDao through the generic base; the
    /// EntityContext and Dao members used below come from that base.
    /// </summary>
    public class NominaReceptorBc : CodeBussinessLogicEf<Schemas.CFDI.Version12.NominaReceptor, entities.dao.Nomina12.NominaReceptorDao>
    {

        /// <summary>
        /// Each constructor only forwards to the matching base constructor; this one takes a
        /// connection string.
        /// </summary>
        public NominaReceptorBc(String connectionString)
            : base(connectionString)
        {
        }


        /// <summary>
        /// Hands an existing EntityContext to the base instead of a connection string.
        /// </summary>
        public NominaReceptorBc(pymeClient.entities.Context.EntityContext context)
            : base(context)
        {
        }

        /// <summary>
        /// Parameterless form; the base decides which connection to use.
        /// </summary>
        public NominaReceptorBc()
            : base()
        {
        }



        //comunes
        #region "comunes"
        protected override bool ValidateToSave(Schemas.CFDI.Version12.NominaReceptor entity)
        {
            // Adds no checks of its own; the result is whatever the base validation returns.
            bool sw = base.ValidateToSave(entity);

            return sw;
        }


        /// <summary>
        /// Checks one receiver against the catalogue rules in a fixed order and throws an Exception
        /// with a Spanish message at the first rule broken. It never returns false, so a true
        /// result means every check passed. NominaPercepcionesPercepciones,
        /// NominaDeduccionesDeducciones and NominaOtrosPagos are dereferenced without null checks
        /// and must be non-null.
        /// </summary>
        protected override bool ValidateBase(Schemas.CFDI.Version12.NominaReceptor entity)
        {
            bool sw = true;
            // Placeholder instance; every check below assigns a new Regex before calling IsMatch.
            Regex regExp = new Regex("");

            // Rfc is tested for null or empty first, so the regex and Length calls below never see
            // null.
            if (String.IsNullOrEmpty(entity.Rfc))
                throw new Exception("El campo Rfc no debe estar vacio");

            //RFC Receptor 

            String patronRFCReceptor = @"[A-Z&Ñ]{4}[0-9]{2}(0[1-9]|1[012])(0[1-9]|[12][0-9]|3[01])[A-Z0-9]{2}[0-9A]";
            // IsMatch looks for the pattern anywhere in the string, so a longer value that
            // contains a valid RFC passes here; the exact-length test that follows bounds it.
            regExp = new Regex(patronRFCReceptor);
            if (!regExp.IsMatch(entity.Rfc))
                throw new Exception("El campo Rfc no cumple con el patron establecido por el SAT");

            // Only 13-character RFCs are accepted for the receiver, which is the size of a bare
            // match of the pattern: 4 letters + 6 digits + 3 characters = 13.
            if (entity.Rfc.Length != 13)
                throw new Exception("El campo Rfc de contener 13 caracteres(Persona Fisica), Las personas morales no pueden ser receptoras de un comprobantes fiscal por concepto de nómina.");


            //Curp
            if (String.IsNullOrEmpty(entity.Curp))
                throw new Exception("El campo Curp no debe estar vacio");

            // The pattern reads as four letters, a six-digit date, an M or H letter, a two-letter
            // code from the listed alternatives, three consonants and two final characters.
            String patronCurp = "[A-Z][AEIOUX][A-Z]{2}[0-9]{2}(0[1-9]|1[012])(0[1-9]|[12][0-9]|3[01])[MH]([ABCMTZ]S|[BCJMOT]C|[CNPST]L|[GNQ]T|[GQS]R|C[MH]|[MY]N|[DH]G|NE|VZ|DF|SP)[BCDFGHJ-NP-TV-Z]{3}[0-9A-Z][0-9]";

            regExp = new Regex(patronCurp);
            if (!regExp.IsMatch(entity.Curp))
                throw new Exception("El campo Curp no cumple con el patron establecido por el SAT");

            // Optional field: the check runs only when a non-blank value is present.
            if (!String.IsNullOrEmpty(entity.NumSeguridadSocial) && entity.NumSeguridadSocial.Trim().Length > 0)
            {
                String patronNumSeguridadSocial = @"[0-9]{1,15}";
                regExp = new Regex(patronNumSeguridadSocial);
                // The pattern needs only one digit somewhere to match, so the trimmed-length test
                // is what caps the value at 15 characters.
                if (!regExp.IsMatch(entity.NumSeguridadSocial) || entity.NumSeguridadSocial.Trim().Length > 15)
                    throw new Exception("El campo NumSeguridadSocial no cumple con el patron establecido por el SAT");
            }

            #region "Cuando TipoRegimen =2,3,4 deben especificarse los caso:"
            //Cuando TipoRegimen =2,3,4 deben especificarse los caso:
            if (!String.IsNullOrEmpty(entity.Antigüedad) && entity.Antigüedad.Trim().Length > 0)
            {
                // Accepts either a week form such as P52W or a year-month-day form such as
                // P1Y2M3D. In the second form the day part is required, so P1Y on its own matches
                // neither alternative.
                String patronAntiguedad = @"P(([1-9][0-9]{0,3})|0)W|P([1-9][0-9]?Y)?(([1-9]|1[012])M)?(0|[1-9]|[12][0-9]|3[01])D";
                regExp = new Regex(patronAntiguedad);
                if (!regExp.IsMatch(entity.Antigüedad))
                    throw new Exception("El campo Antigüedad no cumple con el patron establecido por el SAT");
            }

            // Converts the enum to the code text from its XmlEnum attribute, so both switches
            // below can compare against catalogue codes like "02".
            String TipoRegimen = EnumUtils<c_TipoRegimen>.GetXmlEnumAttributeValueFromEnum(entity.TipoRegimen);
            //Cuando el TipoContrato es:01,02,03,04,05,06,07 entonces el TipoRegimen debe ser 02,03,04
            switch (EnumUtils<c_TipoContrato>.GetXmlEnumAttributeValueFromEnum(entity.TipoContrato))
            {                
                // Contract codes 01 to 07 need regime 02, 03 or 04; for example, contract 01 with
                // regime 09 throws.
                case "01":
                case "02":
                case "03":
                case "04":
                case "05":
                case "06":
                case "07":
                    if (!(TipoRegimen.Equals("02") || TipoRegimen.Equals("03") || TipoRegimen.Equals("04")))
                        throw new Exception("Cuando el TipoContrato seleccionado es (01 o 02 o 03 o 04 o 05 o 06 o 07) el TipoRegimen debe ser (02 o 03 o 04)");
                    break;
                // Contract codes 08, 09, 10 and 99 are the reverse case: regimes 02, 03 and 04 are
                // rejected, so contract 99 with regime 02 throws.
                case "08":
                case "09":
                case "10":
                case "99":
                    if ((TipoRegimen.Equals("02") || TipoRegimen.Equals("03")) || TipoRegimen.Equals("04"))
                        throw new Exception("Cuando el TipoContrato seleccionado es (08 o 09 o 10 o 99) el TipoRegimen debe ser (05 o 06 o 07 o 08 o 09 o 10 o 11 o 99)");
                    break;
                // Any other contract code adds no constraint on the regime.
                default:
                    break;
            }
                        
            //Cuando el TipoRegimen es =02, 03, 04
            switch (TipoRegimen)
            {
                // Regimes 02 to 04 require the whole employment block at once; a single missing
                // item fails the entity.
                case "02":
                case "03":
                case "04":
                    // Starts as missing and is cleared only when every condition in the following
                    // test holds.
                    bool faltanCampos = true;
                    // The start date must differ from default(DateTime) and also be flagged as
                    // specified. TipoJornada and RiesgoPuesto use their _NULL_ member as the unset
                    // value. Both salaries must be strictly positive, so 0 counts as missing.
                    if (!string.IsNullOrEmpty(entity.NumSeguridadSocial) 
                        && entity.FechaInicioRelLaboral != new DateTime() && entity.FechaInicioRelLaboralSpecified
                        && !string.IsNullOrEmpty(entity.Antigüedad)
                        && entity.TipoJornada != c_TipoJornada._NULL_
                        && entity.RiesgoPuesto != c_RiesgoPuesto._NULL_
                        && entity.SalarioBaseCotApor > 0
                        && entity.SalarioDiarioIntegrado > 0
                        )
                        faltanCampos = false;

                    // The message lists every required field, because the combined test above does
                    // not record which one failed.
                    if (faltanCampos)
                        throw new Exception("Cuando el TipoRegimen seleccionado es (02 o 03 o 04) se deben espeficicar los siguientes campos" + Environment.NewLine +
                            " - NumSeguridadSocial." + Environment.NewLine +
                            " - FechaInicioRelLaboral." + Environment.NewLine +
                            " - Antiguedad." + Environment.NewLine +
                            " - TipoJornada." + Environment.NewLine +
                            " - RiesgoPuesto." + Environment.NewLine +
                            " - SalarioBaseCotApor." + Environment.NewLine +
                            " - SalarioDiarioIntegrado.");

                    break;
                // Other regimes skip this block entirely.
                default:
                    break;
            }

            #endregion

            // NumEmpleado is mandatory, unlike Departamento and Puesto below.
            if (String.IsNullOrEmpty(entity.NumEmpleado))
                throw new Exception("El campo NumEmpleado no debe estar vacio");

            // Allowed character set: ASCII letters and digits, Ñ/ñ, accented vowels, ü/Ü and the
            // listed punctuation, repeated 1 to 15 times.
            String patronNumEmpleado = @"([A-Z]|[a-z]|[0-9]|Ñ|ñ|!|\""|%|\&|'|´|-|:|;|\>|=|\<|@|_|,|\{|\}|`|~|á|é|í|ó|ú|Á|É|Í|Ó|Ú|ü|Ü){1,15}";
            regExp = new Regex(patronNumEmpleado);
            if (!regExp.IsMatch(entity.NumEmpleado) && entity.NumEmpleado.Length > 15)
                throw new Exception("El campo NumEmpleado no cumple con el patron establecido por el SAT");
            
            // Departamento is optional and is checked only when it has non-blank content; the same
            // character set is allowed up to 100 repetitions.
            if (!String.IsNullOrEmpty(entity.Departamento) && entity.Departamento.Trim().Length>0)
            {
                String patronDepartamento = @"([A-Z]|[a-z]|[0-9]|Ñ|ñ|!|\""|%|\&|'|´|-|:|;|\>|=|\<|@|_|,|\{|\}|`|~|á|é|í|ó|ú|Á|É|Í|Ó|Ú|ü|Ü){1,100}";
                regExp = new Regex(patronDepartamento);
                if (!regExp.IsMatch(entity.Departamento) && entity.Departamento.Length > 100)
                    throw new Exception("El campo Departamento no cumple con el patron establecido por el SAT");
            }

            // Puesto follows the same optional rule and 100-repetition pattern as Departamento.
            if (!String.IsNullOrEmpty(entity.Puesto) && entity.Puesto.Trim().Length > 0)
            {
                String patronPuesto = @"([A-Z]|[a-z]|[0-9]|Ñ|ñ|!|\""|%|\&|'|´|-|:|;|\>|=|\<|@|_|,|\{|\}|`|~|á|é|í|ó|ú|Á|É|Í|Ó|Ú|ü|Ü){1,100}";
                regExp = new Regex(patronPuesto);
                if (!regExp.IsMatch(entity.Puesto) && entity.Puesto.Length > 100)
                    throw new Exception("El campo Puesto no cumple con el patron establecido por el SAT");
            }


            // Range check on the enum's underlying integer: values 0 through 10 pass, so a value
            // cast from an out-of-range number such as 11 is rejected.
            if ((int)entity.PeriodicidadPago < 0 || (int)entity.PeriodicidadPago > 10)
                throw new Exception("El campo PeriodicidadPago[" + (int)entity.PeriodicidadPago + "] debe pertenecer al catalogo publicado por el SAT");

            // Optional account number: when present it must be a digit string of 10 to 18
            // characters, and its length then decides whether Banco is allowed.
            if (!String.IsNullOrEmpty(entity.CuentaBancaria) && entity.CuentaBancaria.Trim().Length>0)
            {
                String patronCuentaBancaria = @"[0-9]{10,18}";
                regExp = new Regex(patronCuentaBancaria);
                // The pattern requires a run of at least 10 digits somewhere in the value, and the
                // length test caps it at 18.
                if (!regExp.IsMatch(entity.CuentaBancaria) || entity.CuentaBancaria.Length > 18)
                    throw new Exception("El campo CuentaBancaria no cumple con el patron establecido por el SAT");

                // Length 18 forbids Banco; an 18-digit value with BancoSpecified true throws.
                if (entity.CuentaBancaria.Length == 18 && entity.BancoSpecified)
                    throw new Exception("El campo CuentaBancaria contienes 18 caracteres(CLABE) por lo tanto el campo Banco no debe ser espeficicado");

                // Lengths 16, 11 and 10 require Banco; lengths 12 to 15 and 17 have no Banco rule
                // either way.
                if (entity.CuentaBancaria.Length == 16 || entity.CuentaBancaria.Length == 11 || entity.CuentaBancaria.Length == 10)
                    if (!entity.BancoSpecified)
                        throw new Exception("El campo CuentaBancaria contienes 16 caracteres(cuenta de tarjeta de debito) o 11(cuenta bancaria) o 10(numero celular) por lo tanto el campo Banco debe ser espeficicado");
            }
            

            // Same integer range idea as PeriodicidadPago, with 0 through 94 accepted.
            if ((int)entity.ClaveEntFed < 0 || (int)entity.ClaveEntFed > 94)
                throw new Exception("El campo ClaveEntFed[" + (int)entity.ClaveEntFed + "] debe pertenecer al catalogo publicado por el SAT");

            #region "NominaEmisorEntidadSncf"
            // Applies only when the Sncf block exists with OrigenRecurso IM. The own-resource
            // amount must then be strictly below TotalPercepciones plus TotalOtrosPagos: with 1000
            // plus 200, an amount of exactly 1200 throws and anything lower passes.
            if (entity.NominaEmisorEntidadSncf != null && entity.NominaEmisorEntidadSncf.OrigenRecurso == c_OrigenRecurso.IM)
                if (entity.NominaEmisorEntidadSncf.MontoRecursoPropio >= (entity.TotalPercepciones + entity.TotalOtrosPagos))
                    throw new Exception("Cuando el Origen del Recurso es marcado como Ingreso Mixtos[IM], el campo MontoRecursoPropio debe ser menor que la suma de [TotalPercepciones+TotalOtrosPagos].");
            #endregion

            #region "NominaReceptorSubContratacion"
            // Subcontracting rows are optional; when any exist, each needs a well-formed RfcLabora
            // and the time shares must add up to exactly 100.
            if (entity.SubContratacion != null && entity.SubContratacion.Any())
            {
                foreach (var rsub in entity.SubContratacion)
                {

                    if (string.IsNullOrEmpty(rsub.RfcLabora))
                        throw new Exception("El campo SubContratacion.RfcLabora debe ser especificado");

                    // Unlike the receiver RFC, this pattern allows three or four leading letters,
                    // which is why both 12 and 13 characters are accepted just below.
                    String patronRfcLabora = @"[A-Z&Ñ]{3,4}[0-9]{2}(0[1-9]|1[012])(0[1-9]|[12][0-9]|3[01])[A-Z0-9]{2}[0-9A]";
                    regExp = new Regex(patronRfcLabora);
                    if (!regExp.IsMatch(rsub.RfcLabora))
                        throw new Exception("El campo Rfc no cumple con el patron establecido por el SAT");

                    // Length window 12 to 13; the shorter form is 3 letters + 6 digits + 3
                    // characters = 12.
                    if (rsub.RfcLabora.Length < 12 || rsub.RfcLabora.Length > 13)
                        throw new Exception("El campo Rfc no cumple con el patron establecido por el SAT");
                }

                // Summed after the per-row checks, so a bad RFC is reported before a wrong total;
                // shares of 60 and 40 pass, while 60 and 30 throw.
                if (entity.SubContratacion.Sum(sub => sub.PorcentajeTiempo) != 100)
                    throw new Exception("La suma del porcentaje de tiempo de SubContratacion debe ser igual a 100%");

            }
            #endregion

            #region "NominaPercepcionesPercepcion"
            // Each perception is checked in list order, and the first failure stops validation.
            if (entity.NominaPercepcionesPercepciones.Any())
            {
                foreach (var r in entity.NominaPercepcionesPercepciones)
                {
                    //Validar Importes nulos
                    if (r.ImporteExento == 0 && r.ImporteGravado == 0)
                        throw new Exception(String.Format("El importe exento o gravado de la percepcion {0}({1}) debe ser mayor a cero.",r.Clave,r.Concepto));

                    // Clave is tested for being blank before the pattern, which keeps null out of
                    // Trim and IsMatch.
                    if (String.IsNullOrEmpty(r.Clave) || !(r.Clave.Trim().Length > 0))
                        throw new Exception("El campo Percepcion.Clave debe especificarse");


                    String patronClavePercepcion = @"([A-Z]|[a-z]|[0-9]|Ñ|ñ|!|\""|%|\&|'|´|-|:|;|>|=|\<|@|_|,|\{|\}|`|~|á|é|í|ó|ú|Á|É|Í|Ó|Ú|ü|Ü){3,15}";
                    regExp = new Regex(patronClavePercepcion);
                    // The trimmed Clave must be 3 to 15 characters long and contain a run of
                    // allowed characters; "01" fails the lower bound and a 16-character value
                    // fails the upper one.
                    if (!(regExp.IsMatch(r.Clave) && r.Clave.Trim().Length >= 3) || r.Clave.Trim().Length>15)
                        throw new Exception("El campo Percepcion.Clave no comple con el patron establecido por el SAT");

                    // Concepto must also be non-blank before its pattern check runs.
                    if (String.IsNullOrEmpty(r.Concepto) || !(r.Concepto.Trim().Length > 0))
                        throw new Exception("El campo Percepcion.Concepto debe espeficicarse");
                    

                    String patronConceptoPercepcion = @"([A-Z]|[a-z]|[0-9]|Ñ|ñ|!|\""|%|\&|'|´|-|:|;|>|=|\<|@|_|,|\{|\}|`|~|á|é|í|ó|ú|Á|É|Í|Ó|Ú|ü|Ü){1,100}";
                    regExp = new Regex(patronConceptoPercepcion);
                    // Concepto gets the same treatment as Clave, with bounds of 1 to 100 on the
                    // trimmed length.
                    if (!(regExp.IsMatch(r.Concepto) && r.Concepto.Trim().Length >= 1) || r.Concepto.Trim().Length>100)
                        throw new Exception("El campo Percepcion.Concepto no comple con el patron establecido por el SAT");

                    //Validar campo Percepcion/AccionesOTitulos
                    if (r.TipoPercepcion == c_TipoPercepcion.Item045 && r.AccionesOTitulos == null)
                        throw new Exception("Cuando se utiliza la TipoPercepcion[" + EnumUtils<c_TipoPercepcion>.GetDescription(c_TipoPercepcion.Item045) + "] el campo Percepcion.AccionesOTitulos debe especificarse");

                    // AccionesOTitulos is allowed only with TipoPercepcion Item045, and the check
                    // above makes Item045 require it, so the two must appear together.
                    if (r.AccionesOTitulos != null)
                    {
                        if (r.TipoPercepcion != c_TipoPercepcion.Item045)
                            throw new Exception("El campo Percepcion.AccionesOTitulos solo debe existir cuando el TipoPercepcion sea " + EnumUtils<c_TipoPercepcion>.GetDescription(c_TipoPercepcion.Item045));

                        // Both amounts must be strictly positive; zero or a negative value throws.
                        if (r.AccionesOTitulos.ValorMercado <= 0)
                            throw new Exception("El campo Percepcion.AccionesOTitulos.ValorMercado debe ser mayor o igual a $0.000001");

                        if (r.AccionesOTitulos.PrecioAlOtorgarse <= 0)
                            throw new Exception("El campo Percepcion.AccionesOTitulos.PrecioAlOtorgarse debe ser mayor o igual a $0.000001");
                    }

                    //Validar campo Percepcion/HorasExtra
                    if (r.TipoPercepcion == c_TipoPercepcion.Item019 && r.HorasExtra == null)
                        throw new Exception("Cuando se utiliza la TipoPercepcion[" + EnumUtils<c_TipoPercepcion>.GetDescription(c_TipoPercepcion.Item019) + "] el campo Percepcion.HorasExtra debe especificarse");

                    //Validar campo Percepcion/SeparacionIndemnizacion
                    if (r.TipoPercepcion == c_TipoPercepcion.Item022 && entity.NominaPercepcionesSeparacionIndemnizacion == null)
                        throw new Exception("Cuando se utiliza la TipoPercepcion[" + EnumUtils<c_TipoPercepcion>.GetDescription(c_TipoPercepcion.Item022) + "] las propiedades de SeparacionIndemnizacion (TotalPagado,NumAñosServicio, UltimoSueldoMensOrd,IngresoAcumulable, IngresoNoAcumulable) debe especificarse");

                    // Item022, Item023 and Item025 each require the entity-level
                    // NominaPercepcionesSeparacionIndemnizacion block rather than a field on the
                    // perception row.
                    if (r.TipoPercepcion == c_TipoPercepcion.Item023 && entity.NominaPercepcionesSeparacionIndemnizacion == null)
                        throw new Exception("Cuando se utiliza la TipoPercepcion[" + EnumUtils<c_TipoPercepcion>.GetDescription(c_TipoPercepcion.Item023) + "] las propiedades de SeparacionIndemnizacion (TotalPagado,NumAñosServicio, UltimoSueldoMensOrd,IngresoAcumulable, IngresoNoAcumulable) debe especificarse");

                    if (r.TipoPercepcion == c_TipoPercepcion.Item025 && entity.NominaPercepcionesSeparacionIndemnizacion == null)
                        throw new Exception("Cuando se utiliza la TipoPercepcion[" + EnumUtils<c_TipoPercepcion>.GetDescription(c_TipoPercepcion.Item025) + "] las propiedades de SeparacionIndemnizacion (TotalPagado,NumAñosServicio, UltimoSueldoMensOrd,IngresoAcumulable, IngresoNoAcumulable) debe especificarse");

                    //NominaPercepcionesPercepcionHorasExtra
                    if (r.HorasExtra != null && r.HorasExtra.Any())
                    {

                        // HorasExtra rows are allowed only on Item019, mirroring the requirement
                        // checked earlier in the loop.
                        if (r.TipoPercepcion != c_TipoPercepcion.Item019)
                            throw new Exception("El campo Percepcion.HorasExtra solo debe existir cuando el TipoPercepcion sea " + EnumUtils<c_TipoPercepcion>.GetDescription(c_TipoPercepcion.Item019));

                        foreach (var horaextra in r.HorasExtra)
                        {

                            // Both the day count and the hour count must be at least 1 on every
                            // row.
                            if (horaextra.Dias < 1)
                                throw new Exception("El campo Percepcion.HorasExtra.Dias debe ser mayor o igual a 1");

                            if ((int)horaextra.TipoHoras < 0 && (int)horaextra.TipoHoras > 2)
                                throw new Exception("El campo Percepcion.HorasExtra.TipoHoras[" + (int)horaextra.TipoHoras + "] debe pertenecer al catalogo publicado por el SAT");

                            if (horaextra.HorasExtra < 1)
                                throw new Exception("El campo Percepcion.HorasExtra.HorasExtra debe ser mayor o igual a 1");
                        }

                    }


                }
            }
            #endregion

            // Runs after the loop, so every row has already passed its own checks; any Item039 or
            // Item044 perception requires the retirement block.
            if (entity.NominaPercepcionesPercepciones.FirstOrDefault(p => p.TipoPercepcion == c_TipoPercepcion.Item039 || p.TipoPercepcion == c_TipoPercepcion.Item044) != null)
            {
                if (entity.NominaPercepcionesJubilacionPensionRetiro == null)
                    throw new Exception("Cuando se utiliza la TipoPercepcion[" + EnumUtils<c_TipoPercepcion>.GetDescription(c_TipoPercepcion.Item039) + "] o [" + EnumUtils<c_TipoPercepcion>.GetDescription(c_TipoPercepcion.Item044) + "] el campo NominaPercepcionesJubilacionPensionRetiro debe especificarse");
            }



            // Any Item023 perception requires the severance block, and its years of service must
            // lie between 1 and 75 inclusive.
            if (entity.NominaPercepcionesPercepciones.FirstOrDefault(p => p.TipoPercepcion == c_TipoPercepcion.Item023) != null)
            {
                if (entity.NominaPercepcionesSeparacionIndemnizacion == null)
                    throw new Exception("Cuando se utiliza la TipoPercepcion[" + EnumUtils<c_TipoPercepcion>.GetDescription(c_TipoPercepcion.Item023) + "]  el campo NominaPercepcionesSeparacionIndemnizacion debe especificarse");

                // Reached only when the block is non-null, because the line above throws
                // otherwise.
                if (entity.NominaPercepcionesSeparacionIndemnizacion.NumAñosServicio < 1 || entity.NominaPercepcionesSeparacionIndemnizacion.NumAñosServicio > 75)
                    throw new Exception("El campo NominaPercepcionesSeparacionIndemnizacion.NumAñosServicio debe estar en el rando entre 1 y 75");
            }



            #region "NominaDeduccionesDeduccion" 
            // Deductions get the same Clave (3 to 15) and Concepto (1 to 100) rules as
            // perceptions, with the importe test run first.
            if (entity.NominaDeduccionesDeducciones.Any())
            {
                foreach (var r in entity.NominaDeduccionesDeducciones)
                {
                    //Validar importe
                    if (r.Importe == 0)
                        throw new Exception(String.Format("El importe de la deducción {0}({1}) debe ser mayor a cero.", r.Clave, r.Concepto));

                    if (String.IsNullOrEmpty(r.Clave) || !(r.Clave.Trim().Length > 0))
                        throw new Exception("El campo Deduccion.Clave debe espeficicarse");

                    String patronClaveDeduccion = @"([A-Z]|[a-z]|[0-9]|Ñ|ñ|!|\""|%|\&|'|´|-|:|;|>|=|\<|@|_|,|\{|\}|`|~|á|é|í|ó|ú|Á|É|Í|Ó|Ú|ü|Ü){3,15}";
                    regExp = new Regex(patronClaveDeduccion);
                    if (!(regExp.IsMatch(r.Clave) && r.Clave.Trim().Length >= 3) || r.Clave.Trim().Length>15)
                        throw new Exception("El campo Deduccion.Clave no comple con el patron establecido por el SAT");

                    if (String.IsNullOrEmpty(r.Concepto) || !(r.Concepto.Trim().Length > 0))
                        throw new Exception("El campo Deduccion.Concepto debe espeficicarse");

                    String patronConceptoDeduccion = @"([A-Z]|[a-z]|[0-9]|Ñ|ñ|!|\""|%|\&|'|´|-|:|;|>|=|\<|@|_|,|\{|\}|`|~|á|é|í|ó|ú|Á|É|Í|Ó|Ú|ü|Ü){1,100}";
                    regExp = new Regex(patronConceptoDeduccion);
                    if (!(regExp.IsMatch(r.Concepto) && r.Concepto.Trim().Length >= 1) || r.Concepto.Trim().Length>100)
                        throw new Exception("El campo Deduccion.Concepto no comple con el patron establecido por el SAT");

                }
            }
            #endregion

            #region "NominaOtrosPagos"
            //NominaOtrosPagos
            if (entity.NominaOtrosPagos.Any())
            {
                // Other payments repeat the Clave and Concepto rules and then pair each
                // TipoOtroPago with its detail block.
                foreach (var r in entity.NominaOtrosPagos)
                {
                    //Validar importe
                    if (r.Importe == 0)
                        throw new Exception(String.Format("El importe de otro pago {0}({1}) debe ser mayor a cero.", r.Clave, r.Concepto));

                    if (String.IsNullOrEmpty(r.Clave) || !(r.Clave.Trim().Length > 0))
                        throw new Exception("El campo OtroPago.Clave debe espeficicarse");

                    String patronClaveOtroPago = @"([A-Z]|[a-z]|[0-9]|Ñ|ñ|!|\""|%|\&|'|´|-|:|;|>|=|\<|@|_|,|\{|\}|`|~|á|é|í|ó|ú|Á|É|Í|Ó|Ú|ü|Ü){3,15}";
                    regExp = new Regex(patronClaveOtroPago);
                    if (!(regExp.IsMatch(r.Clave) && r.Clave.Trim().Length >= 3) || r.Clave.Trim().Length>15)
                        throw new Exception("El campo OtroPago.Clave no comple con el patron establecido por el SAT");

                    if (String.IsNullOrEmpty(r.Concepto) || !(r.Concepto.Trim().Length > 0))
                        throw new Exception("El campo OtroPago.Concepto debe espeficicarse");
                    

                    String patronConceptoOtroPago = @"([A-Z]|[a-z]|[0-9]|Ñ|ñ|!|\""|%|\&|'|´|-|:|;|>|=|\<|@|_|,|\{|\}|`|~|á|é|í|ó|ú|Á|É|Í|Ó|Ú|ü|Ü){1,100}";
                    regExp = new Regex(patronConceptoOtroPago);
                    if (!(regExp.IsMatch(r.Concepto) && r.Concepto.Trim().Length >= 1) || r.Concepto.Trim().Length>100)
                        throw new Exception("El campo OtroPago.Concepto no comple con el patron establecido por el SAT");

               
                    //Validar campo OtroPago/SubsidioAlEmpleo
                    if (r.TipoOtroPago == c_TipoOtroPago.Item002 && r.SubsidioAlEmpleo == null)
                        throw new Exception("Cuando se utiliza la TipoPercepcion[" + EnumUtils<c_TipoOtroPago>.GetDescription(c_TipoOtroPago.Item002) + "] el campo OtroPago.SubsidioAlEmpleo debe especificarse");


                    // SubsidioAlEmpleo and Item002 must appear together: Item002 needs the block,
                    // and the block needs Item002.
                    if (r.SubsidioAlEmpleo!=null)
                    {
                        if (r.TipoOtroPago != c_TipoOtroPago.Item002)
                            throw new Exception("El campo OtroPago.SubsidioAlEmpleo solo debe existir cuando el TipoPercepcion sea " + EnumUtils<c_TipoOtroPago>.GetDescription(c_TipoOtroPago.Item002));
                    }

                    //Validar campo OtroPago/CompensacionSaldosAFavor
                    if (r.TipoOtroPago == c_TipoOtroPago.Item004 && r.CompensacionSaldosAFavor == null)
                        throw new Exception("Cuando se utiliza la TipoPercepcion[" + EnumUtils<c_TipoOtroPago>.GetDescription(c_TipoOtroPago.Item004) + "] el campo OtroPago.CompensacionSaldosAFavor debe especificarse");

                    // CompensacionSaldosAFavor is tied to Item004 in the same way, and its Año
                    // must not be below the minimum checked next.
                    if (r.CompensacionSaldosAFavor != null)
                    {
                        if (r.TipoOtroPago != c_TipoOtroPago.Item004)
                            throw new Exception("El campo OtroPago.CompensacionSaldosAFavor solo debe existir cuando el TipoPercepcion sea " + EnumUtils<c_TipoOtroPago>.GetDescription(c_TipoOtroPago.Item004));

                        // The year is compared as a plain number, so any lower value is rejected.
                        if (r.CompensacionSaldosAFavor.Año < 2016)
                            throw new Exception("El campo OtroPago.CompensacionSaldosAFavor.Año debe ser mayor o igual a 2016");
                    }
                }

                

            }
            #endregion

            #region "NominaIncapacidades"
            //NominaIncapacidades
            if (entity.NominaPercepcionesPercepciones.FirstOrDefault(p => p.TipoPercepcion == c_TipoPercepcion.Item014) != null)
            {

                // Having any Item014 perception makes at least one incapacity row mandatory;
                // without such a perception, the incapacity rows are not checked at all.
                if (!entity.NominaIncapacidades.Any())
                    throw new Exception("Cuando se utiliza el TipoPercepcion[" + EnumUtils<c_TipoPercepcion>.GetDescription(c_TipoPercepcion.Item014) + "] el campo NominaIncapacidades debe especificarse");

                // Every incapacity row is checked, not only the first.
                foreach (var i in entity.NominaIncapacidades)
                {
                    if (i.DiasIncapacidad < 1)
                        throw new Exception("El campo Incapacidad.DiasIncapacidad debe ser mayor o igual a 1");

                    // TipoIncapacidad is accepted only when its integer value is 0, 1 or 2.
                    if ((int)i.TipoIncapacidad < 0 || (int)i.TipoIncapacidad > 2)
                        throw new Exception("El campo Incapacidad.TipoIncapacidad[" + (int)i.TipoIncapacidad + "] debe pertenecer al catalogo publicado por el SAT");
                }
            }

            #endregion


            // Always true here, since every failure leaves through an exception.
            return sw;
        }
        #endregion



        /// <summary>
        /// Runs ValidateBase without saving and copies a thrown exception into Message and
        /// ExceptionReport on the response; IsDone is assigned only when validation completes.
        /// </summary>
        public CodeBussinessResponse ValidaTest(Schemas.CFDI.Version12.NominaReceptor entity)
        {
            CodeBussinessResponse response = new CodeBussinessResponse();
            try
            {
                response.IsDone = this.ValidateBase(entity);
            }
            catch (Exception exc)
            {
                response.Message = exc.Message;
                response.ExceptionReport = exc;
            }
            return response;

        }



        /// <summary>
        /// Returns the distinct Puesto values the Dao reads from storage.
        /// </summary>
        public List<String> GetPuestos()
        {
            var lstPuestos = Dao.ToSelectDistinctPuesto();
            return lstPuestos;
        }



        /// <summary>
        /// Same as GetPuestos, for Departamento values.
        /// </summary>
        public List<String> GetDepartamentos()
        {
            var lstDepartamentos = Dao.ToSelectDistinctDepartamento();
            return lstDepartamentos;
        }


        /// <summary>
        /// Loads one receiver with all its child data as plain objects so the graph can be
        /// serialized without lazy-loading calls; returns null when no row has the id.
        /// </summary>
        public Schemas.CFDI.Version12.NominaReceptor ToSelectForSerializable(long id)
        {

            // Turning off lazy loading and proxies before the query makes EF return non-proxy
            // instances whose navigations hold only what is loaded explicitly. These settings
            // remain on the context after this method returns.
            this.EntityContext.Configuration.LazyLoadingEnabled = false;
            this.EntityContext.Configuration.ProxyCreationEnabled = false;

            // Eager-loads, in one query, the collections and single blocks that need no nested
            // includes.
            var empleado = this.EntityContext.NominaReceptores
                .Include(e => e.NominaDeduccionesDeducciones)
                .Include(e => e.NominaPercepcionesPercepciones)

                .Include(e => e.NominaEmisorEntidadSncf)
                .Include(e => e.NominaPercepcionesJubilacionPensionRetiro)
                .Include(e => e.NominaPercepcionesSeparacionIndemnizacion)
                 .FirstOrDefault(e => e.IdNominaReceptor == id);

            if (empleado != null)
            {   
                // With lazy loading off, the remaining collections are filled by explicit loads.
                // NominaOtrosPagos is queried with its CompensacionSaldosAFavor and
                // SubsidioAlEmpleo blocks so those are present too.
                this.EntityContext.Entry(empleado).Collection(x => x.NominaIncapacidades).Load();
                this.EntityContext.Entry(empleado).Collection(x => x.NominaReceptorSubContrataciones).Load();
                this.EntityContext.Entry(empleado).Collection(x => x.NominaOtrosPagos).Query().Include(x => x.CompensacionSaldosAFavor).Include(x => x.SubsidioAlEmpleo).Load();            
            }

            return empleado;
        }

        /// <summary>
        /// Copies legacy employees into the new receiver tables one at a time, calling
        /// delegadoReport before each. The first exception stops the loop and is returned in the
        /// response, while employees saved earlier stay saved because each one has its own
        /// SaveChanges.
        /// </summary>
        public CodeBussinessResponse MigrarEmpleadosDeNomina11(ReportDescription delegadoReport)
        {
            CodeBussinessResponse response = new CodeBussinessResponse();
            try
            {
                
                // 1-based counter shown in the progress text, e.g. "Guardando empleado 3/40".
                var iEmp = 1;

                // Every SQL statement EF sends on this context is echoed to the console from here
                // on, not only during this method.
                EntityContext.Database.Log = (mensaje) => {
                    Console.WriteLine( mensaje );
                };


                // Candidates come back already reduced to one per RFC.
                List<Schemas.CFDI.Version12.NominaReceptor> lstEmpleados = ObeterCandidatosEmpleadoMigrar();

            
                foreach (var empleado in lstEmpleados)
                {    
                    // Rows read through raw SQL leave the Specified flag false; it is set whenever
                    // a real date was read, since ValidateBase requires it for regimes 02 to 04.
                    if (empleado.FechaInicioRelLaboral != default(DateTime))
                        empleado.FechaInicioRelLaboralSpecified = true;

                    delegadoReport("Guardando empleado " + iEmp + "/" + lstEmpleados.Count);
                    iEmp++;

                    // Skips employees whose RFC already exists as a saved receiver, compared
                    // without regard to case, so running the migration again does not insert
                    // duplicates.
                    if (Exists(x => x.Rfc.ToUpper().Equals(empleado.Rfc.ToUpper()) && x.IdNominaReceptor>0))
                    {
                        
                        continue;
                    }

                    // Carries the legacy id, still held in IdNominaReceptor at this point, into
                    // each migration script; the same parameter object is passed to all three
                    // queries.
                    MySqlParameter ParametroIdPersona = new MySqlParameter { ParameterName = "IdEmpleado", Value = empleado.IdNominaReceptor, DbType = DbType.Int64 };


                    // Legacy perceptions that map directly onto the new type are appended as they
                    // are.
                    var queryPercepcion = EntityContext.Database.SqlQuery<Schemas.CFDI.Version12.NominaPercepcionesPercepcion>(Recursos.script_migracion_percepciones, ParametroIdPersona).ToList();
                    foreach (var percepcion in queryPercepcion)
                        empleado.NominaPercepcionesPercepciones.Add(percepcion);

                    var queyDeducciones = EntityContext.Database.SqlQuery<Schemas.CFDI.Version12.NominaDeduccionesDeduccion>(Recursos.script_migracion_deducciones, ParametroIdPersona).ToList();
                    foreach (var deduccion in queyDeducciones)
                        empleado.NominaDeduccionesDeducciones.Add(deduccion);


                    // Rows needing homologation come back with a TipoHomologado marker: 1 turns
                    // the row into a perception, and any other value makes it an other payment.
                    var otros = EntityContext.Database.SqlQuery<Schemas.CFDI.Version12.PercepcionHomologar>(Recursos.script_migracion_otrospagos, ParametroIdPersona).ToList();
                    foreach (var op in otros)
                    {
                        if (op.TipoHomologado == 1/*Percepcion*/)
                            empleado.NominaPercepcionesPercepciones.Add(
                                new Schemas.CFDI.Version12.NominaPercepcionesPercepcion()
                                {
                                    Concepto = op.Concepto,
                                    Clave = op.ClaveHomologada,
                                    IdPercepcion = op.OldIdNomina11,
                                    TipoPercepcion = (c_TipoPercepcion)op.TipoPerOtro,
                                    ImporteGravado = op.ImporteGravado,
                                    ImporteExento = op.ImporteExcento,
                                    IsEliminado = false
                                });
                        else
                        {
                            // An other payment has a single importe, so the legacy taxed and
                            // exempt amounts are added; 80 taxed plus 20 exempt gives 100.
                            empleado.NominaOtrosPagos.Add(
                                new Schemas.CFDI.Version12.NominaOtroPago()
                                {
                                    Concepto = op.Concepto,
                                    Clave = op.ClaveHomologada,
                                    IdOtroPago = op.OldIdNomina11,
                                    TipoOtroPago = (c_TipoOtroPago)op.TipoPerOtro,
                                    Importe = op.ImporteGravado + op.ImporteExcento,
                                    IsEliminado = false
                                });
                        }
                    }

                    // Keeps the legacy id for the update below, then zeroes the key so EF inserts
                    // a new row and assigns a fresh IdNominaReceptor on SaveChanges.
                    var id = empleado.IdNominaReceptor;
                    empleado.IdNominaReceptor = 0;

                    // A negative type value marks a line with no match in the new catalogue; the
                    // whole migration stops on it before this employee is saved.
                    if ( empleado.NominaPercepcionesPercepciones.Any(x => (int)x.TipoPercepcion < 0) ||                        
                        empleado.NominaDeduccionesDeducciones.Any(x => (int)x.TipoDeduccion < 0)||
                        empleado.NominaOtrosPagos.Any(x => (int)x.TipoOtroPago<0))
                    {
                        throw new Exception("El empleado con Rfc["+ empleado.Rfc +"] tiene una Percepción/Deducción sin homologar con el nuevo catalogo.");
                    }


                    // Adding the employee also adds the child rows attached to it above.
                    EntityContext.NominaReceptores.Add(empleado);
                    EntityContext.SaveChanges();

                    // Links the legacy row to the new receiver by writing the newly generated id
                    // into IdHomologacion, matched by the legacy id kept earlier. The
                    // pending-count queries exclude rows with a non-zero IdHomologacion.
                    var rowActualizados = EntityContext.Database
                        .ExecuteSqlCommand("update nom_empleado set nom_empleado.IdHomologacion=@IdHomologacion where nom_empleado.IdPersona=@IdPersona",
                            new MySqlParameter("@IdHomologacion", empleado.IdNominaReceptor), new MySqlParameter("@IdPersona", id));

                    if (rowActualizados<0)
                    {
                        throw new Exception("Empledo con RFC:" + empleado.Rfc + ", no pudo ser actualizo.");
                    }
                    

                }

                // Set only after every candidate was saved or skipped.
                response.IsDone = true;
            }
            catch (Exception exc)
            {
                response.Message = exc.Message;
                response.ExceptionReport = exc;
            }
            return response;
        }


        /// <summary>
        /// Runs the employee migration script and keeps the first row for each RFC; later rows with
        /// the same RFC, compared with case-sensitive Equals, are dropped.
        /// </summary>
        public List<Schemas.CFDI.Version12.NominaReceptor> ObeterCandidatosEmpleadoMigrar()
        {
            var empleados = EntityContext.Database.SqlQuery<Schemas.CFDI.Version12.NominaReceptor>(Recursos.script_migracion_empleados);

            var listaLimpia = new List<Schemas.CFDI.Version12.NominaReceptor>();
            // Each row is compared against every row kept so far, so the work grows with the
            // square of the row count.
            empleados.ToList().ForEach((nr) => 
                {
                    if (listaLimpia.FirstOrDefault(r => r.Rfc.Equals(nr.Rfc))==null)
                        listaLimpia.Add(nr);
                });


            return listaLimpia;
        }

        /// <summary>
        /// Returns the fixed test employee, creating and saving it on first use; the result is null
        /// when ToSave reports failure.
        /// </summary>
        public Schemas.CFDI.Version12.NominaReceptor ObtenerCrearEmpleadoPruebas()
        {


            // Looks up by both the exact RFC and the exact CURP of the test employee, so an
            // existing row that matches only one of them is not reused.
            Schemas.CFDI.Version12.NominaReceptor empleado = ToSelect(x => !string.IsNullOrEmpty(x.Rfc) && x.Rfc.Equals("XAXX010101000") && !string.IsNullOrEmpty(x.Curp) && x.Curp.Equals("LALK760430HGTYJHG1"), null, false);

            if (empleado == null)
            {
                empleado = new Schemas.CFDI.Version12.NominaReceptor()
                {
                    NombreRazonSocial = "Emmpleado Test",
                    Rfc = "XAXX010101000",
                    Curp = "LALK760430HGTYJHG1",
                    TipoContrato = Schemas.CFDI.Version12.c_TipoContrato.Item01,
                    TipoRegimen = Schemas.CFDI.Version12.c_TipoRegimen.Item02,
                    NumEmpleado = "123456789",
                    Departamento = "Pruebas",
                    Puesto = "No Aplica",
                    ClaveEntFed = Schemas.CFDI.Version12.c_Estado.VER,
                };

                // Gives the new test employee one perception, one deduction and one other payment,
                // so none of its three collections is empty.
                empleado.NominaPercepcionesPercepciones.Add(new Schemas.CFDI.Version12.NominaPercepcionesPercepcion()
                {
                    TipoPercepcion = c_TipoPercepcion.Item001,
                    Clave = "001",
                    IdPercepcion = 0,
                    Concepto = c_TipoPercepcion.Item001.ToString(),
                    ImporteExento = 0,
                    ImporteGravado = 1500,
                });

                empleado.NominaDeduccionesDeducciones.Add(new Schemas.CFDI.Version12.NominaDeduccionesDeduccion()
                {
                    TipoDeduccion = c_TipoDeduccion.Item002,
                    Clave = "002",
                    Concepto = c_TipoDeduccion.Item002.ToString(),
                    Importe = 0,
                    IdDeduccion = 1,
                });

                empleado.NominaOtrosPagos.Add(new Schemas.CFDI.Version12.NominaOtroPago()
                {
                    TipoOtroPago = c_TipoOtroPago.Item003,
                    Clave = "003",
                    Concepto = c_TipoOtroPago.Item003.ToString(),
                    Importe = 100,
                    IdOtroPago = 2,
                });

                // Saving goes through the base ToSave; the response is used only to decide whether
                // to hand back the new entity.
                CodeBussinessResponse cbr = this.ToSave(empleado);
                if (!cbr.IsDone)
                    empleado = null;
            }

            return empleado;
        }


        /// <summary>
        /// True when at least one legacy employee or homologation row is still pending.
        /// </summary>
        public bool NecesitaMigrar()
        {
            var totalRegistrosAMigrar = NoRegistrosPendientesMigrar();
            return (totalRegistrosAMigrar > 0);
        }

        /// <summary>
        /// Adds two counts in one statement through UNION ALL. The first counts legacy employees
        /// not yet migrated and not already present by RFC in nom12_nominareceptores. The second
        /// counts perception rows of TipoPercepcionDeduccion 16 not yet marked as homologated. The
        /// two parts use the same filters as TotalEmpleadosHomologar and
        /// TotalPercepcionesOtrosPagosHomologar.
        /// </summary>
        public int NoRegistrosPendientesMigrar()
        {
            // Grouping nom_empleado by rfc counts each RFC once. The inner joins drop employees
            // missing a department, position, pay periodicity, address or state, and those whose
            // person row is deleted.
            String sqlEmpleadoCandidatoMigracion = @"SELECT SUM(total) AS total FROM (SELECT COUNT(emp.IdPersona)AS total FROM " +
" " +
" (SELECT * FROM nom_empleado GROUP BY rfc) AS emp " +
" INNER JOIN `nom_persona` AS per " +
" ON emp.`IdPersona` = per.`IdPersona` AND NOT per.`IsEliminado` " +
" INNER JOIN nom_departamento AS depto " +
" ON emp.Departamento = depto.IdDepartamento " +
" INNER JOIN nom_puesto ON emp.Puesto = nom_puesto." +
"`IdPuesto` " +
" INNER JOIN nom_periocidadpago " +
" ON emp.PeriocidadPago = nom_periocidadpago.`IdPeriodicidadPago` " +
" INNER JOIN nom_direccion AS dir " +
" ON per.direccion = dir.IdDireccion " +
" INNER JOIN estado " +
" ON dir.estado = estado.IdEstado " +
" WHERE IFNULL(emp.IdHomologacion, 0) = 0 " +
" AND (emp.RFC NOT IN (SELECT DISTINCT `nom12_nominareceptores`.`Rfc` FROM `nom12_nominareceptores` WHERE nom12_nominareceptores.`Rfc`=emp.`RFC`)) " +
" " +
" " +
" UNION ALL  " +
" " +
" " +
" SELECT COUNT(nomperded.idpercepciondeduccion) AS total " +
" FROM nom_percepciondeduccion AS nomperded " +
" WHERE nomperded.`IsPercepcion` AND nomperded.TipoPercepcionDeduccion = 16 " +
" AND " +
" IFNULL(nomperded.EstaHomologadoNomina12, FALSE) = FALSE) AS objectosmigrar; ";

            // Runs on a new CfdManagment against the company MySQL connection rather than through
            // EntityContext.
            var totalMigrar = new pymeClient.entities.dao.empresarial.facturacion.CfdManagment().ExecuteScalarLong(global::entities.orm.empresarial.EmpresaSingleton.GetConnectionStringMYSQL(),
                sqlEmpleadoCandidatoMigracion);

            // A null scalar is reported as 0; otherwise the long is narrowed to int.
            return totalMigrar.HasValue ? (int)totalMigrar : 0;
        }

        /// <summary>
        /// Counts only the employee half of the pending-migration query.
        /// </summary>
        public int TotalEmpleadosHomologar()
        {
            string sqlTotal = @"SELECT COUNT(emp.IdPersona)AS total FROM
 
(SELECT * FROM nom_empleado GROUP BY rfc) AS emp
INNER JOIN `nom_persona` AS per
ON emp.`IdPersona` = per.`IdPersona` AND NOT per.`IsEliminado`
INNER JOIN nom_departamento AS depto
ON emp.Departamento = depto.IdDepartamento
INNER JOIN nom_puesto ON emp.Puesto = nom_puesto.`IdPuesto`
INNER JOIN nom_periocidadpago
ON emp.PeriocidadPago = nom_periocidadpago.`IdPeriodicidadPago`
INNER JOIN nom_direccion AS dir
ON per.direccion = dir.IdDireccion
INNER JOIN estado
ON dir.estado = estado.IdEstado
WHERE IFNULL(emp.IdHomologacion, 0) = 0
AND (emp.RFC NOT IN (SELECT DISTINCT `nom12_nominareceptores`.`Rfc` FROM `nom12_nominareceptores` WHERE nom12_nominareceptores.`Rfc`=emp.`RFC`));";

            var total = new pymeClient.entities.dao.empresarial.facturacion.CfdManagment().ExecuteScalarLong(global::entities.orm.empresarial.EmpresaSingleton.GetConnectionStringMYSQL(),
                sqlTotal);


            // Null becomes 0; otherwise the long value is cast to int.
            return total.HasValue ? (int)total.Value : 0;
        }

        /// <summary>
        /// Counts only the perception half: rows flagged IsPercepcion with TipoPercepcionDeduccion
        /// 16 whose EstaHomologadoNomina12 is false or null.
        /// </summary>
        public int TotalPercepcionesOtrosPagosHomologar()
        {
            string sqlTotal = @"SELECT COUNT(nomperded.idpercepciondeduccion) AS total
 FROM nom_percepciondeduccion AS nomperded
WHERE nomperded.`IsPercepcion` AND nomperded.TipoPercepcionDeduccion = 16 
AND 
IFNULL(nomperded.EstaHomologadoNomina12, FALSE)=FALSE";

            var total = new pymeClient.entities.dao.empresarial.facturacion.CfdManagment().ExecuteScalarLong(global::entities.orm.empresarial.EmpresaSingleton.GetConnectionStringMYSQL(),
                sqlTotal);


            return total.HasValue ? (int)total.Value : 0;
        }




        /// <summary>
        /// Hides the base ToSelectAll with a shorter signature that always orders by
        /// IdNominaReceptor and pages 200 rows at a time unless pageSize is given.
        /// </summary>
        public new void ToSelectAll(BindEnumerableBreakEF<Schemas.CFDI.Version12.NominaReceptor> bindDataSourceProgress,
            System.Linq.Expressions.Expression<Func<Schemas.CFDI.Version12.NominaReceptor, bool>> predicate = null,
            int pageSize = 200,
            System.Linq.Expressions.Expression<Func<Schemas.CFDI.Version12.NominaReceptor, object>> includeExpression = null,
            bool loadLazy = false)
        {
            // The argument order differs from this method's own: the ordering key comes first, and
            // a fixed false is passed between predicate and pageSize.
            this.ToSelectAll(order => order.IdNominaReceptor, bindDataSourceProgress, predicate, false, pageSize, loadLazy, includeExpression);
        }
    }
}
