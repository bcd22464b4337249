/*
 * Imports budget catalogs and initial budget amounts into the government accounting database.
 * Catalog lookups go through the Bc classes, whose ToSelectAll hands each result to a private
 * Binding callback; the callback appends the rows to a list field that every method of the
 * instance shares. CodigosGeneradosAntes splits an organization key and finds or creates the
 * Sector, Dependencia and Organismo records. CodigosGeneradosAntesTraspaso finds the eje, plan,
 * modalidad, beneficiario and budget-program records and creates Programa, SubPrograma and
 * Proyecto rows from their combinations; the two Estructura variants only look records up and
 * report what is absent. CodigoGenerado5 saves the generated budget codes and returns them;
 * FPresupuestoInicial feeds them through a fixed chain of MySQL saves and updates, then flags the
 * ppto row as loaded.
 */
using System;
using System.Collections.Generic;
using entities.orm.empresarial;
using static brateVex.utils.CustomizeTool;
using ReportDescription = PresupuestoGobierno.Utilidades.AvancesWorker.ReportDescription;
using MySql.Data.MySqlClient;
using NominaKernel.utils;
using PresupuestoGobierno;
using pymeClient.entities.Context;
using System.Linq.Expressions;

namespace pymeClient.Bc.ContabilidadGubernamental
{
    /// <summary>
    /// Holds the lookup lists and the message log as instance state, so a single instance carries
    /// rows loaded by one method into the calls that follow.
    /// </summary>
    class CargaPresupuesto
    {
        /// <summary>
        /// Shared message log. The four Codigos methods reset it to empty and return it.
        /// CodigoGenerado5 and FPresupuestoInicial only append to it, so their messages follow
        /// whatever text an earlier call on the same instance left behind.
        /// </summary>
        string mensajeLog;
        /// <summary>
        /// Makes sure the Sector, Dependencia and Organismo chain exists for one organization key
        /// and returns the collected messages. Each level is found by a key cut out of the
        /// organization key. When a level is absent, a record is added to the context and linked to
        /// the level above it through the first entry of the shared list. listCentrosTrabajosExcel
        /// and delegadoReport are not read here. Any exception is appended to the log and then
        /// rethrown, so on failure the caller gets the exception, not the log.
        /// </summary>
        public string CodigosGeneradosAntes(List<MetodosCargaPresupuesto.VariablesCentrosTrabajos> listCentrosTrabajosExcel, ReportDescription delegadoReport, string organizacion, string claveentidad, EntityContext context)
        {
             // Resets the log so the returned text holds only this call's messages.
             mensajeLog = "";
            // All six Bc objects wrap the same context, so an entity added through one of them is
            // part of the same context as the others.
            OrganizacionBc orgbc = new OrganizacionBc(context);
            TipoOrganismoBc tbc = new TipoOrganismoBc(context);
            EntidadBc entbc = new EntidadBc(context);
            SectorBc sbc = new SectorBc(context);
            DependenciaBc dbc = new DependenciaBc(context);
            OrganismoBc objcg = new OrganismoBc(context);
            try
            {
                // Builds a predicate of the form "true AND ClaveOrganizacion equals the key".
                // Every lookup in this class follows the same True/And pattern with a single
                // condition.
                Expression<Func<Organizacion, bool>> presupuestoPredicateOrganizacion = PredicateBuilder.True<Organizacion>();
                presupuestoPredicateOrganizacion = PredicateBuilder.And<Organizacion>(presupuestoPredicateOrganizacion, ent => ent.ClaveOrganizacion.Equals(organizacion));
                // Rows matching the predicate, ordered by IdOrganizacion, reach
                // BindingListacgOrganizaciones and are appended to _listOrganizaciones.
                orgbc.ToSelectAll(order => order.IdOrganizacion, BindingListacgOrganizaciones, presupuestoPredicateOrganizacion);
                if (_listOrganizaciones == null || _listOrganizaciones.Count < 0)
                {
                    mensajeLog = mensajeLog + "No hay organizaciones resgistradas en base de datos\n";
                }
                // Fallback used when no row has the exact key. It matches on the first four
                // characters instead, keeps only the first match, and overwrites that object's
                // ClaveOrganizacion with the requested key. The later substrings are then taken
                // from the requested key. organizacion must be at least four characters long, or
                // Substring throws.
                if (_listOrganizaciones.Count == 0)
                {
                    List<Organizacion> lista = new List<Organizacion>();
                    Expression<Func<Organizacion, bool>> predicatemod = PredicateBuilder.True<Organizacion>();
                    // The key prefix is computed in C# and captured as a value, while the row side
                    // is part of the query expression that ToSelectAll evaluates.
                    predicatemod = PredicateBuilder.And<Organizacion>(predicatemod, ent => ent.ClaveOrganizacion.Substring(0, 4).Equals(organizacion.Substring(0,4)));
                    orgbc.ToSelectAll(order => order.IdOrganizacion, BindingListacgOrganizaciones, predicatemod);
                    // The break keeps only the first organization the prefix query returned. If no
                    // row shares the prefix, lista stays empty and the outer loop does nothing.
                    foreach (var tm in _listOrganizaciones)
                    {
                        tm.ClaveOrganizacion = organizacion;
                        lista.Add(tm);
                        break;
                    }
                    _listOrganizaciones = lista;
                }
                // The loop normally runs once for the single matched organization. It runs more
                // than once only when several rows share the exact key.
                foreach (var org in _listOrganizaciones)
                {

                    // Fixed positions in the organization key. For a made-up key "ABCDEFGHIJ":
                    // dependencia = "ABC", tipo = "D", organismo = "EFGHI", programa = "GHI". The
                    // key must be at least nine characters, or Substring(4, 5) throws.
                    string clavedependencia = org.ClaveOrganizacion.Substring(0, 3);//sector,depedencia y organismo descentralizado
                    string claveorganismo = org.ClaveOrganizacion.Substring(4, 5);//organismo descentralizado
                    string claveprograma = org.ClaveOrganizacion.Substring(6, 3);//programa y subprograma
                    string tipoorganismo = org.ClaveOrganizacion.Substring(3, 1);
                    string Nombredependencia = org.NombreOrganizacion;

                    Expression<Func<TipoOrganismo, bool>> presupuestoPredicatea = PredicateBuilder.True<TipoOrganismo>();
                    presupuestoPredicatea = PredicateBuilder.And<TipoOrganismo>(presupuestoPredicatea, ent => ent.ClaveTipoOrganismo.Equals(tipoorganismo));
                    // Found tipos are appended to _listTipoOrganismos. That list is never cleared,
                    // so entry [0], used later for the dependencia, is the first tipo loaded on
                    // this instance.
                    tbc.ToSelectAll(order => order.IdTipoOrganismo, BindingListacgTipoOrganismos, presupuestoPredicatea);
                    if (_listTipoOrganismos == null || _listTipoOrganismos.Count < 0)
                    {
                        mensajeLog = mensajeLog + "No existe identificador de tipo organismos con clave de organizacion : " + org.ClaveOrganizacion.Substring(3, 1) + "\n";
                    }

                    #region SP_Crea_SectoresxTiposOrganimo
                    // The entidad comes from claveentidad, a parameter of the method, so the same
                    // lookup repeats on every pass of the loop.
                    Expression<Func<Entidad, bool>> presupuestoPredicateentidad = PredicateBuilder.True<Entidad>();
                    presupuestoPredicateentidad = PredicateBuilder.And<Entidad>(presupuestoPredicateentidad, ent => ent.ClaveEntidad.Equals(claveentidad));
                    entbc.ToSelectAll(order => order.IdEntidad, BindingListacgEntidades, presupuestoPredicateentidad);
                    if (_listEntidades == null || _listEntidades.Count < 0)
                    {
                        mensajeLog = mensajeLog + "No existes entidades  \n";
                    }
                    // Reads the first entidad in the list. With no entidad loaded, this throws
                    // ArgumentOutOfRangeException, which goes to the catch, is logged and is
                    // rethrown.
                    long ident = _listEntidades[0].IdEntidad;
                    Expression<Func<Sector, bool>> presupuestoPredicatesector = PredicateBuilder.True<Sector>();
                    // The sector is looked up by its key, which is the entity's key.
                    presupuestoPredicatesector = PredicateBuilder.And<Sector>(presupuestoPredicatesector, ent => ent.ClaveSector.Equals(claveentidad));
                    // The sector list only grows, so Count == 0 below holds only when no sector
                    // with this key has been loaded on this instance.
                    sbc.ToSelectAll(order => order.IdSector, BindingListacgSectores, presupuestoPredicatesector);
                    if (_listSectores.Count == 0)
                    {
                        string nombre = _listEntidades[0].NombreEntidad;
                        Sector savesector = new Sector();
                        savesector.ClaveSector = claveentidad;
                        savesector.NombreSector = nombre;
                        // Adds the new sector to the context's set and uses the returned entity
                        // for the id check and for the list.
                        var response = sbc.EntityContext.Set<Sector>().Add(savesector);

                        // A negative id is treated as a failed save and is only logged. Otherwise
                        // the sector goes into the list, so _listSectores[0] below always has a
                        // value.
                        if (response.IdSector < 0)
                        {
                            mensajeLog = mensajeLog + "no se pudo guardar el sector con id de identidad :" + ident + "\n";
                        }
                        else
                        {
                            _listSectores.Add(response);
                        }
                    }
                    #endregion

                    #region SP_Crea_DependenciasxSector
                    Expression<Func<Dependencia, bool>> presupuestoPredicateDependencia = PredicateBuilder.True<Dependencia>();
                    presupuestoPredicateDependencia = PredicateBuilder.And<Dependencia>(presupuestoPredicateDependencia, ent => ent.ClaveDependencia.Equals(clavedependencia));
                    // The dependencia is matched only on the three-character clavedependencia, not
                    // on the sector.
                    dbc.ToSelectAll(order => order.IdDependencia, BindingListacgDependencias, presupuestoPredicateDependencia);
                    // When the tipo lookup found nothing, _listTipoOrganismos[0] in the
                    // initializer throws and the catch rethrows. Enum.Parse accepts the numeric
                    // string of the id: an id of 2 becomes "2", which parses to the enum member
                    // whose value is 2.
                    if (_listDependencias.Count == 0)
                    {
                        // The new dependencia hangs under the sector found above and takes the
                        // organization's name.
                        Dependencia saveDependencia = new Dependencia
                        {
                            SectorRefId = _listSectores[0].IdSector,
                            ClaveDependencia = clavedependencia,
                            TipoOrganismo = (TypeTipoOrganismo)Enum.Parse(typeof(TypeTipoOrganismo), _listTipoOrganismos[0].IdTipoOrganismo.ToString()),
                            NombreDependencia = Nombredependencia
                        };
                        // The returned entity is checked and listed the same way as the sector
                        // above.
                        var resDependencia = dbc.EntityContext.Set<Dependencia>().Add(saveDependencia);
                        if (resDependencia.IdDependencia < 0)
                        {
                            mensajeLog = mensajeLog + "no se pudo guardar dependencia con clave : " + clavedependencia + "\n";
                        }
                        else
                        {
                            _listDependencias.Add(resDependencia);
                        }
                    }
                    #endregion

                    #region SP_Crea_OrganismoxDependencia
                    Expression<Func<Organismo, bool>> presupuestoPredicateOrganismo = PredicateBuilder.True<Organismo>();
                    presupuestoPredicateOrganismo = PredicateBuilder.And<Organismo>(presupuestoPredicateOrganismo, ent => ent.ClaveOrganismo.Equals(claveorganismo));
                    // Organismos are matched on the five-character claveorganismo alone.
                    objcg.ToSelectAll(order => order.IdOrganismo, BindingListacgOrganismos, presupuestoPredicateOrganismo);
                    // The new organismo points at _listDependencias[0], the first dependencia in
                    // the list, found or added. It takes the organization's name as its own.
                    if (_listOrganismos.Count == 0)
                    {
                        Organismo saveorg = new Organismo
                        {
                            DependenciaRefId = _listDependencias[0].IdDependencia,
                            ClaveOrganismo = claveorganismo,
                            NombreOrganismo = Nombredependencia
                        };
                        var resOrganismo = objcg.EntityContext.Set<Organismo>().Add(saveorg);
                        if (resOrganismo.IdOrganismo < 0)
                        {
                            mensajeLog = mensajeLog + "no se pudo guardar organismo con clave de organismo :" + claveorganismo + "\n";
                        }
                        else
                        {
                            _listOrganismos.Add(resOrganismo);
                        }
                    }
                    #endregion

                }
            }
            catch (Exception ex)
            {
                // Appends the message to the log before rethrowing. The log stays in the field,
                // but this call returns nothing.
                mensajeLog = mensajeLog + ex.Message;
                throw;
            }

            // Reached only without an exception. The text holds lines for records that could not
            // be saved or found.
            return mensajeLog;
        }

