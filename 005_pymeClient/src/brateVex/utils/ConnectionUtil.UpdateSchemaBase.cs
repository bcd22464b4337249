using System.Collections.Generic;
using MySql.Data.MySqlClient;
using pymeClient.utils;


namespace brateVex.utils
{
	public partial class ConnectionUtil
	{
        //Empresa   (LeyendasDonativos), (NoOficioAutorizacionDonativo), (FechaOficioAutorizacionDonativo)
        //Empresa  (CedulaRFC), (NumeroRegistroPatronal)
        //Terminal (TypeTerminal), (ServerSync), (DatabaseNameServerSync), (UsserServerSync)
        //(PasswordServerSync), (PortServerSync)


        #region "UpdateScheamaBASE"
        public static void ExecuteUpdateSchemaTablesBASE(string IpServidorBD , int PuertoBD , string NombreBD , string UsuarioBD , string PasswordBD  )
            {
////Recuperar capos de la tabla  _Empresa, con esto solo creamos los campos que no existen solamente si ya existen por lo menos va mandar excepcion  y no va transformar 
        List<ObjDescriptionTable> Empresas = new List<ObjDescriptionTable>();
        // The empresa column list is read once here and passed to every call below, so each call
        // sees the table as it stood before any of these columns were added.
        Empresas = GetDescriptionTable(IpServidorBD, PuertoBD, NombreBD , UsuarioBD , PasswordBD , "empresa");
        // LeyendasDonativos is first requested as text and then passed to ChangeFieldInTable as
        // going from text to varchar(255), so both calls must name the same column.
        CreateFieldInTable(IpServidorBD, PuertoBD, NombreBD , UsuarioBD , PasswordBD , "empresa", "LeyendasDonativos" , "text" , Empresas);
        CreateFieldInTable(IpServidorBD, PuertoBD, NombreBD , UsuarioBD , PasswordBD , "empresa", "NoOficioAutorizacionDonativo" , "varchar(255)", Empresas);
        CreateFieldInTable(IpServidorBD, PuertoBD, NombreBD , UsuarioBD , PasswordBD , "empresa", "FechaOficioAutorizacionDonativo", "datetime", Empresas);
        //CAMBIO DE CAMPO DE TIPO
        ChangeFieldInTable(IpServidorBD, PuertoBD, NombreBD, UsuarioBD, PasswordBD, "empresa", "LeyendasDonativos", "text" ,"varchar(255)",  Empresas);

        //CedulaRFC AL INFORMACION DE UNA EMPRESA
        CreateFieldInTable(IpServidorBD, PuertoBD, NombreBD, UsuarioBD, PasswordBD, "empresa", "CedulaRFC", "bigint", Empresas);
        CreateFieldInTable(IpServidorBD, PuertoBD, NombreBD, UsuarioBD, PasswordBD, "empresa", "NumeroRegistroPatronal", "varchar(255)", Empresas);
        //Recuperar capos de la tabla  _Terminal, con esto solo creamos los campos que no existen solamente si ya existen por lo menos va mandar excepcion  y no va transformar 
        List<ObjDescriptionTable> Terminal = new List<ObjDescriptionTable>();
        // Terminal needs its own column list because each list describes only one table. This name
        // is capitalized while empresa is not, and MySQL servers with case-sensitive table names
        // will only find it if it matches the real table.
        Terminal = GetDescriptionTable(IpServidorBD, PuertoBD, NombreBD, UsuarioBD , PasswordBD , "Terminal");
        // Every Terminal call takes the list read above, so all of them see the columns from
        // before this group runs.
        CreateFieldInTable(IpServidorBD, PuertoBD, NombreBD, UsuarioBD, PasswordBD, "Terminal", "TypeTerminal", "int", Terminal);
        //ServerSYCN
        CreateFieldInTable(IpServidorBD, PuertoBD, NombreBD, UsuarioBD, PasswordBD, "Terminal", "ServerSync", "varchar (255)", Terminal);
        //GATABASE
        CreateFieldInTable(IpServidorBD, PuertoBD, NombreBD, UsuarioBD, PasswordBD, "Terminal", "DatabaseNameServerSync", "varchar (255)", Terminal);
        //USER DATABASE
        CreateFieldInTable(IpServidorBD, PuertoBD, NombreBD, UsuarioBD, PasswordBD, "Terminal", "UsserServerSync", "varchar (255)", Terminal);
        //PASS DA
        CreateFieldInTable(IpServidorBD, PuertoBD, NombreBD, UsuarioBD, PasswordBD,"Terminal", "PasswordServerSync", "varchar (255)", Terminal);
        CreateFieldInTable(IpServidorBD, PuertoBD, NombreBD, UsuarioBD, PasswordBD,"Terminal", "PortServerSync", "int", Terminal);

            }
        #endregion




	}
}
