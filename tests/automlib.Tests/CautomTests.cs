/*
 * Tests Cautom in two classes. CautomDatosTests derives from ConDatos, so the files it writes
 * under the temporary server folder or in new drive-root folders are removed after each test.
 * CautomCalculoTests only computes and formats values. The data tests pair each writer with its
 * reader and show that a server argument sends storage to that server's DATASE or DATA subfolder.
 * The calculation tests pin tax tables, credits, parsing and formatting as fixed input-output
 * pairs.
 */
using System.IO;
using System.Linq;
using Xunit;

namespace automlib.Tests
{
    public class CautomDatosTests : ConDatos
    {
        /// <summary>
        /// xUnit builds a new class instance for every fact, so each test gets a fresh Cautom.
        /// </summary>
        private readonly Cautom c = new Cautom();

        [Fact]
        public void ValoresGuardadosSeLeen()
        {
            c.guardaUnValor("ABC", "x.amf", "");
            Assert.Equal("ABC", c.LeerUnaVariable("x.amf", ""));
            Assert.Equal("ABC", c.LeerUnaVariablewp("x.amf"));
            c.guardaUnValorI("DEF", "y.amf", "");
            Assert.Equal("DEF", c.LeerUnaVariableII("y.amf", ""));
            c.guardaUnValor_Para_version_Server_en_Directorio_c("C1", "t.amf");
            c.guardaUnValor_Para_version_Server_en_Directorio_cI("I1", "t.amf");
            Assert.Equal("C1", c.LeerUnaVariable__Para_version_Server_en_Directorio_c("t.amf"));
            Assert.Equal("I1", c.LeerUnaVariable__Para_version_Server_en_Directorio_cI("t.amf"));
            // A missing file reads as null, not as an empty string.
            Assert.Null(c.LeerUnaVariable("nunca.amf", ""));
        }

        [Fact]
        public void ValoresEnServidorVanASuCarpeta()
        {
            Directory.CreateDirectory(Path.Combine(servidor, "DATASE"));
            Directory.CreateDirectory(Path.Combine(servidor, "DATA"));
            // Both subfolders are made first because the writers get a server path. The same name,
            // x.amf, still keeps S and T apart, and the next assert finds the plain writer's file
            // in DATASE.
            c.guardaUnValor("S", "x.amf", servidor);
            c.guardaUnValorI("T", "x.amf", servidor);
            Assert.Equal("S", File.ReadAllText(Path.Combine(servidor, "DATASE", "x.amf")).Trim());
            Assert.Equal("S", c.LeerUnaVariable("x.amf", servidor));
            Assert.Equal("T", c.LeerUnaVariableII("x.amf", servidor));
            // A value saved on the server is not visible locally: with an empty server the read
            // gives null.
            Assert.Null(c.LeerUnaVariable("x.amf", ""));
        }