        /// <summary>
        /// Callback handed to ToSelectAll. It appends the received organizations to the shared list
        /// and leaves p and the two ref arguments untouched. The Binding methods below all follow
        /// this pattern, each for its own list.
        /// </summary>
        private void BindingListacgOrganizaciones(float p, IEnumerable<Organizacion> cgOrganizaciones, ref bool breakbind, ref int totalrow)
        {
            _listOrganizaciones.AddRange(cgOrganizaciones);
        }
        private void BindingListacgTipoOrganismos(float p, IEnumerable<TipoOrganismo> cgTipoOrganismos, ref bool breakbind, ref int totalrow)
        {
            _listTipoOrganismos.AddRange(cgTipoOrganismos);
        }
        private void BindingListacgSectores(float p, IEnumerable<Sector> cgSectores, ref bool breakbind, ref int totalrow)
        {
            _listSectores.AddRange(cgSectores);
        }
        private void BindingListacgEntidades(float p, IEnumerable<Entidad> cgEntidades, ref bool breakbind, ref int totalrow)
        {
            _listEntidades.AddRange(cgEntidades);
        }

        private void BindingListacgDependencias(float p, IEnumerable<Dependencia> cgDependencias, ref bool breakbind, ref int totalrow)
        {
            _listDependencias.AddRange(cgDependencias);
        }
        private void BindingListacgOrganismos(float p, IEnumerable<Organismo> cgOrganismos, ref bool breakbind, ref int totalrow)
        {
            _listOrganismos.AddRange(cgOrganismos);
        }


