/*
 * Runs the machine-id and activation checks only with values they must turn down, so every check
 * is expected to return false. The first test ties GeneraId to the disk serial and the plan type.
 * The second plants wrong codes in every data folder and repeats the checks, so a check that read
 * those files and accepted them would fail. The last test checks the alphabet of generated
 * serials.
 */
using System.IO;
using System.Linq;
using Xunit;

namespace automlib.Tests
{
    /// <summary>The licence and activation checks, tried only with codes they refuse.</summary>
    public class LicenciaTests : ConDatos
    {
        [Fact]
        public void IdDeLaMaquinaVieneDelDisco()
        {
            Classeencriptaydecripta e = new Classeencriptaydecripta();
            string serie = e.GetVolumeSerial();
            // The serial must come from a real implementation, not from an exception's message.
            Assert.DoesNotContain("not implemented", serie.ToLowerInvariant());
            // The id starts with at most the first ten characters of the serial, trimmed and
            // upper-cased. For example, a 12-character serial keeps ten.
            string inicio = (serie.Length > 10 ? serie.Remove(10) : serie).Trim().ToUpper();
            e.TipoPlanilla = 1;
            Assert.StartsWith(inicio, e.GeneraId());
            // Plan type 1 and plan type 2 each append a different fixed suffix, so the id changes
            // with TipoPlanilla.
            Assert.EndsWith("2758496", e.GeneraId());
            e.TipoPlanilla = 2;
            Assert.Equal(inicio + "1582655", e.GeneraId());
        }

        [Fact]
        public void CodigosErradosSeRechazan()
        {
            Cautom c = new Cautom();
            Classeencriptaydecripta e = new Classeencriptaydecripta();
            e.TipoPlanilla = 1;
            Assert.False(e.Probarid("ERRADO", e.GeneraId()));
            Assert.False(c.chekid(1));
            Assert.False(c.chekidCorp());
            Assert.False(c.chekidEducational());
            Assert.False(c.chekidsIGLECRAP());
            Assert.False(c.chekidCorpEducationa());
            Assert.False(c.chekidsALETX());

            // Writes a marker into the cI store, then finds which subfolder of raiz received it,
            // because the store's folder is not exposed under that name.
            c.guardaUnValor_Para_version_Server_en_Directorio_cI("MARCA", "idk");
            string temporal = Directory.GetDirectories(raiz).First(r => File.Exists(Path.Combine(r, "idk"))
                && File.ReadAllText(Path.Combine(r, "idk")).Trim() == "MARCA");
            // Empties idk and idkE so the checks first meet empty codes.
            File.WriteAllText(Path.Combine(temporal, "idk"), "");
            File.WriteAllText(Path.Combine(temporal, "idkE"), "");
            Assert.False(c.chekid(1));
            // Then fills every store with a machine value and a code that must not match it.
            c.guardaUnValor_Para_version_Server_en_Directorio_cI("MAQUINA", "idk");
            c.guardaUnValor_Para_version_Server_en_Directorio_cI("ZZZZ9999", "idkE");
            c.guardaUnValor_Para_version_Server_en_Directorio_c("MAQUINA", "idk");
            c.guardaUnValor_Para_version_Server_en_Directorio_c("ZZZZ9999", "idkE");
            File.WriteAllText(c.DirecionDataI + "idk", "ZZZZ9999");
            File.WriteAllText(c.DirecionDataI + "idkE", "ZZZZ9999");
            File.WriteAllText(c.DirecionData + "idkE", "ZZZZ9999");
            File.WriteAllText(c.DirecionDataI + "idT", "ZZZZ9999");
            Assert.False(c.chekid(1));
            Assert.False(c.chekid(2));
            Assert.False(c.chekidCorp());
            Assert.False(c.chekidEducational());
            Assert.False(c.chekidsIGLECRAP());
            Assert.False(c.chekidCorpEducationa());
            Assert.False(c.chekidsALETX());

            // The domain checks turn down a wrong code, an empty one and null.
            Classdatahandler d = new Classdatahandler();
            Assert.False(d.chekiddomi("ZZZZ9999"));
            Assert.False(d.chekiddomi(""));
            Assert.False(d.chekiddomiEstu("ZZZZ9999"));
            Assert.False(d.chekiddomiEstu(null));
        }

        [Fact]
        public void SerialesDeActivacion()
        {
            Classeencriptaydecripta e = new Classeencriptaydecripta();
            string serial = e.GeneraSerial("ABC");
            Assert.NotEqual("", serial);
            // A serial uses only these ten capital letters, and with no argument the serial is
            // empty.
            Assert.Matches("^[CJEKGHILNO]+$", serial);
            Assert.Equal("", e.GeneraSerial());
        }
    }
}