        [Fact]
        public void ConfiguracionDeDiezLineas()
        {
            // traer and traerI read one of the ten saved values by zero-based position, so 9 gives
            // the tenth value and 4 gives "e", the fifth. Position 12 is past the ten values and
            // gives null.
            c.guardar("0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "cfg");
            c.guardarI("a", "b", "c", "d", "e", "f", "g", "h", "i", "j", "cfg");
            Assert.Equal("9", c.traer(9, "cfg"));
            Assert.Equal("e", c.traerI(4, "cfg"));
            Assert.Null(c.traer(12, "cfg"));
            // Of three entries, only "p" and "r" are expected in the file. Carriage returns are
            // stripped so the Lectortexto check holds with either line ending.
            c.GuardaLista(new[] { "p", "q", "r" }, "lista");
            Assert.Equal(new[] { "p", "r" }, File.ReadAllLines(c.DirecionData + "lista"));
            Assert.Equal("p\nr\n", c.Lectortexto(c.DirecionData + "lista").Replace("\r", ""));
        }

        [Fact]
        public void LectoresDeRegistros()
        {
            // Registro writes through GuardadatabinI. The readers split the '^' record back into
            // fields, and the empty middle field of the DATA record comes back as an empty string.
            // BinRecordLector and BinRecordLectorD read the DATASE record; BinRecordLectorI and
            // BinRecordLectorws read the DATA record.
            Registro(Path.Combine(servidor, "DATASE", "r"), "a", "b", "c");
            Registro(Path.Combine(servidor, "DATA", "r"), "d", "", "f");
            Assert.Equal(new[] { "a", "b", "c" }, c.BinRecordLector("r", servidor));
            Assert.Equal(new[] { "a", "b", "c" }, c.BinRecordLectorD("r", servidor));
            Assert.Equal(new[] { "d", "", "f" }, c.BinRecordLectorI("r", servidor));
            Assert.Equal(new[] { "d", "", "f" }, c.BinRecordLectorws("r", servidor));
            // With an empty server, BinRecordLectorD finds the record under DirecionDD, and
            // BinRecordLectordirecto reaches the same record when given DirectorioTopeD.
            Registro(c.DirecionDD + "r", "g");
            Assert.Equal(new[] { "g" }, c.BinRecordLectorD("r", ""));
            Assert.Equal(new[] { "g" }, c.BinRecordLectordirecto("r", c.DirectorioTopeD));
            // charRecordLector gets plain text, not a BinaryWriter string, and still splits it on
            // '^'.
            File.WriteAllText(c.DirecionDataI + "chars", "h^i");
            Assert.Equal(new[] { "h", "i" }, c.charRecordLector("chars"));
            // A missing record reads as null both with a server and with an empty server.
            Assert.Null(c.BinRecordLector("falta", servidor));
            Assert.Null(c.BinRecordLectorI("falta", ""));
        }

        [Fact]
        public void MarcoDeImpresionDelSetup()
        {
            // This first check expects 15 while no setup.amf is written; it must come before the
            // records below, which change the value.
            Assert.Equal(15f, c.ladoglobal);
            string[] campos = Enumerable.Repeat("", 16).ToArray();
            campos[14] = "40";
            campos[15] = "25";
            Registro(c.DirecionData + "setup.amf", campos);
            campos[14] = "30";
            Registro(c.DirecionDataI + "setup.amf", campos);
            Assert.Equal(40f, c.ladoglobal);
            Assert.Equal(25f, c.topeglobal);
            Assert.Equal(30f, c.ladoglobalI);
            Assert.Equal(25f, c.topeglobalI);
        }

        [Fact]
        public void ArchivoExisteYSeBorra()
        {
            Directory.CreateDirectory(Path.Combine(servidor, "DATASE"));
            Directory.CreateDirectory(Path.Combine(servidor, "DATA"));
            File.WriteAllText(Path.Combine(servidor, "DATASE", "f"), "x");
            File.WriteAllText(Path.Combine(servidor, "DATA", "g"), "x");
            Assert.True(c.chekeaexitefile("f", servidor));
            Assert.False(c.chekeaexitefile("g", servidor));
            Assert.True(c.chekeaexitefileI("g", servidor));
            Assert.True(c.killdataI("f", 2, servidor));
            Assert.False(c.chekeaexitefile("f", servidor));
            c.guardaUnValorI("x", "h", "");
            Assert.True(c.chekeaexitefileI("h", ""));
            c.killdataI("h", 1, "");
            Assert.False(c.chekeaexitefileI("h", ""));
            c.guardaUnValor("x", "k", "");
            c.borra("k");
            Assert.False(c.chekeaexitefile("k", ""));
        }

        [Fact]
        public void DatosDelClienteEnFormaLarga()
        {
            File.WriteAllText(c.DirecionDataI + "../c.amf", "cli\n");
            string[] larga = Enumerable.Repeat("0", 50).ToArray();
            larga[49] = "5CasadoRindeSeparado";
            Registro(Path.Combine(servidor, "DATA", "clifl6.amf"), larga);
            string[] larga2 = Enumerable.Repeat("", 22).ToArray();
            larga2[20] = "1,200";
            larga2[21] = "300";
            Registro(Path.Combine(servidor, "DATA", "clifl26.amf"), larga2);

            // The last of the 50 fields holds 5CasadoRindeSeparado, and the expected result is 5,
            // the digit it starts with.
            Assert.Equal(5, c.EstadoPersonalFinalAnoFormalarga(servidor));
            Assert.False(c.ingresodeindustriaynegociosyintereses(servidor));
            // In the 22-field clifl26.amf record, 1,200 and 300 at positions 20 and 21 add up to
            // 1,500, returned with a thousands comma.
            Assert.Equal("1,500", c.Contribucionlineas15y16encasillado4SumaFLp2(servidor));
            // With every field 0 the check is false. Rewriting clifl6.amf with 250 at position 30
            // makes it true, so the method reads the file on each call rather than keeping an
            // earlier result.
            larga[30] = "250";
            Registro(Path.Combine(servidor, "DATA", "clifl6.amf"), larga);
            Assert.True(c.ingresodeindustriaynegociosyintereses(servidor));
        }
    }

