/*
 * Looks up fixed rate strings, codes and ZIP lists by town name, and computes a bracket amount
 * from an income string and a filing-status number. A caller sets VolumendeVentas, calls
 * metodo_que_seteara_valores with a town name and then reads the string properties that the
 * matching case filled. metodo_que_ChekeaZIPvalidos tests one ZIP against the same town names and
 * appends that town's ZIP list to cadenadinamica. These properties and that list are instance
 * state, so they keep their values across calls on the same object until something overwrites
 * them. tablafederal and NAICSdesc read none of this state, and errors in the other methods are
 * reported through Cautom.trampa instead of being thrown.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Collections;
using System.Management;
namespace automlib
{
    //***************************************************************************************
    public class Classpueblos_crimypat
    {
        /// <summary>
        /// The members here are spelled with underscores, such as Aguas_Buenas and Juana_Díaz,
        /// while the switch labels below use spaces, such as "Aguas Buenas". Passing an enum
        /// value's ToString() to metodo_que_seteara_valores or metodo_que_ChekeaZIPvalidos
        /// therefore does not reach the multi-word cases. It falls to the default branch, or
        /// returns false for the ZIP check. The enum also has no member for the "San Germán Neg. en
        /// Zona Historica" label.
        /// </summary>
        public enum Pueblos {Adjuntas , Aguada , Aguadilla , Aguas_Buenas , Aibonito , Añasco , Arecibo , Arroyo , Barceloneta,Barranquitas, Bayamón,Cabo_Rojo,  Caguas  ,Camuy   ,Canovanas  , Carolina ,  Cataño  ,Cayey  , Ceiba   , Ciales  , Cidra ,  Coamo,Comerío ,Corozal,Culebra,Dorado,Fajardo,Florida,
                       Guánica,Guayama ,Guayanilla, Guaynabo,Gurabo,Hatillo,Hormigueros,Humacao ,Isabela,Jayuya,Juana_Díaz ,Juncos  ,Lajas ,Lares,Las_Marías,Las_Piedras,Loíza ,Luquillo,  Manatí,Maricao,  Maunabo,Mayagüez ,  Moca,Morovis,Naguabo ,Naranjito,Orocovis,Patillas,
                       Peñuelas ,Ponce  , Quebradillas , Rincón,Río_Grande  ,  Más_de , Sabana_Grande ,  Salinas  , San_Germán , San_Juan ,  San_Lorenzo ,San_Sebastián ,  Santa_Isabel , Toa_Alta   ,Toa_Baja ,  Trujillo_Alto ,Utuado  ,Vega_Alta  , Vega_Baja
                       , Vieques ,Villalba ,  Yabucoa  , Yauco }

        Cautom c = new Cautom();
        /// <summary>
        /// metodo_que_ChekeaZIPvalidos fills this list with ZIP strings. Nothing in this class
        /// removes entries, so each call appends again, and checking the same town twice leaves its
        /// ZIPs in the list twice. A caller that wants only the latest town's ZIPs has to clear the
        /// list before calling.
        /// </summary>
        public System.Collections.ArrayList cadenadinamica = new System.Collections.ArrayList(); 
     
        //*************************************************************************************

           //propiedades
        private string tipoContribu = "0";
        /// <summary>
        /// Every rate, code and volume property is a string whose backing field starts as "0".
        /// Rates are stored as text such as ".005" or ".0035", so readers must parse them before
        /// any arithmetic. Parsing them is culture-sensitive, because the decimal separator is
        /// always a dot. The town switch changes this property most often, and for some towns the
        /// value depends on VolumendeVentas.
        /// </summary>
        public string TipoContributivoaExportarOtroPat
        {
            get { return tipoContribu; } set { tipoContribu = value; }

        }

        private string crim = "0";
        /// <summary>
        /// Most town cases set this to a two-decimal string, for example "6.83" or "8.33". The "San
        /// Germán Neg. en Zona Historica" label and the default branch leave it unchanged, so it
        /// keeps whatever an earlier call stored.
        /// </summary>
        public string TipoContributivoCrim
        {
            get { return crim; } set { crim = value;}

        }

        private string crimm = "0";
        public string TipoContributivoCrimImuebles
        {
            get { return crimm; } set { crimm = value; }

        }

        private string crim1 = "0";
        /// <summary>
        /// The value is kept as a string so two-digit codes keep their leading zero, for example
        /// "01" for Aguadilla and "09" for Vega Baja. Converting it to a number would turn "01"
        /// into 1.
        /// </summary>
        public string CodigopuebloCrim
        {
            get { return crim1; } set { crim1 = value; }

        }

        private string tipofInan = "0";
        /// <summary>
        /// The town switch sets ".015" for nearly every town. The exceptions are Las Marías with
        /// ".01", Peñuelas with ".0125" and the historic-zone label with ".005". The default branch
        /// also writes ".015".
        /// </summary>
        public string TipoContriFinancieroPat
        {
            get { return tipofInan; } set { tipofInan = value; }

        }

        private string vree = "0";
        /// <summary>
        /// The shown code only ever assigns "25", in the Adjuntas and Lares cases when the volume
        /// is from 5001 to 8334. Nothing resets it, so after one such call "25" stays on this
        /// instance for later towns and volumes.
        /// </summary>
        public string TipoMinimoacobrarOtrosnegocios
        {
            get { return vree; } set { vree = value; }
        }

        private  string volventas = "0";
        /// <summary>
        /// This is the input to metodo_que_seteara_valores and must be set before that call. The
        /// volume-tiered cases pass it through c.tranformacadealong and compare the Int64 result
        /// against whole-number limits, so a value set after the call has no effect on the rates
        /// already chosen.
        /// </summary>
        public string VolumendeVentas
        {
            get { return volventas; } set { volventas = value; }
        }
        //*************************************************************************************

        public string tablafederal(string ingreso, int estadop)
        {
           
            // pi holds the numeric income and total the bracket result. Both are doubles, so
            // fractional income is allowed and the result is only made whole by the rounding
            // before formatting.
            double pi, total;
            string p;
            try
            {
                // If this conversion throws, control goes straight to the catch, which returns an
                // empty string instead of an amount.
                pi = c.tranformacadeadouble(ingreso);
                // total starts at zero, so an estadop other than 1, 2, 3 or 4 matches no block
                // below and the method returns the formatted form of 0 rather than an error.
                total = 0;
                // Each status block applies base + rate × (pi − lower limit) for the one bracket
                // that contains pi. Every base equals the amount at the top of the previous
                // bracket, so the result has no jumps at the limits. For example, 835 = 8350 × .10
                // and 4675 = 835 + (33950 − 8350) × .15. The bracket tests are mutually exclusive,
                // so at most one assignment runs per status.
                if (estadop == 1)//solteros
                {
                    // This first bracket also catches zero and negative income. A negative pi
                    // yields a negative total, for example −1000 gives −100.
                    if (pi <= 8350)
                        total = pi * .10;
                    if (pi > 8350 && pi <= 33950)
                    {
                        total = pi - 8350;
                        total = total * .15;
                        total = total + 835;
                    }
                    // Worked example for status 1 with pi = 50000: (50000 − 33950) × .25 = 4012.5,
                    // plus 4675 gives 8687.5. The rounding step then turns that into 8688.
                    if (pi > 33950 && pi <= 82250)
                    {
                        total = pi - 33950;
                        total = total * .25;
                        total = total + 4675;
                    }
                    if (pi > 82250 && pi <= 171550)
                    {
                        total = pi - 82250;
                        total = total * .28;
                        total = total + 16750;
                    }
                    // Continuity check: 16750 + (171550 − 82250) × .28 = 16750 + 25004 = 41754,
                    // which matches the base used here. 41754 + (372950 − 171550) × .33 = 108216
                    // matches the base of the open-ended bracket.
                    if (pi > 171550 && pi <= 372950)
                    {
                        total = pi - 171550;
                        total = total * .33;
                        total = total + 41754;
                    }
                    // This is the only bracket without an upper limit. Any income above 372950 is
                    // taxed at .35 on the excess, for example pi = 400000 gives 27050 × .35 +
                    // 108216 = 117683.5.
                    if (pi > 372950)
                    {
                        total = pi - 372950;
                        total = total * .35;
                        total = total + 108216;

                    }
                    
                }

                // Status 2 uses wider brackets than status 1. For pi = 100000: (100000 − 67900) ×
                // .25 = 8025, plus 9350 gives 17375. The bases here also chain, for example 9350 +
                // 69150 × .25 = 26637.5.
                if (estadop == 2)//jefe casa
                {
                    if (pi <= 16700)
                        total = pi * .10;
                    if (pi > 16700 && pi <= 67900)
                    {
                        total = pi - 16700;
                        total = total * .15;
                        total = total + 1670;
                    }
                    if (pi > 67900 && pi <= 137050)
                    {
                        total = pi - 67900;
                        total = total * .25;
                        total = total + 9350;
                    }
                    if (pi > 137050 && pi <= 208850)
                    {
                        total = pi - 137050;
                        total = total * .28;
                        total = total + 26637.5;
                    }
                    if (pi > 208850 && pi <= 372950)
                    {
                        total = pi - 208850;
                        total = total * .33;
                        total = total + 46741.50;
                    }
                    if (pi > 372950)
                    {
                        total = pi - 372950;
                        total = total * .35;
                        total = total + 100894.50;

                    }
                }

                // Status 3 shares its first two brackets and bases with status 1, so results match
                // status 1 up to 33950. After that its limits are narrower. For pi = 100000:
                // (100000 − 68525) × .28 = 8813, plus 13318.75 gives 22131.75, which rounds to
                // 22132.
                if (estadop == 3)//casado
                {
                    if (pi <= 8350)
                        total = pi * .10;
                    if (pi > 8350 && pi <= 33950)
                    {
                        total = pi - 8350;
                        total = total * .15;
                        total = total + 835;
                    }
                    if (pi > 33950 && pi <= 68525)
                    {
                        total = pi - 33950;
                        total = total * .25;
                        total = total + 4675;
                    }
                    if (pi > 68525 && pi <= 104425)
                    {
                        total = pi - 68525;
                        total = total * .28;
                        total = total + 13318.75;
                    }
                    if (pi > 104425 && pi <= 186475)
                    {
                        total = pi - 104425;
                        total = total * .33;
                        total = total + 23370.75;
                    }
                    if (pi > 186475)
                    {
                        total = pi - 186475;
                        total = total * .35;
                        total = total + 50447.25;

                    }
                }
                // Status 4 has its own limits. At the limit pi = 45500 this bracket gives (45500 −
                // 11950) × .15 + 1195 = 6227.5, which is exactly the base of the next bracket, so
                // an income just above the limit continues from the same amount.
                if (estadop == 4) // casado los dos
                {
                    if (pi <= 11950)
                        total = pi * .10;
                    if (pi > 11950 && pi <= 45500)
                    {
                        total = pi - 11950;
                        total = total * .15;
                        total = total + 1195;
                    }
                    if (pi > 45500 && pi <= 117450)
                    {
                        total = pi - 45500;
                        total = total * .25;
                        total = total + 6227.5;
                    }
                    if (pi > 117450 && pi <= 190200)
                    {
                        total = pi - 117450;
                        total = total * .28;
                        total = total + 24215;
                    }
                    if (pi > 190200 && pi <= 372950)
                    {
                        total = pi - 190200;
                        total = total * .33;
                        total = total + 44585;
                    }
                    if (pi > 372950)
                    {
                        total = pi - 372950;
                        total = total * .35;
                        total = total + 104892.5;

                    }
                }
              
               // The total is rounded to a whole number before formatting. AwayFromZero sends
               // halves outward, so 2.5 becomes 3 and −2.5 becomes −3, where the default banker's
               // rounding would give 2 and −2. ToString on a whole-valued double has no decimal
               // part, so only digits and a possible minus sign reach the formatter.
               p = c.FormatNumeroComayCent(Math.Round(total,MidpointRounding.AwayFromZero).ToString(),5);

            }
            catch (Exception ex)
            {
                // The catch covers both the income conversion and the formatting call. Callers get
                // an empty string here, so an empty return is the only sign that no amount was
                // produced.
                c.trampa("Error Matemático En Tabla Contributiva FED");
                p = "";
            }
            return p; 
        }

        /// <summary>
        /// Fills the rate, code and minimum properties for one town name, using VolumendeVentas for
        /// the towns whose rates are tiered by volume. Only the properties a case assigns change;
        /// everything else keeps its value from an earlier call or its "0" default. Any exception,
        /// for example from the volume conversion, is caught and reported through a new Cautom's
        /// trampa. Assignments made before the failing line stay in place.
        /// </summary>
        public void metodo_que_seteara_valores(string escojido)
        {
            try
            {
                // n is only filled by the cases that read VolumendeVentas. Fixed-rate cases never
                // look at the volume.
                Int64 n = 0;

                // The match is exact and case-sensitive, including accents and single spaces, for
                // example "Juana Díaz". "juana díaz", "Juana Diaz" and "Juana_Díaz" all fall to
                // the default branch.
                switch (escojido)

                {
                     // ok
                    case "Adjuntas":

                        // The export rate is preset to ".005" before the volume tests, so volumes
                        // up to 8334 keep ".005" and only the higher tiers replace it. For
                        // example, n = 6000 sets the minimum to "25" and leaves ".005", while n =
                        // 150000 ends with ".004".
                        CodigopuebloCrim = "34";
                        TipoContriFinancieroPat = ".015";
                        TipoContributivoCrim = "6.33";
                        TipoContributivoaExportarOtroPat = ".005";                      
                        // The volume is read at this point, so VolumendeVentas must already hold
                        // the current sales figure when the method is called.
                        n = c.tranformacadealong(VolumendeVentas);
                        // The tiers run 5001–8334, 8335–100000, 100001–200000 and above 200000,
                        // with no gaps from 5001 upward. A volume of exactly 8334 therefore sets
                        // the minimum, and 8335 moves to the ".003" tier instead.
                        if (n >= 5001 && n <= 8334)
                            TipoMinimoacobrarOtrosnegocios = "25";
                        if (n >= 8335 && n <= 100000)
                            TipoContributivoaExportarOtroPat = ".003";
                        if (n >= 100001 && n <= 200000)
                            TipoContributivoaExportarOtroPat = ".004";
                        if (n > 200000)
                            TipoContributivoaExportarOtroPat = ".005";
                        break;
                    // Unlike Adjuntas, this case has no ".005" preset before its volume tests. For
                    // n up to 8334 the export rate keeps whatever an earlier call stored, or "0"
                    // on a fresh instance. The code and CRIM rate are assigned after the tests.
                    case "Aguada":
                        //ok
                        TipoContriFinancieroPat = ".015";
                        n = c.tranformacadealong(VolumendeVentas);
                        if (n >= 5001 && n <= 8334)
                            TipoMinimoacobrarOtrosnegocios = "25";
                        if (n >= 8335 && n <= 100000)
                            TipoContributivoaExportarOtroPat = ".003";
                        if (n >= 100001 && n <= 200000)
                            TipoContributivoaExportarOtroPat = ".004";
                        if (n > 200000)
                            TipoContributivoaExportarOtroPat = ".005";
                        CodigopuebloCrim = "26";
                        TipoContributivoCrim = "6.83";
                        break;
                    // Fixed-rate case: VolumendeVentas is not read and the minimum is not touched.
                    // Most of the remaining towns follow this same four-assignment pattern.
                    case "Aguadilla"://ok
                        TipoContriFinancieroPat = ".015";
                        CodigopuebloCrim = "01";
                        TipoContributivoCrim = "6.83";
                        TipoContributivoaExportarOtroPat = ".005";
                       
                        break;
                    case "Aguas Buenas": // ok
                        TipoContriFinancieroPat = ".015";
                        CodigopuebloCrim = "45";
                        TipoContributivoCrim = "6.58";
                        TipoContributivoaExportarOtroPat = ".005";
                        break;
                    case "Aibonito": // ok
                        TipoContriFinancieroPat = ".015";
                        CodigopuebloCrim = "68";
                        TipoContributivoCrim = "6.08";
                        TipoContributivoaExportarOtroPat = ".005";                       
                        break;
                    case "Añasco"://ok
                        TipoContriFinancieroPat = ".015";
                        CodigopuebloCrim = "28";
                        TipoContributivoCrim = "6.08";
                        TipoContributivoaExportarOtroPat = ".005";                        

                        break;
                    case "Arecibo": // ok
                        TipoContriFinancieroPat = ".015";
                        CodigopuebloCrim = "06";
                        TipoContributivoCrim = "6.38";
                        TipoContributivoaExportarOtroPat = ".005";
                        break;
                    case "Arroyo": // ok
                        TipoContriFinancieroPat = ".015";
                        CodigopuebloCrim = "72";
                        TipoContributivoCrim = "6.83";
                        TipoContributivoaExportarOtroPat = ".005"; 
                        break;

                    case "Barceloneta": // ok
                        CodigopuebloCrim = "07";
                        TipoContriFinancieroPat = ".015";
                        TipoContributivoCrim = "8.33";
                        TipoContributivoaExportarOtroPat = ".005"; 
                        break;
                    case "Barranquitas"://ok
                        TipoContriFinancieroPat = ".015";
                        CodigopuebloCrim = "41";
                        TipoContributivoCrim = "6.08";
                        // Fixed at ".003" regardless of volume, unlike the ".005" most fixed-rate
                        // towns receive.
                        TipoContributivoaExportarOtroPat = ".003"; 
                        break;
                    case "Bayamón":// ok
                        CodigopuebloCrim = "15";
                        TipoContriFinancieroPat = ".015";
                        TipoContributivoCrim = "6.58";
                        TipoContributivoaExportarOtroPat = ".005";                       
                        break;
                    case "Cabo Rojo": // ok
                        CodigopuebloCrim = "55";
                        TipoContriFinancieroPat = ".015";
                        TipoContributivoCrim = "6.83";
                        TipoContributivoaExportarOtroPat = ".005";
                       
                        break;
                    case "Caguas":// ok
                        CodigopuebloCrim = "46";
                        TipoContriFinancieroPat = ".015";
                        TipoContributivoCrim = "7.83";
                        TipoContributivoaExportarOtroPat = ".005"; 
                        break;
                    // These tiers cover every volume with no gap: up to 300000 gives ".003",
                    // 300001–1000000 gives ".0035" and above that ".004". For example, n = 300000
                    // gives ".003" and n = 300001 gives ".0035".
                    case "Camuy":
                        //ok 
                        CodigopuebloCrim = "04";
                        TipoContriFinancieroPat = ".015";
                        TipoContributivoCrim = "6.83";
                        n = c.tranformacadealong(VolumendeVentas);
                        if (n <= 300000)
                            TipoContributivoaExportarOtroPat = ".003";
                        if (n >= 300001 && n <= 1000000)
                            TipoContributivoaExportarOtroPat = ".0035";
                        if (n > 1000000 )
                            TipoContributivoaExportarOtroPat = ".004";
                        
                        break;
                    case "Canovanas"://ok
                        CodigopuebloCrim = "80";
                        TipoContriFinancieroPat = ".015";
                        TipoContributivoCrim = "6.83";
                        TipoContributivoaExportarOtroPat = ".005";
                        break;
                    case "Carolina":// ok
                        CodigopuebloCrim = "20";
                        TipoContriFinancieroPat = ".015";
                        TipoContributivoCrim = "7.08";
                        TipoContributivoaExportarOtroPat = ".005"; 
                        break;
                    case "Cataño"://ok
                        CodigopuebloCrim = "14";
                        TipoContriFinancieroPat = ".015";
                        TipoContributivoCrim = "6.83";
                        TipoContributivoaExportarOtroPat = ".005";
                        break;
                    case "Cayey"://ok
                        CodigopuebloCrim = "70";
                        TipoContriFinancieroPat = ".015";
                        TipoContributivoCrim = "7.33";
                        TipoContributivoaExportarOtroPat = ".005";
                        break;
                    case "Ceiba":
                        //ok
                        CodigopuebloCrim = "53";
                        TipoContriFinancieroPat = ".015";
                        TipoContributivoCrim = "5.80";
                        // There is no tier below 5000, so for n under 5000 the export rate is left
                        // at its earlier value. For example, n = 70000 gives ".0035", n = 70001
                        // gives ".004" and n = 100001 gives ".0045".
                        n = c.tranformacadealong(VolumendeVentas);
                        if (n >= 5000 && n <= 70000)
                        TipoContributivoaExportarOtroPat = ".0035";
                        if (n >= 70001 && n <= 100000)
                        TipoContributivoaExportarOtroPat = ".004";
                        if (n > 100000)
                        TipoContributivoaExportarOtroPat = ".0045";
                        break;
                    case "Ciales"://ok
                        CodigopuebloCrim = "37";
                        TipoContriFinancieroPat = ".015";
                        TipoContributivoCrim = "6.83";
                        TipoContributivoaExportarOtroPat = ".005";
                        break;
                    case "Cidra"://ok
                        CodigopuebloCrim = "44";
                        TipoContriFinancieroPat = ".015";
                        TipoContributivoCrim = "8.33";
                        TipoContributivoaExportarOtroPat = ".005";
                        break;
                    case "Coamo":// ok
                        CodigopuebloCrim = "66";
                        TipoContriFinancieroPat = ".015";
                        TipoContributivoCrim = "6.58";
                        TipoContributivoaExportarOtroPat = ".005"; 
                        break;
                    case "Comerío":// ok
                        CodigopuebloCrim = "43";
                        TipoContriFinancieroPat = ".015";
                        TipoContributivoCrim = "6.08";
                        TipoContributivoaExportarOtroPat = ".005"; 
                        break;
                    case "Corozal":// ok
                        CodigopuebloCrim = "40";
                        TipoContriFinancieroPat = ".015";
                        TipoContributivoCrim = "7.83";
                        TipoContributivoaExportarOtroPat = ".005"; 
                        break;
                    case "Culebra"://ok
                        CodigopuebloCrim = "77";
                        TipoContriFinancieroPat = ".015";
                        TipoContributivoCrim = "6.83";
                        TipoContributivoaExportarOtroPat = ".005"; 
                        break;
                    case "Dorado"://ok
                        CodigopuebloCrim = "11";
                        TipoContriFinancieroPat = ".015";
                        TipoContributivoCrim = "6.83";
                        TipoContributivoaExportarOtroPat = ".005";                       
                        break;
                    case "Fajardo":// ok
                        CodigopuebloCrim = "24";
                        TipoContriFinancieroPat = ".015";
                        TipoContributivoCrim = "6.83";
                        TipoContributivoaExportarOtroPat = ".005"; 
                        break;

                    case "Florida":// ok
                        CodigopuebloCrim = "81";
                        TipoContriFinancieroPat = ".015";
                        TipoContributivoCrim = "6.08";
                        TipoContributivoaExportarOtroPat = ".005"; 
                        break;
                    case "Guánica"://ok
                        CodigopuebloCrim = "59";
                        TipoContriFinancieroPat = ".015";
                        TipoContributivoCrim = "7.83";
                        TipoContributivoaExportarOtroPat = ".005"; 
                        break;
                    case "Guayama":
                        //ok
                        CodigopuebloCrim = "71";
                        TipoContriFinancieroPat = ".015";
                        TipoContributivoCrim = "8.08";
                        // The tiers start at 5000, so smaller volumes leave the export rate
                        // unchanged. The 999999 and 1000000 limits meet exactly: n = 999999 gives
                        // ".004" and n = 1000000 gives ".005".
                        n = c.tranformacadealong(VolumendeVentas);
                        if (n >= 5000 && n <= 500000)
                        TipoContributivoaExportarOtroPat = ".003";
                        if (n >= 500001 && n <= 999999)
                        TipoContributivoaExportarOtroPat = ".004";
                        if (n >= 1000000)
                        TipoContributivoaExportarOtroPat = ".005";
                        break;
                    case "Guayanilla"://ok
                        CodigopuebloCrim = "61";
                        TipoContriFinancieroPat = ".015";
                        TipoContributivoCrim = "8.33";
                        TipoContributivoaExportarOtroPat = ".005";
                        break;
                    case "Guaynabo":// ok
                        CodigopuebloCrim = "16";
                        TipoContriFinancieroPat = ".015";
                        TipoContributivoCrim = "7.58";
                        TipoContributivoaExportarOtroPat = ".005"; 
                        break;
                    case "Gurabo"://ok
                        CodigopuebloCrim = "47";
                        TipoContriFinancieroPat = ".015";
                        TipoContributivoCrim = "7.33";
                        TipoContributivoaExportarOtroPat = ".005";
                        break;
                    case "Hatillo":
                        //ok
                        CodigopuebloCrim = "05";
                        TipoContriFinancieroPat = ".015";
                        TipoContributivoCrim = "5.80";
                        // There is no lower bound, so every volume gets a rate: up to 250000 gives
                        // ".003", up to 1000000 gives ".004" and above that ".005".
                        n = c.tranformacadealong(VolumendeVentas);
                        if (n <= 250000)
                            TipoContributivoaExportarOtroPat = ".003";
                        if (n >= 250001 && n <= 1000000)
                            TipoContributivoaExportarOtroPat = ".004";
                        if ((n > 1000000))
                            TipoContributivoaExportarOtroPat = ".005";                        
                        break;
                    case "Hormigueros": // ok
                        CodigopuebloCrim = "54";
                        TipoContriFinancieroPat = ".015";
                        TipoContributivoCrim = "6.83";
                        TipoContributivoaExportarOtroPat = ".005";
                        break;
                    case "Humacao": // ok
                        CodigopuebloCrim = "51";
                        TipoContriFinancieroPat = ".015";
                        TipoContributivoCrim = "6.83";
                        TipoContributivoaExportarOtroPat = ".005"; 
                        break;
                    case "Isabela":// ok
                        CodigopuebloCrim = "02";
                        TipoContriFinancieroPat = ".015";
                        TipoContributivoCrim = "6.83";
                        TipoContributivoaExportarOtroPat = ".005"; 
                        break;
                    case "Jayuya":
                        //ok
                        CodigopuebloCrim = "36";
                        TipoContriFinancieroPat = ".015";
                        TipoContributivoCrim = "6.08";
                        // Fixed ".004" with no volume test.
                        TipoContributivoaExportarOtroPat = ".004";
                        break;
                    case "Juana Díaz":
                        //ok
                        CodigopuebloCrim = "64";
                        TipoContriFinancieroPat = ".015";
                        TipoContributivoCrim = "6.83";
                        // Volumes under 5000 leave the export rate as it was. Otherwise n = 150000
                        // gives ".004" and n = 150001 gives ".005".
                        n = c.tranformacadealong(VolumendeVentas);
                        if (n >= 5000 && n <= 150000)
                            TipoContributivoaExportarOtroPat = ".004";
                        if (n > 150000 )
                            TipoContributivoaExportarOtroPat = ".005";
                        break;
                    case "Juncos"://ok
                        CodigopuebloCrim = "49";
                        TipoContriFinancieroPat = ".015";
                        TipoContributivoCrim = "7.83";
                        // Fixed ".0045" regardless of volume.
                        TipoContributivoaExportarOtroPat = ".0045";
                        break;
                    case "Lajas":// ok
                        CodigopuebloCrim = "57";
                        TipoContriFinancieroPat = ".015";
                        TipoContributivoCrim = "6.83";
                        TipoContributivoaExportarOtroPat = ".005";
                        break;
                   case "Lares":
                        //ok
                        CodigopuebloCrim = "33";
                        TipoContriFinancieroPat = ".015";
                        TipoContributivoCrim = "6.83";
	                    // Same volume ranges as Adjuntas, except that there is no default before
	                    // the checks.
	                    n = c.tranformacadealong(VolumendeVentas);
	                     if (n >= 5001 && n <= 8334)
                        TipoMinimoacobrarOtrosnegocios = "25";
	                     if (n >= 8335 && n <= 100000)
                        TipoContributivoaExportarOtroPat = ".003";
	                     if (n >= 100001 && n <= 200000)
                        TipoContributivoaExportarOtroPat = ".004";
	                     if (n > 200000 )
                        TipoContributivoaExportarOtroPat = ".005";
                            break;
                    case "Las Marías":// ok
                        CodigopuebloCrim = "31";
                        // This is one of the few towns whose financial rate differs from ".015",
                        // and its export rate is a fixed ".003".
                        TipoContriFinancieroPat = ".01";
                        TipoContributivoCrim = "6.18";
                        TipoContributivoaExportarOtroPat = ".003"; 
                        break;
                    case "Las Piedras":// ok   
                        CodigopuebloCrim = "50";
                        TipoContriFinancieroPat = ".015";
                        TipoContributivoCrim = "6.83";
                        TipoContributivoaExportarOtroPat = ".005"; 
                        break;
                    case "Loíza":// ok
                        CodigopuebloCrim = "21";
                        TipoContriFinancieroPat = ".015";
                        TipoContributivoCrim = "8.23";
                        TipoContributivoaExportarOtroPat = ".005";
                        break;
                    case "Luquillo":// ok
                        CodigopuebloCrim = "23";
                        TipoContriFinancieroPat = ".015";
                        TipoContributivoCrim = "6.83";
                        TipoContributivoaExportarOtroPat = ".005";
                        break;
                    case "Manatí":// ok
                        CodigopuebloCrim = "08";
                        TipoContriFinancieroPat = ".015";
                        TipoContributivoCrim = "6.08";
                        TipoContributivoaExportarOtroPat = ".005";
                        break;
                    case "Maricao":// ok
                        CodigopuebloCrim = "32";
                        TipoContriFinancieroPat = ".015";
                        TipoContributivoCrim = "5.83";
                        TipoContributivoaExportarOtroPat = ".003"; 
                        break;
                    case "Maunabo":
                        //ok
                        CodigopuebloCrim = "74";
                        TipoContriFinancieroPat = ".015";
                        TipoContributivoCrim = "6.83";
                        // Every volume is covered: up to 150000 gives ".003", 150001–500000 gives
                        // ".004" and 500001 or more gives ".005".
                        n = c.tranformacadealong(VolumendeVentas);
                        if (n <= 150000)
                        TipoContributivoaExportarOtroPat = ".003";
                        if (n >= 150001 && n <= 500000)
                        TipoContributivoaExportarOtroPat = ".004";
                        if (n >= 500001)
                        TipoContributivoaExportarOtroPat = ".005";
                        break;
                    case "Mayagüez":// ok
                        CodigopuebloCrim = "29";
                        TipoContriFinancieroPat = ".015";
                        TipoContributivoCrim = "6.83";
                        TipoContributivoaExportarOtroPat = ".005";
                        break;
                    case "Moca":// ok
                        CodigopuebloCrim = "27";
                        TipoContriFinancieroPat = ".015";
                        TipoContributivoCrim = "6.58";
                        TipoContributivoaExportarOtroPat = ".005";
                        break;

                    case "Morovis":// ok
                        CodigopuebloCrim = "38";
                        TipoContriFinancieroPat = ".015";
                        TipoContributivoCrim = "7.08";
                        TipoContributivoaExportarOtroPat = ".005"; 
                        break;
                    case "Naguabo":
                        //ok
                        CodigopuebloCrim = "52";
                        TipoContriFinancieroPat = ".015";
                        TipoContributivoCrim = "6.03";
                        TipoContributivoaExportarOtroPat = ".005";
                        break;
                    case "Naranjito"://ok
                        CodigopuebloCrim = "42";
                        TipoContriFinancieroPat = ".015";
                        TipoContributivoCrim = "7.83";
                        TipoContributivoaExportarOtroPat = ".005";
                        break;
                    case "Orocovis"://ok
                        CodigopuebloCrim = "39";
                        TipoContriFinancieroPat = ".015";
                        TipoContributivoCrim = "6.03";
                        TipoContributivoaExportarOtroPat = ".003";
                        break;
                    case "Patillas":// ok
                        CodigopuebloCrim = "73";
                        TipoContriFinancieroPat = ".015";
                        TipoContributivoCrim = "8.83";
                        TipoContributivoaExportarOtroPat = ".005"; 
                        break;
                    case "Peñuelas":
                        //ok
                        CodigopuebloCrim = "62";
                        // Financial rate ".0125" and fixed export rate ".004", both different from
                        // the common values.
                        TipoContriFinancieroPat = ".0125";
                        TipoContributivoCrim = "6.58";
                        TipoContributivoaExportarOtroPat = ".004";
                        break;
                    case "Ponce":
                        CodigopuebloCrim = "63";
                        TipoContriFinancieroPat = ".015";
                        TipoContributivoCrim = "7.33";
                        // Two tiers only: n = 500000 gives ".003" and n = 500001 gives ".005".
                        n = c.tranformacadealong(VolumendeVentas);
                        if (n <= 500000)
                            TipoContributivoaExportarOtroPat = ".003";
                        if (n >= 500001)
                            TipoContributivoaExportarOtroPat = ".005";                        
                        break;
                    case "Quebradillas":
                        //ok
                        CodigopuebloCrim = "03";
                        TipoContriFinancieroPat = ".015";
                        TipoContributivoCrim = "6.83";
                        // Up to 100000 gives ".003", 100001–200000 gives ".004" and 200001 or more
                        // gives ".005", so every volume gets a rate.
                        n = c.tranformacadealong(VolumendeVentas);
                        if (n <= 100000)
                            TipoContributivoaExportarOtroPat = ".003";
                        if (n >= 100001 && n <= 200000)
                            TipoContributivoaExportarOtroPat = ".004";
                        if (n >= 200001)
                            TipoContributivoaExportarOtroPat = ".005";                        
                        break;
                    case "Rincón":// ok
                        CodigopuebloCrim = "25";
                        TipoContriFinancieroPat = ".015";
                        TipoContributivoCrim = "6.83";
                        TipoContributivoaExportarOtroPat = ".005";
                        break;
                    case "Río Grande":
                        //ok
                        CodigopuebloCrim = "22";
                        TipoContriFinancieroPat = ".015";
                        TipoContributivoCrim = "6.83";
                        // Same three tiers and limits as Quebradillas. For example, n = 200000
                        // gives ".004" and n = 200001 gives ".005".
                        n = c.tranformacadealong(VolumendeVentas);
                        if (n <= 100000)
                            TipoContributivoaExportarOtroPat = ".003";
                        if (n >= 100001 && n <= 200000)
                            TipoContributivoaExportarOtroPat = ".004";
                        if (n > 200000 )
                            TipoContributivoaExportarOtroPat = ".005";
                        break;

                    case "Sabana Grande"://ok
                        CodigopuebloCrim = "58";
                        TipoContriFinancieroPat = ".015";
                        TipoContributivoCrim = "6.08";
                        TipoContributivoaExportarOtroPat = ".005";
                        break;
                    case "Salinas"://ok
                        CodigopuebloCrim = "69";
                        TipoContriFinancieroPat = ".015";
                        TipoContributivoCrim = "8.33";
                        TipoContributivoaExportarOtroPat = ".005"; 
                        break;
                    case "San Germán":
                        //ok
                        CodigopuebloCrim = "56";
                        TipoContriFinancieroPat = ".015";
                        TipoContributivoCrim = "6.83";
                        TipoContributivoaExportarOtroPat = ".005"; 
                        break;
                    // This label sets only the financial and export rates. CodigopuebloCrim and
                    // TipoContributivoCrim keep their earlier values, so calling "San Germán" and
                    // then this label leaves "56" and "6.83" in place, while on a fresh instance
                    // they stay "0".
                    case "San Germán Neg. en Zona Historica":
                        //ok
                        TipoContriFinancieroPat = ".005";
                        TipoContributivoaExportarOtroPat = ".005"; 
                        break;
                    case "San Juan":
                        //ok
                        CodigopuebloCrim = "79";
                        TipoContriFinancieroPat = ".015";
                        TipoContributivoCrim = "6.83";
                        // The limit is strict here: n = 999999 gives ".002" and n = 1000000 gives
                        // ".005". ".002" is the lowest export rate any case assigns.
                        n = c.tranformacadealong(VolumendeVentas);
                        if (n < 1000000)
                            TipoContributivoaExportarOtroPat = ".002";
                        if (n >= 1000000)
                            TipoContributivoaExportarOtroPat = ".005";
                        break;
                    case "San Lorenzo":// ok
                        CodigopuebloCrim = "48";
                        TipoContriFinancieroPat = ".015";
                        TipoContributivoCrim = "8.23";
                        TipoContributivoaExportarOtroPat = ".005";
                        break;
                    case "San Sebastián":
                        //ok
                        CodigopuebloCrim = "30";
                        TipoContriFinancieroPat = ".015";
                        TipoContributivoCrim = "5.83";
                        // Two tiers: up to 500000 gives ".004", above that ".005".
                        n = c.tranformacadealong(VolumendeVentas);
                        if (n <= 500000)
                            TipoContributivoaExportarOtroPat = ".004";
                        if (n > 500000)
                            TipoContributivoaExportarOtroPat = ".005";
                        break;
                    case "Santa Isabel"://ok
                        CodigopuebloCrim = "67";
                        TipoContriFinancieroPat = ".015";
                        TipoContributivoCrim = "8.33";
                        // Two tiers: up to 100000 gives ".004", above that ".005".
                        n = c.tranformacadealong(VolumendeVentas);
                        if (n <= 100000)
                            TipoContributivoaExportarOtroPat = ".004";
                        if (n > 100000)
                            TipoContributivoaExportarOtroPat = ".005";
                        break;
                    case "Toa Alta":// ok
                        CodigopuebloCrim = "12";
                        TipoContriFinancieroPat = ".015";
                        TipoContributivoCrim = "7.83";
                        TipoContributivoaExportarOtroPat = ".005";
                        break;
                    case "Toa Baja":// ok
                        CodigopuebloCrim = "13";
                        TipoContriFinancieroPat = ".015";
                        TipoContributivoCrim = "8.33";
                        TipoContributivoaExportarOtroPat = ".005"; 
                        break;
                    case "Trujillo Alto":// ok
                        CodigopuebloCrim = "19";
                        TipoContriFinancieroPat = ".015";
                        TipoContributivoCrim = "6.83";
                        TipoContributivoaExportarOtroPat = ".005"; 
                        break;
                    case "Utuado":// ok
                        CodigopuebloCrim = "35";
                        TipoContriFinancieroPat = ".015";
                        TipoContributivoCrim = "6.83";
                        TipoContributivoaExportarOtroPat = ".004"; 
                        break;
                    case "Vega Alta":// ok
                        CodigopuebloCrim = "10";
                        TipoContriFinancieroPat = ".015";
                        TipoContributivoCrim = "6.68";
                        TipoContributivoaExportarOtroPat = ".005"; 
                        break;
                    case "Vega Baja":
                        //ok
                        CodigopuebloCrim = "09";
                        TipoContriFinancieroPat = ".015";
                        TipoContributivoCrim = "8.33";
                        TipoContributivoaExportarOtroPat = ".005";
                        break;
                    case "Vieques":
                        //ok
                        CodigopuebloCrim = "76";
                        TipoContriFinancieroPat = ".015";
                        TipoContributivoCrim = "8.33";
                        // The middle tier is ".0045" rather than the ".004" used by the towns with
                        // the same 100000 and 200000 limits.
                        n = c.tranformacadealong(VolumendeVentas);
                        if (n <= 100000)
                            TipoContributivoaExportarOtroPat = ".003";
                        if (n >= 100001 && n <= 200000)
                            TipoContributivoaExportarOtroPat = ".0045";
                        if (n > 200000)
                            TipoContributivoaExportarOtroPat = ".005";
                        break;
                    case "Villalba":// ok
                        CodigopuebloCrim = "65";
                        TipoContriFinancieroPat = ".015";
                        TipoContributivoCrim = "6.58";
                        TipoContributivoaExportarOtroPat = ".005"; 
                        break;
                    case "Yabucoa":// ok
                        CodigopuebloCrim = "75";
                        TipoContriFinancieroPat = ".015";
                        TipoContributivoCrim = "6.83";
                        TipoContributivoaExportarOtroPat = ".005"; 
                        break;
                    case "Yauco":// ok
                        CodigopuebloCrim = "60";
                        TipoContriFinancieroPat = ".015";
                        TipoContributivoCrim = "8.33";
                        TipoContributivoaExportarOtroPat = ".005"; 
                        break;
                    // Any unmatched name, including enum-style spellings and the empty string,
                    // lands here. Only the financial and export rates are written, so the code,
                    // CRIM rate and minimum keep their earlier values.
                    default:
                        TipoContriFinancieroPat = ".015";
                        TipoContributivoaExportarOtroPat = ".005";
                         break;                       
                        }

            }
            catch (Exception e)
            { Cautom cc = new Cautom(); cc.trampa(1, "dialog patente ok rutina" + e.Message); }
        }
        /// <summary>
        /// Returns true when zip exactly equals one of the ZIP strings listed for the town name. As
        /// a side effect it appends every listed ZIP for that town to cadenadinamica, whether or
        /// not zip matched. A town name with no case returns false and appends nothing. The
        /// comparison is plain string equality, so "601", "00601-1234" or a null zip never match
        /// "00601".
        /// </summary>
        public bool metodo_que_ChekeaZIPvalidos(string escojido, string zip)
            {
            string[] ar;
            bool ch = false;
            int loop;
            try
            {
                // The array has 35 slots and the largest list, San Juan, fills indexes 0–29. A
                // case that wrote past index 34 would throw, and the catch would make the method
                // return false. Unused slots stay null and are skipped when the list is copied.
                ar = new string[35];
                // The labels match those in metodo_que_seteara_valores, except that "San Germán
                // Neg. en Zona Historica" has no case here, so that label always returns false.
                switch (escojido)

                {
                    
                    // Each case stores its ZIPs in the array first and then tests zip against each
                    // stored slot. The stored slots are later reused to fill cadenadinamica.
                    case "Adjuntas":
                        ar[0] = "00601";
                        ar[1] = "00631";
                        // ch is only ever set to true and there is no early exit, so every slot is
                        // tested and any single match is enough for a true result.
                        if (zip == ar[0]) ch = true;
                        if (zip == ar[1]) ch = true;
                        break;
                    case "Aguada":
                        ar[0] = "00602";
                        if (zip == ar[0]) ch = true;
                        break;
                    case "Aguadilla":
                        ar[0] = "00603";
                        ar[1] = "00604";
                        ar[2] = "00605";
                        ar[3] = "00690";
                        if (zip == ar[0]) ch = true;
                        if (zip == ar[1]) ch = true;
                        if (zip == ar[2]) ch = true;
                        if (zip == ar[3]) ch = true;
                        break;
                    case "Aguas Buenas":
                        ar[0] = "00703";
                        if (zip == ar[0]) ch = true;
                        break;
                    case "Aibonito":
                        ar[0] = "00705";
                        ar[1] = "00786";
                        if (zip == ar[0]) ch = true;
                        if (zip == ar[1]) ch = true;
                        break;
                    case "Añasco":
                        ar[0] = "00610";
                        ar[1] = "00611";
                        if (zip == ar[0]) ch = true;
                        if (zip == ar[1]) ch = true;
                        break;
                    case "Arecibo":
                        ar[0] = "00612";
                        ar[1] = "00613";
                        ar[2] = "00614";
                        ar[3] = "00616";
                        ar[4] = "00652";
                        ar[5] = "00688";
                        if (zip == ar[0]) ch = true;
                        if (zip == ar[1]) ch = true;
                        if (zip == ar[2]) ch = true;
                        if (zip == ar[3]) ch = true;
                        if (zip == ar[4]) ch = true;
                        if (zip == ar[5]) ch = true;
                        break;
                    case "Arroyo":
                        ar[0] = "00714";
                        if (zip == ar[0]) ch = true;
                        break;
                    case "Barceloneta":
                        ar[0] = "00617";
                        if (zip == ar[0]) ch = true;
                        break;
                    case "Barranquitas":
                        ar[0] = "00794";
                        if (zip == ar[0]) ch = true;
                        break;
                    case "Bayamón":
                        ar[0] = "00956";
                        ar[1] = "00957";
                        ar[2] = "00959";
                        ar[3] = "00961";
                        ar[4] = "00960";
                        ar[5] = "00958";
                        if (zip == ar[0]) ch = true;
                        if (zip == ar[1]) ch = true;
                        if (zip == ar[2]) ch = true;
                        if (zip == ar[3]) ch = true;
                        if (zip == ar[4]) ch = true;
                        if (zip == ar[5]) ch = true;
                        break;
                    case "Cabo Rojo":
                        ar[0] = "00623";
                        ar[1] = "00622";
                        if (zip == ar[0]) ch = true;
                        if (zip == ar[1]) ch = true;
                        break;
                    case "Caguas":
                        ar[0] = "00725";
                        ar[1] = "00727";
                        ar[2] = "00726";
                        if (zip == ar[0]) ch = true;
                        if (zip == ar[1]) ch = true;
                        if (zip == ar[2]) ch = true;
                        break;
                    case "Camuy":
                        ar[0] = "00627";
                        if (zip == ar[0]) ch = true;
                        break;
                    case "Canovanas":
                        ar[0] = "00729";
                        ar[1] = "00745";
                        if (zip == ar[0]) ch = true;
                        if (zip == ar[1]) ch = true;
                        break;
                    case "Carolina":
                        ar[0] = "00979";
                        ar[1] = "00982";
                        ar[2] = "00983";
                        ar[3] = "00985";
                        ar[4] = "00987";
                        ar[5] = "00981";
                        ar[6] = "00984";
                        ar[7] = "00986";
                        ar[8] = "00988";
                        if (zip == ar[0]) ch = true;
                        if (zip == ar[1]) ch = true;
                        if (zip == ar[2]) ch = true;
                        if (zip == ar[3]) ch = true;
                        if (zip == ar[4]) ch = true;
                        if (zip == ar[5]) ch = true;
                        if (zip == ar[6]) ch = true;
                        if (zip == ar[7]) ch = true;
                        if (zip == ar[8]) ch = true;
                        break;
                    case "Cataño":
                        ar[0] = "00962";
                        ar[1] = "00963";
                        if (zip == ar[0]) ch = true;
                        if (zip == ar[1]) ch = true;
                        break;
                    case "Cayey":
                        ar[0] = "00736";
                        ar[1] = "00737";
                        if (zip == ar[0]) ch = true;
                        if (zip == ar[1]) ch = true;
                        break;
                    case "Ceiba":
                        ar[0] = "00735";
                        ar[1] = "00742";
                        if (zip == ar[0]) ch = true;
                        if (zip == ar[1]) ch = true;
                        break;
                    case "Ciales":
                        ar[0] = "00638";
                        if (zip == ar[0]) ch = true;
                        break;
                    case "Cidra":
                        ar[0] = "00739";
                        if (zip == ar[0]) ch = true;
                        break;
                    case "Coamo":
                        ar[0] = "00769";
                        if (zip == ar[0]) ch = true;
                        break;
                    case "Comerío":
                        ar[0] = "00782";
                        if (zip == ar[0]) ch = true;
                        break;
                    case "Corozal":
                        ar[0] = "00783";
                        if (zip == ar[0]) ch = true;
                        break;
                    case "Culebra":
                        ar[0] = "00775";
                        if (zip == ar[0]) ch = true;
                        break;
                    case "Dorado":
                        ar[0] = "00646";
                        if (zip == ar[0]) ch = true;
                        break;
                    case "Fajardo":
                        ar[0] = "00738";
                        ar[1] = "00740";
                        if (zip == ar[0]) ch = true;
                        if (zip == ar[1]) ch = true;
                        break;
                    case "Florida":
                        ar[0] = "00650";
                        if (zip == ar[0]) ch = true;
                        break;
                    case "Guánica":
                        ar[0] = "00653";
                        ar[1] = "00647";
                        if (zip == ar[0]) ch = true;
                        if (zip == ar[1]) ch = true;
                        break;
                    case "Guayama":
                        ar[0] = "00784";
                        ar[1] = "00704";
                        ar[2] = "00785";
                        if (zip == ar[0]) ch = true;
                        if (zip == ar[1]) ch = true;
                        if (zip == ar[2]) ch = true;
                        break;
                    case "Guayanilla":
                        ar[0] = "00656";
                        if (zip == ar[0]) ch = true;
                        break;
                    case "Guaynabo":
                        ar[0] = "00965";
                        ar[1] = "00966";
                        ar[2] = "00968";
                        ar[3] = "00969";
                        ar[4] = "00971";
                        ar[5] = "00970";
                        if (zip == ar[0]) ch = true;
                        if (zip == ar[1]) ch = true;
                        if (zip == ar[2]) ch = true;
                        if (zip == ar[3]) ch = true;
                        if (zip == ar[4]) ch = true;
                        if (zip == ar[5]) ch = true;
                        break;
                    case "Gurabo":
                        ar[0] = "00778";
                        if (zip == ar[0]) ch = true;
                        break;
                    case "Hatillo":
                        ar[0] = "00659";
                        if (zip == ar[0]) ch = true;
                        break;
                    case "Hormigueros":
                        ar[0] = "00660";
                        if (zip == ar[0]) ch = true;
                        break;
                    case "Humacao":
                        ar[0] = "00791";
                        ar[1] = "00792";
                        ar[2] = "00741";
                        if (zip == ar[0]) ch = true;
                        if (zip == ar[1]) ch = true;
                        if (zip == ar[2]) ch = true;
                        break;
                    case "Isabela":
                        ar[0] = "00662";
                        if (zip == ar[0]) ch = true;
                        break;
                    case "Jayuya":
                        ar[0] = "00664";
                        if (zip == ar[0]) ch = true;
                        break;
                    case "Juana Díaz":
                        ar[0] = "00795";
                        if (zip == ar[0]) ch = true;
                        break;
                    case "Juncos":
                        ar[0] = "00777";
                        if (zip == ar[0]) ch = true;
                        break;
                    case "Lajas":
                        ar[0] = "00667";
                        if (zip == ar[0]) ch = true;
                        break;
                    case "Lares":
                        ar[0] = "00669";
                        // "00631" also appears under Adjuntas, so that ZIP validates for both
                        // towns. "00745" (Canovanas and Río Grande) and "00611" (Añasco and
                        // Utuado) are likewise listed under two towns.
                        ar[1] = "00631";
                        if (zip == ar[0]) ch = true;
                        if (zip == ar[1]) ch = true;
                        break;
                    case "Las Marías":
                        ar[0] = "00670";
                        if (zip == ar[0]) ch = true;
                        break;
                    case "Las Piedras":
                        ar[0] = "00771";
                        if (zip == ar[0]) ch = true;
                        break;
                    case "Loíza":
                        ar[0] = "00772";
                        if (zip == ar[0]) ch = true;
                        break;
                    case "Luquillo":
                        ar[0] = "00773";
                        if (zip == ar[0]) ch = true;
                        break;
                    case "Manatí":
                        ar[0] = "00674";
                        if (zip == ar[0]) ch = true;
                        break;
                    case "Maricao":
                        ar[0] = "00606";
                        if (zip == ar[0]) ch = true;
                        break;
                    case "Maunabo":
                        ar[0] = "00707";
                        if (zip == ar[0]) ch = true;
                        break;
                    case "Mayagüez":
                        ar[0] = "00680";
                        // Here each slot is assigned and tested before the next one is filled. The
                        // result is the same as the assign-then-test order of the other cases.
                        if (ar[0] == zip) { ch = true; }
                        ar[1] = "00682";
                        if (ar[1] == zip) { ch = true; }
                        ar[2] = "00681";
                        if (zip == ar[2]) ch = true;
                        break;
                    case "Moca":
                        ar[0] = "00676";
                        if (zip == ar[0]) ch = true;
                        break;
                    case "Morovis":
                        ar[0] = "00687";
                        if (zip == ar[0]) ch = true;
                        break;
                    case "Naguabo":
                        ar[0] = "00718";
                        if (ar[0] == zip) { ch = true; }
                        ar[1] = "00744";
                        if (zip == ar[1]) ch = true;
                        break;
                    case "Naranjito":
                        ar[0] = "00719";
                        if (zip == ar[0]) ch = true;
                        break;
                    case "Orocovis":
                        ar[0] = "00720";
                        if (zip == ar[0]) ch = true;
                        break;
                    case "Patillas":
                        ar[0] = "00723";
                        if (zip == ar[0]) ch = true;
                        break;
                    case "Peñuelas":
                        ar[0] = "00624";
                        if (zip == ar[0]) ch = true;
                        break;
                    case "Ponce":
                        ar[0] = "00716";
                        ar[1] = "00717";
                        ar[2] = "00728";
                        ar[3] = "00730";
                        ar[4] = "00731";
                        ar[5] = "00733";
                        ar[6] = "00780";
                        ar[7] = "00715";
                        ar[8] = "00732";
                        ar[9] = "00734";
                        if (zip == ar[0]) ch = true;
                        if (zip == ar[1]) ch = true;
                        if (zip == ar[2]) ch = true;
                        if (zip == ar[3]) ch = true;
                        if (zip == ar[4]) ch = true;
                        if (zip == ar[5]) ch = true;
                        if (zip == ar[6]) ch = true;
                        if (zip == ar[7]) ch = true;
                        if (zip == ar[8]) ch = true;
                        if (zip == ar[9]) ch = true;
                        break;
                    case "Quebradillas":
                        ar[0] = "00678";
                        if (zip == ar[0]) ch = true;
                        break;
                    case "Rincón":
                        ar[0] = "00677";
                        if (zip == ar[0]) ch = true;
                        break;
                    case "Río Grande":
                        ar[0] = "00721";
                        if (ar[0] == zip) { ch = true; }
                        ar[1] = "00745";
                        if (zip == ar[1]) ch = true;
                        break;
                    case "Sabana Grande":
                        ar[0] = "00637";
                        if (zip == ar[0]) ch = true;
                        break;
                    case "Salinas":
                        ar[0] = "00751";
                        if (zip == ar[0]) ch = true;
                        break;
                    case "San Germán":
                        ar[0] = "00683";
                        if (ar[0] == zip) { ch = true; }
                        ar[1] = "00636";
                        if (zip == ar[1]) ch = true;
                        break;
                    // At 30 entries, this is the longest list and the one closest to the 35-slot
                    // array size.
                    case "San Juan":
                        ar[0] = "00921";
                        ar[1] = "00923";
                        ar[2] = "00924";
                        ar[3] = "00929";
                        ar[4] = "00915";
                        ar[5] = "00916";
                        ar[6] = "00920";
                        ar[7] = "00909";
                        ar[8] = "00910";
                        ar[9] = "00934";
                        ar[10] = "00936";
                        ar[11] = "00917";
                        ar[12] = "00919";
                        ar[13] = "00911";
                        ar[14] = "00912";
                        ar[15] = "00913";
                        ar[16] = "00914";
                        ar[17] = "00940";
                        ar[18] = "00901";
                        ar[19] = "00902";
                        ar[20] = "00906";
                        ar[21] = "00925";
                        ar[22] = "00926";
                        ar[23] = "00927";
                        ar[24] = "00928";
                        ar[25] = "00930";
                        ar[26] = "00907";
                        ar[27] = "00908";
                        ar[28] = "00931";
                        ar[29] = "00933";
                        if (zip == ar[0]) ch = true;
                        if (zip == ar[1]) ch = true;
                        if (zip == ar[2]) ch = true;
                        if (zip == ar[3]) ch = true;
                        if (zip == ar[4]) ch = true;
                        if (zip == ar[5]) ch = true;
                        if (zip == ar[6]) ch = true;
                        if (zip == ar[7]) ch = true;
                        if (zip == ar[8]) ch = true;
                        if (zip == ar[9]) ch = true;
                        if (zip == ar[10]) ch = true;
                        if (zip == ar[11]) ch = true;
                        if (zip == ar[12]) ch = true;
                        if (zip == ar[13]) ch = true;
                        if (zip == ar[14]) ch = true;
                        if (zip == ar[15]) ch = true;
                        if (zip == ar[16]) ch = true;
                        if (zip == ar[17]) ch = true;
                        if (zip == ar[18]) ch = true;
                        if (zip == ar[19]) ch = true;
                        if (zip == ar[20]) ch = true;
                        if (zip == ar[21]) ch = true;
                        if (zip == ar[22]) ch = true;
                        if (zip == ar[23]) ch = true;
                        if (zip == ar[24]) ch = true;
                        if (zip == ar[25]) ch = true;
                        if (zip == ar[26]) ch = true;
                        if (zip == ar[27]) ch = true;
                        if (zip == ar[28]) ch = true;
                        if (zip == ar[29]) ch = true;
                        break;
                    case "San Lorenzo":
                        ar[0] = "00754";
                        if (zip == ar[0]) ch = true;
                        break;
                    case "San Sebastián":
                        ar[0] = "00685";
                        if (zip == ar[0]) ch = true;
                        break;
                    case "Santa Isabel":
                        ar[0] = "00757";
                        if (zip == ar[0]) ch = true;
                        break;
                    case "Toa Alta":
                        ar[0] = "00953";
                        if (ar[0] == zip) { ch = true; }
                        ar[1] = "00954";
                        if (zip == ar[1]) ch = true;
                        break;
                    case "Toa Baja":
                        ar[0] = "00949";
                        ar[1] = "00950";
                        ar[2] = "00951";
                        ar[3] = "00952";
                        if (zip == ar[0]) ch = true;
                        if (zip == ar[1]) ch = true;
                        if (zip == ar[2]) ch = true;
                        if (zip == ar[3]) ch = true;
                        break;
                    case "Trujillo Alto":
                        ar[0] = "00976";
                        ar[1] = "00977";
                        ar[2] = "00978";
                        if (zip == ar[0]) ch = true;
                        if (zip == ar[1]) ch = true;
                        if (zip == ar[2]) ch = true;
                        break;
                    case "Utuado":
                        ar[0] = "00641";
                        if (ar[0] == zip) { ch = true; }
                        ar[1] = "00611";
                        if (zip == ar[1]) ch = true;
                        break;
                    case "Vega Alta":
                        ar[0] = "00692";
                        if (zip == ar[0]) ch = true;
                        break;
                    case "Vega Baja":
                        ar[0] = "00693";
                        if (ar[0] == zip) { ch = true; }
                        ar[1] = "00694";
                        if (zip == ar[1]) ch = true;
                        break;
                    case "Vieques":
                        ar[0] = "00765";
                        if (zip == ar[0]) ch = true;
                        break;
                    case "Villalba":
                        ar[0] = "00766";
                        if (zip == ar[0]) ch = true;
                        break;
                    case "Yabucoa":
                        ar[0] = "00767";
                        if (zip == ar[0]) ch = true;
                        break;
                    case "Yauco":
                        ar[0] = "00698";
                        if (ar[0] == zip) { ch = true; }
                        break;
                }

            // The copy runs after the switch, so for example checking "Aguada" with zip "00999"
            // returns false but still appends "00602". Null and empty slots are skipped, so only
            // the town's listed ZIPs are added.
            for (loop=0; loop<ar.Length; loop++)
            { if (ar[loop]!= ""  && ar[loop]!=null) cadenadinamica.Add(ar[loop]);}
            
            // This return and the append loop both run only when no exception occurred during the
            // switch.
            return ch;

            }
            catch (Exception e)
            { Cautom cc = new Cautom(); cc.trampa(1, "dialog patente ok rutina" + e.Message);
            // Reached only when an exception was thrown inside the try. In that case the method
            // returns false and reports the message through a new Cautom's trampa.
            return false;
        }
        }

        /// <summary>
        /// Builds and returns a new string array of industry entries, each made of a six-digit
        /// code, a space and a description in English or Spanish. The list is rebuilt on every
        /// call, so callers may change the returned array without affecting later calls.
        /// </summary>
        public string[] NAICSdesc()
        {
            // A local list, created on each call, so entries never accumulate the way
            // cadenadinamica does.
            System.Collections.ArrayList arnaics = new System.Collections.ArrayList();

            // codigos no aceptado 621111
            arnaics.Add("110000 Agriculture Forestry Fishing and Hunting");
            // Every entry starts with a six-digit code followed by a space. Code that reads the
            // code back can take the first six characters or split at the first space, so new
            // entries should keep that form.
            arnaics.Add("111100 Oilseed and Grain Farming");
            arnaics.Add("111200 Vegetable and Melon Farming");
            arnaics.Add("111300 Fruit and Tree Nut Farming");
            arnaics.Add("111400 Greenhouse Nursery and Floriculture Production");
            arnaics.Add("111900 Other Crop Farming");
            arnaics.Add("112000 Animal Production");
            arnaics.Add("112100 Cattle Ranching and Farming");
            arnaics.Add("112120 Dairy Cattle and Milk Production");
            arnaics.Add("112210 Hog and Pig Farming");
            arnaics.Add("112300 Poultry and Egg Production");
            arnaics.Add("112400 Sheep and Goat Farming");
            arnaics.Add("112500 Animal Aquaculture");
            arnaics.Add("113000 Forestry and Logging");
            arnaics.Add("114000 Fishing Hunting and Trapping");
            arnaics.Add("115000 Support Activities for Agriculture and Forestry");
            arnaics.Add("115110 Support Activities for Crop Production");
            arnaics.Add("115210 Support Activities for Animal Production");
            arnaics.Add("115310 Support Activities for Forestry");
            arnaics.Add("212110 Coal Mining");
            arnaics.Add("212200 Metal Ore Mining");
            arnaics.Add("212300 Nonmetallic Mineral Mining and Quarrying");
            arnaics.Add("212310 Stone Mining and Quarrying");
            arnaics.Add("212390 Other Nonmetallic Mineral Mining and Quarrying");
            arnaics.Add("213110 Support Activities for Mining");
            arnaics.Add("221000 Utilities");
            arnaics.Add("221100 Electric Power Generation Transmission and Distribution");
            arnaics.Add("221300 Water Sewage and Other Systems");
            arnaics.Add("233000 Construction");
            arnaics.Add("234000 Construction Pesada");
            arnaics.Add("235000 contratista de intercambio pesado");
            arnaics.Add("235900 ortos contratistas ");
            arnaics.Add("311000 Food Manufacturing");
            arnaics.Add("311200 Grain and Oilseed Milling");
            arnaics.Add("311300 Sugar and Confectionery Product Manufacturing");
            arnaics.Add("311400 Fruit and Vegetable Preserving and Specialty Food Manufacturing");
            arnaics.Add("311500 Dairy Product Manufacturing");
            arnaics.Add("311610 Animal Slaughtering and Processing");
            arnaics.Add("311710 Seafood Product Preparation and Packaging");
            arnaics.Add("311800 Bakeries and Tortilla Manufacturing");
            arnaics.Add("312100 Beverage Manufacturing");
            arnaics.Add("312110 Soft Drink and Ice Manufacturing");
            arnaics.Add("312120 Breweries");
            arnaics.Add("312130 Wineries");
            arnaics.Add("312140 Distilleries");
            arnaics.Add("313000 Textile Mills");
            arnaics.Add("314000 Textile Product Mills");
            arnaics.Add("315000 Apparel Manufacturing");
            arnaics.Add("316000 Leather and Allied Product Manufacturing");
            arnaics.Add("316210 Footwear Manufacturing");
            arnaics.Add("321000 Wood Product Manufacturing");
            arnaics.Add("322000 Paper Manufacturing");
            arnaics.Add("322200 Converted Paper Product Manufacturing");
            arnaics.Add("323100 Printing and Related Support Activities");
            arnaics.Add("323117 Books Printing");
            arnaics.Add("323119 Other Commercial Printing");
            arnaics.Add("324000 Petroleum and Coal Products Manufacturing");
            arnaics.Add("324110 Petroleum Refineries");
            arnaics.Add("324120 Asphalt Paving Roofing and Saturated Materials Manufacturing");
            arnaics.Add("325000 Chemical Manufacturing");
            arnaics.Add("325200 Resin Synthetic Rubber and Artificial Synthetic Fibers and Filaments Manufacturing");
            arnaics.Add("325300 Pesticide Fertilizer and Other Agricultural Chemical Manufacturing");
            arnaics.Add("325410 Pharmaceutical and Medicine Manufacturing");
            arnaics.Add("325500 Paint Coating and Adhesive Manufacturing");
            arnaics.Add("325600 Soap Cleaning Compound and Toilet Preparation Manufacturing");
            arnaics.Add("326000 Plastics and Rubber Products Manufacturing");
            arnaics.Add("327000 Nonmetallic Mineral Product Manufacturing");
            arnaics.Add("327100 Clay Product and Refractory Manufacturing");
            arnaics.Add("327210 Glass and Glass Product Manufacturing");
            arnaics.Add("327300 Cement and Concrete Product Manufacturing");
            arnaics.Add("327400 Lime and Gypsum Product Manufacturing");
            arnaics.Add("331000 Primary Metal Manufacturing");
            arnaics.Add("331110 Iron and Steel Mills and Ferroalloy Manufacturing");
            arnaics.Add("331310 Alumina and Aluminum Production and Processing");
            arnaics.Add("331400 Nonferrous Metal (except Aluminum) Production and Processing");
            arnaics.Add("331510 Ferrous Metal Foundries");
            arnaics.Add("332000 Fabricated Metal Product Manufacturing");
            arnaics.Add("332110 Forging and Stamping");
            arnaics.Add("332210 Cutlery and Handtool Manufacturing");
            arnaics.Add("332300 Architectural and Structural Metals Manufacturing");
            arnaics.Add("332400 Boiler Tank and Shipping Container Manufacturing");
            arnaics.Add("332510 Hardware Manufacturing");
            arnaics.Add("332610 Spring and Wire Product Manufacturing");
            arnaics.Add("332700 Machine Shops; Turned Product; and Screw Nut and Bolt Manufacturing");
            arnaics.Add("332810 Coating Engraving Heat Treating and Allied Activities");
            arnaics.Add("333000 Machinery Manufacturing");
            arnaics.Add("333100 Agriculture Construction and Mining Machinery Manufacturing");
            arnaics.Add("333200 Industrial Machinery Manufacturing");
            arnaics.Add("333310 Commercial and Service Industry Machinery Manufacturing");
            arnaics.Add("333410 Ventilation Heating Air-Conditioning and Commercial Refrigeration Equipment Manufacturing");
            arnaics.Add("333510 Metalworking Machinery Manufacturing");
            arnaics.Add("333610 Engine Turbine and Power Transmission Equipment Manufacturing");
            arnaics.Add("334000 Computer and Electronic Product Manufacturing");
            arnaics.Add("334200 Communications Equipment Manufacturing");
            arnaics.Add("334310 Audio and Video Equipment Manufacturing");
            arnaics.Add("334410 Semiconductor and Other Electronic Component Manufacturing");
            arnaics.Add("334500 Navigational Measuring Electromedical and Control Instruments Manufacturing");
            arnaics.Add("334610 Manufacturing and Reproducing Magnetic and Optical Media");
            arnaics.Add("335000 Electrical Equipment Appliance and Component Manufacturing");
            arnaics.Add("335100 Electric Lighting Equipment Manufacturing");
            arnaics.Add("335200 Household Appliance Manufacturing");
            arnaics.Add("335310 Electrical Equipment Manufacturing");
            arnaics.Add("336000 Transportation Equipment Manufacturing");
            arnaics.Add("336110 Automobile and Light Duty Motor Vehicle Manufacturing");
            arnaics.Add("336210 Motor Vehicle Body and Trailer Manufacturing");
            arnaics.Add("336300 Motor Vehicle Parts Manufacturing");
            arnaics.Add("336410 Aerospace Product and Parts Manufacturing");
            arnaics.Add("336610 Ship and Boat Building");
            arnaics.Add("337000 Furniture and Related Product Manufacturing");
            arnaics.Add("339000 Miscellaneous Manufacturing");
            arnaics.Add("339110 Medical Equipment and Supplies Manufacturing");
            arnaics.Add("421000 Comercio al por mayor, bienes duraderos");
            arnaics.Add("421100 Mayoristas de vehículos de motor y partes");
            arnaics.Add("421200 Mayoristas de muebles y mobiliario para el hogar");
            arnaics.Add("421300 Mayoristas de tablas y otros materiales de construcción");
            arnaics.Add("421400 Mayoristas de equipos y suministros profesionales y comerciales");
            arnaics.Add("421500 Mayoristas de metales y minerales");
            arnaics.Add("421600 Mayoristas de bienes eléctricos");
            arnaics.Add("421700 Mayoristas de ferretería, y equipos y suministros de plomería y");
            arnaics.Add("421800 Mayoristas de maquinaria y equipos");
            arnaics.Add("421910 Mayoristas de bienes y suministros deportivos y recreacionales");
            arnaics.Add("421920 Mayoristas de bienes y suministros de juguetería y hobbies");
            arnaics.Add("421930 Mayoristas de materiales reciclables");
            arnaics.Add("421940 Mayoristas de joyería, relojes, piedras y metales preciosos");
            arnaics.Add("422000 Comercio al por mayor de bienes no duraderos");
            arnaics.Add("422100 Mayoristas de papel y productos de papel");
            arnaics.Add("422210 Mayoristas de medicinas, drogas y artículos diversos");
            arnaics.Add("422300 Mayoristas de ropa y otros bienes");
            arnaics.Add("422400 Mayoristas de comestibles y productos relacionados");
            arnaics.Add("422600 Mayoristas de químicos y productos aliados");
            arnaics.Add("422700 Mayoristas de petróleo y productos del petróleo");
            arnaics.Add("422800 Mayoristas de licores");
            arnaics.Add("422910 Mayoristas de suministros para granjas");
            arnaics.Add("422920 Mayoristas de libros, revistas y periódicos");
            arnaics.Add("422930 Mayoristas de flores, surtidos de viveros y suministros para floristerías");
            arnaics.Add("422940 Mayoristas de tabaco y productos de tabaco");
            arnaics.Add("422950 Mayoristas de pinturas, barniz y suministros");
            arnaics.Add("441000 Motor Vehicle and Parts Dealers");
            arnaics.Add("441221 Motorcycle Dealers");
            arnaics.Add("441222 Boat Dealers");
            arnaics.Add("441300 Automotive Parts Accessories and Tire Stores");
            arnaics.Add("442000 Furniture and Home Furnishings Stores");
            arnaics.Add("442291 Window Treatment Stores");
            arnaics.Add("443000 Electronics and Appliance Stores");
            arnaics.Add("443120 Computer and Software Stores");
            arnaics.Add("443130 Camera and Photographic Supplies Stores");
            arnaics.Add("444100 Building Material and Supplies Dealers");
            arnaics.Add("444110 Home Centers");
            arnaics.Add("444120 Paint and Wallpaper Stores");
            arnaics.Add("444130 Hardware Stores");
            arnaics.Add("445000 Food and Beverage Stores");
            arnaics.Add("445100 Grocery Stores");
            arnaics.Add("445110 Supermarkets and Other Grocery (except Convenience) Stores");
            arnaics.Add("445120 Convenience Stores");
            arnaics.Add("445210 Meat Markets");
            arnaics.Add("445220 Fish and Seafood Markets");
            arnaics.Add("445230 Fruit and Vegetable Markets");
            arnaics.Add("445291 Baked Goods Stores");
            arnaics.Add("445292 Confectionery and Nut Stores");
            arnaics.Add("445310 Beer Wine and Liquor Stores");
            arnaics.Add("446000 Health and Personal Care Stores");
            arnaics.Add("446110 Pharmacies and Drug Stores");
            arnaics.Add("446120 Cosmetics Beauty Supplies and Perfume Stores");
            arnaics.Add("446130 Optical Goods Stores");
            arnaics.Add("447100 Gasoline Stations");
            arnaics.Add("448000 Clothing and Clothing Accessories Stores");
            arnaics.Add("448210 Tiendas de calzado");
            arnaics.Add("448310 Jewelry Stores");
            arnaics.Add("448320 Luggage and Leather Goods Stores");
            arnaics.Add("451000 Sporting Goods Hobby Book and Music Stores");
            arnaics.Add("451120 Jugueterías");
            arnaics.Add("451130 Sewing Needlework and Piece Goods Stores");
            arnaics.Add("451212 News Dealers and Newsstands");
            arnaics.Add("452000 General Merchandise Stores");
            arnaics.Add("452110 Department Stores");
            arnaics.Add("453110 Florists");
            arnaics.Add("453220 Gift Novelty and Souvenir Stores");
            arnaics.Add("453310 Used Merchandise Stores");
            arnaics.Add("453910 Pet and Pet Supplies Stores");
            arnaics.Add("453920 Art Dealers");
            arnaics.Add("454000 Ventas al detal de negocios ambulantes");
            arnaics.Add("454210 Vending Machine Operators");
            arnaics.Add("454312 Liquefied Petroleum Gas (Bottled Gas) Dealers");
            arnaics.Add("481000 Air Transportation");
            arnaics.Add("483000 Water Transportation");
            arnaics.Add("484000 Truck Transportation");
            arnaics.Add("485000 Transit and Ground Passenger Transportation");
            arnaics.Add("485110 Urban Transit Systems");
            arnaics.Add("485310 Taxi Service");
            arnaics.Add("485320 Limousine Service");
            arnaics.Add("485410 School and Employee Bus Transportation");
            arnaics.Add("485510 Charter Bus Industry");
            arnaics.Add("487000 Scenic and Sightseeing Transportation");
            arnaics.Add("488000 Support Activities for Transportation");
            arnaics.Add("488410 Motor Vehicle Towing");
            arnaics.Add("492000 Couriers and Messengers");
            arnaics.Add("493000 Warehousing and Storage");
            arnaics.Add("511100 Newspaper Periodical Book and Directory Publishers");
            arnaics.Add("512000 Motion Picture and Sound Recording Industries");
            arnaics.Add("513000 Difusión y telecomunicaciones");
            arnaics.Add("513100 Radio y teledifusión");
            arnaics.Add("513300 Telecomunicaciones incluye localizadores, celulares, satélite y otras");
            arnaics.Add("514000 Servicios de información y procesamiento de datos");
            // Entries keep their description text as written, including any punctuation, so
            // readers that split an entry should treat everything after the first space as one
            // description.
            arnaics.Add("522110 Instituciones financieras, según definidas en la Sección 1024(f)(4) delCódigo");
            arnaics.Add("524000 Servicios y comisiones de seguro");
            arnaics.Add("531210 Corredores, vendedores y empresas de bienes raíces");
            arnaics.Add("531320 Evaluadores profesionales de bienes raíces");
            // The list is not kept in numeric order, for example 531210 comes before 531110,
            // 541211 before 541200 and 621510 before 621310. A caller that needs sorted codes must
            // sort the returned array itself.
            arnaics.Add("531110 Lessors of Residential Buildings and Dwellings");
            arnaics.Add("531120 Lessors of Nonresidential Buildings (except Miniwarehouses)");
            arnaics.Add("531130 Lessors of Miniwarehouses and Self-Storage Units");
            arnaics.Add("531190 Lessors of Other Real Estate Property");
            arnaics.Add("531310 Real Estate Property Managers");
            arnaics.Add("532000 Rental and Leasing Services");
            arnaics.Add("532100 Automotive Equipment Rental and Leasing");
            arnaics.Add("532210 Consumer Electronics and Appliances Rental");
            arnaics.Add("532220 Formal Wear and Costume Rental");
            arnaics.Add("532230 Video Tape and Disc Rental");
            arnaics.Add("532290 Other Consumer Goods Rental");
            arnaics.Add("532291 Home Health Equipment Rental");
            arnaics.Add("532310 General Rental Centers");
            arnaics.Add("532400 Commercial and Industrial Machinery and Equipment Rental and Leasing");
            arnaics.Add("532420 Office Machinery and Equipment Rental and Leasing");
            arnaics.Add("541100 Servicios legales");
            arnaics.Add("541211 Contadores Públicos Autorizados");
            arnaics.Add("541200 Accounting Tax Preparation Bookkeeping and Payroll Services"); 
            arnaics.Add("541213 Tax Preparation Services");
            arnaics.Add("541214 Payroll Services");
            arnaics.Add("541219 Other Accounting Services");
            arnaics.Add("541310 Arquitectos");
            arnaics.Add("541320 Arquitectos paisajistas");
            arnaics.Add("541330 Ingenieros");
            arnaics.Add("541340 Delineantes profesionales");
            arnaics.Add("541360 Geólogos");
            arnaics.Add("541370 Agrimensores");
            arnaics.Add("541350 Building Inspection Services");
            arnaics.Add("541380 Testing Laboratories");
            arnaics.Add("541400 Specialized Design Services");
            arnaics.Add("541500 Computer Systems Design and Related Services");
            arnaics.Add("541511 Custom Computer Programming Services");
            arnaics.Add("541513 Computer Facilities Management Services");
            arnaics.Add("541600 Management Scientific and Technical Consulting Services");
            arnaics.Add("541610 Management Consulting Services");
            arnaics.Add("541690 Agrónomos");
            arnaics.Add("541700 Scientific Research and Development Services");            
            arnaics.Add("541800 Advertising and Related Services");
            arnaics.Add("541860 Direct Mail Advertising");
            arnaics.Add("541910 Marketing Research and Public Opinion Polling");
            arnaics.Add("541920 Photographic Services");
            arnaics.Add("541930 Translation and Interpretation Services");
            arnaics.Add("541940 Veterinary Services");
            arnaics.Add("551000 Management of Companies and Enterprises");
            arnaics.Add("561000 Administrative and Support Services");
            arnaics.Add("561300 Employment Services");
            arnaics.Add("561410 Document Preparation Services");
            arnaics.Add("561420 Telephone Call Centers");
            arnaics.Add("561430 Business Service Centers");
            arnaics.Add("561440 Collection Agencies");
            arnaics.Add("561500 Travel Arrangement and Reservation Services");
            arnaics.Add("561520 Tour Operators");
            arnaics.Add("561600 Investigation and Security Services");
            arnaics.Add("561700 Services to Buildings and Dwellings");
            arnaics.Add("561710 Exterminating and Pest Control Services");
            arnaics.Add("561720 Janitorial Services");
            arnaics.Add("561730 Landscaping Services");
            arnaics.Add("561740 Carpet and Upholstery Cleaning Services");
            arnaics.Add("562000 Waste Management and Remediation Services");
            arnaics.Add("611000 Servicios  educativos");
            arnaics.Add("621110 Doctores");
            arnaics.Add("621510 Laboratorios médicos y de  diagnóstico");
            arnaics.Add("622000 Hospitales o facilidades que provean servicios médico hospitalarios");            
            arnaics.Add("621310 offices of Chiropractors");
            arnaics.Add("621330 offices of Mental Health Practitioners (except Physicians)");
            arnaics.Add("621340 Offices of Physical Occupational and Speech Therapists and Audiologists");
            arnaics.Add("621391 Offices of Podiatrists");
            arnaics.Add("621400 Outpatient Care Centers");
            arnaics.Add("621410 Family Planning Centers");
            arnaics.Add("621420 Outpatient Mental Health and Substance Abuse Centers");
            arnaics.Add("621610 Home Health Care Services");
            arnaics.Add("621910 Ambulance Services");
            arnaics.Add("623000 Nursing and Residential Care Facilities");
            arnaics.Add("624000 Social Assistance");
            arnaics.Add("624100 Individual and Family Services");
            arnaics.Add("624310 Vocational Rehabilitation Services");
            arnaics.Add("624410 Child Day Care Services");
            arnaics.Add("711000 Performing Arts Spectator Sports and Related Industries");
            arnaics.Add("711110 Theater Companies and Dinner Theaters");
            arnaics.Add("711120 Dance Companies");
            arnaics.Add("711130 Musical Groups and Artists");
            arnaics.Add("711210 Spectator Sports");
            arnaics.Add("711300 Promoters of Performing Arts Sports and Similar Events");
            arnaics.Add("711410 Agents and Managers for Artists Athletes Entertainers and Other Public Figures");
            arnaics.Add("711510 Independent Artists Writers and Performers");
            arnaics.Add("712100 Museos lugares históricos instituciones similares");
            arnaics.Add("713000 Industrias de lentretenimiento, apuestas y recreación");
            arnaics.Add("713100 Parques de diversiones y salones de juego");
            arnaics.Add("713290 Other Gambling Industries");
            arnaics.Add("721000 Accommodation");
            arnaics.Add("721110 Hotels (except Casino Hotels) and Motels");
            arnaics.Add("721310 Rooming and Boarding Houses");
            arnaics.Add("722000 Food Services and Drinking Places");
            arnaics.Add("722100 Full-Service Restaurants");
            arnaics.Add("722210 Limited-Service Eating Places");
            arnaics.Add("722300 Special Food Services");
            arnaics.Add("722320 Caterers");
            arnaics.Add("722410 Drinking Places (Alcoholic Beverages)");
            arnaics.Add("811000 Repair and Maintenance");
            arnaics.Add("811110 Automotive Mechanical and Electrical Repair and Maintenance");
            arnaics.Add("811120 Automotive Body Paint Interior and Glass Repair");
            arnaics.Add("811310 Commercial and Industrial Machinery and Equipment (except Automotive and Electronic) Repair and Maintenance");
            arnaics.Add("811410 Home and Garden Equipment and Appliance Repair and Maintenance");
            arnaics.Add("811420 Reupholstery and Furniture Repair");
            arnaics.Add("811430 Footwear and Leather Goods Repair");
            arnaics.Add("811490 Other Personal and Household Goods Repair and Maintenance");
            arnaics.Add("812111 Barber Shops");
            arnaics.Add("812112 Beauty Salons");
            arnaics.Add("812113 Nail Salons");
            arnaics.Add("812190 Other Personal Care Services");
            arnaics.Add("812210 Funeral Homes and Funeral Services");
            arnaics.Add("812220 Cemeteries and Crematories");
            arnaics.Add("812300 Drycleaning and Laundry Services");
            arnaics.Add("812330 Linen and Uniform Supply");
            arnaics.Add("812910  Pet Care (except Veterinary) Services");
            arnaics.Add("812920 Photofinishing");
            arnaics.Add("812930 Parking Lots and Garages");
            // This is the last entry, so after the copy below it sits at the final index of the
            // returned array.
            arnaics.Add("999999 No clasificado");
            string[] ndr = new string[10];

    
            // TrimToSize only shrinks the list's internal capacity; Count and the order of the
            // entries do not change.
            arnaics.TrimToSize();
            // The array is sized from Count, so it holds exactly the entries added above, in the
            // order they were added.
            ndr = new string[arnaics.Count];
            // CopyTo fills the array from index 0, so ndr[0] is the "110000 Agriculture Forestry
            // Fishing and Hunting" entry.
            arnaics.CopyTo(ndr);
            
            
            // A new array is returned on each call, so one caller's changes do not show up in
            // another caller's array.
            return ndr;
        }
    }
}
