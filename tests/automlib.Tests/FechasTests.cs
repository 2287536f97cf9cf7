/*
 * Tests Classfechas1's date comparisons, format conversions, today's date and time strings, and
 * age checks. It writes no files, so it does not derive from ConDatos. Encabezado builds the
 * 50-field heading that the age checks read, with year, month and day at positions 15, 16 and 21
 * and every other field empty.
 */
using System;
using System.Linq;
using Xunit;

namespace automlib.Tests
{
    public class FechasTests
    {
        private readonly Classfechas1 f = new Classfechas1();

        private static string[] Encabezado(string ano, string mes, string dia)
        {
            string[] h = Enumerable.Repeat("", 50).ToArray();
            h[15] = ano;
            h[16] = mes;
            h[21] = dia;
            return h;
        }

        [Fact]
        public void ComparacionesDeFechas()
        {
            // True for a first date later than the second, across a year boundary; an earlier date
            // or unparseable text gives false.
            Assert.True(f.Chequeodefechavencida_vencidaestrue("1/1/2027", "12/31/2026"));
            Assert.False(f.Chequeodefechavencida_vencidaestrue("1/1/2026", "12/31/2026"));
            Assert.False(f.Chequeodefechavencida_vencidaestrue("12/1/2025", "1/1/2026"));
            Assert.False(f.Chequeodefechavencida_vencidaestrue("x", "12/31/2026"));
            // The later date comes back exactly as given, and equal dates give an empty string.
            Assert.Equal("3/8/2024", f.Fecha_trae_mayor("3/7/2024", "3/8/2024"));
            Assert.Equal("1/1/2025", f.Fecha_trae_mayor("1/1/2025", "12/1/2024"));
            Assert.Equal("4/1/2024", f.Fecha_trae_mayor("3/1/2024", "4/1/2024"));
            Assert.Equal("", f.Fecha_trae_mayor("3/7/2024", "3/7/2024"));
            // The '-' and '/' separators compare alike.
            Assert.True(f.ComIgualda("03-07-2024", "03/07/2024"));
            Assert.False(f.ComIgualda("03-07-2024", "03-08-2024"));
            Assert.False(f.ComIgualda("03-07-2024", "04-07-2024"));
        }

        [Fact]
        public void RangoActivo()
        {
            Assert.True(f.Enrangoactivo("03-10-2020", "03-20-2020", "03-15-2020"));
            Assert.False(f.Enrangoactivo("03-10-2020", "03-20-2020", "03-25-2020"));
            Assert.False(f.Enrangoactivo("03-10-2020", "03-20-2020", "03-05-2020"));
            // The end date counts as inside the range. A date like 5/3/10 is also accepted, while
            // 05-2005, which has no day, gives false.
            Assert.True(f.Enrangoactivo("03-10-2020", "03-20-2020", "03-20-2020"));
            Assert.False(f.Enrangoactivo("01-10-2020", "03-05-2020", "04-01-2020"));
            Assert.True(f.Enrangoactivo("01-10-2020", "03-05-2020", "02-28-2020"));
            Assert.True(f.Enrangoactivo("01-01-2000", "12-31-2010", "05-05-2005"));
            Assert.False(f.Enrangoactivo("04-15-2000", "12-31-2010", "03-01-2000"));
            Assert.True(f.Enrangoactivo("04-15-2000", "12-31-2010", "5/3/10"));
            Assert.False(f.Enrangoactivo("04-15-2000", "06-30-2010", "07-01-2010"));
            Assert.False(f.Enrangoactivo("04-15-2000", "12-31-2010", "05-2005"));
        }

        [Fact]
        public void ConversionesDeFormato()
        {
            Assert.Equal("2024-03-07", f.formatofechaCCYY_MM_DDEfile("2024-03-07"));
            // 07/03/2024 is read day first and becomes 2024-03-07; a two-digit year gives an empty
            // string.
            Assert.Equal("2024-03-07", f.formatofechaCCYY_MM_DDEfile("07/03/2024"));
            Assert.Equal("", f.formatofechaCCYY_MM_DDEfile("1/2/24"));
            Assert.Equal("03/07/2024", f.formatofechaxx_xx_xxxx("03-07-2024"));
            Assert.Equal("", f.formatofechaxx_xx_xxxx("0307"));
            // Without separators the date is rejected unless 1 is passed, which accepts eight bare
            // digits.
            Assert.Equal("03/07/2024", f.formatofechaxx_xx_xxxx("03072024", 1));
            Assert.Equal("07/03/2024", f.formatofechaDD_MM_YYYY("7-3-2024"));
            // Out-of-range day and month are held to 31 and 12.
            Assert.Equal("31/12/2024", f.formatofechaDD_MM_YYYY("40/13/2024"));
            Assert.Equal("03-07-2024", f.formatofechasimple("03/07/2024"));
            Assert.Equal("", f.formatofechasimple("   "));
            Assert.Equal("2024-03-07", f.FormatDat("2024/3/7"));
            Assert.Equal("", f.FormatDat("00-00-"));
            Assert.Equal("03-07-2024-10", f.FormatDatYtime("03/07/2024 10"));
            Assert.Equal("2024-03-07", f.transformaDD_MM_YYYYaxlmdate("07-03-2024"));
            Assert.Equal("", f.transformaDD_MM_YYYYaxlmdate("07032024"));
        }

