/*
 * Groups one work center, one dependency and one organism as public fields; Dispose does nothing,
 * so a using block releases nothing.
 */
using System;
using System.Reflection;
using pymeClient;
using brateVex.utils;
using MySql.Data.MySqlClient;

namespace PresupuestoGobierno
{
    [Obfuscation(Exclude = true)]
    public class CentrosDependenciasOrganismos : IDisposable
    {

        public CentroTrabajo CentrosTrabajos;
        public Dependencia Dependencias;
        public Organismo Organismos;

        public void Dispose()
        {
        }
    }
}