        /// <summary>
        /// Reduced form of CodigosGeneradosAntes. It resolves the organization the same way, with
        /// the exact key first and then the four-character prefix fallback, and it looks up the
        /// tipo de organismo. It creates nothing. The result is the log text, and exceptions are
        /// rethrown after being logged.
        /// </summary>
        public string CodigosGeneradosAntesEstructura(List<MetodosCargaPresupuesto.VariablesCentrosTrabajos> listCentrosTrabajosExcel, ReportDescription delegadoReport, string organizacion, string claveentidad, EntityContext context)
        {
            OrganizacionBc orgbc = new OrganizacionBc(context);
            TipoOrganismoBc tbc = new TipoOrganismoBc(context);
            mensajeLog = "";
            try
            {
                Expression<Func<Organizacion, bool>> presupuestoPredicateOrganizacion = PredicateBuilder.True<Organizacion>();
                presupuestoPredicateOrganizacion = PredicateBuilder.And<Organizacion>(presupuestoPredicateOrganizacion, ent => ent.ClaveOrganizacion.Equals(organizacion));
                // Appends to the same _listOrganizaciones field as the other method. On an
                // instance that already ran CodigosGeneradosAntes, the list also holds the earlier
                // rows.
                orgbc.ToSelectAll(order => order.IdOrganizacion, BindingListacgOrganizaciones, presupuestoPredicateOrganizacion);
                if (_listOrganizaciones == null || _listOrganizaciones.Count < 0)
                {
                    mensajeLog = mensajeLog + "No hay organizaciones resgistradas en base de datos con clave:" + organizacion + "\n";
                }
                // Same fallback as in CodigosGeneradosAntes: the first organization sharing the
                // four-character prefix is taken and its key is replaced with the requested one.
                if (_listOrganizaciones.Count == 0)
                {
                    List<Organizacion> lista = new List<Organizacion>();
                    Expression<Func<Organizacion, bool>> predicatemod = PredicateBuilder.True<Organizacion>();
                    predicatemod = PredicateBuilder.And<Organizacion>(predicatemod, ent => ent.ClaveOrganizacion.Substring(0, 4).Equals(organizacion.Substring(0, 4)));
                    orgbc.ToSelectAll(order => order.IdOrganizacion, BindingListacgOrganizaciones, predicatemod);
                    foreach (var tm in _listOrganizaciones)
                    {
                        tm.ClaveOrganizacion = organizacion;
                        lista.Add(tm);
                        break;
                    }
                    _listOrganizaciones = lista;
                }
                foreach (var org in _listOrganizaciones)
                {

                    // Only the fourth character of the key is used here. The key must therefore be
                    // at least four characters long.
                    string tipoorganismo = org.ClaveOrganizacion.Substring(3, 1);

                    Expression<Func<TipoOrganismo, bool>> presupuestoPredicatea = PredicateBuilder.True<TipoOrganismo>();
                    presupuestoPredicatea = PredicateBuilder.And<TipoOrganismo>(presupuestoPredicatea, ent => ent.ClaveTipoOrganismo.Equals(tipoorganismo));
                    tbc.ToSelectAll(order => order.IdTipoOrganismo, BindingListacgTipoOrganismos, presupuestoPredicatea);
                    if (_listTipoOrganismos == null || _listTipoOrganismos.Count < 0)
                    {
                        mensajeLog = mensajeLog + "No existe identificador de tipo organismos con clave de organizacion : " + org.ClaveOrganizacion.Substring(3, 1) + "\n";
                    }

                }
            }
            catch (Exception ex)
            {
                mensajeLog = mensajeLog + ex.Message;
                throw;
            }

            return mensajeLog;
        }

