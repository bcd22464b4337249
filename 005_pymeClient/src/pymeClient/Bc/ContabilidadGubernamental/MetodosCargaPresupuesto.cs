/*
 * Loads a government budget from CSV files into the database. CargaArchivoExcelPresupuesto opens
 * one transaction on a single context and first runs a validation pass:
 * VerificarorganizacionEstructura, then CreaInfraEstructuraEstructura. Only when that pass leaves
 * mensajeLog empty does it reset the stored codes and run Verificarorganizacion,
 * CreaInfraEstructura and Verificarfuentefinanciamientohijos. The last of these creates one budget
 * code per row and posts monthly accounting entries. These steps share instance state: the parsed
 * rows in coleccionDatos, the work-centre entries in _ListaCentrosTrabajosExcel and the error text
 * in mensajeLog, so they must run in this order. The other public Verificar* methods each load one
 * catalog file on their own and return their own error text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using NominaKernel.utils;
using System.Management;
using pymeClient.entities.Context;
using brateVex.utils;
using static brateVex.utils.CustomizeTool;
using System.Collections;
using PresupuestoGobierno;
using PresupuestoGobierno.Utilidades;
using System.Data.Entity;
using MySql.Data.MySqlClient;
using log4net;
using log4net.Config;

namespace pymeClient.Bc.ContabilidadGubernamental
{
    /// <summary>
    /// Each method creates its own business objects. The private lists act as scratch buffers that
    /// the Binding callbacks fill. Because mensajeLog and the lists live on the instance, their
    /// contents carry over from one call to the next unless a method clears them.
    /// </summary>
    public class MetodosCargaPresupuesto
    {
        


        /// <summary>
        /// Filled by BindingListaEntidades during entity lookups. Lookups append to it, so a caller
        /// that wants only the current row's matches must clear it first.
        /// </summary>
        private List<Entidad> _ListaEntidades = new List<Entidad>();

        private List<CuentasPartidas> _ListaCuentasPartidas = new List<CuentasPartidas>();

        private List<Administrativas> _ListaAdministrativas = new List<Administrativas>();

        private List<Organizacion> _ListaOrganizaciones = new List<Organizacion>();

        private List<Eje> _ListaEjes = new List<Eje>();

         private List<PlanSectorial> _ListaPlanesSectoriales = new List<PlanSectorial>();

         private List<Modalidad> _ListaModalidades = new List<Modalidad>();

        private List<ProgramaPresupuestal> _ListaProgramasPresupuestales = new List<ProgramaPresupuestal>();

        private List<Beneficiario> _ListaBeneficiarios = new List<Beneficiario>();

        private List<FuenteFinanciamiento> _ListaFuentesFinanciamientos = new List<FuenteFinanciamiento>();

        private List<Funcion> _ListaFunciones = new List<Funcion>();

        private List<Proyecto> _ListaProyectos = new List<Proyecto>();

        private List<PartidaPresupuestal> _ListaPartidaPresupuestal = new List<PartidaPresupuestal>();

        private List<FuenteFinanciamiento> _ListaFuentesFinanciamientosI = new List<FuenteFinanciamiento>();

        /// <summary>
        /// Holds the work-centre entries taken from columns 28 to 33 of the budget file.
        /// VerificarorganizacionEstructura and Verificarorganizacion each clear and rebuild it.
        /// CreaInfraEstructura, CreaInfraEstructuraEstructura and the centre matching in
        /// Verificarfuentefinanciamientohijos read it.
        /// </summary>
        private List<VariablesCentrosTrabajos> _ListaCentrosTrabajosExcel = new List<VariablesCentrosTrabajos>();

        /// <summary>
        /// Keeps the parsed budget file from VerificarorganizacionEstructura so that
        /// CreaInfraEstructuraEstructura can use the same rows without parsing again. Row 0 is the
        /// header.
        /// </summary>
        private List<string[]> coleccionDatos = new List<string[]>();

        private List<Dependencia> _ListaDependencias = new List<Dependencia>();

        private List<Organismo> _ListaOrganismos = new List<Organismo>();

        private List<CentroTrabajo> _ListaCentroTrabajos = new List<CentroTrabajo>();

        private List<Sector> _ListaSectores = new List<Sector>();

        private List<PresupuestoGobierno.CodigoPresupuestal> _ListaCodigoPresupuestal = new List<PresupuestoGobierno.CodigoPresupuestal>();
        
        /// <summary>
        /// Error text shared by the budget load. Every step appends to it, and any text present
        /// after validation stops the import. CargaArchivoExcelPresupuesto empties it first and
        /// returns it at the end.
        /// </summary>
        private string mensajeLog;

        /// <summary>
        /// Read-only record of one work centre taken from a budget row: organismo key, rearranged
        /// code, name, dependency key and DistintivoCentro. The constructor sets all five once.
        /// </summary>
        public struct VariablesCentrosTrabajos : IDisposable
        {

            /// <summary>
            /// Chaining to this() zero-initialises the struct first. Older C# compilers require
            /// this before a struct constructor may assign auto-properties.
            /// </summary>
            public VariablesCentrosTrabajos(string organismo,string clave,string nombre,string dependencia,string distintivoCentro):this()
            {
                ClaveOrganismo = organismo;
                Clave = clave;
                Nombre = nombre;
                ClaveDependencia = dependencia;
                DistintivoCentro = distintivoCentro;
            }

            public string ClaveOrganismo { get; private set; }
            public string Clave { get; private set; }
            public string Nombre { get; private set; }
            public string ClaveDependencia { get; private set; }
            public string DistintivoCentro { get; private set; }

             public void Dispose()
            {
            }

            
        }

        //carga de presupuesto nueva por barra
        public string CargaArchivoExcelPresupuesto(string path, PresupuestoGobierno.Utilidades.AvancesWorker.ReportDescription delegadoReport, PresupuestoFiscal presupuestoFiscal)
        {
            // The EntityContext of this business object is the one context passed to every step
            // below. All their reads, saves and raw SQL therefore run in the transaction opened
            // next.
            PresupuestoFiscalBc presupuestoFiscalBc = new PresupuestoFiscalBc();
            using (DbContextTransaction trans = presupuestoFiscalBc.EntityContext.Database.BeginTransaction())
            {

                try
                {
                    // Emptied here because VerificarEstructuraCargaPresupuesto treats any text
                    // left in mensajeLog as a validation failure.
                    mensajeLog = "";

                    // When validation records errors, the load steps are skipped, but SaveChanges
                    // and Commit below still run. The caller learns of the failure only through
                    // the returned text.
                    if (VerificarEstructuraCargaPresupuesto(path, delegadoReport, presupuestoFiscalBc.EntityContext))
                    {
                        // The budget codes and the historical account table are emptied once the
                        // file passes the check, so each load replaces the previous one instead
                        // of adding to it.
                        LimpiarTablasDeInicio(presupuestoFiscalBc.EntityContext);
                        // Verificarorganizacion rebuilds _ListaCentrosTrabajosExcel.
                        // CreaInfraEstructura and then Verificarfuentefinanciamientohijos read
                        // that list, so this call must come before them.
                        Verificarorganizacion(path, delegadoReport, presupuestoFiscalBc.EntityContext);
                        CreaInfraEstructura(path, delegadoReport, presupuestoFiscalBc.EntityContext);
                        Verificarfuentefinanciamientohijos(path, delegadoReport, presupuestoFiscal, presupuestoFiscalBc.EntityContext);
                        
                    }
                    // Persists whatever the steps attached or saved on this context. The raw
                    // DELETE statements have already run inside the same transaction.
                    presupuestoFiscalBc.EntityContext.SaveChanges();
                    trans.Commit();
                }
                catch (Exception ex)
                {
                    // An exception from any step undoes everything in this transaction, including
                    // the table clears. The exception is not rethrown; its message is appended to
                    // mensajeLog, next to the copy the failing step already logged with its file
                    // line. The caller must read the returned text to tell success from failure.
                    trans.Rollback();
                    mensajeLog += ex.Message + "\n";
                    
                }

            }

            return mensajeLog;
        }

        /// <summary>
        /// Runs the validation-only variants in a fixed order. VerificarorganizacionEstructura
        /// parses the file into coleccionDatos and fills _ListaCentrosTrabajosExcel, and
        /// CreaInfraEstructuraEstructura then reads both. Returns false when either step left text
        /// in mensajeLog, so any text already present before the call also counts as a failure.
        /// </summary>
        public bool VerificarEstructuraCargaPresupuesto(string path, PresupuestoGobierno.Utilidades.AvancesWorker.ReportDescription delegadoReport, EntityContext context)
        {

            bool isValidColumns = true;
            // This call must stay first: it assigns the coleccionDatos field that the next line
            // passes on.
            VerificarorganizacionEstructura(path, delegadoReport, context);
            CreaInfraEstructuraEstructura(path, delegadoReport, coleccionDatos,context);

            if (mensajeLog != "")
                isValidColumns = false;
            return isValidColumns;

        }

        /// <summary>
        /// Loads the entity catalog from a two-column CSV (key, name). It does nothing when any
        /// non-deleted Sector already exists. Each new key is stored both as a Sector and as an
        /// Entidad through one ToSaveSector call. A bad key returns at once with the row index.
        /// Save errors and column-count errors only overwrite the message, so the last one wins.
        /// </summary>
        public string VerificarEntidad(string path, PresupuestoGobierno.Utilidades.AvancesWorker.ReportDescription delegadoReport)
        {
            SectorBc sectorBc = new SectorBc();
            string msgerror = "";

            try
            {
                delegadoReport("Generando entidades...");
                // ParseCsv yields one string array per line. The loop starts at 1, so index 0 is
                // skipped as the header.
                List<string[]> coleccionDatos = ConnectionUtil.ParseCsv(path);


                if (!sectorBc.Exists((x) => x.IsEliminado.Equals(false)))
                {
                    for (int j = 1; j < coleccionDatos.Count; j++)
                    {
                        // Integer percentage of rows processed. With 50 rows, j = 25 reports 50.
                        // Because j stops before Count, it never reports 100.
                        delegadoReport("Generando entidades : " + (j * 100 / coleccionDatos.Count));
                        // A row without exactly two columns sets the format message, but the loop
                        // goes on with the next row.
                        if (coleccionDatos[j].Length == 2)
                        {
                            #region validaciones de estructura
                            // The key must be exactly two characters and pass EsNumerico: "07"
                            // passes, while "7" and "0A" end the method at this row. Entities
                            // saved for earlier rows stay saved.
                            if (!(coleccionDatos[j][0].Length == 2))
                            {
                                msgerror = "la clave entidad :" + coleccionDatos[j][0] + ",debe ser de 2 digitos\r\n en la linea:" + j;
                                return msgerror;
                            }

                            if (!EsNumerico(coleccionDatos[j][0].ToString()))
                            {
                                return "La clave debe ser numerica en la linea:" + j + "\n";
                            }
                            #endregion
                            string lcClaveEntidad = coleccionDatos[j][0].ToString();
                            string lcNombreEntidad = coleccionDatos[j][1].ToString();
                            // Existence is checked against Sector keys, not Entidad keys. A key
                            // already stored as a Sector is skipped without a message.
                            bool entidadExist = sectorBc.Exists((x) => x.ClaveSector.Equals(lcClaveEntidad));
                            if (!entidadExist)
                            {
                                #region creacion entidad

                                //creo entidad
                                Entidad ef = new Entidad();
                                Sector sec = new Sector();
                                ef.ClaveEntidad = lcClaveEntidad;
                                ef.NombreEntidad = lcNombreEntidad;
                                ef.IsEliminado = false;

                                sec.ClaveSector = lcClaveEntidad;
                                sec.NombreSector = lcNombreEntidad;


                                // Sector and Entidad get the same key and name, and one response
                                // covers both saves.
                                CodeBussinessResponse resp = sectorBc.ToSaveSector(sec, ef);
                                if (!resp.IsDone)
                                {
                                    msgerror = "no se pudo guardar la entidad con clave :" + lcClaveEntidad + ", en metodo VerificarEntidad\n";
                                }


                                #endregion
                            }
                        }
                        else
                        {
                            msgerror = "El archivo no tiene el formato correcto. \n";
                        }

                    }
                }
                else
                {
                    // Reached when any active Sector exists, so this catalog loads only into a
                    // table with no active rows.
                    msgerror = "no se pudo guardar la entidad , Ya existe una Entidad\n";
                }


            }
            catch (Exception ex)
            {
                // Records the message in mensajeLog and rethrows, so the caller gets both the
                // exception and the shared log entry.
                mensajeLog += ex.Message + "\n";
                throw;
            }

            return msgerror;
        }

        /// <summary>
        /// Loads administrative units from a four-column CSV, storing only column 0 (five-digit
        /// key) and column 1 (name). Like VerificarEntidad, it runs only when no non-deleted unit
        /// exists, skips rows with an empty key, and returns at the first malformed key.
        /// </summary>
        public string Verificaradministrativa(string path, PresupuestoGobierno.Utilidades.AvancesWorker.ReportDescription delegadoReport)
        {
            AdministrativaBc administrativa = new AdministrativaBc();
            String msgerror = "";

            try
            {
                delegadoReport("Generando entidades administrativas...");
                List<string[]> coleccionDatos = ConnectionUtil.ParseCsv(path);


                if (!administrativa.Exists((x) => x.IsEliminado.Equals(false)))
                {
                    for (int j = 1; j < coleccionDatos.Count; j++)
                    {
                        delegadoReport("Generando administrativas : " + (j * 100 / coleccionDatos.Count));
                        // All four columns must be present even though only two are stored. Other
                        // widths set the format message and the loop continues.
                        if (coleccionDatos[j].Length == 4)
                        {

                            if (!string.IsNullOrEmpty(coleccionDatos[j][0]))
                            {
                                #region validaciones de que no sea nula o de mas 
                                if (!(coleccionDatos[j][0].Length == 5))
                                {
                                    msgerror = "la clave administrativa :" + coleccionDatos[j][0] + ",debe ser de 5 digitos\r\n en la linea:" + j;
                                    return msgerror;
                                }

                                if (!EsNumerico(coleccionDatos[j][0].ToString()))
                                {
                                    return "La clave debe ser numerica en la linea:" + j + "\n";
                                }

                                #endregion

                                string lcClaveAdministrativa = coleccionDatos[j][0].ToString();
                                string lcNombreAdministrativa = coleccionDatos[j][1].ToString();
                                // Existence is matched on key and name together, so the same key
                                // with a different name is saved again. Key "01001" with names "A"
                                // and "B" gives two records.
                                bool entidadExist = administrativa.Exists((x) => x.ClaveAdministrativa.Equals(lcClaveAdministrativa) && x.NombreAdministrativa.Equals(lcNombreAdministrativa));

                                if (!entidadExist)
                                {
                                    #region creacion administrativa
                                    Administrativas _administrativas = new Administrativas();

                                    _administrativas.ClaveAdministrativa = lcClaveAdministrativa;
                                    _administrativas.NombreAdministrativa = lcNombreAdministrativa;
                                    _administrativas.IsEliminado = false;
                                    CodeBussinessResponse resp = administrativa.ToSave(_administrativas);
                                    if (!resp.IsDone)
                                    {
                                        msgerror = "no se pudo guardar unidad administrativa:" + lcClaveAdministrativa + "en metodo Verificaradministrativa\n";
                                    }

                                    #endregion
                                }

                            }
                        }
                        else
                        {
                            msgerror = "El archivo no tiene el formato correcto. \n";
                        }

                    }
                }
                else
                {
                    // Reached when any non-deleted administrative unit exists, so nothing from the
                    // file is read in that case.
                    msgerror = "no se pudo guardar unidad administrativa,Ya existe una Administrativa\n";
                }


            }
            catch (Exception ex)
            {
                mensajeLog += ex.Message + "\n";
                throw;
            }

            return msgerror;
        }

        #region Bindings
        /*Binings Entity*/
        private void BindingListaEntidades(float p, IEnumerable<Entidad> cgEntidades, ref bool breakbind, ref int totalrow)
        {
            // Callback for ToSelectAll that appends each delivered batch. This method and the
            // other Binding methods ignore p, breakbind and totalrow, so they never stop a read
            // early. The lists they fill keep growing until a caller clears them.
            _ListaEntidades.AddRange(cgEntidades);

        }

        /// <summary>
        /// Appends to _ListaAdministrativas, which is cleared per row only in
        /// VerificarorganizacionEstructura.
        /// </summary>
        private void BindingListaAdministrativas(float p, IEnumerable<Administrativas> cgAdministrativas, ref bool breakbind, ref int totalrow)
        {
            _ListaAdministrativas.AddRange(cgAdministrativas);

        }



        /*Binings Entity*/
        private void BindingListacgOrganizaciones(float p, IEnumerable<Organizacion> cgOrganizaciones, ref bool breakbind, ref int totalrow)
        {
            _ListaOrganizaciones.AddRange(cgOrganizaciones);

        }

        /*Binings Entity*/
        private void BindingListacgDependencias(float p, IEnumerable<Dependencia> cgDependencias, ref bool breakbind, ref int totalrow)
        {
            _ListaDependencias.AddRange(cgDependencias);

        }
        /*Binings Entity*/
        private void BindingListacgOrganismos(float p, IEnumerable<Organismo> cgOrganismos, ref bool breakbind, ref int totalrow)
        {
            _ListaOrganismos.AddRange(cgOrganismos);

        }
        /*Binings Entity*/
        private void BindingListacgCentroTrabajos(float p, IEnumerable<CentroTrabajo> cgCentroTrabajos, ref bool breakbind, ref int totalrow)
        {
            _ListaCentroTrabajos.AddRange(cgCentroTrabajos);

        }

        /*Binings Entity*/
        private void BindingListacgFunciones(float p, IEnumerable<Funcion> cgFunciones, ref bool breakbind, ref int totalrow)
        {
            _ListaFunciones.AddRange(cgFunciones);

        }

        /*Binings Entity*/
        private void BindingListacgProyectos(float p, IEnumerable<Proyecto> cgProyectos, ref bool breakbind, ref int totalrow)
        {
            _ListaProyectos.AddRange(cgProyectos);

        }

        /*Binings Entity*/
        private void BindingListacgPartidaPresupuestales(float p, IEnumerable<PartidaPresupuestal> cgPartidaPresupuestales, ref bool breakbind, ref int totalrow)
        {
            _ListaPartidaPresupuestal.AddRange(cgPartidaPresupuestales);

        }



        /*Binings Entity*/
        private void BindingListacgFuenteFinanciamientos(float p, IEnumerable<FuenteFinanciamiento> cgFuenteFinanciamientos, ref bool breakbind, ref int totalrow)
        {
            _ListaFuentesFinanciamientos.AddRange(cgFuenteFinanciamientos);

        }

        private void BindingListaSectores(float p, IEnumerable<Sector> cgSectores, ref bool breakbind, ref int totalrow)
        {
            _ListaSectores.AddRange(cgSectores);
        }

        /*Binding de las modalidades*/
        private void BindingListacgModalidads(float p, IEnumerable<Modalidad> cgModalidads, ref bool breakbind, ref int totalrow)
        {
            _ListaModalidades.AddRange(cgModalidads);
        }
        /*Binding de los ejes*/
        private void BindingListacgEjes(float p, IEnumerable<Eje> cgEjes, ref bool breakbind, ref int totalrow)
        {
            _ListaEjes.AddRange(cgEjes);
        }

        /*Binding de los programas presupuestales*/
        private void BindingListacgProgramaPresupuestales(float p, IEnumerable<ProgramaPresupuestal> cgProgramaPresupuestales, ref bool breakbind, ref int totalrow)
        {
            _ListaProgramasPresupuestales.AddRange(cgProgramaPresupuestales);
        }

        #endregion

        /// <summary>
        /// Validation pass over the whole budget file. For each row with a non-empty column 0, it
        /// checks the lengths of columns 0 to 11. It also checks that the entity (column 0), the
        /// administrative unit (column 3) and, when both exist, the organization (column 4) are
        /// stored. Each problem appends a message to mensajeLog instead of stopping the pass. A row
        /// with fewer than twelve columns throws, and the message is logged and rethrown.
        /// </summary>
        public void VerificarorganizacionEstructura(string path, PresupuestoGobierno.Utilidades.AvancesWorker.ReportDescription delegadoReport, EntityContext context)
        {
            // Cleared so each validation run starts from an empty work-centre list.
            _ListaCentrosTrabajosExcel.Clear();
            OrganizacionBc organizacionBc = new OrganizacionBc(context);
            AdministrativaBc administrativaBc = new AdministrativaBc(context);
            EntidadBc entidadBc = new EntidadBc(context);
            try
            {
                
                delegadoReport("Generando proceso de organizacion...");
                // Assigned to the field, not a local, because VerificarEstructuraCargaPresupuesto
                // then passes this same list to CreaInfraEstructuraEstructura.
                coleccionDatos = ConnectionUtil.ParseCsv(path);


                for (int j = 1; j < coleccionDatos.Count; j++)
                {
                    delegadoReport("Generando proceso de organizacion : " + (j * 100 / coleccionDatos.Count));

                    // Rows with an empty column 0 skip all checks and only feed the work-centre
                    // list (see the else branch).
                    if (!string.IsNullOrEmpty(coleccionDatos[j][0]))
                    {
                        #region Validaciones
                        // Expected lengths: entity 2, account 4, account 8, administrative 5,
                        // organization 9, function 3, axis 1, plan 1, modality 1, budget program
                        // 3, beneficiary 1, funding source 6. Later steps take Substrings of
                        // column 4 (characters 4 to 8) and column 11 (characters 0 to 5), which
                        // need the lengths checked here. Each message reports j, the row index
                        // counting the header as 0.
                        if (!(coleccionDatos[j][0].Length == 2))
                        {
                            mensajeLog += "la clave entidad :" + coleccionDatos[j][0] + ",debe ser de 2 digitos\r\n en la linea:" + j;
                        }
                        if (!(coleccionDatos[j][1].Length == 4))
                        {
                            mensajeLog += "la clave cuentacontable1 :" + coleccionDatos[j][1] + ",debe ser de 4 digitos\r\n en la linea:" + j;
                        }
                        if (!(coleccionDatos[j][2].Length == 8))
                        {
                            mensajeLog += "la clave cuentacontable2 :" + coleccionDatos[j][2] + ",debe ser de 8 digitos\r\n en la linea:" + j;
                        }
                        if (!(coleccionDatos[j][3].Length == 5))
                        {
                            mensajeLog += "la clave administrativa :" + coleccionDatos[j][3] + ",debe ser de 5 digitos\r\n en la linea:" + j;
                        }
                        if (!(coleccionDatos[j][4].Length == 9))
                        {
                            mensajeLog += "la clave organización :" + coleccionDatos[j][4] + ",debe ser de 9 digitos\r\n en la linea:" + j;
                        }
                        if (!(coleccionDatos[j][5].Length == 3))
                        {
                            mensajeLog += "la clave funcion :" + coleccionDatos[j][5] + ",debe ser de 3 digitos\r\n en la linea:" + j;
                        }
                        if (!(coleccionDatos[j][6].Length == 1))
                        {
                            mensajeLog += "la clave eje :" + coleccionDatos[j][6] + ",debe ser de 1 digito\r\n en la linea:" + j;
                        }
                        if (!(coleccionDatos[j][7].Length == 1))
                        {
                            mensajeLog += "la clave plan :" + coleccionDatos[j][7] + ",debe ser de 1 digito\r\n en la linea:" + j;
                        }
                        if (!(coleccionDatos[j][8].Length == 1))
                        {
                            mensajeLog += "la clave modalidad :" + coleccionDatos[j][8] + ",debe ser de 1 digito\r\n en la linea:" + j;
                        }
                        if (!(coleccionDatos[j][9].Length == 3))
                        {
                            mensajeLog += "la clave programapresupuestal :" + coleccionDatos[j][9] + ",debe ser de 3 digitos\r\n en la linea:" + j;
                        }
                        if (!(coleccionDatos[j][10].Length == 1))
                        {
                            mensajeLog += "la clave beneficiario :" + coleccionDatos[j][10] + ",debe ser de 1 digito\r\n en la linea:" + j;
                        }
                        if (!(coleccionDatos[j][11].Length == 6))
                        {
                            mensajeLog += "la clave fuente financiamiento :" + coleccionDatos[j][11] + ",debe ser de 6 digitos\r\n en la linea:" + j;
                        }

                        #endregion

                        string lcEntidad = coleccionDatos[j][0];
                        string lcAdministrativa = coleccionDatos[j][3];
                        string lcClave = coleccionDatos[j][4];
                        // A row with at least 33 columns and a non-empty column 29 yields one
                        // work-centre entry. The organismo comes from column 29, the dependency
                        // from 28, the name from 32 and DistintivoCentro from 33. The code is
                        // column 30 with its tenth character moved in front of characters 7 to 9:
                        // "123ABC456D" becomes "123ABC" + "D" + "456" = "123ABCD456". Column 30
                        // needs at least ten characters, or Substring throws.
                        if (coleccionDatos[j].Length >= 33)
                            if (!string.IsNullOrEmpty(coleccionDatos[j][29]))
                                _ListaCentrosTrabajosExcel.Add(new VariablesCentrosTrabajos(coleccionDatos[j][29], coleccionDatos[j][30].Substring(0, 6) + coleccionDatos[j][30].Substring(9, 1) + coleccionDatos[j][30].Substring(6, 3), coleccionDatos[j][32], coleccionDatos[j][28],coleccionDatos[j][33]));
                        
                        #region Entidad Obtengo

                        // The organization, entity and administrative lists are cleared per row.
                        _ListaOrganizaciones.Clear();
                        _ListaEntidades.Clear();
                        _ListaAdministrativas.Clear();

                        Expression<Func<Entidad, bool>> predicateCueCon = PredicateBuilder.True<Entidad>();
                        predicateCueCon = predicateCueCon.And((ent => ent.ClaveEntidad.Equals(lcEntidad)));

                        // ToSelectAll streams matches into BindingListaEntidades. Because the list
                        // was just cleared, its count reflects only this row's key.
                        entidadBc.ToSelectAll(order => order.IdEntidad, BindingListaEntidades,
                                                                    predicateCueCon);

                        if (_ListaEntidades.Count < 1)
                        {
                            mensajeLog += "no se encontraron entidades con clave entidad :" + lcEntidad + ",en metodo Verificar Organización\r\n";
                        }
                        #endregion

                        #region Administrativas

                        Expression<Func<Administrativas, bool>> predicateCueCon2 = PredicateBuilder.True<Administrativas>();
                        predicateCueCon2 = predicateCueCon2.And((ent => ent.ClaveAdministrativa.Equals(lcAdministrativa)));

                        administrativaBc.ToSelectAll(order => order.IdAdministrativa, BindingListaAdministrativas,
                                                                    predicateCueCon2);

                        // A missing administrative unit is reported, but the row still goes
                        // through the remaining checks.
                        if (_ListaAdministrativas.Count < 1)
                        {
                            mensajeLog += "no se encontro unidad administrativa con clave administrativa :" + lcAdministrativa + ",en metodo Verificar Organización\r\n";
                        }
                        #endregion

                        #region Organizacion

                            // The organization is looked up only when both parents were found. A
                            // row missing either parent reports only the parent errors.
                            if (_ListaEntidades.Count > 0 && _ListaAdministrativas.Count > 0)
                            {
                                
                                Expression<Func<Organizacion, bool>> predicateCueCon1 = PredicateBuilder.True<Organizacion>();
                                predicateCueCon1 = predicateCueCon1.And((ent => ent.ClaveOrganizacion.Equals(lcClave)));

                                organizacionBc.ToSelectAll(order => order.IdOrganizacion, BindingListacgOrganizaciones,
                                                                            predicateCueCon1);
                                 if(_ListaOrganizaciones == null || _ListaOrganizaciones.Count ==0 )
                                {
                                    mensajeLog += "no se encontro organizaciones con clave :" + lcClave + ",en metodo Verificarorganizacion\r\n";
                                }
                            }

                        #endregion
                    }

                    else
                    { 
                        // Rows with an empty column 0 carry no budget code, but they can still add
                        // a work-centre entry, built the same way as above.
                        if (coleccionDatos[j].Length >=33)
                            if (!string.IsNullOrEmpty(coleccionDatos[j][29]))
                                _ListaCentrosTrabajosExcel.Add(new VariablesCentrosTrabajos(coleccionDatos[j][29], coleccionDatos[j][30].Substring(0, 6) + coleccionDatos[j][30].Substring(9, 1) + coleccionDatos[j][30].Substring(6, 3), coleccionDatos[j][32], coleccionDatos[j][28],coleccionDatos[j][33]));
                    }


                }

            }
            catch (Exception ex)
            {
                mensajeLog += ex.Message + "\n";
                throw;
            }
        }

        /// <summary>
        /// Loads organizations from a four-column CSV using column 2 (nine-character key) and
        /// column 3 (name). Each new organization is attached to the given sector and
        /// administrative unit through ToGuardarOrganizacion. Existing keys are added to the
        /// returned text with +=, while save and format errors assign with =, which discards
        /// anything listed before them.
        /// </summary>
        public string VerificarorganizacionArchivo(string path, PresupuestoGobierno.Utilidades.AvancesWorker.ReportDescription delegadoReport, Sector sector, Administrativas administrativas)
        {
            OrganizacionBc organizacionBc = new OrganizacionBc();
            string mensaje = "";
            try
            {

                delegadoReport("Generando proceso de organizacion...");
                List<string[]> coleccionDatos = ConnectionUtil.ParseCsv(path);


                for (int j = 1; j < coleccionDatos.Count; j++)
                {
                    #region asignación de valores
                    delegadoReport("Generando proceso de organizacion : " + (j * 100 / coleccionDatos.Count));
                    // Only rows with exactly four columns are read. Rows with a non-empty key in
                    // column 2 are processed; others are passed over.
                    if (coleccionDatos[j].Length == 4)
                    {
                        if (!string.IsNullOrEmpty(coleccionDatos[j][2]))
                        {
                            // A wrong key length returns at once. Organizations saved for earlier
                            // rows are not undone here.
                            if (!(coleccionDatos[j][2].Length == 9))
                            {
                                mensaje = "la clave organización :" + coleccionDatos[j][2] + ",debe ser de 9 digitos\r\n en la linea:" + j;
                                return mensaje;
                            }

                            string lcClaveOrganizacion = coleccionDatos[j][2].ToString();
                            string lcNombreOrganizacion = coleccionDatos[j][3].ToString();
                            // Existence is by key only, so a repeated key with a new name is
                            // reported as existing and not updated.
                            bool exist = organizacionBc.Exists((ent => ent.ClaveOrganizacion.Equals(lcClaveOrganizacion)));
                            if (!exist)
                            {
                                Organizacion organizacion = new Organizacion();
                                organizacion.ClaveOrganizacion = lcClaveOrganizacion;
                                organizacion.NombreOrganizacion = lcNombreOrganizacion;
                                organizacion.IsEliminado = false;

                                CodeBussinessResponse resp = organizacionBc.ToGuardarOrganizacion(organizacion, sector, administrativas);
                                if (!resp.IsDone)
                                {
                                    mensaje = "no se pudo guardar organizaciones con clave :" + lcClaveOrganizacion + ",en metodo Verificarorganizacion\n";
                                }
                            }
                            else
                            {
                                // Repeated keys are listed one per line, so several duplicates
                                // show up together in the result.
                                mensaje += "Ya existe la organizacion :" + lcClaveOrganizacion + "\n";
                            }
                        }
                    }
                    else
                    {
                        mensaje = "El archivo no tiene el formato correcto. \n";
                    }
                    #endregion

                }

            }
            catch (Exception ex)
            {
                mensajeLog += ex.Message + "\n";
                throw;
            }
            return mensaje;
        }

        /// <summary>
        /// Load-time counterpart of VerificarorganizacionEstructura that runs inside the import
        /// transaction. It skips the length checks and rebuilds _ListaCentrosTrabajosExcel the same
        /// way. When the entity and administrative lists are not empty, it marks an administrative
        /// unit as not deleted. Lookup failures are appended to mensajeLog rather than stopping the
        /// row.
        /// </summary>
        public void Verificarorganizacion(string path, PresupuestoGobierno.Utilidades.AvancesWorker.ReportDescription delegadoReport, EntityContext context)
        {
            // Cleared so entries from the validation pass are not duplicated when the same rows
            // are read again.
            _ListaCentrosTrabajosExcel.Clear();
            Organizacion organizacion = new Organizacion();
            OrganizacionBc organizacionBc = new OrganizacionBc(context);
            AdministrativaBc administrativaBc = new AdministrativaBc(context);
            EntidadBc entidadBc = new EntidadBc(context);
            try
            {

                delegadoReport("Generando proceso de organizacion...");
                // Parses the file again into a local list; the coleccionDatos field from
                // validation is not used here.
                List<string[]> coleccionDatos = ConnectionUtil.ParseCsv(path);


                for (int j = 1; j < coleccionDatos.Count; j++)
                {
                    delegadoReport("Generando proceso de organizacion : " + (j * 100 / coleccionDatos.Count));

                    // Rows with an empty column 0 only feed the work-centre list, as in the
                    // validation pass.
                    if (!string.IsNullOrEmpty(coleccionDatos[j][0]))
                    {

                        string lcEntidad = coleccionDatos[j][0];
                        string lcAdministrativa = coleccionDatos[j][3];
                        string lcClave = coleccionDatos[j][4];
                        if (coleccionDatos[j].Length >= 33)
                            if (!string.IsNullOrEmpty(coleccionDatos[j][29]))
                                _ListaCentrosTrabajosExcel.Add(new VariablesCentrosTrabajos(coleccionDatos[j][29], coleccionDatos[j][30].Substring(0, 6) + coleccionDatos[j][30].Substring(9, 1) + coleccionDatos[j][30].Substring(6, 3), coleccionDatos[j][32], coleccionDatos[j][28],coleccionDatos[j][33]));

                        #region Entidad Obtengo

                        _ListaOrganizaciones.Clear();

                        Expression<Func<Entidad, bool>> predicateCueCon = PredicateBuilder.True<Entidad>();
                        predicateCueCon = predicateCueCon.And((ent => ent.ClaveEntidad.Equals(lcClave)));

                        entidadBc.ToSelectAll(order => order.IdEntidad, BindingListaEntidades,
                                                                    predicateCueCon);

                        if (_ListaEntidades.Count < 1)
                        {
                            mensajeLog += "no se encontraron entidades con clave entidad :" + lcEntidad + "en metodo Verificarorganizacion\n";
                        }
                        #endregion

                        #region Administrativas

                        Expression<Func<Administrativas, bool>> predicateCueCon2 = PredicateBuilder.True<Administrativas>();
                        predicateCueCon2 = predicateCueCon2.And((ent => ent.ClaveAdministrativa.Equals(lcAdministrativa)));

                        administrativaBc.ToSelectAll(order => order.IdAdministrativa, BindingListaAdministrativas,
                                                                    predicateCueCon2);

                        if (_ListaAdministrativas.Count < 1)
                        {
                            mensajeLog += "no se encontro unidad administrativa con clave administrativa :" + lcAdministrativa + "en metodo Verificarorganizacion\n";
                        }
                        #endregion

                        #region Organizacion

                        if (_ListaEntidades.Count > 0 && _ListaAdministrativas.Count > 0)
                        {

                            Expression<Func<Organizacion, bool>> predicateCueCon1 = PredicateBuilder.True<Organizacion>();
                            predicateCueCon1 = predicateCueCon1.And((ent => ent.ClaveOrganizacion.Equals(lcClave)));

                            organizacionBc.ToSelectAll(order => order.IdOrganizacion, BindingListacgOrganizaciones,
                                                                        predicateCueCon1);
                            if (_ListaOrganizaciones == null && !string.IsNullOrEmpty(lcClave))
                            {
                                organizacion.ClaveOrganizacion = lcClave;
                                organizacion.NombreOrganizacion = "";
                                organizacion.IsEliminado = false;
                                Organizacion organizacionIdOrganizacion = organizacionBc.EntityContext.Set<Organizacion>().Add(organizacion);

                                if (organizacionIdOrganizacion.IdOrganizacion < 0)
                                {
                                    mensajeLog += "no se pudo guardar organizaciones con clave :" + lcClave + ",en metodo Verificarorganizacion\n";
                                }
                            }
                            // Clears the deletion flag on the first administrative unit in
                            // _ListaAdministrativas and writes it back through ToUpdate on the
                            // import context.
                            _ListaAdministrativas[0].IsEliminado = false;
                            administrativaBc.ToUpdate(_ListaAdministrativas[0]);
                        }

                        #endregion
                    }
                    else
                    {
                        if (coleccionDatos[j].Length >= 33)
                            if (!string.IsNullOrEmpty(coleccionDatos[j][29]))
                                _ListaCentrosTrabajosExcel.Add(new VariablesCentrosTrabajos(coleccionDatos[j][29], coleccionDatos[j][30].Substring(0, 6) + coleccionDatos[j][30].Substring(9, 1) + coleccionDatos[j][30].Substring(6, 3), coleccionDatos[j][32], coleccionDatos[j][28],coleccionDatos[j][33]));
                    }
                }
            }
            catch (Exception ex)
            {
                mensajeLog += ex.Message + "\n";
                throw;
            }
        }

        /// <summary>
        /// Loads functions from a two-column CSV (three-digit key, name). A wrong length only sets
        /// the message and the row is still saved. A key that is not all digits returns at once.
        /// Each later error overwrites the message.
        /// </summary>
        public string Verificarfuncion(string path, PresupuestoGobierno.Utilidades.AvancesWorker.ReportDescription delegadoReport)
        {
            FuncionBc funcionBc = new FuncionBc();
            string msjerror = "";
            try
            {

                delegadoReport("Generando proceso de Función...");
                List<string[]> coleccionDatos = ConnectionUtil.ParseCsv(path);


                for (int j = 1; j < coleccionDatos.Count; j++)
                {
                    delegadoReport("Generando proceso de organizacion : " + (j * 100 / coleccionDatos.Count));
                    // Only two-column rows are read; other widths set the format message and the
                    // loop continues.
                    if (coleccionDatos[j].Length == 2)
                    {
                        #region validaciones estructura
                        if (!string.IsNullOrEmpty(coleccionDatos[j][0]))
                        {

                            if (!(coleccionDatos[j][0].Length == 3))
                            {
                                msjerror = "la clave funcion :" + coleccionDatos[j][0] + ",debe ser de 3 digitos\r\n en la linea:" + j;
                            }

                            // Rows already saved are kept when this returns partway through the
                            // file.
                            if (!EsNumerico(coleccionDatos[j][0].ToString()))
                            {
                                return "La clave debe ser numerica en la linea:" + j + "\n";
                            }

                        }
                        #endregion

                        if (!string.IsNullOrEmpty(coleccionDatos[j][0]))
                        {
                            string lcClaveFuncion = coleccionDatos[j][0].ToString();
                            string lcNombreOrganizacion = coleccionDatos[j][1].ToString();
                            // Only keys not yet stored are saved. Duplicates in the file or the
                            // database are skipped without a message.
                            bool exist = funcionBc.Exists((ent => ent.ClaveFuncion.Equals(lcClaveFuncion)));
                            if (!exist)
                            {
                                Funcion funcion = new Funcion();
                                funcion.ClaveFuncion = lcClaveFuncion;
                                funcion.NombreFuncion = lcNombreOrganizacion;
                                funcion.IsEliminado = false;
                                CodeBussinessResponse resp = funcionBc.ToSave(funcion);
                                if (!resp.IsDone)
                                {
                                    msjerror = "no se pudo guardar funcion con clave" + lcClaveFuncion + ",en metodo Verificarfuncion\n";
                                }
                            }
                        }

                    }
                    else
                    {
                        msjerror = "El archivo no tiene el formato correcto. \n";
                    }

                }

            }
            catch (Exception ex)
            {
                mensajeLog += ex.Message + "\n";
                throw;
            }
            return msjerror;
        }

        /// <summary>
        /// Loads axes from a two-column CSV. The key must consist of letters or spaces
        /// (SoloCaracteres), or the method returns. A key length other than one only appends to the
        /// shared mensajeLog, which is not part of the returned text.
        /// </summary>
        public string Verificareje(string path, PresupuestoGobierno.Utilidades.AvancesWorker.ReportDescription delegadoReport, MySqlConnection conexion = null, MySqlTransaction transaction = null)
        {
            EjeBc ejeBc = new EjeBc();
            string msjerror = "";
            try
            {

                delegadoReport("Generando proceso de Función...");
                List<string[]> coleccionDatos = ConnectionUtil.ParseCsv(path);


                for (int j = 1; j < coleccionDatos.Count; j++)
                {
                    delegadoReport("Generando proceso de organizacion : " + (j * 100 / coleccionDatos.Count));
                    if (coleccionDatos[j].Length == 2)
                    {

                        if (!string.IsNullOrEmpty(coleccionDatos[j][0]))
                        {
                            #region Validaciones de estructura
                            // The row is still saved after this message, so a two-letter key such
                            // as "AB" is stored.
                            if (!(coleccionDatos[j][0].Length == 1))
                            {
                                mensajeLog += "la clave eje :" + coleccionDatos[j][0] + ",debe ser de 1 digito\r\n en la linea:" + j;
                            }

                            if (!SoloCaracteres(coleccionDatos[j][0].ToString()))
                            {
                                return "La clave debe ser solo letras en la linea:" + j + "\n";
                            }


                            #endregion
                            string lcClaveEje = coleccionDatos[j][0].ToString();
                            string lcNombreEje = coleccionDatos[j][1].ToString();
                            // Only new keys are saved; an existing key keeps its stored name.
                            bool exist = ejeBc.Exists((ent => ent.ClaveEje.Equals(lcClaveEje)));
                            if (!exist)
                            {
                                Eje eje = new Eje();
                                eje.ClaveEje = lcClaveEje;
                                eje.NombreEje = lcNombreEje;
                                eje.IsEliminado = false;
                                CodeBussinessResponse resp = ejeBc.ToSave(eje);
                                if (!resp.IsDone)
                                {
                                    msjerror = "no se pudo guardar eje con clave: " + lcClaveEje + ",en metodo Verificareje\n";
                                }


                            }
                        }

                    }
                    else
                    {
                        msjerror = "El archivo no tiene el formato correcto. \n";
                    }
                }

            }
            catch (Exception ex)
            {
                mensajeLog += ex.Message + "\n";
                throw;
            }
            return msjerror;
        }

        /// <summary>
        /// Loads sector plans from a three-column CSV (plan key, name, axis key). Each plan is tied
        /// to an existing axis through a Programa whose key is the axis key followed by the plan
        /// key. Plan and program are saved together by ToSavePlanSectorial. A missing axis only
        /// sets the message, and the loop continues.
        /// </summary>
        public string Verificarplansectorial(string path, PresupuestoGobierno.Utilidades.AvancesWorker.ReportDescription delegadoReport)
        {
            PlanSectorialBc planSectorialBc = new PlanSectorialBc();
            string msjerror = "";
            try
            {

                delegadoReport("Generando proceso de Función...");
                List<string[]> coleccionDatos = ConnectionUtil.ParseCsv(path);


                for (int j = 1; j < coleccionDatos.Count; j++)
                {
                    delegadoReport("Generando proceso de organizacion : " + (j * 100 / coleccionDatos.Count));
                    // Rows must have exactly three columns; others set the format message.
                    if (coleccionDatos[j].Length == 3)
                    {

                        if (!string.IsNullOrEmpty(coleccionDatos[j][0]))
                        {

                            // A wrong length sets the message but does not stop the row; the
                            // letter check on the next lines does.
                            if (!(coleccionDatos[j][0].Length == 1))
                            {
                                msjerror = "la clave plan :" + coleccionDatos[j][0] + ",debe ser de 1 digito\r\n en la linea:" + j;
                            }

                            if (!SoloCaracteres(coleccionDatos[j][0].ToString()))
                            {
                                return "La clave debe ser solo letras en la linea:" + j + "\n";
                            }



                            string lcClavePlansectorial = coleccionDatos[j][0].ToString();
                            string lcNombrePlansectorial = coleccionDatos[j][1].ToString();
                            string lcClaveEje = coleccionDatos[j][2].ToString();

                            PlanSectorial planSectorial = new PlanSectorial();
                            planSectorial.ClavePlansectorial = lcClavePlansectorial;
                            planSectorial.NombrePlansectorial = lcNombrePlansectorial;
                            planSectorial.IsEliminado = false;

                            // The axis lookup and the existence checks below use planSectorialBc's
                            // context, so they see the same data as the save.
                            Eje ejeSelect = new EjeBc(planSectorialBc.EntityContext).ToSelect((x) => x.ClaveEje.Equals(lcClaveEje));
                            if (ejeSelect != null)
                            {

                                // Axis "A" and plan "B" give program key "AB", named with the axis
                                // name, a hyphen and the plan name. When that program exists, the
                                // row is skipped entirely, even if the plan itself is new.
                                bool exist = new ProgramaBc(planSectorialBc.EntityContext).Exists((x) => x.ClavePrograma.Equals(ejeSelect.ClaveEje + lcClavePlansectorial));
                                if (!exist)
                                {
                                    Programa programa = new Programa();
                                    programa.ClavePrograma = ejeSelect.ClaveEje + lcClavePlansectorial;
                                    programa.NombrePrograma = ejeSelect.NombreEje + "-" + lcNombrePlansectorial;


                                    bool _planSectorilExist = new PlanSectorialBc(planSectorialBc.EntityContext).Exists(x => x.ClavePlansectorial.Equals(lcClavePlansectorial));
                                    // si ya existe el plan , no se guardara con la informacion del excel
                                    if (_planSectorilExist)
                                        planSectorial = null;
                                    // One response covers both the plan, which is null when the
                                    // plan already exists, and the new program.
                                    CodeBussinessResponse resp = planSectorialBc.ToSavePlanSectorial(planSectorial, programa);
                                    if (!resp.IsDone)
                                    {
                                        msjerror = "no se pudo guardar plan sectorial con clave:" + lcClavePlansectorial + ",en metodo Verificarplansectorial\n";
                                    }
                                }
                            }
                            else
                            {
                                // Assigns rather than appends, so only the last missing axis is
                                // reported.
                                msjerror = "no se existe eje con clave:" + lcClaveEje + ",en metodo Verificarplansectorial\n";
                            }
                        }

                    }
                    else
                    {
                        msjerror = "El archivo no tiene el formato correcto. \n";
                    }
                }

            }
            catch (Exception ex)
            {
                mensajeLog += ex.Message + "\n";
                throw;
            }
            return msjerror;
        }

        /// <summary>
        /// Loads modalities from a two-column CSV. There is no empty-key guard, so an empty key
        /// fails SoloCaracteres and ends the method at that row. Length errors go to mensajeLog
        /// only.
        /// </summary>
        public string Verificarmodalidad(string path, PresupuestoGobierno.Utilidades.AvancesWorker.ReportDescription delegadoReport)
        {
            ModalidadBc modalidadBc = new ModalidadBc();
            string msjerror = "";
            try
            {

                delegadoReport("Generando proceso de Modalidad...");
                List<string[]> coleccionDatos = ConnectionUtil.ParseCsv(path);


                for (int j = 1; j < coleccionDatos.Count; j++)
                {
                    delegadoReport("Generando proceso de Modalidad : " + (j * 100 / coleccionDatos.Count));
                    if (coleccionDatos[j].Length == 2)
                    {


                        #region validaciones de estructura
                        if (!(coleccionDatos[j][0].Length == 1))
                        {
                            mensajeLog += "la clave modalidad :" + coleccionDatos[j][0] + ",debe ser de 1 digito\r\n en la linea:" + j;
                        }

                        // This letters-only rule is why Verificarfuentefinanciamientohijos later
                        // reads a modality of "0" as the letter "O".
                        if (!SoloCaracteres(coleccionDatos[j][0].ToString()))
                        {
                            return "La clave debe ser solo letras en la linea:" + j + "\n";
                        }

                        #endregion
                        string lcClaveModalidad = coleccionDatos[j][0].ToString();
                        string lcNombreModalidad = coleccionDatos[j][1].ToString();
                        // Only unseen keys are saved; existing ones are left as stored.
                        bool exist = modalidadBc.Exists((ent => ent.ClaveModalidad.Equals(lcClaveModalidad)));
                        if (!exist)
                        {
                            Modalidad modalidad = new Modalidad();
                            modalidad.ClaveModalidad = lcClaveModalidad;
                            modalidad.NombreModalidad = lcNombreModalidad;
                            modalidad.IsEliminado = false;
                            CodeBussinessResponse resp = modalidadBc.ToSave(modalidad);
                            if (!resp.IsDone)
                            {
                                msjerror = "no se pudo guardar modalidad con clave:" + lcClaveModalidad + ",en metodo Verificarmodalidad\n";
                            }

                        }

                    }
                    else
                    {
                        msjerror = "El archivo no tiene el formato correcto. \n";
                    }
                }

            }
            catch (Exception ex)
            {
                mensajeLog += ex.Message + "\n";
                throw;
            }
            return msjerror;
        }

        /// <summary>
        /// Loads budget programs from a six-column CSV (program key, name, axis, plan, modality,
        /// beneficiary). Each new program key is saved together with a Proyecto of the same key and
        /// name, placed under the SubPrograma found from the axis, plan, modality and beneficiary
        /// keys. The three-digit key must be numeric and the four single-character keys must be
        /// letters. A failed content check returns at once; length errors only reach mensajeLog.
        /// </summary>
        public string Verificarprogramapresupuestal(string path, PresupuestoGobierno.Utilidades.AvancesWorker.ReportDescription delegadoReport)
        {
            ProgramaPresupuestalBc programapresupuestalBc = new ProgramaPresupuestalBc();
            string msjerror = "";
            try
            {

                delegadoReport("Generando proceso de Modalidad...");
                List<string[]> coleccionDatos = ConnectionUtil.ParseCsv(path);

                for (int j = 1; j < coleccionDatos.Count; j++)
                {
                    delegadoReport("Generando proceso de Modalidad : " + (j * 100 / coleccionDatos.Count));
                    // Rows must have exactly six columns; other widths set the format message.
                    if (coleccionDatos[j].Length == 6)
                    {

                        #region validaciones de estructura
                        if (!(coleccionDatos[j][0].Length == 3))
                        {
                            mensajeLog += "la clave programapresupuestal :" + coleccionDatos[j][0] + ",debe ser de 3 digitos\r\n en la linea:" + j;
                        }

                        if (!EsNumerico(coleccionDatos[j][0].ToString()))
                        {
                            return "La clave debe ser numerica en la linea:" + j + "\n";
                        }

                        if (!(coleccionDatos[j][2].Length == 1))
                        {
                            mensajeLog += "la clave eje :" + coleccionDatos[j][2] + ",debe ser de 1 digito\r\n en la linea:" + j;
                        }
                        if (!SoloCaracteres(coleccionDatos[j][2].ToString()))
                        {
                            return "La clave debe ser solo letras en la linea:" + j + "\n";
                        }

                        if (!(coleccionDatos[j][3].Length == 1))
                        {
                            mensajeLog += "la clave plan :" + coleccionDatos[j][3] + ",debe ser de 1 digito\r\n en la linea:" + j;
                        }

                        if (!SoloCaracteres(coleccionDatos[j][3].ToString()))
                        {
                            return "La clave debe ser solo letras en la linea:" + j + "\n";
                        }


                        if (!(coleccionDatos[j][4].Length == 1))
                        {
                            mensajeLog += "la clave modalidad :" + coleccionDatos[j][4] + ",debe ser de 1 digito\r\n en la linea:" + j;
                        }
                        if (!SoloCaracteres(coleccionDatos[j][4].ToString()))
                        {
                            return "La clave debe ser solo letras en la linea:" + j + "\n";
                        }
                        if (!(coleccionDatos[j][5].Length == 1))
                        {
                            mensajeLog += "la clave beneficiario :" + coleccionDatos[j][5] + ",debe ser de 1 digito\r\n en la linea:" + j;
                        }
                        if (!SoloCaracteres(coleccionDatos[j][5].ToString()))
                        {
                            return "La clave debe ser solo letras en la linea:" + j + "\n";
                        }
                        #endregion
                        string lcClaveProgramaPresupuestal = coleccionDatos[j][0].ToString();
                        string lcNombreProgramaPresupuestal = coleccionDatos[j][1].ToString();
                        string lcClaveEje = coleccionDatos[j][2].ToString();
                        string lcClavePlansectorial = coleccionDatos[j][3].ToString();
                        string lcClaveModalidad = coleccionDatos[j][4].ToString();
                        string lcClaveBeneficiario = coleccionDatos[j][5].ToString();

                        // If the program key already exists, the whole row is skipped. A known
                        // program is therefore never placed under a second subprogram through this
                        // file.
                        bool exist = programapresupuestalBc.Exists((ent => ent.ClaveProgramaPresupuestal.Equals(lcClaveProgramaPresupuestal)));
                        if (!exist)
                        {
                            // The project copies the program's key and name.
                            // Verificarfuentefinanciamientohijos later finds it by that key
                            // together with its subprogram key.
                            Proyecto proyecto = new Proyecto();
                            ProgramaPresupuestal programaPresupuestal = new ProgramaPresupuestal();
                            programaPresupuestal.ClaveProgramaPresupuestal = lcClaveProgramaPresupuestal;
                            programaPresupuestal.NombreProgramaPresupuestal = lcNombreProgramaPresupuestal;
                            programaPresupuestal.IsEliminado = false;


                            proyecto.ClaveProyecto = lcClaveProgramaPresupuestal;
                            proyecto.NombreProyecto = lcNombreProgramaPresupuestal;
                            proyecto.IsEliminado = false;

                            // Axis "A", plan "B", modality "C" and beneficiary "D" look up program
                            // "AB" and, under it, subprogram "CD". The subprogram must belong to
                            // that program's id.
                            string claveprograma = lcClaveEje + lcClavePlansectorial;
                            Programa idPrograma = new ProgramaBc(programapresupuestalBc.EntityContext).ToSelect(x => x.ClavePrograma.Equals(claveprograma));

                            #region romper ciclo local
                            if (idPrograma != null)
                            {
                                string clavesubprograma = lcClaveModalidad + lcClaveBeneficiario;
                                SubPrograma idSubprograma = new SubProgramaBc(programapresupuestalBc.EntityContext).ToSelect(x => x.ClaveSubprograma.Equals(clavesubprograma) && x.ProgramaRefId.Equals(idPrograma.IdPrograma));
                                if (idSubprograma != null)
                                {
                                    proyecto.SubProgramaRefId = idSubprograma.IdSubprograma;

                                    // Checks that no project with this key already sits under the
                                    // same subprogram before saving program and project together.
                                    bool existProyectoSubPrograma = new ProyectoBc(programapresupuestalBc.EntityContext).Exists((x) => x.ClaveProyecto.Equals(lcClaveProgramaPresupuestal) && x.SubProgramaRefId.Equals(proyecto.SubProgramaRefId));
                                    if (!existProyectoSubPrograma)
                                    {
                                        CodeBussinessResponse resp = programapresupuestalBc.ToSaveProgramaPresupuestal(programaPresupuestal, proyecto);
                                        if (!resp.IsDone)
                                        {
                                            msjerror = "no se pudo guardar programas presupuestales con clave:" + lcClaveProgramaPresupuestal + ",en metodo Verificarprogramapresupuestal\n";
                                        }
                                    }


                                }
                                else
                                {
                                    msjerror = "no existe la combinación con clave:" + lcClaveEje + lcClavePlansectorial + " / " + lcClaveModalidad + lcClaveBeneficiario + ",en metodo Verificarprogramapresupuestal en la linea:" + j + "\n";

                                }
                            }
                            else
                            {
                                msjerror = "no existe la combinación con clave:" + lcClaveEje + lcClavePlansectorial + ",en metodo Verificarprogramapresupuestal en la linea:" + j + "\n";
                          
                            } 
                            #endregion

                        }

                    }
                    else
                    {
                        msjerror = "El archivo no tiene el formato correcto. \n";
                    }
                }

            }
            catch (Exception ex)
            {
                mensajeLog += ex.Message + "\n";
                throw;
            }
            return msjerror;
        }

        /// <summary>
        /// Loads beneficiaries from a five-column CSV (key, name, modality, axis, plan). Each one
        /// becomes a SubPrograma under the Programa keyed axis + plan, and ToSaveBeneficiario saves
        /// it together with the beneficiary. Modality "C" named "Cm", beneficiary "D" named "Bn",
        /// axis "A" and plan "B" give subprogram "CD" named "Cm-Bn" under program "AB".
        /// </summary>
        public string Verificarbeneficiario(string path, PresupuestoGobierno.Utilidades.AvancesWorker.ReportDescription delegadoReport)
        {
            BeneficiarioBc beneficiarioBc = new BeneficiarioBc();
            string msjerror = "";
            try
            {

                delegadoReport("Generando proceso de organizacion...");
                List<string[]> coleccionDatos = ConnectionUtil.ParseCsv(path);


                for (int j = 1; j < coleccionDatos.Count; j++)
                {
                    delegadoReport("Generando proceso de organizacion : " + (j * 100 / coleccionDatos.Count));
                    // Rows must have exactly five columns; other widths set the format message and
                    // the loop continues.
                    if (coleccionDatos[j].Length == 5)
                    {

                        #region validaciones estructura
                        if (!(coleccionDatos[j][0].Length == 1))
                        {
                            mensajeLog += "la clave beneficiario :" + coleccionDatos[j][0] + ",debe ser de 1 digito\r\n en la linea:" + j;
                        }

                        if (!SoloCaracteres(coleccionDatos[j][0].ToString()))
                        {
                            return "La clave debe ser solo letras en la linea:" + j + "\n";
                        }


                        if (!(coleccionDatos[j][2].Length == 1))
                        {
                            mensajeLog += "la clave modalidad :" + coleccionDatos[j][2] + ",debe ser de 1 digito\r\n en la linea:" + j;
                        }
                        if (!SoloCaracteres(coleccionDatos[j][2].ToString()))
                        {
                            return "La clave debe ser solo letras en la linea:" + j + "\n";
                        }

                        if (!(coleccionDatos[j][3].Length == 1))
                        {
                            mensajeLog += "la clave eje :" + coleccionDatos[j][3] + ",debe ser de 1 digito\r\n en la linea:" + j;
                        }
                        if (!SoloCaracteres(coleccionDatos[j][3].ToString()))
                        {
                            return "La clave debe ser solo letras en la linea:" + j + "\n";
                        }
                        if (!(coleccionDatos[j][4].Length == 1))
                        {
                            mensajeLog += "la clave plan :" + coleccionDatos[j][4] + ",debe ser de 1 digito\r\n en la linea:" + j;
                        }
                        if (!SoloCaracteres(coleccionDatos[j][4].ToString()))
                        {
                            return "La clave debe ser solo letras en la linea:" + j + "\n";
                        }

                        #endregion

                        string lcClaveBeneficiario = coleccionDatos[j][0].ToString();
                        string lcNombreBeneficiario = coleccionDatos[j][1].ToString();
                        string lcClaveModalidad = coleccionDatos[j][2].ToString();
                        string lcClaveEje = coleccionDatos[j][3].ToString();
                        string lcClavePlansectorial = coleccionDatos[j][4].ToString();

                        Beneficiario beneficiario = new Beneficiario();

                        beneficiario.ClaveBeneficiario = lcClaveBeneficiario;
                        beneficiario.NombreBeneficiario = lcNombreBeneficiario;
                        beneficiario.IsEliminado = false;

                        string lcClavePrograma = lcClaveEje + lcClavePlansectorial;

                        // The modality and program lookups use beneficiarioBc's context so they
                        // match what the save sees. Either one missing only sets the message.
                        Modalidad idModalidad = new ModalidadBc(beneficiarioBc.EntityContext).ToSelect(x => x.ClaveModalidad.Equals(lcClaveModalidad));

                        if (idModalidad != null)
                        {

                            Programa idPrograma = new ProgramaBc(beneficiarioBc.EntityContext).ToSelect(x => x.ClavePrograma.Equals(lcClavePrograma));
                            if (idPrograma != null)
                            {

                                // The subprogram key and name take the stored modality's key and
                                // name, not the raw cell text.
                                SubPrograma ms1 = new SubPrograma();
                                ms1.ClaveSubprograma = idModalidad.ClaveModalidad + lcClaveBeneficiario;
                                ms1.NombreSubprograma = idModalidad.NombreModalidad + "-" + lcNombreBeneficiario;
                                ms1.ProgramaRefId = idPrograma.IdPrograma;

                                // Existence is checked per program: the same subprogram key under
                                // a different program is still created.
                                bool existBenefiaro = new SubProgramaBc(beneficiarioBc.EntityContext).Exists(x => x.ClaveSubprograma.Equals(idModalidad.ClaveModalidad + lcClaveBeneficiario) && x.ProgramaRefId.Equals(idPrograma.IdPrograma));
                                if (!existBenefiaro)
                                {
                                    CodeBussinessResponse resp = beneficiarioBc.ToSaveBeneficiario(beneficiario, ms1);
                                    if (!resp.IsDone)
                                    {
                                        msjerror = "no se pudo guardar beneficiario  con clave:" + lcClaveBeneficiario + ",en metodo Verificarbeneficiario\n";
                                    }

                                }
                            }
                            else
                            {
                                msjerror = "no existe el eje o plan clave:" + lcClavePrograma + "\n";
                            }

                        }
                        else
                        {
                            msjerror = "no existe la modalidad:" + lcClaveModalidad + "\n";

                        }


                    }
                    else
                    {
                        msjerror = "El archivo no tiene el formato correcto. \n";
                    }
                }

            }
            catch (Exception ex)
            {
                mensajeLog += ex.Message + "\n";
                throw;
            }
            return msjerror;
        }

        /// <summary>
        /// Loads funding sources from a three-column CSV (four-digit child key, name, ramo). Each
        /// new child key is saved with a parent FuenteFinanciamiento through ToSaveFuenteHijo. The
        /// parent is marked current, gets the current time as its opening date, and gets the
        /// current year.
        /// </summary>
        public string Verificarff(string path, PresupuestoGobierno.Utilidades.AvancesWorker.ReportDescription delegadoReport)
        {
            FuenteFinanciamientoHijoBc fuenteff = new FuenteFinanciamientoHijoBc();
            string msjerror = "";
            try
            {

                delegadoReport("Generando proceso de organizacion...");
                List<string[]> coleccionDatos = ConnectionUtil.ParseCsv(path);


                for (int j = 1; j < coleccionDatos.Count; j++)
                {
                    delegadoReport("Generando proceso de organizacion : " + (j * 100 / coleccionDatos.Count));
                    if (coleccionDatos[j].Length == 3)
                    {
                        #region validaciones estructura

                        // A wrong length only reaches mensajeLog; a non-digit key returns on the
                        // next check.
                        if (!(coleccionDatos[j][0].Length == 4))
                        {
                            mensajeLog += "la clave fuente financiamiento :" + coleccionDatos[j][0] + ",debe ser de 4 digito\r\n en la linea:" + j;
                        }

                        if (!EsNumerico(coleccionDatos[j][0].ToString()))
                        {
                            return "La clave debe ser numerica en la linea:" + j + "\n";
                        }


                        #endregion
                        string lcClaveFuenteFinanciamietoHijo = coleccionDatos[j][0].ToString();
                        string lcNombreFuenteFinanciamiento = coleccionDatos[j][1].ToString();
                        string lcClaveRamo = coleccionDatos[j][2].ToString();


                        // The parent's key and origin below come from computed properties of this
                        // child object.
                        FuenteFinanciamientoHijo ffinsertHijo = new FuenteFinanciamientoHijo { ClaveFuenteFinanciamietoHijo = lcClaveFuenteFinanciamietoHijo, NombreFuenteFinanciamiento = lcNombreFuenteFinanciamiento };


                        TypeOrigenRecurso _origenRecursoFf;
                        // If GetOrigenRecurso does not parse as a TypeOrigenRecurso, TryParse
                        // leaves the enum's default value and the row continues with it.
                        System.Enum.TryParse<TypeOrigenRecurso>(ffinsertHijo.GetOrigenRecurso, out _origenRecursoFf);

                        // The parent key is GetClaveFuenteFinanciamientoHijo followed by the ramo
                        // value without its first two characters. Ramo "1234" contributes "34". A
                        // ramo shorter than two characters makes Substring throw.
                        FuenteFinanciamiento ffinsertPadre = new FuenteFinanciamiento
                        {
                            ClaveFuenteFinanciamiento = ffinsertHijo.GetClaveFuenteFinanciamientoHijo + lcClaveRamo.Substring(2),
                            NombreFuenteFinanciamiento = ffinsertHijo.NombreFuenteFinanciamiento,
                            Vigente = true,
                            OrigenRecurso = _origenRecursoFf,
                            FechaApertura = System.DateTime.Now,
                            Anio = System.DateTime.Now.Year
                        };



                        // Existence is checked on the child key only; the parent is not looked up
                        // on its own.
                        bool exist = fuenteff.Exists(x => x.ClaveFuenteFinanciamietoHijo.Equals(lcClaveFuenteFinanciamietoHijo));
                        if (!exist)
                        {
                            CodeBussinessResponse resp = fuenteff.ToSaveFuenteHijo(ffinsertHijo, ffinsertPadre);
                            if (!resp.IsDone)
                            {
                                msjerror = "no se pudo guardar fuente de financiamiento  con clave:" + lcClaveFuenteFinanciamietoHijo + ",en metodo Verificarff\n";
                            }

                        }



                    }
                    else
                    {
                        msjerror = "El archivo no tiene el formato correcto. \n";
                    }
                }

            }
            catch (Exception ex)
            {
                mensajeLog += ex.Message + "\n";
                throw;
            }
            return msjerror;
        }

        /// <summary>
        /// For each row with a non-empty column 0, asks CargaPresupuesto to build the structures
        /// budget codes depend on. It calls CodigosGeneradosAntes with the work-centre list, column
        /// 4 and column 0. It then calls CodigosGeneradosAntesTraspaso with columns 6, 7, 8, 10 and
        /// 9, in that order. Their returned text is appended to mensajeLog. Exceptions are logged
        /// with the file line and rethrown.
        /// </summary>
        public void CreaInfraEstructura(string path, PresupuestoGobierno.Utilidades.AvancesWorker.ReportDescription delegadoReport, EntityContext context)
        {
            CargaPresupuesto cargaPresupuesto = new CargaPresupuesto();
            
            delegadoReport("Creando infraestructura . . .");
            // Parses the file again into a local list; the coleccionDatos field is not used here.
            List<string[]> coleccionDatos = ConnectionUtil.ParseCsv(path);
            int l = 1;
            try
            {
                
                for (int j = 1; j < coleccionDatos.Count; j++)
                {
                    l++;
                    delegadoReport("Verificando infraestructura (" + j + "/" + coleccionDatos.Count + ")");
                    // Rows with an empty column 0 carried only work-centre data and are skipped
                    // here.
                    if (!string.IsNullOrEmpty(coleccionDatos[j][0].ToString()))
                    {

                        string lcdistintivocentro = coleccionDatos[j][0].ToString();
                        string lcName = coleccionDatos[j][4].ToString();
                        // The text returned by CargaPresupuesto is appended, so its errors reach
                        // the caller without an exception.
                        mensajeLog += cargaPresupuesto.CodigosGeneradosAntes(_ListaCentrosTrabajosExcel, delegadoReport, lcName, lcdistintivocentro, context);
                        // Column 10 is passed before column 9, the same order used when building
                        // the joined centre key in Verificarfuentefinanciamientohijos.
                        mensajeLog += cargaPresupuesto.CodigosGeneradosAntesTraspaso(delegadoReport, coleccionDatos[j][6], coleccionDatos[j][7], coleccionDatos[j][8], coleccionDatos[j][10], coleccionDatos[j][9],context);

                    }
                }
            }
            catch (Exception ex)
            {
                if (l > 1)
                {
                    mensajeLog += ex.Message + " infraestructura Linea del Archivo:" + l + "\n";
                }
                else
                {
                    mensajeLog += ex.Message + "\n";
                }
                throw;
            }
        }

        /// <summary>
        /// Validation counterpart of CreaInfraEstructura. It uses the same loop and columns, but
        /// calls the *Estructura variants, also passes column 5, and reads the list supplied by the
        /// caller instead of parsing the file.
        /// </summary>
        public void CreaInfraEstructuraEstructura(string path, PresupuestoGobierno.Utilidades.AvancesWorker.ReportDescription delegadoReport, List<string[]> coleccionDatos, EntityContext context)
        {
            CargaPresupuesto cargaPresupuesto = new CargaPresupuesto();

            delegadoReport("Creando infraestructura . . .");
            int l = 1;
            try
            {

                // The parameter hides the coleccionDatos field.
                // VerificarEstructuraCargaPresupuesto passes that field, so both refer to the rows
                // parsed during validation.
                for (int j = 1; j < coleccionDatos.Count; j++)
                {
                    l++;
                    delegadoReport("Verificando infraestructura (" + j + "/" + coleccionDatos.Count + ")");
                    if (!string.IsNullOrEmpty(coleccionDatos[j][0].ToString()))
                    {

                        string lcdistintivocentro = coleccionDatos[j][0].ToString();
                        string lcName = coleccionDatos[j][4].ToString();
                        mensajeLog += cargaPresupuesto.CodigosGeneradosAntesEstructura(_ListaCentrosTrabajosExcel, delegadoReport, lcName, lcdistintivocentro,context);
                        // Same arguments as in CreaInfraEstructura, with column 5 added as the
                        // last key before the context.
                        mensajeLog += cargaPresupuesto.CodigosGeneradosAntesTraspasoEstructura(delegadoReport, coleccionDatos[j][6], coleccionDatos[j][7], coleccionDatos[j][8], coleccionDatos[j][10], coleccionDatos[j][9], coleccionDatos[j][5],context);

                    }
                }
            }
            catch (Exception ex)
            {
                if (l > 1)
                {
                    mensajeLog += ex.Message + " infraestructura Linea del Archivo:" + l + "\n";
                }
                else
                {
                    mensajeLog += ex.Message + "\n";
                }
                throw;
            }
        }

        /*este metodo genera cargos,abonos,complementarias,proyecto,codigospresupuestales, ya que la cta y clave de organización existen segun el excel*/
        public void Verificarfuentefinanciamientohijos(string path, PresupuestoGobierno.Utilidades.AvancesWorker.ReportDescription delegadoReport, PresupuestoFiscal presupuestoFiscal, EntityContext context)
        {
            
            // Final import step. For each data row, it resolves the function, project, partida,
            // funding source and work centre from the row's keys. It then fills a
            // CodigoPresupuestal with the twelve monthly amounts, the initial balance and the
            // expense type, and saves it under presupuestoFiscal. Afterwards it reads back the
            // stored codes and posts one charge/credit entry per month through MetodosFunciones.
            // All business objects share the import context, so a missing lookup or an unparsable
            // number throws and rolls back the whole load.
            CentroTrabajoBc _centrosTrabajoBc = new CentroTrabajoBc(context);
            FuncionBc _funcionBc = new FuncionBc(context);
            ProyectoBc _proyectoBc = new ProyectoBc(context);
            PartidaPresupuestalBc _partidasPresupuestalesBc = new PartidaPresupuestalBc(context);
            FuenteFinanciamientoBc _fuentesFinanciamientoBc = new FuenteFinanciamientoBc(context);
            OrganismoBc _organismosBc = new OrganismoBc(context);
            CodigoPresupuestalBc _codigoPresupuestalBc = new CodigoPresupuestalBc(context);

            // Same line counter as in CreaInfraEstructura: data row j is reported as file line j +
            // 1.
            int l = 1;
            try
            {
                
                delegadoReport("Iniciando fuentes de financiamiento . . .");
                List<string[]> coleccionDatos = ConnectionUtil.ParseCsv(path);

                for (int j = 1; j < coleccionDatos.Count; j++)
                {
                    l++;
                    
                    delegadoReport("Verificando fuente de financiamiento (" + j + "/" + coleccionDatos.Count + ")");

                    // Rows with an empty column 0 create no budget code.
                    if (!string.IsNullOrEmpty(coleccionDatos[j][0].ToString()))
                    {

                        PresupuestoGobierno.CodigoPresupuestal _codigoPresupuestal = new PresupuestoGobierno.CodigoPresupuestal();
                        string lcClavePartida = coleccionDatos[j][2].ToString();
                        string lcClaveCentroTrabajo = coleccionDatos[j][4].ToString();
                        string lcClaveFuncion = coleccionDatos[j][5].ToString();
                        // A modality of "0" is read as the letter "O" before the beneficiary key
                        // is appended. Column 8 = "0" and column 10 = "A" give subprogram key
                        // "OA".
                        string lcClaveSubPrograma = (coleccionDatos[j][8] == "0" ? "O" : coleccionDatos[j][8]) + coleccionDatos[j][10].ToString();
                        string lcClaveProyecto = coleccionDatos[j][9].ToString();
                        // Values from 2 to 99 are zero-padded to three characters: "5" becomes
                        // "005" and "42" becomes "042". "0", "1" and values of 100 or more are
                        // kept as written. A non-numeric cell throws a FormatException.
                        if (Convert.ToInt32(lcClaveProyecto) < 100 && Convert.ToInt32(lcClaveProyecto) > 1)
                        {
                            lcClaveProyecto = lcClaveProyecto.PadLeft(3, '0');
                        }
                        string lcClave = coleccionDatos[j][11].ToString();

                        // Columns 13 to 24 hold January to December, column 25 the initial balance
                        // and column 27 the expense type. Convert.ToDecimal parses with the
                        // current culture, so the decimal separator must match it, and an empty
                        // cell throws.
                        decimal lcEnero = Convert.ToDecimal(coleccionDatos[j][13].ToString());
                        decimal lcFeb = Convert.ToDecimal(coleccionDatos[j][14].ToString());
                        decimal lcMarzo = Convert.ToDecimal(coleccionDatos[j][15].ToString());
                        decimal lcAbril = Convert.ToDecimal(coleccionDatos[j][16].ToString());
                        decimal lcMayo = Convert.ToDecimal(coleccionDatos[j][17].ToString());
                        decimal lcJunio = Convert.ToDecimal(coleccionDatos[j][18].ToString());
                        decimal lcJulio = Convert.ToDecimal(coleccionDatos[j][19].ToString());
                        decimal lcAgosto = Convert.ToDecimal(coleccionDatos[j][20].ToString());
                        decimal lcSeptiembre = Convert.ToDecimal(coleccionDatos[j][21].ToString());
                        decimal lcOctubre = Convert.ToDecimal(coleccionDatos[j][22].ToString());
                        decimal lcNoviembre = Convert.ToDecimal(coleccionDatos[j][23].ToString());
                        decimal lcDiciembre = Convert.ToDecimal(coleccionDatos[j][24].ToString());
                        decimal lcInicial = Convert.ToDecimal(coleccionDatos[j][25].ToString());
                        int lcTipogasto = Convert.ToInt32(coleccionDatos[j][27].ToString());


                        // The lookup buffers are emptied for each row because the Binding
                        // callbacks append. The [0] reads below then refer to this row's matches.
                        _ListaFuentesFinanciamientosI.Clear();
                        _ListaFuentesFinanciamientos.Clear();
                        _ListaCentroTrabajos.Clear();
                        _ListaOrganismos.Clear();
                        _ListaFunciones.Clear();
                        _ListaProyectos.Clear();
                        _ListaPartidaPresupuestal.Clear();



                        #region Funcion

                        Expression<Func<Funcion, bool>> predicateCueCon3 = PredicateBuilder.True<Funcion>();
                        predicateCueCon3 = predicateCueCon3.And((ent => ent.ClaveFuncion.Equals(lcClaveFuncion)));

                        // Each lookup fills its buffer in place; nothing is checked until the [0]
                        // reads, where an empty list throws.
                        _funcionBc.ToSelectAll(order => order.IdFuncion, BindingListacgFunciones,
                                                                   predicateCueCon3);


                        #endregion

                        #region Proyecto

                        // The project must match both its own key and its subprogram's key,
                        // because Verificarprogramapresupuestal can store the same project key
                        // under different subprograms.
                        Expression<Func<Proyecto, bool>> predicateCueCon4 = PredicateBuilder.True<Proyecto>();
                        predicateCueCon4 = predicateCueCon4.And((ent => ent.ClaveProyecto.Equals(lcClaveProyecto)));
                        predicateCueCon4 = predicateCueCon4.And((ent => ent.SubPrograma.ClaveSubprograma.Equals(lcClaveSubPrograma)));
                        _proyectoBc.ToSelectAll(order => order.IdProyecto, BindingListacgProyectos,
                                                                   predicateCueCon4);


                        #endregion

                        #region PartidaPresupuestal

                        // Column 2 is the column VerificarorganizacionEstructura checks as eight
                        // characters; here it is the partida key.
                        Expression<Func<PartidaPresupuestal, bool>> predicateCueCon5 = PredicateBuilder.True<PartidaPresupuestal>();
                        predicateCueCon5 = predicateCueCon5.And((ent => ent.ClavePartidapresupuestal.Equals(lcClavePartida)));

                        _partidasPresupuestalesBc.ToSelectAll(order => order.IdPartidapresupuestal, BindingListacgPartidaPresupuestales,
                                                                    predicateCueCon5);

                        #endregion

                        #region Fuente Financiamiento
                        Expression<Func<FuenteFinanciamiento, bool>> predicateCueCon6 = PredicateBuilder.True<FuenteFinanciamiento>();
                        predicateCueCon6 = predicateCueCon6.And((ent => ent.ClaveFuenteFinanciamiento.Equals(lcClave)));
                        _fuentesFinanciamientoBc.ToSelectAll(order => order.IdFuentesFinanciamiento, BindingListacgFuenteFinanciamientos,
                                                                    predicateCueCon6);

                        // When the source key is not stored yet, a new FuenteFinanciamiento is
                        // attached to the context. Its origin comes from the first character and
                        // its year from characters 5 and 6: "123425" gives origin 1 and year 25.
                        if (_ListaFuentesFinanciamientos.Count == 0)
                        {
                            FuenteFinanciamiento ffinsert = new FuenteFinanciamiento
                            {
                                ClaveFuenteFinanciamiento = lcClave,
                                OrigenRecurso = (TypeOrigenRecurso)Convert.ToInt32(lcClave.Substring(0, 1)),
                                Anio = Convert.ToInt32(lcClave.Substring(4, 2)),
                                FechaApertura = System.DateTime.Now
                            };
                            FuenteFinanciamiento insert = _fuentesFinanciamientoBc.EntityContext.Set<FuenteFinanciamiento>().Add(ffinsert);
                            if (insert.IdFuentesFinanciamiento > 0)
                            {
                                _ListaFuentesFinanciamientos.Add(insert);
                            }
                        }

                        #endregion
                        #region Organismos
                        // Work-centre resolution has three tiers. First, an Excel entry whose
                        // DistintivoCentro equals characters 4 to 8 of column 4 and whose code
                        // equals the joined columns. Then, if no centre was found, any entry with
                        // that DistintivoCentro. Finally, if no entry had it, a direct lookup.
                        // Each tier finds the Organismo by characters 4 to 8 and the centre by
                        // characters 6 to 8 under the first organismo returned. Column 4
                        // "ABCDEFGHI" gives organismo "EFGHI" and centre "GHI".
                        foreach (VariablesCentrosTrabajos x in _ListaCentrosTrabajosExcel)
                        {
                            // Columns 5, 6, 7, 8, 10 and 9 joined in that order. With "123", "A",
                            // "B", "C", "D" and "456" this gives "123ABCD456", the same shape as
                            // the code rebuilt from column 30 when the work-centre list was
                            // filled.
                            string lc = coleccionDatos[j][5].ToString() + coleccionDatos[j][6] + coleccionDatos[j][7] + coleccionDatos[j][8] + coleccionDatos[j][10] + coleccionDatos[j][9];
                            if (x.DistintivoCentro.Equals(lcClaveCentroTrabajo.Substring(4, 5)) && x.Clave.Equals(lc))
                            {
                                Expression<Func<Organismo, bool>> predicateCueCon1 = PredicateBuilder.True<Organismo>();
                                predicateCueCon1 = predicateCueCon1.And((ent => ent.ClaveOrganismo.Equals(lcClaveCentroTrabajo.Substring(4, 5))));

                                _organismosBc.ToSelectAll(order => order.IdOrganismo, BindingListacgOrganismos,
                                                                            predicateCueCon1);

                                foreach (Organismo vorganismosId in _ListaOrganismos)
                                {
                                    Expression<Func<CentroTrabajo, bool>> predicateCueCon2 = PredicateBuilder.True<CentroTrabajo>();
                                    predicateCueCon2 = predicateCueCon2.And((ent => ent.ClaveCentroTrabajo.Equals(lcClaveCentroTrabajo.Substring(6, 3))));
                                    predicateCueCon2 = predicateCueCon2.And((ent => ent.OrganismoRefId.Equals(vorganismosId.IdOrganismo)));
                                    _centrosTrabajoBc.ToSelectAll(order => order.IdCentroTrabajo, BindingListacgCentroTrabajos,
                                                                                predicateCueCon2);
                                    // Only the first organismo is used; break leaves the loop
                                    // after one centre query.
                                    break;
                                }
                            }
                        }

                        // This fallback runs only when the exact match found no centre, so a
                        // centre found there is never looked up twice.
                        if (_ListaCentroTrabajos.Count == 0)
                        {
                            bool exst = false;
                            foreach (VariablesCentrosTrabajos x in _ListaCentrosTrabajosExcel)
                            {
                                if (x.DistintivoCentro.Equals(lcClaveCentroTrabajo.Substring(4, 5)))
                                {
                                    exst = true;

                                    Expression<Func<Organismo, bool>> predicateCueCon1 = PredicateBuilder.True<Organismo>();
                                    predicateCueCon1 = predicateCueCon1.And((ent => ent.ClaveOrganismo.Equals(lcClaveCentroTrabajo.Substring(4, 5))));

                                    _organismosBc.ToSelectAll(order => order.IdOrganismo, BindingListacgOrganismos,
                                                                                predicateCueCon1);
                                    foreach (Organismo vorganismosId in _ListaOrganismos)
                                    {
                                        Expression<Func<CentroTrabajo, bool>> predicateCueCon2 = PredicateBuilder.True<CentroTrabajo>();
                                        predicateCueCon2 = predicateCueCon2.And((ent => ent.ClaveCentroTrabajo.Equals(lcClaveCentroTrabajo.Substring(6, 3))));
                                        long idorg = vorganismosId.IdOrganismo;
                                        predicateCueCon2 = predicateCueCon2.And((ent => ent.OrganismoRefId.Equals(idorg)));
                                        _centrosTrabajoBc.ToSelectAll(order => order.IdCentroTrabajo, BindingListacgCentroTrabajos,
                                                                                    predicateCueCon2);
                                        break;
                                    }
                                }
                            }
                            // No Excel entry carried this DistintivoCentro, so the centre is
                            // looked up only from the stored organismo and centre keys.
                            if (!exst)
                            {
                                Expression<Func<Organismo, bool>> predicateCueCon1 = PredicateBuilder.True<Organismo>();
                                predicateCueCon1 = predicateCueCon1.And((ent => ent.ClaveOrganismo.Equals(lcClaveCentroTrabajo.Substring(4, 5))));

                                _organismosBc.ToSelectAll(order => order.IdOrganismo, BindingListacgOrganismos,
                                                                            predicateCueCon1);
                                foreach (Organismo vorganismosId in _ListaOrganismos)
                                {
                                    Expression<Func<CentroTrabajo, bool>> predicateCueCon2 = PredicateBuilder.True<CentroTrabajo>();
                                    predicateCueCon2 = predicateCueCon2.And((ent => ent.ClaveCentroTrabajo.Equals(lcClaveCentroTrabajo.Substring(6, 3))));
                                    predicateCueCon2 = predicateCueCon2.And((ent => ent.OrganismoRefId.Equals(vorganismosId.IdOrganismo)));
                                    _centrosTrabajoBc.ToSelectAll(order => order.IdCentroTrabajo, BindingListacgCentroTrabajos,
                                                                                predicateCueCon2);
                                    break;
                                }
                            }
                            
                        }

                        #endregion

                        // The amounts are copied as parsed, with no check that they add up to the
                        // initial balance.
                        _codigoPresupuestal.Ene = lcEnero;
                        _codigoPresupuestal.Feb = lcFeb;
                        _codigoPresupuestal.Mar = lcMarzo;
                        _codigoPresupuestal.Abr = lcAbril;
                        _codigoPresupuestal.May = lcMayo;
                        _codigoPresupuestal.Jun = lcJunio;
                        _codigoPresupuestal.Jul = lcJulio;
                        _codigoPresupuestal.Ago = lcAgosto;
                        _codigoPresupuestal.Sep = lcSeptiembre;
                        _codigoPresupuestal.Oct = lcOctubre;
                        _codigoPresupuestal.Nov = lcNoviembre;
                        _codigoPresupuestal.Dic = lcDiciembre;
                        _codigoPresupuestal.Saldo = lcInicial;
                        // Each [0] takes the first match of its lookup. If any lookup found
                        // nothing, the index throws, the catch adds the file line, and the caller
                        // rolls back the whole import.
                        _codigoPresupuestal.FuenteFinanciamientoRefId = _ListaFuentesFinanciamientos[0].IdFuentesFinanciamiento;
                        _codigoPresupuestal.CentroTrabajoRefId = _ListaCentroTrabajos[0].IdCentroTrabajo;
                        _codigoPresupuestal.FuncionRefId = _ListaFunciones[0].IdFuncion;
                        _codigoPresupuestal.PartidapresupuestalRefId = _ListaPartidaPresupuestal[0].IdPartidapresupuestal;
                        _codigoPresupuestal.ProyectoRefId = _ListaProyectos[0].IdProyecto;
                        _codigoPresupuestal.PresupuestoFiscalRefId = presupuestoFiscal.IdPresupuestoFiscal;
                        // Enum.Parse accepts the numeric text of column 27 even when the number is
                        // not a named member of TypeTipoGasto.
                        _codigoPresupuestal.Tipogasto = (TypeTipoGasto)Enum.Parse(typeof(TypeTipoGasto), lcTipogasto.ToString());


                           

                        // A failed save is logged with the file line, and the loop continues with
                        // the next row.
                        CodeBussinessResponse respCodigoPresup = _codigoPresupuestalBc.ToSave(_codigoPresupuestal);
                        if (!respCodigoPresup.IsDone)
                        {
                            mensajeLog += "no se pudo guardar codigo presupuestal en la linea del archivo:" + l + "\n";
                        }

                    }

                }

                // One instance serves every posting below.
                MetodosFunciones metodosfunciones = new MetodosFunciones();


                /*genrea contablidad*/
                _ListaCodigoPresupuestal.Clear();
                // No filter is passed, so every code stored in the table is collected for posting.
                _codigoPresupuestalBc.ToSelectAll(x => x.IdCodigopresupuestal, BindingListacgTodoCodigoPresupuestal);
                if (_ListaCodigoPresupuestal.Count < 0)
                {
                    mensajeLog += "no se encontro codigo presupuestal . \n ";
                }
                else
                {
                    foreach (PresupuestoGobierno.CodigoPresupuestal _codigoPresupuestalGenerarCoXp in _ListaCodigoPresupuestal)
                    {
                        // Walks the TypeMes values from ENERO up to, but not including,
                        // ADICIONALES.
                        for (int mes = (int)TypeMes.ENERO; mes < (int)TypeMes.ADICIONALES; mes++)
                        {

                            decimal monto = obtenerMontoMes(_codigoPresupuestalGenerarCoXp, mes);

                            // Posts the month's amount, zero amounts included, between two
                            // accounts that pContablecentrostrabajos resolves for the code's work
                            // centre and partida: the first built with "822", the second with
                            // "821". Each entry is stamped with the current UTC year and month.
                            metodosfunciones.fCargoAbonocentrostrabajos(metodosfunciones.pContablecentrostrabajos(_codigoPresupuestalGenerarCoXp.CentroTrabajoRefId, "822", _codigoPresupuestalGenerarCoXp.PartidapresupuestalRefId, context),
                                metodosfunciones.pContablecentrostrabajos(_codigoPresupuestalGenerarCoXp.CentroTrabajoRefId, "821", _codigoPresupuestalGenerarCoXp.PartidapresupuestalRefId, context), monto, 1, 0, false, _codigoPresupuestalGenerarCoXp.IdCodigopresupuestal, 1, context, mes, System.DateTime.UtcNow.Year, System.DateTime.UtcNow.Month, false);
                        }

                    }


                }

            }
            catch (Exception ex)
            {
                // Same reporting as CreaInfraEstructura: the message carries the file line once a
                // row has started, then the exception goes back to the caller.
                if (l > 1)
                {
                    mensajeLog += ex.Message + " Proceso Final Revise Linea del Archivo :" + l + "\n";
                }
                else
                {
                    mensajeLog += ex.Message + "\n";
                }
                throw;
            }
        }



        /// <summary>
        /// Returns the monthly field of the code that matches a TypeMes value, so the posting loop
        /// can treat the twelve fields as one sequence.
        /// </summary>
        private decimal obtenerMontoMes(PresupuestoGobierno.CodigoPresupuestal codigo, int mes)
        {
            switch (mes)
            {
                case (int)TypeMes.ENERO:
                    return codigo.Ene;
                case (int)TypeMes.FEBRERO:
                    return codigo.Feb;
                case (int)TypeMes.MARZO:
                    return codigo.Mar;
                case (int)TypeMes.ABRIL:
                    return codigo.Abr;
                case (int)TypeMes.MAYO:
                    return codigo.May;
                case (int)TypeMes.JUNIO:
                    return codigo.Jun;
                case (int)TypeMes.JULIO:
                    return codigo.Jul;
                case (int)TypeMes.AGOSTO:
                    return codigo.Ago;
                case (int)TypeMes.SEPTIEMBRE:
                    return codigo.Sep;
                case (int)TypeMes.OCTUBRE:
                    return codigo.Oct;
                case (int)TypeMes.NOVIEMBRE:
                    return codigo.Nov;
                case (int)TypeMes.DICIEMBRE:
                    return codigo.Dic;
                // Any other value, such as ADICIONALES, yields 0.
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Collects the stored budget codes for the posting loop; the caller clears the list first.
        /// </summary>
        private void BindingListacgTodoCodigoPresupuestal(float p, IEnumerable<PresupuestoGobierno.CodigoPresupuestal> cgCodigoPresupuestal, ref bool breakbind, ref int totalrow)
        {
            _ListaCodigoPresupuestal.AddRange(cgCodigoPresupuestal);

        }

        /// <summary>
        /// Deletes every row of both tables with raw SQL on the given context. The deletes
        /// therefore join the transaction opened on that context, and a rollback undoes them. The
        /// CentroTrabajoBc is only a way to reach EntityContext.
        /// </summary>
        public void LimpiarTablasDeInicio(EntityContext context)
        {
            CentroTrabajoBc _centrosTrabajoBc = new CentroTrabajoBc(context);
            // Codes are removed before the history table, in the order they appear here.
            _centrosTrabajoBc.EntityContext.Database.ExecuteSqlCommand("DELETE FROM cg_pre_codigospresupuestales");
            _centrosTrabajoBc.EntityContext.Database.ExecuteSqlCommand("DELETE FROM cg_cuentascontablescthistorico");


        }

        /// <summary>
        /// True only for a non-empty string of digits: "" and "12a" fail. In .NET, \d also matches
        /// non-ASCII Unicode digits.
        /// </summary>
        protected bool EsNumerico(string val)
        {
            System.Text.RegularExpressions.Regex sonNumeric = new System.Text.RegularExpressions.Regex(@"^\d+$");
            System.Text.RegularExpressions.Match m = sonNumeric.Match(val);
            return m.Success;
        }

        /// <summary>
        /// True only for a non-empty string of ASCII letters and spaces: "AB" and " " pass, while
        /// "A1", "Ñ" and "" fail.
        /// </summary>
        protected bool SoloCaracteres(string val)
        {
            System.Text.RegularExpressions.Regex sonNumeric = new System.Text.RegularExpressions.Regex(@"^[A-Za-z ]+$");
            System.Text.RegularExpressions.Match m = sonNumeric.Match(val);
            return m.Success;
        }
        /// <summary>
        /// Loads work centres from a two-column CSV (nine-character organization key, name). The
        /// key must match a stored Organizacion. Its first three characters pick the Dependencia,
        /// characters 4 to 8 pick the Organismo under it, and characters 6 to 8 become the centre
        /// key. "ABCDEFGHI" gives dependency "ABC", organismo "EFGHI" and centre "GHI".
        /// </summary>
        public string VerificarCentrosTrabajo(string path, PresupuestoGobierno.Utilidades.AvancesWorker.ReportDescription delegadoReport)
        {
            CentroTrabajoBc centroTrabajoBc = new CentroTrabajoBc();
            string msjerror = "";
            try
            {

                delegadoReport("Generando proceso de centros trabajo...");
                List<string[]> coleccionDatos = ConnectionUtil.ParseCsv(path);


                for (int j = 1; j < coleccionDatos.Count; j++)
                {
                    delegadoReport("Generando proceso de centros trabajo : " + (j * 100 / coleccionDatos.Count));
                    if (coleccionDatos[j].Length == 2)
                    {
                        if (!string.IsNullOrEmpty(coleccionDatos[j][0]))
                        {
                            // A wrong length returns at once, with centres from earlier rows
                            // already saved.
                            if (!(coleccionDatos[j][0].Length == 9))
                            {
                                msjerror = "la clave organización :" + coleccionDatos[j][0] + ",debe ser de 9 digitos\r\n en la linea:" + j;
                                return msjerror;
                            }

                            string lcClaveOrganismo = coleccionDatos[j][0].ToString();
                            string lcNombreCentroTrabajo = coleccionDatos[j][1].ToString();

                            // The whole nine-character cell must equal a stored organization key.
                            Organizacion idorg = new OrganizacionBc(centroTrabajoBc.EntityContext).ToSelect(x => x.ClaveOrganizacion.Equals(lcClaveOrganismo));

                            if (idorg != null)
                            {
                                // Characters 0 to 2 select the Dependencia, and the organismo
                                // lookup is restricted to that dependency's id.
                                string lcdependencia = lcClaveOrganismo.Substring(0, 3);
                                Dependencia _dependencia = new DependenciaBc(centroTrabajoBc.EntityContext).ToSelect(x => x.ClaveDependencia.Equals(lcdependencia));
                                string lcclave = lcClaveOrganismo.Substring(4, 5);
                                PresupuestoGobierno.Organismo vorganismosId = new OrganismoBc(centroTrabajoBc.EntityContext).ToSelect(x => x.ClaveOrganismo.Equals(lcclave) && x.DependenciaRefId.Equals(_dependencia.IdDependencia));

                                // Uniqueness is by name only. A new name with an existing centre
                                // key is still saved, and a repeated name is reported and skipped.
                                CentroTrabajo idCtrabajo = centroTrabajoBc.ToSelect(x => x.NombreCentroTrabajo.Equals(lcNombreCentroTrabajo));
                                if (idCtrabajo == null)
                                {
                                    #region creacion centroTrabajo
                                    CentroTrabajo centroTrabajo = new CentroTrabajo();
                                    // Characters 6 to 8 overlap the organismo part (4 to 8), so
                                    // the centre key is the last three characters of the organismo
                                    // key.
                                    centroTrabajo.ClaveCentroTrabajo = coleccionDatos[j][0].Substring(6, 3);
                                    centroTrabajo.NombreCentroTrabajo = lcNombreCentroTrabajo;
                                    centroTrabajo.IsEliminado = false;
                                    centroTrabajo.OrganismoRefId = vorganismosId.IdOrganismo;

                                    CodeBussinessResponse resp = centroTrabajoBc.ToSave(centroTrabajo);
                                    if (!resp.IsDone)
                                    {
                                        msjerror += "no se pudo guardar centro trabajo con nombre :" + lcNombreCentroTrabajo + ",en metodo Verificarorganizacion\n";
                                    }
                                    #endregion
                                }
                                else
                                {
                                    msjerror += "El nombre del centro trabajo ya existe :" + lcNombreCentroTrabajo + " en la linea:" + j + "\n";
                                }
                            }
                            else
                            {
                                msjerror += "No existe la organizacion :" + lcClaveOrganismo + " en la linea:" + j + "\n";
                            }
                        }
                    }
                    else
                    {
                        // A row with the wrong column count replaces every message gathered so
                        // far.
                        msjerror = "El archivo no tiene el formato correcto. \n";
                    }

                }

            }
            catch (Exception ex)
            {
                mensajeLog += ex.Message + "\n";
                throw;
            }
            return msjerror;
        }
    }
}
