/*
 * Tests the payroll employee DAO and the travel-commission DAO against a company database. An
 * employee is written with raw SQL into nom_departamento, nom_puesto, nom_persona and
 * nom_empleado. It is then read with NomEmpleadoManagment.ToSelectById, which returns it with its
 * department and position. That employee object goes into each Comision the helper builds, which
 * ComisionesManagment saves, reads, counts by office number and updates. The tests check the saved
 * commission, the refusal of a repeated office number, and the rows left in viat_responsables
 * after an update.
 */
using System;
using System.Collections.Generic;
using Com.TorriVia.Utils;
using pymeClient.entities.dao.Comisiones;
using pymeClient.entities.dao.Nomina;
using pymeClient.entities.orm.empresarial.Comisiones;
using pymeClient.entities.orm.empresarial.Nomina;
using Xunit;

namespace Enterprise.Tests.Database
{
    /// <summary>
    /// Payroll and commissions: an employee of the payroll tables (rows as the payroll module writes them) read with its
    /// department and position; a travel commission saved for that employee, read back; a second one with the same
    /// office number refused.
    /// </summary>
    public class CommissionsTests
    {
        /// <summary>
        /// Every field is fixed except the employee and the office number, so two calls with the
        /// same number build commissions that clash on it.
        /// </summary>
        private static Comision Comision(NomEmpleado empleado, string noOficio)
        {
            return new Comision
            {
                Empleado = empleado, DescripcionEmpleado = empleado.NombreCompleto, DepartamentoEmpleado = "FINANZAS", PuestoEmpleado = "CONTADOR",
                Lugar = "MONTERREY", Inicio = new DateTime(2018, 6, 4), Fin = new DateTime(2018, 6, 6), Motivo = "AUDITORIA", UsuarioRegistro = 1,
                FechaRegistro = new DateTime(2018, 6, 1), UltimaModificacion = new DateTime(2018, 6, 1), NoOficio = noOficio, Zona = "B", Nivel = "2"
            };
        }

        /// <summary>The employee ANA RUIZ of FINANZAS, as the payroll module writes it.</summary>
        private static NomEmpleado Empleado(TestDatabase db)
        {
            // The four inserts run as one batch. LAST_INSERT_ID() in the employee insert is the
            // nom_persona id inserted just before it. The literal 1 for Departamento and Puesto,
            // and the id 1 read next, expect these to be the first rows in their tables.
            db.Query("INSERT INTO nom_departamento (Nombre, Codigo, IsEliminado) VALUES ('FINANZAS', 'FIN', 0);"
                + " INSERT INTO nom_puesto (Descripcion, Nivel, Posicion, IsEliminado) VALUES ('CONTADOR', 2, 1, 0);"
                + " INSERT INTO nom_persona (Nombre, ApellidoPaterno, NombreCompleto, CURP, IsEliminado) VALUES ('ANA', 'RUIZ', 'ANA RUIZ', 'RUXA800101MDFZZN09', 0);"
                + " INSERT INTO nom_empleado (IdPersona, Codigo, Nss, RFC, Departamento, Puesto, SalarioDiario, IsActivo)"
                + " VALUES (LAST_INSERT_ID(), 'E-7', '12345678901', 'RUXA800101AB1', 1, 1, 450.5, 1)");
            // The employee is read back through the DAO so the commission gets the same object,
            // department and position filled in, that the module would use.
            return new NomEmpleadoManagment().ToSelectById(db.ConnectionString, 1);
        }