        /// <summary>
        /// Builds the program structure from catalog keys and returns the log. It first loads the
        /// eje, plan sectorial, modalidad, beneficiario and budget program; a missing budget
        /// program is created with a placeholder name. Then, for each eje and plan pair, it finds
        /// or adds a Programa. For each modalidad and beneficiario pair it finds or adds a
        /// SubPrograma under that program. For each budget program it finds or adds a Proyecto
        /// under that subprograma. Unlike the first two methods, exceptions are logged and not
        /// rethrown.
        /// </summary>
        public string CodigosGeneradosAntesTraspaso(ReportDescription delegadoReport, string claveje, string claveplansectorial, string clavemodalidad, string clavebeneficiario, string claveprogramaspresupuestales, EntityContext context)
        {

            EjeBc ejebc = new EjeBc(context);
            ProgramaBc probc = new ProgramaBc(context);
            ModalidadBc modbc = new ModalidadBc(context);
            SubProgramaBc submmm = new SubProgramaBc(context);
            ProyectoBc objpro = new ProyectoBc(context);
            BeneficiarioBc beneficiariobc = new BeneficiarioBc(context);
            PlanSectorialBc plabc = new PlanSectorialBc(context);
            ProgramaPresupuestalBc progrpresupBc = new ProgramaPresupuestalBc(context);
            // Resets the log. The lookup lists are not cleared, so results from earlier calls on
            // this instance also take part in the combinations below.
            mensajeLog = "";
            try
            {
                #region carga beneficiario,modalidad,programapresupuestales,plansectoriales,eje
                // The eje lookup and the four lookups after it only log when nothing is found. The
                // work goes on, and an empty list simply makes the nested loops below run zero
                // times.
                Expression<Func<Eje, bool>> presupuestoPredicate = PredicateBuilder.True<Eje>();
                presupuestoPredicate = PredicateBuilder.And<Eje>(presupuestoPredicate, ent => ent.ClaveEje.Equals(claveje));
                ejebc.ToSelectAll(order => order.IdEje, BindingListacgEjes, presupuestoPredicate);
                if (_listEjes.Count < 1)
                {
                    mensajeLog = mensajeLog + "no se encontro eje " + claveje + " \n";
                }
                Expression<Func<PlanSectorial, bool>> presupuestoPredicatex = PredicateBuilder.True<PlanSectorial>();
                presupuestoPredicatex = PredicateBuilder.And<PlanSectorial>(presupuestoPredicatex, ent => ent.ClavePlansectorial.Equals(claveplansectorial));
                plabc.ToSelectAll(order => order.IdPlansectorial, BindingListacgPlanSectoriales, presupuestoPredicatex);
                if (_listPlanes.Count < 1)
                {
                    mensajeLog = mensajeLog + "no se encontro plan " + claveplansectorial + " \n";

                }
                Expression<Func<Modalidad, bool>> presupuestoPredicateModalidad = PredicateBuilder.True<Modalidad>();
                // A modalidad key of "0" (zero) is searched as the letter "O". Every other value
                // is used unchanged.
                string busq = clavemodalidad == "0" ? "O" : clavemodalidad;

                presupuestoPredicateModalidad = PredicateBuilder.And<Modalidad>(presupuestoPredicateModalidad, ent => ent.ClaveModalidad.Equals(busq));
                modbc.ToSelectAll(order => order.IdModalidad, BindingListacgModalidades, presupuestoPredicateModalidad);
                if (_listModalidades == null || _listModalidades.Count < 1)
                {
                    mensajeLog = mensajeLog + "no existen modalidades " + clavemodalidad + "\n";
                }
                Expression<Func<Beneficiario, bool>> presupuestoPredicatebeneficiario = PredicateBuilder.True<Beneficiario>();
                presupuestoPredicatebeneficiario = PredicateBuilder.And<Beneficiario>(presupuestoPredicatebeneficiario, ent => ent.ClaveBeneficiario.Equals(clavebeneficiario));
                beneficiariobc.ToSelectAll(order => order.IdBeneficiario, BindingListacgBeneficiarios, presupuestoPredicatebeneficiario);
                if (_listBeneficiarios == null || _listBeneficiarios.Count < 1)
                {
                    mensajeLog = mensajeLog + "no existen beneficiaros " + clavebeneficiario + "\n";

                }
                // Keys from 2 through 99 are left-padded to three digits: "7" becomes "007" and
                // "45" becomes "045". "1", "100" and any longer key stay as given. A non-numeric
                // key makes Convert.ToInt32 throw a FormatException, which the catch logs.
                if (Convert.ToInt32(claveprogramaspresupuestales) < 100 && Convert.ToInt32(claveprogramaspresupuestales) > 1)
                {
                    claveprogramaspresupuestales = claveprogramaspresupuestales.PadLeft(3, '0');
                }
                Expression<Func<ProgramaPresupuestal, bool>> presupuestoPredicateProgramaPresupuestal = PredicateBuilder.True<ProgramaPresupuestal>();
                presupuestoPredicateProgramaPresupuestal = PredicateBuilder.And<ProgramaPresupuestal>(presupuestoPredicateProgramaPresupuestal, ent => ent.ClaveProgramaPresupuestal.Equals(claveprogramaspresupuestales));
                progrpresupBc.ToSelectAll(order => order.IdProgramaPresupuestal, BindingListacgProgramaPresupuestales, presupuestoPredicateProgramaPresupuestal);
                // When the budget program is absent, a placeholder record with a fixed name and
                // IsEliminado = false is added so that proyectos can still be built for the key.
                if (_listProgramasPresupuestales == null || _listProgramasPresupuestales.Count < 1)
                {
                    mensajeLog = mensajeLog + "no existen programaspresupuestales " + claveprogramaspresupuestales + "\n";

                    // The placeholder keeps the padded key, so the next lookup of the same key
                    // finds it.
                    ProgramaPresupuestal save = new ProgramaPresupuestal();
                    save.ClaveProgramaPresupuestal = claveprogramaspresupuestales;
                    save.NombreProgramaPresupuestal = "No Existe En el Catalogo General";
                    save.IsEliminado = false;
                    var resp = progrpresupBc.EntityContext.Set<ProgramaPresupuestal>().Add(save);
                    if (resp.IdProgramaPresupuestal < 0)
                    {
                        mensajeLog = mensajeLog + "no se pudo guardar programas presupuestales con clave:" + claveprogramaspresupuestales + ",en metodo CodigosGeneradosAntesTraspaso\n";
                    }
                    else
                    {
                        _listProgramasPresupuestales.Add(resp);
                    }
                }
                #endregion

            #region  programascxeje(programasxejexplansectorial)
                // Nested loops over ejes and planes, then modalidades and beneficiarios, then
                // budget programs. With one match at each level, the body runs once; with several,
                // every combination is visited.
                foreach (var eje in _listEjes)
                {

                    foreach (var plan in _listPlanes)
                    {

                        // Program key and name are concatenations. For eje "3" named "X" and plan
                        // "2" named "Y", the key is "32" and the name is "X-Y".
                        string claveprograma = eje.ClaveEje + plan.ClavePlansectorial;
                        string nombreProgram = eje.NombreEje + "-" + plan.NombrePlansectorial;

                        Expression<Func<Programa, bool>> presupuestoPredicateprograma = PredicateBuilder.True<Programa>();
                        presupuestoPredicateprograma = PredicateBuilder.And<Programa>(presupuestoPredicateprograma, ent => ent.ClavePrograma.Equals(claveprograma));
                    
                        // The list is not cleared before this lookup, so Count < 1 holds only
                        // while no program at all has been loaded on this instance.
                        probc.ToSelectAll(order => order.IdPrograma, BindingListacgProgramas, presupuestoPredicateprograma);
                        if (_listProgramas.Count < 1)
                        {

                            Programa saveProgramas = new Programa
                            {
                                ClavePrograma = claveprograma,
                                NombrePrograma = nombreProgram,
                            };
                            var resPrograma = probc.EntityContext.Set<Programa>().Add(saveProgramas);
                            if (resPrograma.IdPrograma < 0)
                            {
                                mensajeLog = mensajeLog + "no se pudo guardar programa con nombre de programa \n" ;
                    
                            }
                            else
                            {
                                _listProgramas.Add(resPrograma);
                            }
                    
                        }
                        #endregion

                        #region SP_Crea_SubprogramasxProgramaxClaveSubprogramaxNombreSubprograma
                        // Subprogramas are looked up and created per modalidad and beneficiario
                        // pair, within the current eje and plan pass.
                        foreach (var Mod in _listModalidades)
                        {
                            foreach (var Ben in _listBeneficiarios)
                            {
                                // Key and name are concatenated as with programs. Modalidad "O"
                                // and beneficiario "5" give the key "O5".
                                string clavesubprograma = Mod.ClaveModalidad +Ben.ClaveBeneficiario;
                                string nombresubprograma = Mod.NombreModalidad + "-" + Ben.NombreBeneficiario;
                        
                                // Cleared before each lookup, so [0] below refers to the
                                // subprograma of this pair and not to an earlier one.
                                _listSubprogramas.Clear();
                                Expression<Func<SubPrograma, bool>> presupuestoPredicatesubPrograma = PredicateBuilder.True<SubPrograma>();
                                presupuestoPredicatesubPrograma = PredicateBuilder.And<SubPrograma>(presupuestoPredicatesubPrograma, ent => ent.ClaveSubprograma.Equals(clavesubprograma));
                                // The subprograma is matched and created under _listProgramas[0],
                                // the first program in the list. The eje and plan pair of the
                                // current pass is not used to pick it.
                                long idpro = _listProgramas[0].IdPrograma;
                                presupuestoPredicatesubPrograma = PredicateBuilder.And<SubPrograma>(presupuestoPredicatesubPrograma, ent => ent.ProgramaRefId.Equals(idpro));
                                submmm.ToSelectAll(order => order.IdSubprograma, BindingListacgSubProgramas, presupuestoPredicatesubPrograma);
                        
                                // The list was just cleared, so only the current lookup decides
                                // whether a new subprograma is added.
                                if ( _listSubprogramas== null ||_listSubprogramas.Count == 0)
                                {
                                    SubPrograma saveSubprograma = new SubPrograma
                                    {
                                        ProgramaRefId = _listProgramas[0].IdPrograma,
                                        ClaveSubprograma = clavesubprograma,
                                        NombreSubprograma = nombresubprograma,

                                    };
                                    var resSubprograma = submmm.EntityContext.Set<SubPrograma>().Add(saveSubprograma);
                                    // Only a non-negative id puts the new subprograma into the
                                    // list. After a failed save the list stays empty, and reading
                                    // [0] in the proyecto loop throws; the catch logs that.
                                    if (resSubprograma.IdSubprograma >= 0)
                                    {
                                        _listSubprogramas.Add(resSubprograma);
                                    }
                            
                                    if (resSubprograma.IdSubprograma < 0)
                                    {
                                        mensajeLog =mensajeLog+ "no se pudo guardar sub programa con nombre "+nombresubprograma+" \n";
                             
                                    }                            
                                }
                                #endregion
                                #region SP_Crea_ProyectosxSubprogramaxProgramaPresupuestal
                                // Proyectos are keyed by the budget program key and are matched
                                // together with the subprograma id. The same key can therefore
                                // exist once under each subprograma.
                                foreach (var programaPre in _listProgramasPresupuestales)
                                {

                                    string claveProgramapresupuestal = programaPre.ClaveProgramaPresupuestal;
                                    string NomnbreProgramaPre = programaPre.NombreProgramaPresupuestal;
                    
                                    // Cleared so that the lookup below decides by itself whether
                                    // this proyecto exists.
                                    _listProyectos.Clear();
                                    Expression<Func<Proyecto, bool>> presupuestoPredicatProyecto = PredicateBuilder.True<Proyecto>();
                                    presupuestoPredicatProyecto = PredicateBuilder.And<Proyecto>(presupuestoPredicatProyecto, ent => ent.ClaveProyecto.Equals(claveProgramapresupuestal));
                                    // The proyecto is tied to the first subprograma in the list.
                                    // A subprograma added just above is put into the list first.
                                    long idsubpro = _listSubprogramas[0].IdSubprograma;
                                    presupuestoPredicatProyecto = PredicateBuilder.And<Proyecto>(presupuestoPredicatProyecto, ent => ent.SubProgramaRefId.Equals(idsubpro));                    
                                    objpro.ToSelectAll(order => order.IdProyecto, BindingListacgProyectos, presupuestoPredicatProyecto);
                                    if (_listProyectos==null||_listProyectos.Count == 0)
                                    {
                                        // The new proyecto takes the budget program's key and
                                        // name. A failed save is logged with the program,
                                        // subprograma, name and key.
                                        Proyecto saveProyecto = new Proyecto
                                        {
                                            SubProgramaRefId = _listSubprogramas[0].IdSubprograma,
                                            ClaveProyecto = claveProgramapresupuestal,
                                            NombreProyecto = NomnbreProgramaPre,

                                        };                       
                                        var resProyecto = objpro.EntityContext.Set<Proyecto>().Add(saveProyecto);
                                        if (resProyecto.IdProyecto < 0)
                                        {
                                            mensajeLog = mensajeLog+"no se pudo guardar proyecto con id de programa :" + _listProgramas[0].IdPrograma + ",id de sub programa:" + _listSubprogramas[0].IdSubprograma + ",nombre de proyecto:" + NomnbreProgramaPre + ",clave de proyecto:" + claveProgramapresupuestal + "\n";
                                        }
                                    }
                                }
                                #endregion
                            }
                        }
                    }
                }
            }
            catch (Exception EX)
            {
                // Exceptions end the whole build. Records added before the failure stay added, and
                // the message is returned with the log instead of being thrown.
                mensajeLog =mensajeLog+  EX.Message;
            }
            return mensajeLog;
        }
        #region
        /// <summary>
        /// Callback that appends found ejes to _listEjes. Like the others, it ignores p and the ref
        /// arguments.
        /// </summary>
        private void BindingListacgEjes(float p, IEnumerable<Eje> cgEjes, ref bool breakbind, ref int totalrow)
        {
            _listEjes.AddRange(cgEjes);
        }
        private void BindingListacgModalidades(float p, IEnumerable<Modalidad> cgModalidades, ref bool breakbind, ref int totalrow)
        {
            _listModalidades.AddRange(cgModalidades);
        }
        private void BindingListacgBeneficiarios(float p, IEnumerable<Beneficiario> cgBeneficiarios, ref bool breakbind, ref int totalrow)
        {
            _listBeneficiarios.AddRange(cgBeneficiarios);
        }
        private void BindingListacgPlanSectoriales(float p, IEnumerable<PlanSectorial> cgPlanSectoriales, ref bool breakbind, ref int totalrow)
        {
            _listPlanes.AddRange(cgPlanSectoriales);
        }
        private void BindingListacgProgramaPresupuestales(float p, IEnumerable<ProgramaPresupuestal> cgProgramaPresupuestales, ref bool breakbind, ref int totalrow)
        {
            _listProgramasPresupuestales.AddRange(cgProgramaPresupuestales);
        }
        /// <summary>
        /// Callback that appends found funciones to _listFunciones. Only
        /// CodigosGeneradosAntesTraspasoEstructura uses it.
        /// </summary>
        private void BindingListacgFunciones(float p, IEnumerable<Funcion> cgFunciones, ref bool breakbind, ref int totalrow)
        {
            _listFunciones.AddRange(cgFunciones);
        }
        private void BindingListacgProgramas(float p, IEnumerable<Programa> cgProgramas, ref bool breakbind, ref int totalrow)
        {
            _listProgramas.AddRange(cgProgramas);
        }
        private void BindingListacgSubProgramas(float p, IEnumerable<SubPrograma> cgSubProgramas, ref bool breakbind, ref int totalrow)
        {
            _listSubprogramas.AddRange(cgSubProgramas);
        }
        private void BindingListacgProyectos(float p, IEnumerable<Proyecto> cgProyectos, ref bool breakbind, ref int totalrow)
        {
            _listProyectos.AddRange(cgProyectos);
        }
        #endregion