    /// <summary>
    /// Only computes values and writes no files, so it needs no ConDatos cleanup.
    /// </summary>
    public class CautomCalculoTests
    {
        private readonly Cautom c = new Cautom();

        [Fact]
        public void TablaContributivaDeIndividuos()
        {
            // Amounts go in as text and come back with thousands commas. At 20000, the call with
            // false and option 2 gives the same 1,610 as option 1.
            Assert.Equal("1,610", c.tablacontributiba("20000", true, 1));
            Assert.Equal("2,755", c.tablacontributiba("20000", true, 2));
            Assert.Equal("1,610", c.tablacontributiba("20000", false, 2));
            Assert.Equal("1,190", c.tablacontributiba("17000", true, 1));
            Assert.Equal("6,510", c.tablacontributiba("44000", true, 1));
            Assert.Equal("11,310", c.tablacontributiba("60000", true, 1));
            Assert.Equal("595", c.tablacontributiba("8500", true, 2));
            Assert.Equal("1,085", c.tablacontributiba("12000", true, 2));
            Assert.Equal("5,655", c.tablacontributiba("30000", true, 2));
            Assert.Equal("3,010", c.tablacontributiba("30000", true, 1));
            Assert.Equal("8,010", c.tablacontributiba("50000", true, 1));
            Assert.Equal("1,505", c.tablacontributiba("15000", true, 2));
            Assert.Equal("4,005", c.tablacontributiba("25000", true, 2));
        }

        [Fact]
        public void TablaDeCaudal()
        {
            Assert.Equal("2,800", c.tablacontributibaCaudalrecto("15000"));
            // Non-numeric input gives an empty string, not an exception.
            Assert.Equal("", c.tablacontributibaCaudalrecto("abc"));
            Assert.Equal("1,800", c.tablacontributibaCaudalrecto("10000"));
            // The expected results rise by 20 percent of the amount from 10000 to 20000 (1,000 per
            // 5,000), 25 percent from 20000 to 100000, 30 percent from 100000 to 115000 (4,500 on
            // 15,000), and 50 percent from 2,500,000 to 3,000,000.
            Assert.Equal("28,300", c.tablacontributibaCaudalrecto("115000"));
            Assert.Equal("1,275,800", c.tablacontributibaCaudalrecto("3000000"));
            Assert.Equal("3,800", c.tablacontributibaCaudalrecto("20000"));
            Assert.Equal("23,800", c.tablacontributibaCaudalrecto("100000"));
            Assert.Equal("1,025,800", c.tablacontributibaCaudalrecto("2500000"));
        }

