/*
 * Builds payroll employee records from query rows. Each DataRow becomes a NomEmpleado: the person
 * mapper is first reused on the same row for the identity fields, then the employee-specific
 * columns are read. ToSelectAll and ToSelectById pass stored SQL and the BindEntityClass delegate
 * to the inherited Behaviour overloads, so every row they bring back goes through this mapping.
 * While binding, the department and position ids trigger their own lookups through
 * NomDepartamentoManagment and NomPuestoManagment.
 */
using System;
using System.Data;

namespace pymeClient.entities.dao.Nomina
{
    public class NomEmpleadoManagment : brateVex.utils.Behaviour<orm.empresarial.Nomina.NomEmpleado>
    {
        /// <summary>
        /// Metodo que Muestra todos los registros de nomEmpleado en la base de datos
        /// </summary>
        /// <param name="connectionString">El connectionString del cliente</param>
        /// <param name="bindDataSourceProgress">La referencia del delegado que llena la UI</param>     
        /// <param name="pageSize">Registros por página.</param>
        public void ToSelectAll(string connectionString, brateVex.utils.CustomizeTool.BindEnumerable<orm.empresarial.Nomina.NomEmpleado> bindDataSourceProgress, long pageSize = 200)
        {
            // Results are delivered through bindDataSourceProgress rather than returned, and at
            // most pageSize rows, 200 by default, are requested per page.
            ToSelectAll(connectionString, bindDataSourceProgress,
                Recursos.script_select_nomEmpleado,
                new BindEntity(BindEntityClass),
                pageSize);
        }

        /// <summary>
        /// Metodo que regresa un registro de la tabla nomEmpleado buscando por id
        /// </summary>
        /// <param name="connectionString">El connectionString del cliente</param>
        /// <param name="Id">Id del registro</param>
        public orm.empresarial.Nomina.NomEmpleado ToSelectById(string connectionString, long id)
        {
            // The id is passed alongside the stored by-id script, and each returned row is mapped
            // by BindEntityClass.
            return ToSelectById(connectionString,
                Recursos.script_selectById_nomEmpleado,
                id, new BindEntity(BindEntityClass));
        }