        /// <summary>
        /// Lookup-only counterpart of CodigosGeneradosAntesTraspaso, with a funcion check added. It
        /// looks up the eje, plan, modalidad, beneficiario, budget program and funcion keys and
        /// logs each one it cannot find. It creates nothing, and its messages end with "\r \n".
        /// Exceptions are caught and appended, and the log is returned.
        /// </summary>
        public string CodigosGeneradosAntesTraspasoEstructura(ReportDescription delegadoReport, string claveje, string claveplansectorial, string clavemodalidad, string clavebeneficiario, string claveprogramaspresupuestales, string lcClaveFuncion, EntityContext context)
        {
            EjeBc ejebc = new EjeBc(context);
            ModalidadBc modbc = new ModalidadBc(context);
            BeneficiarioBc beneficiariobc = new BeneficiarioBc(context);
            PlanSectorialBc plabc = new PlanSectorialBc(context);
            ProgramaPresupuestalBc progrpresupBc = new ProgramaPresupuestalBc(context);
            mensajeLog = "";
            try
            {
                #region carga beneficiario,modalidad,programapresupuestales,plansectoriales,eje
                Expression<Func<Eje, bool>> presupuestoPredicate = PredicateBuilder.True<Eje>();
                presupuestoPredicate = PredicateBuilder.And<Eje>(presupuestoPredicate, ent => ent.ClaveEje.Equals(claveje));
                ejebc.ToSelectAll(order => order.IdEje, BindingListacgEjes, presupuestoPredicate);
                if (_listEjes.Count < 1)
                {
                    mensajeLog = mensajeLog + "no se encontro eje con clave:" + claveje + "\r \n";
                }
                Expression<Func<PlanSectorial, bool>> presupuestoPredicatex = PredicateBuilder.True<PlanSectorial>();
                presupuestoPredicatex = PredicateBuilder.And<PlanSectorial>(presupuestoPredicatex, ent => ent.ClavePlansectorial.Equals(claveplansectorial));
                plabc.ToSelectAll(order => order.IdPlansectorial, BindingListacgPlanSectoriales, presupuestoPredicatex);
                if (_listPlanes.Count < 1)
                {
                    mensajeLog = mensajeLog + "no se encontro plan con clave:" + claveplansectorial + "\r \n";
                }
                Expression<Func<Modalidad, bool>> presupuestoPredicateModalidad = PredicateBuilder.True<Modalidad>();
                // Same rule as the Traspaso method: a modalidad key of "0" is searched as "O".
                string mod = clavemodalidad == "0" ? "O" : clavemodalidad;
                presupuestoPredicateModalidad = PredicateBuilder.And<Modalidad>(presupuestoPredicateModalidad, ent => ent.ClaveModalidad.Equals(mod));
                modbc.ToSelectAll(order => order.IdModalidad, BindingListacgModalidades, presupuestoPredicateModalidad);
                if (_listModalidades == null || _listModalidades.Count < 1)
                {
                    mensajeLog = mensajeLog + "no existen modalidades con clave:" + clavemodalidad + "\r \n";
                }
                Expression<Func<Beneficiario, bool>> presupuestoPredicatebeneficiario = PredicateBuilder.True<Beneficiario>();
                presupuestoPredicatebeneficiario = PredicateBuilder.And<Beneficiario>(presupuestoPredicatebeneficiario, ent => ent.ClaveBeneficiario.Equals(clavebeneficiario));
                beneficiariobc.ToSelectAll(order => order.IdBeneficiario, BindingListacgBeneficiarios, presupuestoPredicatebeneficiario);
                if (_listBeneficiarios == null || _listBeneficiarios.Count < 1)
                {
                    mensajeLog = mensajeLog + "no existen beneficiaros con clave:" + clavebeneficiario + "\r \n";
                }
                // Same padding rule: keys from 2 through 99 become three digits before the lookup,
                // and a non-numeric key throws a FormatException that ends up in the log.
                if (Convert.ToInt32(claveprogramaspresupuestales) < 100 && Convert.ToInt32(claveprogramaspresupuestales) > 1)
                {
                    claveprogramaspresupuestales = claveprogramaspresupuestales.PadLeft(3, '0');
                }
                Expression<Func<ProgramaPresupuestal, bool>> presupuestoPredicateProgramaPresupuestal = PredicateBuilder.True<ProgramaPresupuestal>();
                presupuestoPredicateProgramaPresupuestal = PredicateBuilder.And<ProgramaPresupuestal>(presupuestoPredicateProgramaPresupuestal, ent => ent.ClaveProgramaPresupuestal.Equals(claveprogramaspresupuestales));
                progrpresupBc.ToSelectAll(order => order.IdProgramaPresupuestal, BindingListacgProgramaPresupuestales, presupuestoPredicateProgramaPresupuestal);
                if (_listProgramasPresupuestales == null || _listProgramasPresupuestales.Count < 1)
                {
                    mensajeLog = mensajeLog + "no existen programaspresupuestales con clave:" + claveprogramaspresupuestales + "\r \n";
                }

                Expression<Func<Funcion, bool>> presupuestoPredicateFuncion = PredicateBuilder.True<Funcion>();
                presupuestoPredicateFuncion = PredicateBuilder.And<Funcion>(presupuestoPredicateFuncion, ent => ent.ClaveFuncion.Equals(lcClaveFuncion));
                // The FuncionBc is built inline because it serves only this lookup. Results go to
                // _listFunciones.
                new FuncionBc(context).ToSelectAll(order => order.IdFuncion, BindingListacgFunciones, presupuestoPredicateFuncion);

                if (_listFunciones == null || _listFunciones.Count < 1)
                {
                    mensajeLog = mensajeLog + "no existen funciones con clave: " + lcClaveFuncion + "\r \n";
                }

                #endregion
            }
            catch (Exception ex)
            {
                mensajeLog = mensajeLog + ex.Message;
            }
            return mensajeLog;
        }

