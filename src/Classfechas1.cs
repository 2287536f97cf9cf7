/*
 * Works with dates held as strings, parsing them as month, day and year split on separators, and
 * with the system clock. One group compares two dates, picks the later one or tests whether a date
 * falls inside a range. Another group rewrites date strings into other separator and part orders,
 * and a third builds strings for the current date or time. Enrangoactivo is the shared range test
 * behind DEPENDIENTEMENORDE20ANOS, Chekeomayordeedad and chequeomayorde75anos. Each of those three
 * builds its bounds from entries 15, 16 and 21 of a heading array. Every method except the
 * constructor and chequeomayorde75anos catches exceptions, hands the message to trampa and returns
 * a fallback value.
 */
using System;
using System.Windows.Forms;
using System.Management;
using System.Text.RegularExpressions;

namespace automlib
{
    /// <summary>
    /// Holds no fields, so calls share no state; parsing to integers goes through
    /// tranformacadeainte and error reporting through trampa, both inherited from Cautom.
    /// </summary>
    public class Classfechas1 : Cautom
    {
        public Classfechas1()
        {
        }

        /// <summary>
        /// Compares fecha1 with fecha2vence, each split on '/', and returns true when fecha1 counts
        /// as past the due date. Part 0 and part 2 are compared as integers; the year in part 2
        /// wins first, then, in the same year, part 0. Part 1 only matters when part 0 is equal.
        /// If fecha1 does not have exactly three parts, the result is false.
        /// </summary>
        public bool Chequeodefechavencida_vencidaestrue(string fecha1, string fecha2vence)
        {
            try
            {
                // The starting values only matter when fecha1 does not split into three parts;
                // then nothing below reads them and vencido stays false.
                bool trampaano = true;
                bool trampames = true;
                bool trampadia = true;
                bool vencido = false;
                bool encontrarmsedida = false;
                string[] padretodas1;
                string[] padretodas2;
                padretodas1 = fecha1.Split('/');
                // Only fecha1 is length-checked, so a fecha2vence with fewer than three parts
                // throws at the first [2] index and the catch returns true.
                padretodas2 = fecha2vence.Split('/');
                if (padretodas1.Length == 3)
                {
                    trampaano = false;
                    vencido = false;
                    trampames = false;
                    trampadia = false;
                    encontrarmsedida = false;
                    // Each flag is computed on its own before the decision, so all three parts of
                    // both dates are parsed even when the year alone settles the result.
                    if (tranformacadeainte(padretodas1[2]) > tranformacadeainte(padretodas2[2]))
                    {
                        trampaano = true;
                    }
                    if (tranformacadeainte(padretodas1[0]) > tranformacadeainte(padretodas2[0]))
                    {
                        trampadia = true;
                    }
                    if (tranformacadeainte(padretodas1[0]) == tranformacadeainte(padretodas2[0]))
                    {
                        encontrarmsedida = true;
                    }
                    if (tranformacadeainte(padretodas1[1]) > tranformacadeainte(padretodas2[1]))
                    {
                        trampames = true;
                    }

                    // A later year wins outright: "01/01/2025" against "12/31/2024" is past due
                    // even though part 0 is smaller.
                    if (trampaano)
                    {
                        vencido = true;
                    }
                    else if (tranformacadeainte(padretodas1[2]) == tranformacadeainte(padretodas2[2]))
                    {
                        // Reached only in the same year; equal dates set no flag, so "03/07/2024"
                        // against itself returns false.
                        if (trampadia)
                        {
                            vencido = true;
                        }
                        else
                        {
                            if (trampames)
                            {
                                if (encontrarmsedida)
                                {
                                    vencido = true;
                                }

                            }
                        }
                    }
                }
                return vencido;
            }

            catch (Exception ex)
            {
                trampa(1, ex.Message);
                // On any failure the date is treated as past due, which is the opposite of the
                // false returned for a malformed fecha1.
                return true;
            }
        }