        /// <summary>
        /// Several columns differ from their properties: DeudaAct feeds DeudaActual, FechaReg feeds
        /// FechaRegistro and FechaUltComp feeds FechaUltimaCompra. Each row with a parsable
        /// Departamento or Puesto runs a ToSelectById, so a page of 200 rows can issue up to 400
        /// extra queries. Those lookups use EmpresaSingleton's MySQL connection string because this
        /// method receives only the row.
        /// </summary>
        public override orm.empresarial.Nomina.NomEmpleado BindEntityClass(DataRow row)
        {
            var element = new orm.empresarial.Nomina.NomEmpleado();
            // auxLong, auxDecimal, auxDateTime and auxInt are reused by every parse below. A
            // property is assigned only on a successful parse, so unparsable or NULL columns leave
            // it as the new object holds.
            long auxLong = 0;
            decimal auxDecimal;
            DateTime auxDateTime = DateTime.Now;
            int auxInt = 0;
            // The same row must also carry all person columns (IdPersona, Nombre, CURP,
            // IsEliminado and the rest), or the person mapper throws on a missing column. Its ten
            // fields are then copied onto element one by one.
            var auxPersona = new NomPersonaManagment().BindEntityClass(row);   //SE CARGAN LOS DATOS DE PERSONA DEL MISMO REGISTRO
            element.IdPersona = auxPersona.IdPersona;
            element.Nombre = auxPersona.Nombre;
            element.ApellidoPaterno = auxPersona.ApellidoPaterno;
            element.ApellidoMaterno = auxPersona.ApellidoMaterno;
            element.NombreCompleto = auxPersona.NombreCompleto;
            element.Sexo = auxPersona.Sexo;
            element.FechaNacimiento = auxPersona.FechaNacimiento;
            element.Curp = auxPersona.Curp;
            element.CorreoElectronico = auxPersona.CorreoElectronico;
            element.IsEliminado = auxPersona.IsEliminado;

            // NULL text columns become "", because DBNull.ToString returns an empty string.
            element.Codigo = row["Codigo"].ToString();
            element.Nss = row["Nss"].ToString();
            element.Rfc = row["RFC"].ToString();
            element.RazonSocial = row["RazonSocial"].ToString();

            //Cuenta
            if (long.TryParse(row["Cuenta"].ToString(), out auxLong))
                element.Cuenta = auxLong;

            //DeudaAct
            if (decimal.TryParse(row["DeudaAct"].ToString(), out auxDecimal))
                element.DeudaActual = auxDecimal;

            //LimiteCredito
            if (decimal.TryParse(row["LimiteCredito"].ToString(), out auxDecimal))
                element.LimiteCredito = auxDecimal;

            //FechaReg
            if (DateTime.TryParse(row["FechaReg"].ToString(), out auxDateTime))
                element.FechaRegistro = auxDateTime;

            //FechaUltComp
            if (DateTime.TryParse(row["FechaUltComp"].ToString(), out auxDateTime))
                element.FechaUltimaCompra = auxDateTime;

            //Departamento -- Departamento de la empresa
            if (long.TryParse(row["Departamento"].ToString(), out auxLong))
                element.Departamento = new NomDepartamentoManagment().ToSelectById(global::entities.orm.empresarial.EmpresaSingleton.GetConnectionStringMYSQL(), auxLong);

            //Clabe
            element.Clabe = row["CLABE"].ToString();
            //Banco
            if (int.TryParse(row["Banco"].ToString(), out auxInt))
                element.Banco = auxInt;

            //FechaIngreso
            if (DateTime.TryParse(row["FechaIngreso"].ToString(), out auxDateTime))
                element.FechaIngreso = auxDateTime;
            //Puesto 
            if (long.TryParse(row["Puesto"].ToString(), out auxLong))
                element.Puesto = new NomPuestoManagment().ToSelectById(global::entities.orm.empresarial.EmpresaSingleton.GetConnectionStringMYSQL(), auxLong);

            //SalarioDiario
            if (decimal.TryParse(row["SalarioDiario"].ToString(), out auxDecimal))
                element.SalarioDiario = auxDecimal;

            //SalarioDiarioIntegrado
            if (decimal.TryParse(row["SalarioDiarioIntegrado"].ToString(), out auxDecimal))
                element.SalarioDiarioIntegrado = auxDecimal;

            element.TelefonoCasa = row["TelefonoCasa"].ToString();
            element.TelefonoCelular = row["TelefonoCelular"].ToString();
            element.TelefonoOtro = row["TelefonoOtro"].ToString(); 
            // decimal.TryParse uses the current culture, so "1234.56" parses only where the dot is
            // the decimal separator.
            if(decimal.TryParse(row["SalarioDiarioCotApor"].ToString(), out auxDecimal))
                element.SalarioDiarioCotApor = auxDecimal; 
            // RiesgoPuesto, TipoRegimen and TipoIncapacidad need whole numbers: a value such as
            // "2.0" fails the int parse and leaves the property unset.
            if (int.TryParse(row["RiesgoPuesto"].ToString(), out auxInt))
                element.RiesgoPuesto = auxInt;
            if (int.TryParse(row["TipoRegimen"].ToString(), out auxInt))
                element.TipoRegimen = auxInt;
            if(int.TryParse(row["TipoIncapacidad"].ToString(), out auxInt))
                element.TipoIncapacidad = auxInt; 
            // NoDiasLaborales is parsed as decimal, so fractional day counts such as 14.5 are
            // kept.
            if (decimal.TryParse(row["NoDiasLaborales"].ToString(), out auxDecimal))
                element.NoDiasLaborales = auxDecimal;
            // Only the exact text "1" sets IsActivo true. Any other value, including NULL, leaves
            // it as the new object holds.
            if (row["IsActivo"].ToString().Equals("1"))
                element.IsActivo = true;

            return element;
        }
    }
}