        [Fact]
        public void FechaYHoraDeHoy()
        {
            DateTime hoy = DateTime.Now;
            // fechahuy is M/D/YYYY without padding. fechahuyJUlian is the year followed by the
            // three-digit day of the year, so day 5 of 2024 gives 2024005.
            Assert.Equal(hoy.Month + "/" + hoy.Day + "/" + hoy.Year, f.fechahuy());
            Assert.Equal(hoy.ToString("yyyy-MM-dd"), f.fechahuyEfile());
            Assert.Equal(hoy.Year + hoy.DayOfYear.ToString("000"), f.fechahuyJUlian());
            Assert.Equal(hoy.Day + "/" + hoy.Month + "/" + hoy.Year, f.fechahuyDD_MM_YYYY());
            // fechaafacturar(n) moves today forward by n months, and 0 gives today.
            Assert.Equal(f.fechahuy(), f.fechaafacturar(0));
            DateTime mes = hoy.AddMonths(1);
            Assert.Equal(mes.Month + "/" + mes.Day + "/" + mes.Year, f.fechaafacturar(1));
            Assert.Matches(@"^\d{1,2}\.\d{1,2}$", f.horahuy());
            Assert.Matches(@"^\d{2}$", f.minutoshuy());
            Assert.InRange(int.Parse(f.Segundo()), 0, 59);
        }

        [Fact]
        public void EdadesDeDependientes()
        {
            string[] h = Encabezado("2010", "12", "31");
            Assert.True(f.DEPENDIENTEMENORDE20ANOS("05-05-2000", h));
            Assert.False(f.DEPENDIENTEMENORDE20ANOS("05-05-1985", h));
            // Within 1991, December 3 gives true and March 20 gives false, so month and day
            // matter, not only the year.
            Assert.False(f.DEPENDIENTEMENORDE20ANOS("03-20-1991", h));
            Assert.True(f.DEPENDIENTEMENORDE20ANOS("12-03-1991", h));
            // The third argument picks the rule. 05-05-1990 is checked only under U, and 1900
            // passes under I. An unknown code like X gives false.
            Assert.True(f.Chekeomayordeedad("05-05-1995", h, "N"));
            Assert.False(f.Chekeomayordeedad("05-05-1980", h, "N"));
            Assert.False(f.Chekeomayordeedad("03-20-1989", h, "N"));
            Assert.True(f.Chekeomayordeedad("12-03-1989", h, "N"));
            Assert.True(f.Chekeomayordeedad("05-05-1990", h, "U"));
            Assert.False(f.Chekeomayordeedad("05-05-1980", h, "U"));
            Assert.False(f.Chekeomayordeedad("05-13-1984", h, "U"));
            Assert.True(f.Chekeomayordeedad("05-05-1900", h, "I"));
            Assert.False(f.Chekeomayordeedad("05-05-1995", h, "X"));
            // An empty year field in the heading still gives true for N with a 1995 birth date.
            Assert.True(f.Chekeomayordeedad("05-05-1995", Encabezado("", "12", "31"), "N"));
            h[40] = "5"; h[41] = "5"; h[42] = "1930";
            h[47] = "5"; h[48] = "5"; h[49] = "1950";
            // With positions 40 to 42 and 47 to 49 set this way, 1 gives true and 2 gives false.
            Assert.True(f.chequeomayorde75anos(1, h));
            Assert.False(f.chequeomayorde75anos(2, h));
            h[41] = "13"; h[42] = "1935";
            // After positions 41 and 42 become 13 and 1935, the call with 1 still gives true.
            Assert.True(f.chequeomayorde75anos(1, h));
        }
    }
}