        [Fact]
        public void ACommissionIsSavedForAnEmployeeAndReadBack()
        {
            using (var db = TestDatabase.Empresa("commissions"))
            {
                // Same seed rows as the Empleado helper, written inline.
                db.Query("INSERT INTO nom_departamento (Nombre, Codigo, IsEliminado) VALUES ('FINANZAS', 'FIN', 0);"
                    + " INSERT INTO nom_puesto (Descripcion, Nivel, Posicion, IsEliminado) VALUES ('CONTADOR', 2, 1, 0);"
                    + " INSERT INTO nom_persona (Nombre, ApellidoPaterno, NombreCompleto, CURP, IsEliminado) VALUES ('ANA', 'RUIZ', 'ANA RUIZ', 'RUXA800101MDFZZN09', 0);"
                    + " INSERT INTO nom_empleado (IdPersona, Codigo, Nss, RFC, Departamento, Puesto, SalarioDiario, IsActivo)"
                    + " VALUES (LAST_INSERT_ID(), 'E-7', '12345678901', 'RUXA800101AB1', 1, 1, 450.5, 1)");
                NomEmpleado empleado = new NomEmpleadoManagment().ToSelectById(db.ConnectionString, 1);
                Assert.Equal("ANA RUIZ", empleado.NombreCompleto);
                Assert.Equal("FINANZAS", empleado.Departamento.Nombre);
                Assert.Equal("CONTADOR", empleado.Puesto.Descripcion);
                // SalarioDiario, inserted as 450.5, reads back as the decimal 450.5.
                Assert.Equal(450.5m, empleado.SalarioDiario);

                var dao = new ComisionesManagment();
                long id = dao.ToSave(db.ConnectionString, Comision(empleado, "OF-118"));
                Assert.True(id > 0);
                var leidas = new List<Comision>();
                // ToSelectAll hands every commission over in pages through the callback, and only
                // one exists here.
                dao.ToSelectAll(db.ConnectionString, (porcentaje, pagina) => leidas.AddRange(pagina));
                Comision leida = Assert.Single(leidas);
                Assert.Equal("MONTERREY", leida.Lugar);
                // The employee on the commission that was read carries its RFC, so the read brings
                // back the employee's data, not just its id.
                Assert.Equal("RUXA800101AB1", leida.Empleado.Rfc);
                // Counting OF-118 with 0 as the last argument gives 1, the one commission just
                // saved.
                Assert.Equal(1, dao.CountComisionByNoOficio(db.ConnectionString, "OF-118", 0));

                // A second save with OF-118 throws CodeException with the code BK_10_VIAT_001
                // instead of returning an id. The row count after it shows nothing was inserted.
                var repetida = Assert.Throws<CodeException>(() => dao.ToSave(db.ConnectionString, Comision(empleado, "OF-118")));
                Assert.Equal("BK_10_VIAT_001", repetida.Codigo);
                Assert.Equal(1L, Convert.ToInt64(db.Scalar("SELECT COUNT(*) FROM viat_comisiones")));
            }
        }

        /// <summary>
        /// A commission read back and updated without its receipts (Comprobantes null): the responsable added to it
        /// is stored, as the save path stores them.
        /// </summary>
        [Fact]
        public void ACommissionUpdatedWithoutReceiptsKeepsItsNewResponsable()
        {
            using (var db = TestDatabase.Empresa("commissions_responsables"))
            {
                NomEmpleado empleado = Empleado(db);
                var dao = new ComisionesManagment();
                Assert.True(dao.ToSave(db.ConnectionString, Comision(empleado, "OF-119")) > 0);
                var leidas = new List<Comision>();
                dao.ToSelectAll(db.ConnectionString, (porcentaje, pagina) => leidas.AddRange(pagina));
                Comision leida = Assert.Single(leidas);

                // With Comprobantes null, the update gets no receipt list at all. The count below
                // shows the responsables are still written.
                leida.Comprobantes = null;
                // IdEmpleado is set from the employee's IdPersona.
                leida.Responsables.Add(new Responsable { Empleado = empleado, IdEmpleado = empleado.IdPersona, IsComisionado = true });
                Assert.True(dao.ToUpdate(db.ConnectionString, leida));

                // Counts only this commission's rows that have IsComisionado = 1, the one
                // responsable added before the update.
                Assert.Equal(1L, Convert.ToInt64(db.Scalar("SELECT COUNT(*) FROM viat_responsables WHERE Comision = " + leida.IdComision + " AND IsComisionado = 1")));
            }
        }

        /// <summary>
        /// A commission saved with a responsable and then updated as it is (another place): the responsable that the
        /// save wrote is updated, not written a second time.
        /// </summary>
        [Fact]
        public void ACommissionSavedAndUpdatedKeepsOneRowForItsResponsable()
        {
            using (var db = TestDatabase.Empresa("commissions_resp_unico"))
            {
                NomEmpleado empleado = Empleado(db);
                var dao = new ComisionesManagment();
                var comision = Comision(empleado, "OF-120");
                // The responsable is added before the first save, so ToSave writes its row.
                comision.Responsables.Add(new Responsable { Empleado = empleado, IdEmpleado = empleado.IdPersona });
                Assert.True(dao.ToSave(db.ConnectionString, comision) > 0);

                comision.Lugar = "SALTILLO";
                // Only the place changes. The same object, whose IdComision the count below reads,
                // is passed to the update.
                Assert.True(dao.ToUpdate(db.ConnectionString, comision));

                // A count of exactly one row for the commission means the update rewrote the
                // responsable saved by ToSave instead of inserting it again.
                Assert.Equal(1L, Convert.ToInt64(db.Scalar("SELECT COUNT(*) FROM viat_responsables WHERE Comision = " + comision.IdComision)));
            }
        }
    }
}