        /// <summary>
        /// Returns whichever input string is later, unchanged, comparing part 2, then part 0, then
        /// part 1. Returns "" when the dates are equal or when the first one does not have three
        /// parts.
        /// </summary>
        public string Fecha_trae_mayor(string fechamesDiaano, string fechamesDiaano2)
        {
            try
            {

                int calculo = 0;
                bool encontrarmsedida1 = false;
                bool encontrarmsedida2 = false;

                string fechamasgrande = "";

                string[] fecha1;
                string[] fecha2;


                fecha1 = fechamesDiaano.Split('/');
                // As in the method above, only the first date's part count is checked; a short
                // second date throws and the catch returns "".
                fecha2 = fechamesDiaano2.Split('/');

                if (fecha1.Length == 3)
                {
                    if (tranformacadeainte(fecha1[2]) < tranformacadeainte(fecha2[2]))
                    {
                        calculo = 1;
                    }
                    if (tranformacadeainte(fecha1[2]) > tranformacadeainte(fecha2[2]))
                    {
                        calculo = 2;
                    }
                    // calculo 3, and later 6, are intermediate states that the next, finer
                    // comparison always overwrites; only 9 survives, for fully equal dates.
                    if (tranformacadeainte(fecha1[2]) == tranformacadeainte(fecha2[2]))
                    {
                        encontrarmsedida1 = true;
                        calculo = 3;
                    }

                    if (encontrarmsedida1)
                    {
                        if (tranformacadeainte(fecha1[0]) < tranformacadeainte(fecha2[0]))
                        {
                            calculo = 4;
                        }
                        if (tranformacadeainte(fecha1[0]) > tranformacadeainte(fecha2[0]))
                        {
                            calculo = 5;
                        }
                        if (tranformacadeainte(fecha1[0]) == tranformacadeainte(fecha2[0]))
                        {
                            calculo = 6;
                            encontrarmsedida2 = true;
                        }

                        if (encontrarmsedida2)
                        {
                            if (tranformacadeainte(fecha1[1]) < tranformacadeainte(fecha2[1]))
                            {
                                calculo = 7;
                            }
                            if (tranformacadeainte(fecha1[1]) > tranformacadeainte(fecha2[1]))
                            {
                                calculo = 8;
                            }
                            if (tranformacadeainte(fecha1[1]) == tranformacadeainte(fecha2[1]))
                            {
                                calculo = 9;
                            }
                        }
                    }

                    // Odd codes mean the first date is earlier and even codes mean it is later.
                    // Codes 3, 6 and 9 fall to default and leave "". Example: "03/15/2024" against
                    // "03/02/2024" gives 3, then 6, then 8, so the first string is returned.
                    switch (calculo)
                    {
                        case 1:
                            fechamasgrande = fechamesDiaano2;
                            break;
                        case 2:
                            fechamasgrande = fechamesDiaano;
                            break;
                        case 4:
                            fechamasgrande = fechamesDiaano2;
                            break;
                        case 5:
                            fechamasgrande = fechamesDiaano;
                            break;
                        case 7:
                            fechamasgrande = fechamesDiaano2;
                            break;
                        case 8:
                            fechamasgrande = fechamesDiaano;
                            break;

                        default:
                            break;
                    }
                }
                return fechamasgrande;
            }

            catch (Exception ex)
            {
                trampa(1, ex.Message);
                return "";
            }
        }

