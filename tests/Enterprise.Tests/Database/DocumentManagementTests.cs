/*
 * Stores one digital certification and reads it back through a reader that takes a raw WHERE
 * clause. It checks that the original string, the request time to the second, and the requesting
 * login survive the round trip.
 */
using System;
using pymeClient.entities.dao.GestionDocumental;
using pymeClient.entities.orm.empresarial.GestionDocumental;
using Xunit;

namespace Enterprise.Tests.Database
{
    /// <summary>Document management: a digital certification (seal of a document's original string) stored and found by its folio.</summary>
    public class DocumentManagementTests
    {
        [Fact]
        public void ACertificationIsStoredAndFoundByFolio()
        {
            using (var db = TestDatabase.Empresa("documents"))
            {
                var dao = new CertificacionDigitalDao();
                long id = dao.ToSave(db.ConnectionString, new CertificacionDigital
                {
                    Folio = "GD-0042", CadenaOriginal = "||OFICIO|GD-0042|2018-07-02||", FechaPeticion = new DateTime(2018, 7, 2, 9, 15, 0),
                    Sello = "c2VsbG8=", NoCertificado = "30001000000300023708", CertificadoBase64 = "Y2VydGlmaWNhZG8=", UsuarioPeticion = 1, LoginUsuario = "admin"
                });
                Assert.True(id > 0);

                // The clause is appended with its leading space. Exactly one row must match this
                // folio, and the other folio below must match none.
                CertificacionDigital leida = Assert.Single(dao.ToSelectAll(db.ConnectionString, " WHERE Folio = 'GD-0042'"));
                Assert.Equal(id, leida.IdCertificacionDigital);
                Assert.Equal("||OFICIO|GD-0042|2018-07-02||", leida.CadenaOriginal);
                Assert.Equal(new DateTime(2018, 7, 2, 9, 15, 0), leida.FechaPeticion);
                Assert.Equal("admin", leida.LoginUsuario);
                Assert.Empty(dao.ToSelectAll(db.ConnectionString, " WHERE Folio = 'GD-0043'"));
            }
        }
    }
}
