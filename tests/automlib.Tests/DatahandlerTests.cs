/*
 * Tests Classdatahandler's storage of companies, employees and typed records under the temporary
 * server folder from ConDatos. Each Guardadata writer is paired with its reader. The tests also
 * check that a local save (empty server) and a server save stay apart.
 */
using System.IO;
using Xunit;

namespace automlib.Tests
{
    public class DatahandlerTests : ConDatos
    {
        private readonly Classdatahandler d = new Classdatahandler();

        [Fact]
        public void CompaniasYEmpleadosSeListan()
        {
            // Underscores in the stored .noc name show up as spaces in the company list, and the
            // extension is left out.
            d.guardacompanyidUnValorI("7", "Acme_Corp.noc", servidor);
            Assert.Equal(new[] { "Acme Corp" }, d.CargalistaCompaniesID(servidor));
            d.guardaCompanyenuso("Acme", "uso.amf");
            Assert.Equal("Acme", d.LeerCompanyenuso("uso.amf"));
            // A missing in-use file reads as an empty string, unlike the record readers, which
            // give null.
            Assert.Equal("", d.LeerCompanyenuso("nunca.amf"));
            Assert.True(d.guardaEmpleadoID("Ana Ruiz", servidor, "Acme"));
            Assert.Equal(new[] { "Ana Ruiz" }, d.CargalistaEmpleados("Acme", servidor));
            Assert.True(d.guardaID3ceros(servidor, "Tres Ceros", "Acme", "x"));
            Assert.Equal(new[] { "Tres Ceros" }, d.Cargalista3ceros(servidor, "Acme"));
            // A company that has no employees lists as null, not as an empty array.
            Assert.Null(d.CargalistaEmpleados("Otra", servidor));
        }

        [Fact]
        public void CompaniaLocalVaAlDataDir()
        {
            d.guardacompanyidUnValorI("7", "Local_SA.noc", "");
            Assert.True(File.Exists(Path.Combine(d.DataDir, "DATACO", "Local_SA.noc")));
            // An empty server puts the file in DataDir's DATACO, and a server of a single space is
            // expected to list that same local company.
            Assert.Equal(new[] { "Local SA" }, d.CargalistaCompaniesID(" "));
        }

        [Fact]
        public void CadaGuardadoSeLeeConSuLector()
        {
            string[] r = { "Juan", "", "123-45-6789" };
            d.GuardadatabinIEmpleado(r, "juan", servidor, "Acme");
            Assert.Equal(r, d.BinRecordLectorIEmpleado("juan", servidor, "Acme"));
            // Names with a trailing \r\n, \n or \r still match the plain name on the other side of
            // each pair below.
            d.Guardadatabin3ceros(r, "tres\r\n", servidor, "Acme");
            Assert.Equal(r, d.BinRecordLector3ceros("tres", servidor, "Acme"));
            d.GuardadatabinIComprovan(r, "Juan Pueblo", servidor, "Acme");
            Assert.Equal(r, d.BinRecordLectorComprobante("Juan Pueblo\n", servidor, "Acme"));
            d.GuardadatabinIw2(r, "w2", servidor, "Acme");
            Assert.Equal(r, d.BinRecordLectorw2("w2", servidor, "Acme"));
            d.GuardadatabinIcompany(r, "co.dat", servidor, "Acme");
            Assert.Equal(r, d.BinRecordLectorICompany("co.dat", servidor, "Acme"));
            d.GuardadataPlanillas(r, "enero 2026", servidor, "Acme");
            Assert.Equal(r, d.BinRecordPlanill("enero 2026", servidor, "Acme"));
            d.GuardadatabinConfig(r, "conf", servidor);
            Assert.Equal(r, d.BinRecordLectorConfig("conf\r", servidor));
            Assert.Null(d.BinRecordLectorIEmpleado("nadie", servidor, "Acme"));
            // FileMode.Open needs the file to exist and FileShare.None needs no other open handle.
            // So this line shows the failed read left nadieEm.tbt in DATAEMP and released it.
            new FileStream(Path.Combine(servidor, "Acme", "DATAEMP", "nadieEm.tbt"), FileMode.Open, FileAccess.ReadWrite, FileShare.None).Close();
            Assert.Null(d.BinRecordPlanill("nunca", servidor, "Acme"));
        }

        [Fact]
        public void GuardadoSinServidorNoSeLeeEnElServidor()
        {
            string[] r = { "a", "b" };
            d.GuardadatabinIEmpleado(r, "local", "", "Acme");
            Assert.Equal(r, d.BinRecordLectorIEmpleado("local", "", "Acme"));
            // A local save is not found under the server. A second local save replaces the first,
            // so only "c" is read back.
            Assert.Null(d.BinRecordLectorIEmpleado("local", servidor, "Acme"));
            d.GuardadatabinIEmpleado(new[] { "c" }, "local", "", "Acme");
            Assert.Equal(new[] { "c" }, d.BinRecordLectorIEmpleado("local", "", "Acme"));
        }
    }
}