        [Fact]
        public void TablaDeCompanias()
        {
            // The capitalised Tablacontributiba is a separate table from tablacontributiba. From
            // 50000 to 100000 the expected result grows by 5,000, and from 100000 to 150000 by
            // 7,750.
            Assert.Equal("7,500", c.Tablacontributiba("100000"));
            Assert.Equal("41,500", c.Tablacontributiba("300000"));
            Assert.Equal("2,500", c.Tablacontributiba("50000"));
            Assert.Equal("15,250", c.Tablacontributiba("150000"));
        }

        [Fact]
        public void DeduccionesYCreditos()
        {
            string[] heading = Enumerable.Repeat("0", 50).ToArray();
            heading[42] = "2005";
            heading[49] = "2003";
            // With the same heading and year 2026, the joint married status gives 2000 and the
            // single status gives 1000.
            Assert.Equal("2000", c.jovenesqutrabaja(heading, "1Casadoycónyugeconjunta", "", "2026"));
            Assert.Equal("1000", c.jovenesqutrabaja(heading, "4Soltero", "", "2026"));
            // For the same pair 15000 and 8000, a third argument of 1000 gives 440 and 2200 gives
            // empty; the pair 20000 and 25000 gives empty.
            Assert.Equal("440", c.CreditoPorTrabajo("15000", "8000", 1000));
            Assert.Equal("", c.CreditoPorTrabajo("15000", "8000", 2200));
            Assert.Equal("", c.CreditoPorTrabajo("20000", "25000", 0));
            Assert.Equal("1500", c.Veteranos(1));
            Assert.Equal("", c.Veteranos(0));
            Assert.Equal("3000", c.Casadoscuandoambostrabajan("1Casadoycónyugeconjunta"));
            Assert.Equal("", c.Casadoscuandoambostrabajan("4Soltero"));
            Assert.Equal("2000", c.creditoAutoenergiaAlterna());
            // Option 0 gives an empty string. At 4000, option 2 gives 500 more than option 1, and
            // option 3 at 1000 returns the amount unchanged.
            Assert.Equal("3350", c.HealthPlanContributions(2, "4000"));
            Assert.Equal("2850", c.HealthPlanContributions(1, "4000"));
            Assert.Equal("6150", c.HealthPlanContributions(4, "7000"));
            Assert.Equal("1000", c.HealthPlanContributions(3, "1000"));
            Assert.Equal("", c.HealthPlanContributions(0, "1000"));
            Assert.Equal("600", c.CreditodePensionados("9000", "1Casadoycónyugeconjunta"));
            Assert.Equal("300", c.CreditodePensionados("4800", "3Jefe"));
            Assert.Equal("", c.CreditodePensionados("5000", "4Soltero"));
        }

        [Fact]
        public void GastosSeReducenAlRendirSeparado()
        {
            // The separate-filing status gives half of what the other statuses give: 1500 against
            // 3000 for two children, and 300 against 600 for one person. Zero dependents gives an
            // empty string.
            Assert.Equal("750", c.GastosCuidoHijos("5CasadoRindeSeparado", 1));
            Assert.Equal("1500", c.GastosCuidoHijos("5CasadoRindeSeparado", 2));
            Assert.Equal("3000", c.GastosCuidoHijos("4Soltero", 2));
            Assert.Equal("300", c.GastosCuidoPersonasEdadavan("5CasadoRindeSeparado", 1));
            Assert.Equal("600", c.GastosCuidoPersonasEdadavan("5CasadoRindeSeparado", 2));
            Assert.Equal("600", c.GastosCuidoPersonasEdadavan("3Jefe", 1));
            Assert.Equal("750", c.GastosEducacionDeDependientes("5CasadoRindeSeparado", 1));
            Assert.Equal("1500", c.GastosEducacionDeDependientes("5CasadoRindeSeparado", 2));
            Assert.Equal("", c.GastosEducacionDeDependientes("3Jefe", 0));
        }