        public string formatofechaCCYY_MM_DDEfile(string entrada)
        {
            try
            {
                string[] padretodo = entrada.Split('-');


                bool pasoporaqui = false;


                // The pattern is not anchored, so a year of 19xx or 20xx followed by a valid month
                // and day anywhere in the text counts as a match. Any of '-', space, '/' or '.'
                // may separate the parts.
                Regex regex = new Regex(@"(19|20)\d\d[- /.](0[1-9]|1[012])[- /.](0[1-9]|[12][0-9]|3[01])");

                if (regex.IsMatch(entrada))
                {
                    pasoporaqui = true;
                }

                // A matching string is returned as given, separators included; only non-matching
                // input is rewritten.
                if (pasoporaqui == false)
                {
                    entrada = entrada.Replace("/", "-"); entrada = entrada.Replace(@"\", "-"); entrada = entrada.Replace(",", "-"); entrada = entrada.Replace(" ", "-");
                    // Length is checked after separators become '-', so anything over ten
                    // characters is discarded before the split.
                    if (entrada.Length > 10) { entrada = ""; }
                    if (entrada.Length == 10)
                    {
                        padretodo = entrada.Split('-');
                        // Reverses the three parts, e.g. "31/12/2023" becomes "31-12-2023" and
                        // then "2023-12-31". Parts beyond the third are dropped.
                        entrada = padretodo[2] + "-" + padretodo[1] + "-" + padretodo[0];
                    }
                    // With exactly three parts the reversal keeps the length at ten, so this only
                    // clears inputs that were shorter from the start or split into more than three
                    // parts.
                    if (entrada.Length < 10) { entrada = ""; }
                }
                return entrada;

            }

            catch (Exception ex)
            {
                trampa(1, ex.Message);
                // A ten-character string with fewer than two separators fails at padretodo[2], and
                // the caller then receives this literal pattern text instead of a date.
                return "CCYY-MM-DD";
            }
        }

        /// <summary>
        /// Strips '/', '\', '-' and spaces, and keeps only input that leaves exactly eight
        /// characters, re-inserting slashes as two, two and four characters.
        /// </summary>
        public string formatofechaxx_xx_xxxx(string entrada)
        {
            try
            {
                entrada = entrada.Replace("/", ""); entrada = entrada.Replace(@"\", ""); entrada = entrada.Replace("-", ""); entrada = entrada.Replace(" ", "");
                if (entrada.Length > 8) { entrada = ""; }
                // Inserting at 2 and then at 5 accounts for the first slash, e.g. "01022006"
                // becomes "01/02/2006". The new length of ten is why the following
                // shorter-than-eight test leaves it alone.
                if (entrada.Length == 8) { entrada = entrada.Trim(); entrada = entrada.Insert(2, "/"); entrada = entrada.Insert(5, "/"); }
                if (entrada.Length < 8) { entrada = ""; }
                return entrada;
            }

            catch (Exception ex)
            {
                trampa(1, ex.Message);
                return "";
            }
        }

        /// <summary>
        /// Rebuilds a day-month-year string as two-digit day, two-digit month and year, clamping
        /// day and month at their upper limits only.
        /// </summary>
        public string formatofechaDD_MM_YYYY(string entrada)
        {
            try
            {
                entrada = entrada.Replace("/", "-"); entrada = entrada.Replace(@"\", "-"); entrada = entrada.Replace("-", "-"); entrada = entrada.Replace(" ", "-");
                // Clearing overlong input makes the split yield a single element, so padretodo[1]
                // throws and the catch returns "".
                if (entrada.Length > 10) { entrada = ""; }
                string[] padretodo = entrada.Split('-');

                int par1 = tranformacadeainte(padretodo[0]);
                int par2 = tranformacadeainte(padretodo[1]);
                int par3 = tranformacadeainte(padretodo[2]);

                // Example: "5/13/2023" gives 5, 13 and 2023; the month is capped to 12, so the
                // result is "05/12/2023". Values below 1 are not raised.
                if (par1 > 31) { par1 = 31; }

                if (par2 > 12) { par2 = 12; };

                entrada = par1.ToString().PadLeft(2, '0') + "/" + par2.ToString().PadLeft(2, '0') + "/" + par3.ToString();

                // A result of eight characters or fewer is rejected, so a year under 100 such as
                // "1-1-23" (giving "01/01/23") yields "".
                if (entrada.Length <= 8) { entrada = ""; }
                return entrada;
            }

            catch (Exception ex)
            {
                trampa(1, ex.Message);
                return "";
            }
        }

        public string formatofechasimple(string entrada)
        {
            try
            {
                entrada = entrada.Replace("/", "-"); entrada = entrada.Replace(@"\", "-"); entrada = entrada.Replace("-", "-"); entrada = entrada.Replace(" ", "-");
                // Three separator characters and nothing else, e.g. three spaces, map to "---" and
                // are cleared; all other input comes back with its separators turned into '-'.
                if (entrada == "---") { entrada = ""; };
                return entrada;
            }

            catch (Exception ex)
            {
                trampa(1, ex.Message);
                return "";
            }
        }

        /// <summary>
        /// Same stripping and slash insertion as the one-argument overload, but rejected input also
        /// raises a message box.
        /// </summary>
        public string formatofechaxx_xx_xxxx(string entrada, int num)
        {
            try
            {

                entrada = entrada.Replace("/", ""); entrada = entrada.Replace(@"\", ""); entrada = entrada.Replace("-", ""); entrada = entrada.Replace(" ", "");
                if (entrada.Length > 8) { entrada = ""; }
                if (entrada.Length == 8) { entrada = entrada.Trim(); entrada = entrada.Insert(2, "/"); entrada = entrada.Insert(5, "/"); }
                // Input longer than eight characters is emptied first and then lands here too, so
                // it also triggers the message box.
                if (entrada.Length < 8) { entrada = ""; MessageBox.Show("Fecha XX/XX/XXXX \nincorrectos ejemplo 01/01/2006"); }
                return entrada;
            }

            catch (Exception ex)
            {
                trampa(1, ex.Message);
                return "";
            }
        }

        /// <summary>
        /// Current date as month/day/year with no zero padding, e.g. "3/7/2024".
        /// </summary>
        public string fechahuy()
        {
            try
            {
                char c = '/';
                string fecha;
                string fechatra;


                fecha = "";

                DateTime tiempo = DateTime.Now;

                string mes = tiempo.Month.ToString();
                string hora = tiempo.Day.ToString();
                string segundo = tiempo.Year.ToString();

                fecha = mes;
                fecha += c.ToString();
                fecha += hora;
                fecha += c.ToString();
                fecha += segundo;

                fechatra = fecha;

                return fechatra;
            }

            catch (Exception ex)
            {
                trampa("Error=" + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Current date as year-month-day with month and day padded to two digits, e.g.
        /// "2024-03-07".
        /// </summary>
        public string fechahuyEfile()
        {
            try
            {
                string c = "-";
                string fecha;
                string fechatra;


                fecha = "";

                DateTime tiempo = DateTime.Now;

                string mes = tiempo.Month.ToString().PadLeft(2, '0');
                string diax = tiempo.Day.ToString().PadLeft(2, '0');
                string añox = tiempo.Year.ToString();


                fecha = añox;
                fecha += c.ToString();
                fecha += mes;
                fecha += c.ToString();
                fecha += diax;
                fechatra = fecha;

                return fechatra;
            }

            catch (Exception ex)
            {
                trampa("Error=" + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Year followed directly by the day of the year padded to three digits, e.g. the first of
        /// February gives year plus "032", seven characters with no separator.
        /// </summary>
        public string fechahuyJUlian()
        {
            try
            {
                string fechaentrac;
                fechaentrac = "";

                DateTime tiempo = DateTime.Now;
                string diax = tiempo.DayOfYear.ToString().PadLeft(3, '0');
                string añox = tiempo.Year.ToString();

                fechaentrac = añox;
                fechaentrac += diax;

                return fechaentrac;
            }

            catch (Exception ex)
            {
                trampa("Error=" + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Maps '/', '\' and spaces to '-' and clears the empty forms "00-00-" and "--".
        /// </summary>
        public string FormatDatYtime(string entrada)
        {
            try
            {
                // This test runs before separators are mapped, so only the dash form is cleared;
                // "00/00/" passes through as "00-00-".
                if (entrada == "00-00-") { entrada = ""; }

                entrada = entrada.Replace("/", "-"); entrada = entrada.Replace(@"\", "-"); entrada = entrada.Replace("-", "-"); entrada = entrada.Replace(" ", "-");
                if (entrada == "--") { entrada = ""; };
                return entrada;
            }

            catch (Exception ex)
            {
                trampa(1, "Error=" + ex.Message);
                return "";
            }
        }

        /// <summary>
        /// Like FormatDatYtime, but also pads parts 1 and 2 to two digits.
        /// </summary>
        public string FormatDat(string entrada)
        {
            try
            {
                string[] padretodo;


                if (entrada == "00-00-") { entrada = ""; }

                entrada = entrada.Replace("/", "-"); entrada = entrada.Replace(@"\", "-"); entrada = entrada.Replace("-", "-"); entrada = entrada.Replace(" ", "-");
                if (entrada == "--") { entrada = ""; };
                if (entrada != "")
                {
                    padretodo = entrada.Split('-');
                    // Example: "2024/3/7" becomes "2024-03-07". Part 0 is left as is, parts beyond
                    // the third are dropped, and fewer than three parts throws so the catch
                    // returns "".
                    padretodo[1] = padretodo[1].PadLeft(2, '0');
                    padretodo[2] = padretodo[2].PadLeft(2, '0');

                    entrada = padretodo[0] + "-" + padretodo[1] + "-" + padretodo[2];
                }
                return entrada;
            }

            catch (Exception ex)
            {
                trampa(1, "Error=" + ex.Message);
                return "";
            }
        }

        /// <summary>
        /// Today's date ciloafacturar months on, as month/day/year. In November with an offset of 3,
        /// it is February of the next year.
        /// </summary>
        public string fechaafacturar(int ciloafacturar)
        {
            try
            {
                char c = '/';
                string fecha;
                string fechatra;


                fecha = "";

                // DateTime.AddMonths keeps the day when it can and otherwise uses the last day of
                // the target month, so January 31 plus one month lands on February 28 or 29. A
                // negative offset goes back.
                DateTime tiempo = DateTime.Now.AddMonths(ciloafacturar);

                string mes = tiempo.Month.ToString();
                string hora = tiempo.Day.ToString();
                string segundo = tiempo.Year.ToString();

                fecha = mes;
                fecha += c.ToString();
                fecha += hora;
                fecha += c.ToString();
                fecha += segundo;

                fechatra = fecha;

                return fechatra;
            }

            catch (Exception ex)
            {
                trampa("Error=" + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Current date as day/month/year without zero padding, e.g. "7/3/2024".
        /// </summary>
        public string fechahuyDD_MM_YYYY()
        {
            try
            {
                char c = '/';
                string fecha;
                string fechatra;
                fecha = "";

                DateTime tiempo = DateTime.Now;

                string diax = tiempo.Day.ToString();
                string mes = tiempo.Month.ToString();

                string segundo = tiempo.Year.ToString();




                fecha = diax;
                fecha += c.ToString();
                fecha += mes;
                fecha += c.ToString();
                fecha += segundo;
                fechatra = fecha;

                return fechatra;
            }

            catch (Exception ex)
            {
                trampa("Error=" + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Reverses three '-'-separated parts without padding them, e.g. "31-12-2023" becomes
        /// "2023-12-31". Other separators are not recognised, so "31/12/2023" has one part and the
        /// catch returns "".
        /// </summary>
        public string transformaDD_MM_YYYYaxlmdate(string entrada)
        {
            string[] padretodo;
            try
            {

                padretodo = entrada.Split('-');
                entrada = padretodo[2] + "-" + padretodo[1] + "-" + padretodo[0];

                return entrada;
            }

            catch (Exception ex)
            {
                trampa(1, "Error=" + ex.Message);
                return "";
            }
        }

        /// <summary>
        /// Hour on the 24-hour clock, a dot, then minutes, neither padded, so 09:05 gives "9.5".
        /// </summary>
        public string horahuy()
        {
            try
            {
                String tr;
                tr = "";
                DateTime Ahora = DateTime.Now;
                tr = Ahora.Hour.ToString();
                tr += ".";
                tr += Ahora.Minute.ToString();
                return tr;
            }

            catch (Exception ex)
            {
                trampa("Error=" + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Minutes of the current time, always two digits, e.g. "05".
        /// </summary>
        public string minutoshuy()
        {
            try
            {
                String tr;
                tr = "";

                DateTime Ahora = DateTime.Now;

                if (Ahora.Minute < 10) { tr = "0"; }

                tr += Ahora.Minute.ToString();
                return tr;
            }

            catch (Exception ex)
            {
                trampa("Error=" + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Seconds of the current time without padding, e.g. "7".
        /// </summary>
        public string Segundo()
        {
            try
            {
                String tr;
                tr = "";
                DateTime Ahora = DateTime.Now;
                tr = Ahora.Second.ToString();
                return tr;
            }

            catch (Exception ex)
            {
                trampa("Error=" + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Returns true when prueva lies on or between empesar and terminar, all three read as
        /// month, day and year. Commas, slashes, backslashes and spaces all count as separators.
        /// Years decide first, then months, then days, inclusive at both ends.
        /// </summary>
        public bool Enrangoactivo(string empesar, string terminar, string prueva)
        {
            try

            {
                bool complete1 = false;
                bool valmenor = false;
                bool valmayor = false;
                bool todaslasvermay = false;

                string[] padretodo1;
                string[] padretodo2;
                string[] padretodo3;
                int parmesbajo, pardiabajo, paranobajo;
                int parmesalto, pardiaalto, paranoalto;
                int parmesprueba, pardiaprueba, paranoprueba;

                //primera fecha mes dia año
                empesar = empesar.Replace(",", "-");
                empesar = empesar.Replace("/", "-");
                empesar = empesar.Replace(@"\", "-");
                empesar = empesar.Replace(" ", "-");
                padretodo1 = empesar.Split('-');

                //segunda fecha mes dia año
                terminar = terminar.Replace(",", "-");
                terminar = terminar.Replace("/", "-");
                terminar = terminar.Replace(@"\", "-");
                terminar = terminar.Replace(" ", "-");
                padretodo2 = terminar.Split('-');

                ////tercera fecha mes dia año
                prueva = prueva.Replace(",", "-");
                prueva = prueva.Replace("/", "-");
                prueva = prueva.Replace(@"\", "-");
                prueva = prueva.Replace(" ", "-");
                padretodo3 = prueva.Split('-');

                parmesbajo = tranformacadeainte(padretodo1[0]);
                pardiabajo = tranformacadeainte(padretodo1[1]);
                paranobajo = tranformacadeainte(padretodo1[2]);

                parmesalto = tranformacadeainte(padretodo2[0]);
                pardiaalto = tranformacadeainte(padretodo2[1]);
                paranoalto = tranformacadeainte(padretodo2[2]);

                parmesprueba = tranformacadeainte(padretodo3[0]);
                pardiaprueba = tranformacadeainte(padretodo3[1]);
                // Only the tested date gets this two-digit year completion, so "3/7/24" is read as
                // year 2024 while the bounds' years are used as written. A tested date with fewer
                // than three parts throws here and the catch returns false.
                if (padretodo3[2].Length == 2)
                {
                    padretodo3[2] = "20" + padretodo3[2];
                }
                paranoprueba = tranformacadeainte(padretodo3[2]);

                if (padretodo3.Length >= 3)
                {
                    // A year strictly between the bound years settles the result as true without
                    // looking at month or day.
                    if (paranobajo < paranoprueba) { valmenor = true; }
                    if (paranoalto > paranoprueba) { valmayor = true; }
                    if ((valmenor) && (valmayor))
                    {
                        todaslasvermay = true;
                        complete1 = false;
                    }
                    // When the year matches neither bound and is not strictly between them, no
                    // branch below runs and the result stays false.
                    if ((paranobajo == paranoprueba) || (paranoalto == paranoprueba)) { complete1 = true; }

                    if (complete1)
                    {
                        // Bounds and tested date share one year. Each later test may overwrite an
                        // earlier one, so their order decides the outcome. Example: range
                        // 04-15-2024 to 06-30-2024 and test 07-01-2024: 4 < 7 sets true, then 6 <
                        // 7 resets it to false.
                        if ((paranobajo == paranoprueba) && (paranoalto == paranoprueba))
                        {
                            if (parmesbajo < parmesprueba) { todaslasvermay = true; }
                            if (parmesbajo == parmesprueba)
                            {
                                if (pardiabajo <= pardiaprueba) { todaslasvermay = true; }
                            }
                            if ((parmesbajo < parmesprueba) && (parmesalto > parmesprueba)) { todaslasvermay = true; }

                            if (parmesalto == parmesprueba)
                            {
                                if (pardiaalto >= pardiaprueba) { todaslasvermay = true; }
                                if (pardiaalto < pardiaprueba) { todaslasvermay = false; }
                            }
                            // When both bounds fall in the tested month, only the day window
                            // counts, overriding whatever the month tests set above.
                            if ((parmesbajo == parmesprueba) && (parmesalto == parmesprueba))
                            {
                                todaslasvermay = (pardiabajo <= pardiaprueba) && (pardiaalto >= pardiaprueba);
                            }
                            if (parmesalto < parmesprueba) { todaslasvermay = false; }
                        }
                        // Year equals only the lower bound: a later month, or the same month on or
                        // after the lower day, is inside. With range 04-15-2004 to 04-30-2009,
                        // test 04-10-2004 stays false.
                        if ((paranobajo == paranoprueba) && (paranoalto != paranoprueba))
                        {
                            if (parmesbajo < parmesprueba) { todaslasvermay = true; }
                            if (parmesbajo == parmesprueba)
                            {
                                if (pardiabajo <= pardiaprueba) { todaslasvermay = true; }

                            }
                            if (parmesbajo > parmesprueba) { todaslasvermay = false; }
                        }
                        // Year equals only the upper bound: an earlier month, or the same month on
                        // or before the upper day, is inside; a later month is outside.
                        if ((paranoalto == paranoprueba) && (paranobajo != paranoprueba))
                        {
                            if (parmesalto < parmesprueba) { todaslasvermay = false; }
                            if (parmesalto == parmesprueba)
                            {
                                if (pardiaalto >= pardiaprueba) { todaslasvermay = true; }
                                if (pardiaalto < pardiaprueba) { todaslasvermay = false; }
                            }
                            if (parmesalto > parmesprueba) { todaslasvermay = true; }
                        }
                    }
                }
                return todaslasvermay;
            }

            catch (Exception ex)
            {
                trampa(1, ex.Message);
                // Any parsing failure, such as a bound with fewer than three parts, counts as out
                // of range.
                return false;
            }
        }

        /// <summary>
        /// True only when the three parts of both strings are numerically equal position by
        /// position, so "3/7/2024" equals "03-07-2024". Commas are not treated as separators here.
        /// </summary>
        public bool ComIgualda(string empesar, string terminar)
        {
            /////////////////////// dos tablas dd-mm-yy
            /////una es igual a la otra

            try
            {
                bool complete1 = false;
                bool todaslasvermay = false;

                string[] padretodo1;
                string[] padretodo2;
                int parmesbajo, pardiabajo, paranobajo;
                int parmesalto, pardiaalto, paranoalto;

                //primera fecha mes dia año
                empesar = empesar.Replace("/", "-");
                empesar = empesar.Replace(@"\", "-");
                empesar = empesar.Replace(" ", "-");
                padretodo1 = empesar.Split('-');

                //segunda fecha mes dia año
                terminar = terminar.Replace("/", "-");
                terminar = terminar.Replace(@"\", "-");
                terminar = terminar.Replace(" ", "-");
                padretodo2 = terminar.Split('-');

                parmesbajo = tranformacadeainte(padretodo1[0]);
                pardiabajo = tranformacadeainte(padretodo1[1]);
                // Both strings are indexed before the part-count check below, so either one having
                // fewer than three parts throws and returns false.
                paranobajo = tranformacadeainte(padretodo1[2]);

                parmesalto = tranformacadeainte(padretodo2[0]);
                pardiaalto = tranformacadeainte(padretodo2[1]);
                paranoalto = tranformacadeainte(padretodo2[2]);

                if (padretodo2.Length >= 3)
                {
                    // A differing year, or a differing month, leaves the result false; only a full
                    // match of all three parts sets it.
                    if (paranobajo == paranoalto) { complete1 = true; }

                    if (complete1)
                    {
                        if (parmesbajo == parmesalto)
                        {
                            if (pardiaalto == pardiabajo) { todaslasvermay = true; };
                        }
                        else
                        {
                            todaslasvermay = false;
                        }
                    }
                }
                return todaslasvermay;
            }

            catch (Exception ex)
            {
                trampa(1, ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Tests a month-day-year date against a range built from the heading array. The range runs
        /// from April 15 of heading[15]'s year minus 19 up to the date formed by heading[16],
        /// heading[21] and heading[15].
        /// </summary>
        public bool DEPENDIENTEMENORDE20ANOS(string FEchaachek, string[] heading)
        {
            try
            {
                bool completado = false;

                string fechafinal;
                string fechafinalant;
                string fechafinalprueva;
                string[] separa1;
                string año;
                string mes;
                string dia;

                string añoformula;
                string mesformula;
                string diaformula;

                int edad = 0;
                int edadprueba = 0;




                FEchaachek = FEchaachek.Replace(" ", "-");
                FEchaachek = FEchaachek.Replace("/", "-");
                FEchaachek = FEchaachek.Replace(@"\", "-");
                FEchaachek = FEchaachek.Replace(" ", "-");

                // A heading array with fewer than 22 entries, or a date with fewer than three
                // parts, throws and the method returns false.
                añoformula = heading[15]; //C y
                mesformula = heading[16]; //d
                diaformula = heading[21]; //s


                separa1 = FEchaachek.Split('-');
                mes = separa1[0];
                dia = separa1[1];
                año = separa1[2];

                edad = 19; //edad hasta donde se aplica restar es menos 19 para contar a los del grado
 
                edadprueba = tranformacadeainte(añoformula);
                edadprueba -= edad;
                int edadmin = edadprueba;


                // Example: heading[15] "2024", heading[16] "12" and heading[21] "31" give bounds
                // 04-15-2005 and 12-31-2024, so a date of "05/01/2006" is in range.
                fechafinal = "04-15-" + edadmin.ToString();
                fechafinalant = mesformula + "-" + diaformula + "-" + añoformula;
                fechafinalprueva = mes + "-" + dia + "-" + año;

                // arrojara  falso si no cumple con el procentaje de estar entre   el compromiso firmado en la declaracion del grado de parentesco
                completado = Enrangoactivo(fechafinal, fechafinalant, fechafinalprueva);
                return completado;

            }

            catch (Exception ex)
            {
                trampa(1, ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Categoria selects the rule by exact, case-sensitive match: "N" and "U" run a range test
        /// like DEPENDIENTEMENORDE20ANOS, "I" always passes, and any other value fails.
        /// </summary>
        public bool Chekeomayordeedad(string FEchaachek, string[] heading, string Categoria)
        {
            /////////////////////// esta funcion
            /// de chequear disponiblidad es exclusiva para las EDADES
            /// chequea q el productor cumpla con su edad cada año mayor de 19  dependiente lo mismo q productor
            try
            {
                int da = 0;
                int edadprueba = 0;
                bool completado = false;
                int elcodigo = 0;

                if (Categoria == "N") { elcodigo = 1; }
                if (Categoria == "U") { elcodigo = 2; }
                if (Categoria == "I") { elcodigo = 3; }



                FEchaachek = FEchaachek.Replace(" ", "-");
                FEchaachek = FEchaachek.Replace("/", "-");
                FEchaachek = FEchaachek.Replace(@"\", "-");
                FEchaachek = FEchaachek.Replace(" ", "-");

                string añoformula = heading[15]; //C y
                // An empty heading year is replaced with a fixed fallback year before any bounds
                // are built.
                if (añoformula == "") { añoformula = "2009"; }
                string mesformula = heading[16]; //d
                string diaformula = heading[21]; //s


                // The date is split before the category switch, so a date with fewer than three
                // parts throws and returns false even for category "I".
                string[] separa1 = FEchaachek.Split('-');
                string mes = separa1[0];
                string dia = separa1[1];
                string año = separa1[2];


                string fechafinal;
                string fechafinalant;
                string fechafinalprueva;
                int edad;

                int edadmin = 0;
                switch (elcodigo)
                {
                    // Lower bound is April 15 of the heading year minus 21; e.g. year 2024 gives
                    // 04-15-2003.
                    case 1:  //mayor de edad nuevo productor

                        edad = 21;
                        edadprueba = tranformacadeainte(añoformula);
                        edadprueba -= edad;
                        edadmin = edadprueba;
                        fechafinal = "04-15-" + edadmin.ToString();

                        fechafinalant = mesformula + "-" + diaformula + "-" + añoformula;

                        fechafinalprueva = mes + "-" + dia + "-" + año;

                        completado = Enrangoactivo(fechafinal, fechafinalant, fechafinalprueva);
                        break;
                    // Lower bound is December 31 of the heading year minus 26; e.g. year 2024
                    // gives 12-31-1998.
                    case 2:  //mayor de edad uniofamiliar
                        edad = 26;
                        edadprueba = tranformacadeainte(añoformula);
                        edadprueba -=edad;
                        edadmin = edadprueba;

                        fechafinal = "12-31-" + edadmin.ToString();

                        fechafinalant = mesformula + "-" + diaformula + "-" + añoformula;

                        fechafinalprueva = mes + "-" + dia + "-" + año;

                        completado = Enrangoactivo(fechafinal, fechafinalant, fechafinalprueva);
                        break;

                    case 3:  //mayor de edad jefefamiliar

                        completado = true;
                        break;

                    // elcodigo stays 0 for any unrecognised category, so the result is false.
                    case 0:
                        completado = false;
                        break;
                }
                return completado;

            }

            catch (Exception ex)
            {
                trampa(1, ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Builds a range from December 31 of heading[15]'s year minus 75 up to the heading date,
        /// then returns true when the chosen birth date is not inside it. There is no try/catch, so
        /// a heading array too short for the indexes read throws to the caller.
        /// </summary>
        public bool chequeomayorde75anos(int cual, string[] heading)
        {
            ///Quiere decir que antes de entrar al plazo ya las personas cumplieron las 75 edades

            bool completado = false; //se usa del lado del productor
            int edad = 75;

            int edadprueba = 0;

            bool cumplira = false;



            string añoformula = heading[15]; //C y
            string mesformula = heading[16]; //d
            string diaformula = heading[21]; //s



            //   chequercada productor o dependiente
            string mesa = heading[40];
            string diaa = heading[41];
            string añoa = heading[42];

            // cual equal to 2 reads the birth date from entries 47 to 49; any other value uses
            // entries 40 to 42.
            if (cual == 2)
            {
                mesa = heading[47];
                diaa = heading[48];
                añoa = heading[49];
            }

            edadprueba = 0;
            edadprueba = tranformacadeainte(añoformula);
            edadprueba -= edad;
            int edadmin = edadprueba;

            // Example: heading year 2024 gives a lower bound of 12-31-1949.
            string fechafin = "12-31-" + edadmin.ToString();


            string fechafinalant = mesformula + "-" + diaformula + "-" + añoformula;

            string fechafinalprueva = mesa + "-" + diaa + "-" + añoa;

            // arrojara  falso si no cumple con el procentaje de estar entre   el compromiso firmado en la declaracion del grado de parentesco
            cumplira = Enrangoactivo(fechafin, fechafinalant, fechafinalprueva);

            //este sera el cambio porque la firma habeces puede ser armada

            //que cuando la firma sea mayor  o igual que dice sea verdadera  o en este caso diferente entonces me metera fase
            completado = !cumplira;

            // The range result is negated: with year 2024, a birth in 1940 is before the lower
            // bound and gives true, while mid-1950 is inside and gives false. Because
            // Enrangoactivo returns false on a parsing failure, a malformed birth date also gives
            // true.
            return completado;
        }
    }


}