        /// <summary>
        /// Subprograma lookup buffer. CodigosGeneradosAntesTraspaso clears it before each lookup,
        /// so its [0] entry belongs to the current modalidad and beneficiario pair.
        /// </summary>
        List<SubPrograma> _listSubprogramas = new List<SubPrograma>();
        /// <summary>
        /// Public two-argument callback that appends subprogramas to the same buffer as
        /// BindingListacgSubProgramas.
        /// </summary>
        public void BindDataTableSubprogramasProgress(float porcent, IEnumerable<SubPrograma> tableBind)
        {
            _listSubprogramas.AddRange(tableBind);
        }
        /// <summary>
        /// Proyecto lookup buffer. It is cleared before each proyecto lookup.
        /// </summary>
        List<Proyecto> _listProyectos = new List<Proyecto>();
        /// <summary>
        /// Public callback that appends proyectos to the same buffer as BindingListacgProyectos.
        /// </summary>
        public void BindDataTableProyectosProgress(float porcent, IEnumerable<Proyecto> tableBind)
        {
            _listProyectos.AddRange(tableBind);
        }
        /// <summary>
        /// The lists from here down are never cleared. They collect every row loaded through their
        /// callbacks for the life of the instance, and index [0] in the methods above means the
        /// first row loaded.
        /// </summary>
        List<Entidad> _listEntidades = new List<Entidad>();
        List<Modalidad> _listModalidades = new List<Modalidad>();
        List<Beneficiario> _listBeneficiarios = new List<Beneficiario>();
        List<PlanSectorial> _listPlanes = new List<PlanSectorial>();
        List<ProgramaPresupuestal> _listProgramasPresupuestales = new List<ProgramaPresupuestal>();
        List<Organizacion> _listOrganizaciones = new List<Organizacion>();
        List<TipoOrganismo> _listTipoOrganismos = new List<TipoOrganismo>();
        List<Eje> _listEjes = new List<Eje>();
        List<Funcion> _listFunciones = new List<Funcion>();
        List<Sector> _listSectores = new List<Sector>();
        List<Dependencia> _listDependencias = new List<Dependencia>();
        List<Organismo> _listOrganismos = new List<Organismo>();
        List<Programa> _listProgramas = new List<Programa>();

        /// <summary>
        /// Loads the generated budget codes through CargarPresupuestoManagement, saves each of
        /// them, and returns the loaded list for FPresupuestoInicial. It appends to the log without
        /// resetting it. Exceptions are appended to the log and are not rethrown.
        /// </summary>
        public List<CargarPresupuesto> CodigoGenerado5(MySqlConnection connection = null,
           MySqlTransaction transaction = null)
        {
            // Starts as an empty list, so if the select throws, the caller gets an empty list.
            List<CargarPresupuesto> listaenflujo = new List<CargarPresupuesto>();
            CargarPresupuestoManagement cuentaContableManagement = new CargarPresupuestoManagement();
            try
            {

                // The connection and transaction are passed along, so the select and the saves
                // below run on the caller's connection.
                listaenflujo = cuentaContableManagement.ToSelectAllByCodigoPresupuestal(EmpresaSingleton.GetConnectionStringCgMysql(), 200, connection:connection, transaction:transaction);
                if (listaenflujo == null || listaenflujo.Count < 1)
                {
                    mensajeLog += "no hay codigos presupuestales generados en vw3_ppto\n";
                }
                // If the select returned null, this foreach throws a NullReferenceException. The
                // catch logs it and the method returns null.
                foreach (var cta in listaenflujo)
                {
                    // A result below 1 counts as a failed save. The log line uses the row's
                    // ToString.
                    var save = cuentaContableManagement.ToSave(EmpresaSingleton.GetConnectionStringCgMysql(), cta, connection:connection, transaction:transaction);
                    if (save < 1)
                    {
                        mensajeLog = mensajeLog + "no se pudo guardar codigo presupuestal:"+cta+"\n";
                    }
                }
            }
            catch (Exception ex)
            {
                mensajeLog = mensajeLog + ex.Message;
            }
            return listaenflujo;

        }