        [Fact]
        public void Aritmetica()
        {
            // retornamenor returns the smaller value. With false a zero is skipped, so 0 and 8
            // give 8; with true the zero counts and 0 comes back. Negative values compare
            // normally.
            Assert.Equal(3, c.retornamenor(5L, 3L, false));
            Assert.Equal(-7, c.retornamenor(-2L, -7L, false));
            Assert.Equal(8, c.retornamenor(0L, 8L, false));
            Assert.Equal(0, c.retornamenor(0L, 8L, true));
            Assert.Equal(2.5, c.retornamenor(2.5, 4.0, false));
            Assert.Equal(2, c.retornamenor3(5, 3, 2));
            // Here -1 and 0 are both passed over and 5 is returned, while 5, 3 and 2 give 2.
            Assert.Equal(5, c.retornamenor3(-1, 5, 0));
            Assert.Equal("3,000", c.TraerValorMaximoQueseadesignado("5000", 3000));
            Assert.Equal("20", c.TraerValorMaximo("10", "20"));
            Assert.Equal(2f, c.TraerValorMaximo(1f, 2f));
            // The percentage is divided by 100 and compared to ten decimals because the result is
            // floating point.
            Assert.Equal(0.15, c.Sacaporciento(15), 10);
            Assert.Equal(0.025, c.Sacaporciento(2.5), 10);
            // With the same other arguments, a first argument of 8500 gives 500 and 0 gives 1000.
            Assert.Equal(500, c.DepreciacionCalculador("8500", "9", "10000", "1000"));
            Assert.Equal(1000, c.DepreciacionCalculador("0", "9", "10000", "1000"));
            // The terms are applied left to right, so 100-50+20 gives 70, and a leading '=' is
            // ignored.
            Assert.Equal("130", c.sumadecelda("100+50-20"));
            Assert.Equal("75", c.sumadecelda("100-25"));
            Assert.Equal("150", c.sumadecelda("=100+50"));
            Assert.Equal("70", c.sumadecelda("100-50+20"));
        }

        [Fact]
        public void TextoANumeroYLimpieza()
        {
            // The dollar sign and commas are dropped and cents are cut off, so 1,234.56 gives
            // 1234. tranformacadeainte truncates 120.9 to 120 but gives 0 for 40000.
            Assert.Equal(1234, c.tranformacadealong("$1,234.56"));
            Assert.Equal(0, c.tranformacadealong(".50"));
            Assert.Equal(1234.56, c.tranformacadeadouble("$1,234.56"), 6);
            Assert.Equal(120, c.tranformacadeainte("120.9"));
            Assert.Equal(0, c.tranformacadeainte("40000"));
            Assert.Equal("12.5", c.tranformatode("12.5"));
            Assert.Equal("12", c.quitaletras("a1b2"));
            Assert.Equal("ab", c.quitSlashes("a/b\\"));
            Assert.Equal("1234", c.quitqcoma("1,234"));
            Assert.Equal("125", c.quitaPunto("1.25"));
            Assert.Equal("5", c.quitaSigno_negativo("-5"));
            Assert.Equal("ab", c.quitarnumeros("a1$b2"));
            // quitarcentabos drops both the commas and the cents, quitarcentabosSolamente keeps
            // the comma, and QitarMasde2CentSolamente cuts 1.2345 to 1.23 without rounding.
            Assert.Equal("1234", c.quitarcentabos("1,234.56"));
            Assert.Equal("1,234", c.quitarcentabosSolamente("1,234.56"));
            Assert.Equal("1.23", c.QitarMasde2CentSolamente("1.2345"));
            Assert.Equal("56", c.extraecentabos("1,234.56"));
            Assert.True(c.ContieneCaracter("a^b", '^'));
            Assert.False(c.ContieneCaracter("ab", '^'));
        }

