/*
 * Covers the non-UI helpers: CSV import, per-client figure storage, numbers written as words,
 * municipal rate and zip tables, the federal table and the fixed code lists. Each test builds a
 * fresh helper, feeds known input and compares exact strings, so the spacing in the output is part
 * of what is asserted. The figure tests work on files under the shared server folder.
 * ListasYTextoTests needs no data files and does not derive from ConDatos.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using Xunit;

namespace automlib.Tests
{
    public class ImportacionTests : ConDatos
    {
        [Fact]
        public void CsvSeTragaPorFilas()
        {
            string archivo = Path.Combine(servidor, "datos.csv");
            // CRLF line breaks, a quoted field and a trailing '*' on a field.
            File.WriteAllText(archivo, "a,\"b\"\r\nc*,d");
            ClassCSVfiles csv = new ClassCSVfiles();
            csv.leerArchiv0(archivo);
            csv.traga();
            // Each row starts with a "separador" entry, quotes are removed and the '*' is dropped.
            Assert.Equal(new[] { "separador", "a", "b", "separador", "c", "d" }, csv.HeadingMulti);
            // LF-only line breaks and a comma inside quotes, which stays in the field, so "1,5" is
            // one value. A second read into the same object replaces the earlier result rather
            // than adding to it.
            File.WriteAllText(archivo, "x,\"1,5\"\ny,z");
            csv.leerArchiv0(archivo);
            csv.traga();
            Assert.Equal(new[] { "separador", "x", "1,5", "separador", "y", "z" }, csv.HeadingMulti);
        }

        [Fact]
        public void CadaCifraDelClienteSeGuardaAparte()
        {
            // The figures are stored under DATASE and DATA, which must exist first.
            Directory.CreateDirectory(Path.Combine(servidor, "DATASE"));
            Directory.CreateDirectory(Path.Combine(servidor, "DATA"));
            ClImportacionYexport ie = new ClImportacionYexport();
            ie.Servidor = servidor;
            ie.Clientid = "cli";
            // Every string property except the two keys counts as one stored figure. The count
            // pins that set at 37, so adding or removing a figure fails here.
            PropertyInfo[] cifras = typeof(ClImportacionYexport).GetProperties()
                .Where(p => p.PropertyType == typeof(string) && p.Name != "Servidor" && p.Name != "Clientid").ToArray();
            Assert.Equal(37, cifras.Length);
            // Writes 1 to 37, one value per property, then reads them all back, which fails if two
            // properties share storage.
            for (int i = 0; i < cifras.Length; i++) { cifras[i].SetValue(ie, (i + 1).ToString()); }
            for (int i = 0; i < cifras.Length; i++) { Assert.Equal((i + 1).ToString(), cifras[i].GetValue(ie)); }
            // After switching the client, the getter reads another client's storage, where nothing
            // was saved, so it returns null.
            ie.Clientid = "otro";
            Assert.Null(ie.ventaK);
        }

        [Fact]
        public void CifraSinServidorVaALaRaiz()
        {
            ClImportacionYexport ie = new ClImportacionYexport();
            ie.Clientid = "cli";
            // With no Servidor set, figures go to Cautom's data folder, in a file named from the
            // client id plus a fixed suffix.
            ie.ventabrutaacorp = "100";
            ie.ventaL = "200";
            Assert.Equal("100", ie.ventabrutaacorp);
            Assert.Equal("200", ie.ventaL);
            Assert.True(File.Exists(new Cautom().DirecionDataI + "cli724566.amf"));
        }
    }

    public class ListasYTextoTests
    {
        [Fact]
        public void CantidadEnPalabras()
        {
            ClassNumeroaTexto n = new ClassNumeroaTexto();
            // English keeps only the integer part and drops the cents. Five digits is the limit,
            // and six digits give the limit message.
            Assert.Equal("One thousand Two Hundred Thirty Four", n.convertIng("1234.56"));
            Assert.Equal(" Two", n.convertIng("2"));
            Assert.Equal(" Twelve thousand Three Hundred Forty Five", n.convertIng("12345"));
            // The output spacing is irregular, with leading or doubled spaces, and the asserts fix
            // it exactly.
            Assert.Equal("Forty  thousand ", n.convertIng("40000"));
            Assert.Equal("Maximum conversion limit is 5 digits", n.convertIng("123456"));
            // Spanish adds the cents as "y NN/100".
            Assert.Equal("Mil  Doscientos Treinta Cuatro y 56/100", n.convertEspa("1234.56"));
            Assert.Equal(" Quince mil  y 00/100", n.convertEspa("15000.00"));
            Assert.Equal(" Dieciseis mil  y 00/100", n.convertEspa("16000.00"));
            Assert.Equal(" Dieciseis mil Trescientos  y 00/100", n.convertEspa("16300.00"));
            Assert.Equal(" Diez mil  y 00/100", n.convertEspa("10000.00"));
            Assert.Equal("Treinta   mil  y 00/100", n.convertEspa("30000.00"));
            Assert.Equal(" Seiscientos  y 00/100", n.convertEspa("600.00"));
            Assert.Equal("Maximum conversion limit is 5 digits", n.convertEspa("123456"));
            // Empty input gives a single space.
            Assert.Equal(" ", n.convertEspa(""));
        }

        [Fact]
        public void TasasMunicipales()
        {
            Classpueblos_crimypat p = new Classpueblos_crimypat();
            // The sales volume set before the town picks the bracket: in Ponce, 600000 gives .005
            // and 100000 gives .003.
            p.VolumendeVentas = "600000";
            p.metodo_que_seteara_valores("Ponce");
            Assert.Equal(new[] { "63", "7.33", ".005" }, new[] { p.CodigopuebloCrim, p.TipoContributivoCrim, p.TipoContributivoaExportarOtroPat });
            p.VolumendeVentas = "100000";
            p.metodo_que_seteara_valores("Ponce");
            Assert.Equal(".003", p.TipoContributivoaExportarOtroPat);
            // Town names written with a space or an underscore give the same code.
            p.metodo_que_seteara_valores("Vega Baja");
            Assert.Equal("09", p.CodigopuebloCrim);
            p.metodo_que_seteara_valores("Vega_Baja");
            Assert.Equal("09", p.CodigopuebloCrim);
            // Rows of town, sales volume and expected rate at bracket edges. Each row uses a fresh
            // object so no earlier town leaves values behind.
            string[][] limites =
            {
                new[] { "Adjuntas", "100000", ".003" }, new[] { "Adjuntas", "200000", ".004" },
                new[] { "Aguada", "100000", ".003" }, new[] { "Aguada", "200000", ".004" },
                new[] { "Lares", "100000", ".003" }, new[] { "Camuy", "1000000", ".0035" },
                new[] { "Hatillo", "1000000", ".004" }, new[] { "Ceiba", "70000", ".0035" },
                new[] { "Ceiba", "100000", ".004" }, new[] { "Guayama", "500000", ".003" },
                new[] { "Guayama", "999999", ".004" }, new[] { "Juana Díaz", "150000", ".004" },
            };
            foreach (string[] l in limites)
            {
                p = new Classpueblos_crimypat();
                p.VolumendeVentas = l[1];
                p.metodo_que_seteara_valores(l[0]);
                // Putting the town name in both sides makes a failure show which row broke.
                Assert.Equal(l[0] + " " + l[2], l[0] + " " + p.TipoContributivoaExportarOtroPat);
            }
            // p is still the loop's last object, with its volume, and only the CRIM rate is
            // checked here.
            p.metodo_que_seteara_valores("Las Piedras");
            Assert.Equal("6.83", p.TipoContributivoCrim);
        }

        [Fact]
        public void ZipDelPueblo()
        {
            Classpueblos_crimypat p = new Classpueblos_crimypat();
            // A valid zip for the town is also stored in cadenadinamica. A zip needs all five
            // digits and must belong to that town, and an unknown town gives false.
            Assert.True(p.metodo_que_ChekeaZIPvalidos("Ponce", "00731"));
            Assert.Contains("00731", p.cadenadinamica.Cast<string>());
            Assert.False(p.metodo_que_ChekeaZIPvalidos("Ponce", "00601"));
            Assert.False(p.metodo_que_ChekeaZIPvalidos("Ponce", "731"));
            Assert.True(p.metodo_que_ChekeaZIPvalidos("Adjuntas", "00631"));
            Assert.False(p.metodo_que_ChekeaZIPvalidos("Nada", "00731"));
        }

        [Fact]
        public void TablaFederal()
        {
            Classpueblos_crimypat p = new Classpueblos_crimypat();
            // The second argument picks the table. Results have thousands separators and two
            // decimals, and non-numeric income gives an empty string.
            Assert.Equal("2,583.00", p.tablafederal("20000", 1));
            Assert.Equal("8,688.00", p.tablafederal("50000", 1));
            Assert.Equal("21,720.00", p.tablafederal("100000", 1));
            Assert.Equal("2,165.00", p.tablafederal("20000", 2));
            Assert.Equal("500.00", p.tablafederal("5000", 3));
            Assert.Equal("14,572.00", p.tablafederal("73000", 3));
            Assert.Equal("7,353.00", p.tablafederal("50000", 4));
            Assert.Equal("", p.tablafederal("abc", 1));
        }

        [Fact]
        public void ListasDeCodigos()
        {
            string[] naics = new Classpueblos_crimypat().NAICSdesc();
            Assert.NotEmpty(naics);
            // Each NAICS entry is a 5- or 6-digit code, spaces, then text.
            Assert.All(naics, n => Assert.Matches(@"^\d{5,6} +\S", n));
            ClassProfecioeslistas l = new ClassProfecioeslistas();
            // Profecion and Codigomun are arrays whose used part ends at the first null, so
            // TakeWhile counts only that part.
            string[] profesiones = l.Profecion.TakeWhile(x => x != null).ToArray();
            Assert.Equal(101, profesiones.Length);
            // Entries read "name=code" with a four-digit code and an optional space around it.
            Assert.All(profesiones, x => Assert.Matches(@"^[^=]+= ?\d{4} ?$", x));
            Assert.Contains("Bombero(a)=9315", profesiones);
            Assert.Contains("Piloto(a)=4810", profesiones);
            Assert.Equal(76, l.Codigomun.TakeWhile(x => x != null).Count());
            // Index 75 is the last filled municipality.
            Assert.Equal("Yauco", l.Codigomun[75]);
        }
    }
}
