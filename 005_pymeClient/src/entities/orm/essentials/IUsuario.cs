/*
 * Contract for a user account joining login data, profile, branch, and active and deleted flags
 * with personal, address and contact details, all as read-write properties.
 */
using entities.orm.empresarial;
using System;
using System.Collections.Generic;
using System.IO;

namespace entities.orm.essentials
{
    public interface IUsuario
    {
        string			    Login { get; set; }
        string			    Password { get; set; }
        DateTime		    FechaRegistro { get; set; }
        Perfil			    Perfil { get; set; }
        bool			    IsActivo { get; set; }
        Sucursal		    Sucursal { get; set; }
        long			    IdPersona { get; set; }
        string			    Nombre { get; set; }
        string			    ApellidoPaterno { get; set; }
        string			    ApellidoMaterno { get; set; }
        /// <summary>
        /// A separate settable value; the interface does not tie it to Nombre and the two surnames.
        /// </summary>
        string			    NombreCompleto { get; set; }
        string			    Sexo { get; set; }
        DateTime		    FechaNacimiento { get; set; }
        string			    CURP { get; set; }
        Stream			    Foto { get; set; }
        bool			    IsEliminado { get; set; }    
        Direccion		    Direccion { get; set; }
        EstadoCivil		    EstadoCivil { get; set; }
        string			    CorreoElectronico { get; set; }
        /// <summary>
        /// Set semantics rely on Telefono's equality, so phones counted equal are stored once.
        /// </summary>
        HashSet<Telefono>   Telefonos { get; set; }
    }
}