        [Fact]
        public void CantidadesEnPantalla()
        {
            // A second argument of 0 drops the cents, while 5 and 6 keep two decimals. The third
            // decimal is cut, not rounded (1234.567 gives 1,234.56). A minus sign is dropped, and
            // "0" gives an empty string.
            Assert.Equal("1,234.50", c.FormatNumeroComayCent("1234.5", 5));
            Assert.Equal("1,234.56", c.FormatNumeroComayCent("1234.567", 5));
            Assert.Equal("1,234", c.FormatNumeroComayCent("1234.56", 0));
            Assert.Equal("7.00", c.FormatNumeroComayCent("7", 6));
            Assert.Equal("5.00", c.FormatNumeroComayCent("-5", 6));
            Assert.Equal("", c.FormatNumeroComayCent("0", 5));
            // Formatint removes the comma and the point but keeps the cent digits; empty input
            // gives "0".
            Assert.Equal("123450", c.Formatint("1,234.50"));
            Assert.Equal("0", c.Formatint(""));
            Assert.Equal("5.00", c.Chequeo_sitiene_centabos_sinotienepego("5"));
            Assert.Equal("5.50", c.Chequeo_sitiene_centabos_sinotienepego("5.5"));
            Assert.Equal("1,234,567", c.pegacomayquitqcentabosyquitacomasmalpuesta("1234567.89"));
        }

        [Fact]
        public void FormatosDeEntrada()
        {
            Assert.Equal("787-555-1234", c.formatear_telef787("787 555 1234"));
            Assert.Equal("787-555-1234", c.formatear_telef_numeroslargos("7875551234"));
            Assert.Equal("555-1234", c.formatear_telef("5551234"));
            // Nine digits become 3-2-4. A short number falls back to the all-zero pattern, or to
            // an empty string when 1 is passed as the second argument.
            Assert.Equal("123-45-6789", c.formatear_seguro_sexsual("123456789"));
            Assert.Equal("000-00-0000", c.formatear_seguro_sexsual("12345"));
            Assert.Equal("", c.formatear_seguro_sexsual("12345", 1));
            Assert.Equal("66-0123456", c.formatear_seguro_sexsualPatron("660123456"));
            Assert.Equal("66-0123456", c.formatear_s_sAutomatico("66-0123456"));
            Assert.Equal("123-45-6789", c.formatear_s_sAutomatico("123456789"));
            // Nine zip digits become 5-4 and five digits stay as they are. The e-file variant
            // turns short input into zeros, and FormatZZ fills a missing part with zeros.
            Assert.Equal("00731-1234", c.formatoZippxxxx_xxxx("007311234"));
            Assert.Equal("00731", c.formatoZippxxxx_xxxx("00731"));
            Assert.Equal("00731-1234", c.formatoZippxxxx_xxxxEfile("00731-1234"));
            Assert.Equal("00000-0000", c.formatoZippxxxx_xxxxEfile("0073"));
            Assert.Equal("00731-0000", c.FormatZZ("00731-"));
            Assert.Equal("00000-0000", c.FormatZZ("-"));
            Assert.Equal("ana@correo.com", c.formatearEmail("ana@correo.com"));
            Assert.Equal("03-07-2024", c.formatofechaxx_xx_xxxx226("03-07-2024"));
            // Single-digit month or day gives the zero pattern. formaFechaEfile gives empty for a
            // year-first date.
            Assert.Equal("00-00-0000", c.formatofechaxx_xx_xxxx226("3-7-2024"));
            Assert.Equal("", c.formaFechaEfile("2024-03-07"));
            // Both '/' and '-' are accepted. The expected results are true for June 2008 and
            // January 2009 and false for May 2008 and June 2007.
            Assert.True(c.comparacion226("15/06/2008"));
            Assert.False(c.comparacion226("15-05-2008"));
            Assert.False(c.comparacion226("15-06-2007"));
            Assert.True(c.comparacion226("15-01-2009"));
        }
    }
}