        /// <summary>
        /// Runs the initial-budget load as a fixed chain of steps, all on the given connection and
        /// transaction. It merges the incoming codes into presupuesto inicial, creates codigos
        /// presupuestales from them, runs a series of updates and saves driven by further selects,
        /// writes an Enero period per work center, fills missing years, and marks ppto row idppto
        /// as loaded. listaUpdateIdReferenciaCentrosTrabajos only decides when extra center lookups
        /// run. Any exception is wrapped in a new Exception and thrown.
        /// </summary>
        public void FPresupuestoInicial(List<MetodosCargaPresupuesto.VariablesCentrosTrabajos> listaUpdateIdReferenciaCentrosTrabajos, List<CargarPresupuesto> cargarpresupuesto, long idppto,MySqlConnection connection=null,MySqlTransaction transaction=null)
        {
            PresupuestoInicialManagement presupuestoinicial = new PresupuestoInicialManagement();
            CodigoPresupuestalManagement codigopresupuestal = new CodigoPresupuestalManagement();
            FuncionesCentroTrabajoManagement funcioncentrotrabajos = new FuncionesCentroTrabajoManagement();
            ProyectosCentrosTrabajosManagement proyectoscentrostrabajos = new ProyectosCentrosTrabajosManagement();
            PartidasCentrosTrabajosManagement partidascentrostrabajos = new PartidasCentrosTrabajosManagement();
            PresupuestoManagement presupuesto = new PresupuestoManagement();
            CentrosTrabajosManagement centrostrabajos = new CentrosTrabajosManagement();
            PeriodoManagement periodo = new PeriodoManagement();
            MetodosFunciones MT = new MetodosFunciones();
            try
            {
                // A null list passes this check and then fails in the foreach. That failure
                // reaches the catch and is rethrown wrapped.
                if (cargarpresupuesto == null || cargarpresupuesto.Count < 0)
                {
                    mensajeLog = mensajeLog + "no existen codigos presupuestales en vw3_ppto \n";
                }
                // Step 1: each incoming code is copied into a PresupuestoInicial holding the
                // twelve monthly amounts, the total and the reference ids.
                foreach (var codigo in cargarpresupuesto)
                {
                    PresupuestoInicial save = new PresupuestoInicial();
                    save.Codigopresupuestal = codigo.Codigopresupuestal;
                    save.Ene = codigo.Ene;
                    save.Feb = codigo.Feb;
                    save.Mar = codigo.Mar;
                    save.Abr = codigo.Abr;
                    save.May = codigo.May;
                    save.Jun = codigo.Jun;
                    save.Jul = codigo.Jul;
                    save.Ago = codigo.Ago;
                    save.Sep = codigo.Sep;
                    save.Oct = codigo.Oct;
                    save.Nov = codigo.Nov;
                    save.Dic = codigo.Dic;
                    save.Suma = codigo.Suma;
                    save.Idcentrostrabajos = codigo.idcentrostrabajos;
                    save.Idfuncion = codigo.idfuncion;
                    save.Idproyecto = codigo.idproyecto;
                    save.Idpartidapresupuestal = codigo.idpartidapresupuestal;
                    save.Idfuentefinanciamiento = codigo.idfuentesfinanciamiento;
                    save.Idtipogasto = codigo.idtipogasto;

                    // Looks for an existing initial-budget row with the same budget code, so that
                    // a repeated code adds to that row rather than creating a second one.
                    var presupuestofinanzas = presupuestoinicial.ToSelectAllPresupuestoParaCrearOActualizar(EmpresaSingleton.GetConnectionStringCgMysql(), save.Codigopresupuestal, 200, connection:connection, transaction:transaction);
                    // Duplicate case. Each month and the total are summed with the stored row. For
                    // example, an incoming Ene of 100 plus a stored Ene of 50 writes 150. A
                    // successful update logs the repeated code.
                    if (presupuestofinanzas.Count > 0)
                    {
                        save.Ene = save.Ene + presupuestofinanzas[0].Ene;
                        save.Feb = save.Feb + presupuestofinanzas[0].Feb;
                        save.Mar = save.Mar + presupuestofinanzas[0].Mar;
                        save.Abr = save.Abr + presupuestofinanzas[0].Abr;
                        save.May = save.May + presupuestofinanzas[0].May;
                        save.Jun = save.Jun + presupuestofinanzas[0].Jun;
                        save.Jul = save.Jul + presupuestofinanzas[0].Jul;
                        save.Ago = save.Ago + presupuestofinanzas[0].Ago;
                        save.Sep = save.Sep + presupuestofinanzas[0].Sep;
                        save.Oct = save.Oct + presupuestofinanzas[0].Oct;
                        save.Nov = save.Nov + presupuestofinanzas[0].Nov;
                        save.Dic = save.Dic + presupuestofinanzas[0].Dic;
                        save.Suma = save.Suma + presupuestofinanzas[0].Suma;
                        bool update = presupuestoinicial.ToUpdate(EmpresaSingleton.GetConnectionStringCgMysql(), save, connection, transaction);
                        if (update)
                        {
                            mensajeLog = mensajeLog + "se sumó codigo presupuestal repetido:" + save.Codigopresupuestal + "\n";
                        }
                    }
                    else
                    {
                        // New code: a result below 1 counts as a failed insert.
                        var submit = presupuestoinicial.ToSave(EmpresaSingleton.GetConnectionStringCgMysql(), save, connection, transaction);
                        if (submit < 1)
                        {
                            mensajeLog = mensajeLog + "no se pudo guardar presupuesto inicial con codigo presupuestal:" + codigo.Codigopresupuestal + "\n";
                        }
                    }
                }
                // Step 2 reads every initial-budget row back, including the rows written in step
                // 1.
                var codigos = presupuestoinicial.ToSelectAll(EmpresaSingleton.GetConnectionStringCgMysql(), 200, connection, transaction);
                if (codigos.Count < 0)
                {
                    mensajeLog = mensajeLog + "no existe presupuesto inicial en base de datos \n";
                }

                // Sized to the number of codes read. Nothing is added to it in the lines that
                // follow.
                List<long> listaUniversoIdPresupuestoInicial = new List<long>(codigos.Count);
                // Each initial-budget row becomes a CodigoPresupuestal with the same reference ids
                // and monthly amounts. It keeps the row's Idcodigopresupuestal as its id.
                foreach (var codpre in codigos)
                {
                    CodigoPresupuestal save = new CodigoPresupuestal();
                    save.FuncionRefId = codpre.Idfuncion;
                    save.CentroTrabajoRefId = codpre.Idcentrostrabajos;
                    save.ProyectoRefId = codpre.Idproyecto;
                    save.PartidapresupuestalRefId = codpre.Idpartidapresupuestal;
                    save.FuenteFinanciamientoRefId = codpre.Idfuentefinanciamiento;
                    save.IdCodigopresupuestal = codpre.Idcodigopresupuestal;
                    save.Ene = codpre.Ene;
                    save.Feb = codpre.Feb;
                    save.Mar = codpre.Mar;
                    save.Abr = codpre.Abr;
                    save.May = codpre.May;
                    save.Jun = codpre.Jun;
                    save.Jul = codpre.Jul;
                    save.Ago = codpre.Ago;
                    save.Sep = codpre.Sep;
                    save.Oct = codpre.Oct;
                    save.Nov = codpre.Nov;
                    save.Dic = codpre.Dic;
                    // The opening balance (Saldo) of the code is the row's total (Suma).
                    save.Saldo = codpre.Suma;
                    var codigo = codigopresupuestal.ToSave(EmpresaSingleton.GetConnectionStringCgMysql(), save, connection, transaction);
                    if (codigo < 0)
                    {
                        mensajeLog = mensajeLog + "no se pudo guardar codigo presupuestal :" + codpre.Idcodigopresupuestal + "\n";
                    }
                } 

                // Step 3 saves back, unchanged, each initial-budget row returned by this select. A
                // false result is logged per code.
                var listaPresupuestoInicial = presupuestoinicial.ToSelectAllPresupuestoParaUpdateConCamposCodigopresupuestal(EmpresaSingleton.GetConnectionStringCgMysql(), 1500, connection, transaction);
                if (listaPresupuestoInicial.Count < 0)
                {
                    mensajeLog = mensajeLog + "no se encontro presupuesto para actualizar \n";
                }
                foreach (var presupuestoInicial in listaPresupuestoInicial)
                {
                    var save = presupuestoinicial.ToUpdate(EmpresaSingleton.GetConnectionStringCgMysql(), presupuestoInicial, connection, transaction);
                    if (!save)
                    {
                        mensajeLog = mensajeLog + "no se pudo actualizar codigo presupuestal :" + presupuestoInicial.Codigopresupuestal + "\n";
                    }
                }

                // Step 4 updates budget codes with the rows this select returns. The null check
                // protects only this loop.
                var listaActualizaCodigosNom = codigopresupuestal.ToSelectAllVwCodigoPresupuestalesUpdate(EmpresaSingleton.GetConnectionStringCgMysql(), 200, connection, transaction);
                if (listaActualizaCodigosNom.Count < 0)
                {
                    mensajeLog = mensajeLog + "no se encontro nada en codigo presupuestal\n";
                }
                if (listaActualizaCodigosNom != null)
                {
                    foreach (var item in listaActualizaCodigosNom)
                    {
                        bool actualiza = codigopresupuestal.ToUpdate(EmpresaSingleton.GetConnectionStringCgMysql(), item, connection, transaction);
                        if (!actualiza)
                        {
                            mensajeLog = mensajeLog + " no se pudo actualizar codigo presupuestal:" + item.CodigoPresupuestalFinanzas + "\n";
                        }
                    }
                }

                // Step 5 saves each funcion and work-center row exactly as the select returns it.
                // A negative result is logged without a line break.
                var funcioncentrotrabajo = funcioncentrotrabajos.ToSelectAll(EmpresaSingleton.GetConnectionStringCgMysql(), 200, connection, transaction);
                if (funcioncentrotrabajo.Count < 0)
                {
                    mensajeLog = mensajeLog + "no se encontraron funciones centros de trabajo en vw_codigopresupuestal. \n";
                }
                foreach (var funcioncentrotrabajo1 in funcioncentrotrabajo)
                {

                    long save = funcioncentrotrabajos.ToSave(EmpresaSingleton.GetConnectionStringCgMysql(), funcioncentrotrabajo1, connection, transaction);
                    if (save < 0)
                    {
                        mensajeLog = mensajeLog + "no se pudo guardar funcion " + funcioncentrotrabajo1.NombreFuncion;
                    }
                } 

                // Step 6 saves each proyecto and work-center row. Before the save, any Excel
                // center whose key matches the proyecto code leads to a lookup of that center. The
                // lookup result is only checked for logging, and the save happens whether or not a
                // key matched.
                var proyectocentrotrabajos = proyectoscentrostrabajos.ToSelectAll(EmpresaSingleton.GetConnectionStringCgMysql(), 200, connection, transaction);
                if (proyectocentrotrabajos.Count < 0)
                {
                    mensajeLog = mensajeLog + "no se encontraron proyectos centros trabajo vw_codigopresupuestal. \n";
                }
                foreach (var proyectocentrotrabajo in proyectocentrotrabajos)
                { 
                    foreach (var centroTrabajoExcel in listaUpdateIdReferenciaCentrosTrabajos)
                    {
                        // Compares the proyecto code with seven characters taken from position 3
                        // of the Excel center key. For a key "ABCDEFGHIJ" that is "DEFGHIJ". Every
                        // Clave must be at least ten characters long, or Substring throws and the
                        // whole method fails.
                        if (proyectocentrotrabajo.Codeproy.Equals(centroTrabajoExcel.Clave.Substring(3, 7)))
                        {
                            var centrosProyecto = centrostrabajos.ToSelectAllByIdCentroTrabajo(EmpresaSingleton.GetConnectionStringCgMysql(), proyectocentrotrabajo.IdCentroTrabajo, 200, connection, transaction);
                            if (centrosProyecto.Count < 0)
                            {
                                mensajeLog = mensajeLog + "no se encontro proyecto con id de centro de trabajo :" + proyectocentrotrabajo.IdCentroTrabajo + ". \n";
                            }
                        }
                    }

                    long save = proyectoscentrostrabajos.ToSave(EmpresaSingleton.GetConnectionStringCgMysql(), proyectocentrotrabajo, connection, transaction);
                    if (save < 0)
                    {
                        mensajeLog = mensajeLog + "no se pudo guardar proyecto :" + proyectocentrotrabajo.NombreProyecto + "\n";
                    }
                }

                // Step 7 copies the partida, funcion, proyecto and center ids of each row into a
                // new PartidasCentrosTrabajos and saves it.
                var partidacentrotrabajootros = partidascentrostrabajos.ToSelectAll(EmpresaSingleton.GetConnectionStringCgMysql(), 200, connection, transaction);
                if (partidacentrotrabajootros.Count < 0)
                {
                    mensajeLog = mensajeLog + "no se encontro codigo presupuestal en vw_codigopresupuestal. \n";
                }
                foreach (var partidacentrotrabajo in partidacentrotrabajootros)
                {
                    PartidasCentrosTrabajos partida = new PartidasCentrosTrabajos();
                    partida.Idpartidapresupuestal = partidacentrotrabajo.Idpartidapresupuestal;
                    partida.Idfuncion = partidacentrotrabajo.Idfuncion;
                    // Same seven-character key comparison as in step 6. A match only triggers a
                    // center lookup used for logging, and the partida is saved in every case.
                    foreach (var centroTrabajoExcel in listaUpdateIdReferenciaCentrosTrabajos)
                    {
                        if (partidacentrotrabajo.CodeProyecto.Equals(centroTrabajoExcel.Clave.Substring(3, 7)))
                        {
                            var centrosPartida = centrostrabajos.ToSelectAllByIdCentroTrabajo(EmpresaSingleton.GetConnectionStringCgMysql(), partidacentrotrabajo.Idcentrostrabajos, 200, connection, transaction);
                            if (centrosPartida.Count < 0)
                            {
                                mensajeLog = mensajeLog + "no se encontro centros trabajo con id :" + partidacentrotrabajo.Idcentrostrabajos + "\n";
                            }
                        }
                    }
                    partida.Idproyecto = partidacentrotrabajo.Idproyecto;
                    partida.Idcentrostrabajos = partidacentrotrabajo.Idcentrostrabajos;
                    long save = partidascentrostrabajos.ToSave(EmpresaSingleton.GetConnectionStringCgMysql(), partida, connection, transaction);
                    if (save < 0)
                    {
                        mensajeLog = mensajeLog + "no se pudo guardar partida :" + partidacentrotrabajo.Clavepartidapresupuestal + "\n";
                    }
                } 

                // Step 8 turns each initial budget row into a Presupuesto with its center, budget
                // code and monthly amounts.
                var presupuestoins = presupuestoinicial.ToSelectAllPresupuesto(EmpresaSingleton.GetConnectionStringCgMysql(), 200, connection, transaction);
                if (presupuestoins.Count < 0)
                {
                    mensajeLog = mensajeLog + "no se encontro presupuesto de inicio. \n";
                }
                foreach (var presup in presupuestoins)
                {
                    Presupuesto save = new Presupuesto();
                    save.IdCentroTrabajo = presup.Idcentrostrabajos;
                    save.IdCodigopresupuestal = presup.Idcodigopresupuestal;
                    // The budget type is taken from the row's expense type id (Idtipogasto).
                    save.IdTipopresupuesto = presup.Idtipogasto;
                    save.ene = presup.Ene;
                    save.feb = presup.Feb;
                    save.mar = presup.Mar;
                    save.abr = presup.Abr;
                    save.may = presup.May;
                    save.jun = presup.Jun;
                    save.jul = presup.Jul;
                    save.ago = presup.Ago;
                    save.sep = presup.Sep;
                    save.oct = presup.Oct;
                    save.nov = presup.Nov;
                    save.dic = presup.Dic;
                    long guardapresupuestoinicial = presupuesto.ToSave(EmpresaSingleton.GetConnectionStringCgMysql(), save, connection, transaction);
                    if (guardapresupuestoinicial < 0)
                    {
                        mensajeLog = mensajeLog + "no se pudo guardar presupuesto inicial"+presup.Idcodigopresupuestal+"\n";
                    }
                } 

                // Step 9 applies a second round of budget-code updates from this select.
                var listCodigoPre = codigopresupuestal.ToSelectAllCodigoPresupuestalsVwCodigoPresupuestales(EmpresaSingleton.GetConnectionStringCgMysql(), 200, connection, transaction);
                if (listCodigoPre.Count < 0)
                {
                    mensajeLog = mensajeLog + "no se encontro codigo presupuestal. \n";
                }
                foreach (var codprep in listCodigoPre)
                { 
                    bool actualizafinanzas = codigopresupuestal.ToUpdate(EmpresaSingleton.GetConnectionStringCgMysql(), codprep, connection, transaction);
                    if (!actualizafinanzas)
                    {
                        mensajeLog = mensajeLog + "no se pudo actualizar codigo presupuestal " + codprep.CodigoPresupuestalFinanzas + "\n";
                    }
                }

                // Step 10 opens a period for each work center this select returns.
                var listCentrostrabajoMes = periodo.selectAllCentrosTrabajoMesInicial(EmpresaSingleton.GetConnectionStringCgMysql(), connection, transaction);
                if (listCentrostrabajoMes.Count < 0)
                {
                    mensajeLog = mensajeLog + "no se encontro codigo presupuestal . \n";
                }
                foreach (var centrostarbajomes in listCentrostrabajoMes)
                {
                    // Each period is January (IdMes 1, "Enero") of the year the client machine's
                    // clock reports when the line runs.
                    Periodo save = new Periodo();
                    save.IdCentrosTrabajo = centrostarbajomes.IdCentrosTrabajo;
                    save.Mes = "Enero";
                    save.IdMes = 1;
                    save.Anio = DateTime.Now.Year;
                    long guarda = periodo.ToSave(EmpresaSingleton.GetConnectionStringCgMysql(), save, connection, transaction);
                    if (guarda < 0)
                    {
                        mensajeLog = mensajeLog + "no se guardo perido con id de centro de trabajo :" + save.IdCentrosTrabajo + "\n";
                    }
                }

                                // Loads the budget codes used for charges and credits through the
                                // same connection and transaction.
                                List<CodigoPresupuestal> cargosabonos = codigopresupuestal.
                                    SelectAllCodigopresupuestalParaCargosAbonos(EmpresaSingleton.GetConnectionStringCgMysql(),connection,transaction);

                // Fills a null anio with the database server's current year, YEAR(NOW()). Here the
                // year comes from the server's clock rather than the client's. This command and
                // the next one use connection directly, so an open connection is required even
                // though the parameter defaults to null.
                var queryUpdateCuentasCelulas =
                new MySqlCommand("UPDATE cuentacontablecentrostrabajos SET anio=YEAR(NOW()) WHERE ISNULL(anio)", connection);
                // When a transaction is given, the command is rebuilt with it so the statement
                // runs inside that transaction.
                if (transaction != null)
                    queryUpdateCuentasCelulas = new MySqlCommand("UPDATE cuentacontablecentrostrabajos SET anio=YEAR(NOW()) WHERE ISNULL(anio)", connection, transaction);
                queryUpdateCuentasCelulas.ExecuteNonQuery();


                // Final step: sets cargadatos = 1 on ppto row idppto. It runs only if every
                // earlier step finished without an exception.
                var queryPresupuestoInicialPpto 
                    = new MySqlCommand("update ppto set cargadatos=1 Where idppto = @idppto", connection);
                if (transaction != null) 
                       queryPresupuestoInicialPpto = new MySqlCommand("update ppto set cargadatos=1 Where idppto = @idppto", connection, transaction);

                // The id is sent as the @idppto parameter, not written into the SQL text.
                queryPresupuestoInicialPpto.Parameters.AddWithValue("@idppto", idppto);
                queryPresupuestoInicialPpto.ExecuteNonQuery();

            }
            catch (Exception ex)
            {
                // The original exception is concatenated into the new message through its
                // ToString, so its type and stack trace are in the text. It is not attached as the
                // InnerException.
                throw new Exception("No se realizo proceso en el metodo FPresupuestoInicial " + ex);
            }
        }
    }
}
