namespace brateVex.utils
{
    using System;
    using System.IO;
    using System.Text;
    using entities.dao.essentials;
    using entities.orm.essentials;
    using entities.orm.empresarial;

    public sealed partial class CustomizeTool
    {
        public static void CompruebaCatalogosDireccion()
        {
            PaisManagement paismgt = new PaisManagement();
            Pais pais = paismgt.ToSelectDesconectadoByNombre(EmpresaSingleton.GetConnectionStringMYSQL(), "Mexico");
            if (pais == null)
            {
                pais = new Pais();
                pais.Nombre = "Mexico";
                pais.IsEliminado = false;
                if (paismgt.ToSaveSQL(EmpresaSingleton.GetConnectionStringMYSQL(), pais) > 0L)
                {
                    LoadCSVEstados();
                    LoadCSVCiudades();
                }
            }
            else
            {
                LoadCSVEstados();
                LoadCSVCiudades();
            }
        }

        private static void LoadCSVCiudades()
        {
            string path = @"Customize\Ciudades.csv";
            try
            {
                using (StreamReader reader = new StreamReader(path, Encoding.GetEncoding(1252)))
                {
                    string input;
                    CiudadManagement ciudadmngmnt = new CiudadManagement();
                    Estado estado = null;
                    EstadoManagement estadomgt = new EstadoManagement();
                    while ((input = reader.ReadLine()) != null)
                    {
                        string[] campos = input.Split(new char[] { ',' });
                        if (campos.Length == 2)
                        {
                            estado = estadomgt.ToSelectDesconectadoByNombreEstado(EmpresaSingleton.GetConnectionStringMYSQL(), campos[1].ToString());
                            if (estado != null)
                            {
                                if (ciudadmngmnt.ToSelectDesconectado(EmpresaSingleton.GetConnectionStringMYSQL(), campos[0].ToString(), estado.IdEstado) == null)
                                {
                                    Ciudad item = new Ciudad();
                                    item.Nombre = campos[0].ToString();
                                    item.Estado = estado;
                                    item.IsEliminado = false;
                                    ciudadmngmnt.toSaveSQL(EmpresaSingleton.GetConnectionStringMYSQL(), item);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        private static void LoadCSVEstados()
        {
            string path = @"Customize\Estados.csv";
            try
            {
                using (StreamReader reader = new StreamReader(path, Encoding.GetEncoding(1252)))
                {
                    string input;
                    PaisManagement paismgt = new PaisManagement();
                    Estado estado = null;
                    EstadoManagement estadomgt = new EstadoManagement();
                    while ((input = reader.ReadLine()) != null)
                    {
                        string[] campos = input.Split(new char[] { ',' });
                        if (campos.Length == 2)
                        {
                            Pais pais = paismgt.ToSelectDesconectadoByNombre(EmpresaSingleton.GetConnectionStringMYSQL(), campos[1].ToString());
                            if (pais != null)
                            {
                                if (estadomgt.ToSelectDesconectado(EmpresaSingleton.GetConnectionStringMYSQL(), campos[0].ToString(), pais.IdPais) == null)
                                {
                                    estado = new Estado();
                                    estado.Nombre = campos[0].ToString();
                                    estado.Pais = pais;
                                    estado.IsEliminado = false;
                                    estadomgt.toSaveSQL(EmpresaSingleton.GetConnectionStringMYSQL(), estado);
                                }
                            }
                            else
                            {
                                pais = new Pais();
                                pais.Nombre = campos[1].ToString();
                                pais.IsEliminado = false;
                                if (paismgt.ToSaveSQL(EmpresaSingleton.GetConnectionStringMYSQL(), pais) > 0L)
                                {
                                    estado = new Estado();
                                    estado.Nombre = campos[0].ToString();
                                    estado.Pais = pais;
                                    estado.IsEliminado = false;
                                    estadomgt.toSaveSQL(EmpresaSingleton.GetConnectionStringMYSQL(), estado);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        private static void LoadCSVLocalidades()
        {
            string path = @"Customize\Localidades.csv";
            try
            {
                using (StreamReader reader = new StreamReader(path, Encoding.GetEncoding(1252)))
                {
                    string input;
                    CiudadManagement ciudadmngmnt = new CiudadManagement();
                    Ciudad ciudad = null;
                    LocalidadManagement localidadmngmnt = new LocalidadManagement();
                    while ((input = reader.ReadLine()) != null)
                    {
                        string[] campos = input.Split(new char[] { ',' });
                        if (campos.Length == 2)
                        {
                            ciudad = ciudadmngmnt.ToSelectDesconectadobyNombre(EmpresaSingleton.GetConnectionStringMYSQL(), campos[1].ToString());
                            if (ciudad != null)
                            {
                                if (localidadmngmnt.ToSelectDesconectado(EmpresaSingleton.GetConnectionStringMYSQL(), campos[0].ToString(), ciudad.IdCiudad) == null)
                                {
                                    Localidad item = new Localidad();
                                    item.Nombre = campos[0].ToString();
                                    item.Ciudad = ciudad;
                                    item.IsEliminado = false;
                                    localidadmngmnt.toSaveSQL(EmpresaSingleton.GetConnectionStringMYSQL(), item);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        public static void LoadCSVPerfiles()
        {
            string path = @"Customize\Perfiles.csv";
            try
            {
                using (StreamReader reader = new StreamReader(path, Encoding.GetEncoding(1252)))
                {
                    string input;
                    Perfil perfil = null;
                    PerfilManagement perfilmgt = new PerfilManagement();
                    while ((input = reader.ReadLine()) != null)
                    {
                        string[] campos = input.Split(new char[] { ',' });
                        if (campos.Length == 2)
                        {
                            perfil = new Perfil();
                            perfil = perfilmgt.ToSelectDesconectadoByNombre(EmpresaSingleton.GetConnectionStringMYSQL(), campos[0].ToString());
                            if (perfil == null)
                            {
                                perfil = new Perfil();
                                perfil.Nombre = campos[0].ToString();
                                perfil.Descripcion = campos[1].ToString();
                                perfil.Eliminado = false;
                                perfilmgt.ToSaveSQL(EmpresaSingleton.GetConnectionStringMYSQL(), perfil);
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
