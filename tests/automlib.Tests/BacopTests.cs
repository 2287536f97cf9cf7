/*
 * Tests backup and restore of the data folders for TipoPlanilla 1, 2 and 5, using the temporary
 * server folder from ConDatos as the root for sources and targets. Each test seeds a few
 * one-letter files and backs them up with GuardadArchibosdedata. It then points Servidor at a
 * fresh folder, restores, and reads the contents back to see which subfolders were carried over.
 */
using System.IO;
using Xunit;

namespace automlib.Tests
{
    public class BacopTests : ConDatos
    {
        /// <summary>
        /// Joins the parts under the temporary server folder and creates the folder, so callers can
        /// write into it or pass it as a target at once; creating a folder that already exists is
        /// harmless.
        /// </summary>
        private string Carpeta(params string[] partes)
        {
            string carpeta = Path.Combine(servidor, Path.Combine(partes));
            Directory.CreateDirectory(carpeta);
            return carpeta;
        }

        /// <summary>
        /// Seeds two files in DATA and one in DATASE, each holding a different letter, so the later
        /// asserts can tell which file ended up where.
        /// </summary>
        private void Datos(string origen)
        {
            File.WriteAllText(Path.Combine(Carpeta(origen, "DATA"), "cli.nom"), "n");
            File.WriteAllText(Path.Combine(Carpeta(origen, "DATA"), "cliin.amf"), "i");
            File.WriteAllText(Path.Combine(Carpeta(origen, "DATASE"), "otro.amf"), "o");
        }

        [Fact]
        public void IndividuosSeRespaldanYRestauran()
        {
            Datos("origen");
            Classbacop b = new Classbacop();
            b.TipoPlanilla = 1;
            b.Servidor = Path.Combine(servidor, "origen");
            Assert.True(b.GuardadArchibosdedata(Carpeta("usb")));
            // With TipoPlanilla 1 the backup is expected in a fixed-named subfolder of the target,
            // not in the target itself.
            string respaldo = Path.Combine(servidor, "usb", "BACKUP INDI 2009");
            Assert.Equal("i", File.ReadAllText(Path.Combine(respaldo, "DATA", "cliin.amf")));
            Assert.Equal("o", File.ReadAllText(Path.Combine(respaldo, "DATASE", "otro.amf")));

            b.Servidor = Path.Combine(servidor, "restaurado");
            Assert.True(b.RestaurarDatairectorios(respaldo));
            Assert.Equal("n", File.ReadAllText(Path.Combine(servidor, "restaurado", "DATA", "cli.nom")));
            Assert.Equal("o", File.ReadAllText(Path.Combine(servidor, "restaurado", "DATASE", "otro.amf")));

            b.Servidor = Path.Combine(servidor, "clientes");
            // RestaurarClientes is expected to bring back both DATA files but not the DATASE file.
            Assert.True(b.RestaurarClientes(respaldo));
            Assert.True(File.Exists(Path.Combine(servidor, "clientes", "DATA", "cli.nom")));
            Assert.True(File.Exists(Path.Combine(servidor, "clientes", "DATA", "cliin.amf")));
            Assert.False(File.Exists(Path.Combine(servidor, "clientes", "DATASE", "otro.amf")));
        }

        [Fact]
        public void CorporativasEnSuPropiaCarpeta()
        {
            Datos("origen");
            Classbacop b = new Classbacop();
            b.TipoPlanilla = 2;
            b.Servidor = Path.Combine(servidor, "origen");
            // For TipoPlanilla 2 the chosen folder already carries the backup name. Files are
            // expected directly inside it, with no nested folder of the same name.
            string elegida = Carpeta("usb", "BACKUP CORP 2009");
            Assert.True(b.GuardadArchibosdedata(elegida));
            Assert.True(File.Exists(Path.Combine(elegida, "DATA", "cli.nom")));
            Assert.False(Directory.Exists(Path.Combine(elegida, "BACKUP CORP 2009")));
            b.Servidor = Path.Combine(servidor, "restaurado");
            Assert.True(b.RestaurarDatairectorios(elegida));
            Assert.True(File.Exists(Path.Combine(servidor, "restaurado", "DATASE", "otro.amf")));
        }

        [Fact]
        public void DominaSeRespaldaConSubcarpetas()
        {
            File.WriteAllText(Path.Combine(Carpeta("origen", "Acme"), "co.noc"), "c");
            File.WriteAllText(Path.Combine(Carpeta("origen", "Acme", "PLAN"), "enero.dat"), "p");
            Classbacop b = new Classbacop();
            b.TipoPlanilla = 5;
            b.Servidor = Path.Combine(servidor, "origen");
            Assert.True(b.GuardadArchibosdedata(Carpeta("usb")));
            string respaldo = Path.Combine(servidor, "usb", "BACKUP_DOMINA_2009");
            Assert.Equal("p", File.ReadAllText(Path.Combine(respaldo, "Acme", "PLAN", "enero.dat")));

            // Restore gets the parent usb folder, not BACKUP_DOMINA_2009 itself. The files are
            // expected under a new Classdatahandler's DataDir, not under Servidor.
            Assert.True(b.RestaurarDatairectorios(Path.Combine(servidor, "usb")));
            string datos = new Classdatahandler().DataDir;
            Assert.Equal("c", File.ReadAllText(Path.Combine(datos, "Acme", "co.noc")));
            Assert.Equal("p", File.ReadAllText(Path.Combine(datos, "Acme", "PLAN", "enero.dat")));
        }
    }
}
