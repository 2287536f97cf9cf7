using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Management;

namespace automlib
{
    public class Cautom
    {
        /// <summary>
        /// The values match the mode numbers that FormatNumeroComayCent tests. 0 cuts the decimals
        /// off, 5 pads or trims to exactly two decimals, and 6 does the same and also drops the
        /// minus sign. 2 falls through to the general case, which keeps at most two decimals.
        /// </summary>
        public enum Poscero
        {
            QuitaCeroso = 0,
            Qutamasde2ceros = 2,
            PoneserosSinoay = 5,
            PoneserosSinoayQuitanega = 6
        }

        /// <summary>
        /// Supplies the file names (SetupyConfig, Clienteenuso, FLarga, FLarga2) that the record
        /// readers in this class join to a data folder.
        /// </summary>
        Clasedata dt = new Clasedata();
        /// <summary>
        /// These names are appended straight to the drive root, so "TributaI09" on a program
        /// started from drive C: becomes C:\TributaI09. DirecionDataI reads this one, DirecionData
        /// reads c2l2i2e2n and DirecionDD reads c2l2i2e2nd, so changing a name through its property
        /// moves every later read and write that goes through that path property.
        /// </summary>
        string c1l1i1e1n = "TributaI09";  //CARPETA DE PLANILLAS DE INDIVIDUOS
        string c2l2i2e2n = "TributaC09";  //CARPETA DE PLANILLAS DE EMPRESAS
        string cf1l1i1e1n = "TributaI";  //CARPETA DE PLANILLAS DE INDIVIDUOS
        string cm2l2i2e2n = "TributaC";   //CARPETA DE PLANILLAS DE EMPRESAS
        string c2l2i2e2nd = "TributaD";  //CARPETA DE PLANILLAS DE IMPUESTOS DE DONACIONES
        string disp = "";

       /// <summary>
       /// The getter and setter pass straight to the folder-name field; the path properties below
       /// read the field again on every access, so a new value takes effect at once.
       /// </summary>
       public string DirectorioTopeIN
        {
            get { return c1l1i1e1n; }
            set { c1l1i1e1n = value; }
        }
        public string DirectorioTopeCorp
        {
            get { return c2l2i2e2n; }
            set { c2l2i2e2n = value; }
        }
        public string DirectorioTopeINpasado
        {
            get { return cf1l1i1e1n; }
            set { cf1l1i1e1n = value; }
        }
        public string DirectorioTopeCorppasado
        {
            get { return cm2l2i2e2n; }
            set { cm2l2i2e2n = value; }
        }
        public string DirectorioTopeD
        {
            get { return c2l2i2e2nd; }
            set { c2l2i2e2nd = value; }
        }
        public string clienteDisplay
        {
            get 
            {
                // Reading rewrites the stored value as well as returning it: underscores become
                // spaces inside disp itself, so "a_b" reads back as "a b" and the underscores are
                // gone for later reads too.
                disp=disp.Replace("_", " ");
                return disp;
            }
            set { disp = value; }
        }      // nombre del cliente

        bool Foco;
        public bool version1naplanilla
        {
            get 
            {
                // The getter resets Foco on every read, so this property returns false whatever
                // happened before.
                Foco = false;
                return Foco;
            }           //cambio para versión de 1040
        }

        string dbss;
        public string DirecionData
        {
            get
            {
                Char c111 = System.IO.Path.DirectorySeparatorChar;
                // GetPathRoot gives the drive root with its trailing separator, for example "C:\",
                // so with the default field the result is C:\TributaC09\DATASE\; the closing
                // separator lets callers add a bare file name.
                string r123 = System.IO.Path.GetPathRoot(Application.StartupPath) + DirectorioTopeCorp;            //   "c:\\tributaC"
                dbss= r123 + c111 + "DATASE" + c111; 
                // The folder is created whenever it is missing, so merely reading this property
                // can touch the disk; a failure to create it is not caught here and reaches the
                // caller.
                if (!Directory.Exists(dbss))        // resetear diectorio
                { Directory.CreateDirectory(dbss); }
                return dbss; 
            }
        }

        string dbssii;
        public string DirecionDataI
        {
            get
            {
                Char c = System.IO.Path.DirectorySeparatorChar;
                // Same layout as DirecionData but under the individuals' top folder and a DATA
                // subfolder, for example C:\TributaI09\DATA\.
                string r = System.IO.Path.GetPathRoot(Application.StartupPath) + DirectorioTopeIN;            //   "c:\\tributaI"
                dbssii = r + c + "DATA" + c;
                if (!Directory.Exists(dbssii))                          // resetear diectorio
                { Directory.CreateDirectory(dbssii); }
                return dbssii; 
            }
        }

        string dbss2DD;
        public string DirecionDD
        {
            get
            {
                Char c = System.IO.Path.DirectorySeparatorChar;
                // Builds the TributaD path the same way, ending in DATA and a separator, and
                // creates it if missing; BinRecordLectorD reads from here when no server is given.
                string r = System.IO.Path.GetPathRoot(Application.StartupPath) + DirectorioTopeD;            //   "c:\\tributaD"
                dbss2DD = r + c + "DATA" + c;
                if (!Directory.Exists(dbss2DD))                          // resetear diectorio
                { Directory.CreateDirectory(dbss2DD); }
                return dbss2DD;
            }
        }

        string namettt;
        public string Company
        {
            get
            {
                // The field is refilled with the fixed display text on every read, so the getter
                // always returns that text.
                namettt = "ZALLALOR (www.taxapp.example) 2010";
                return namettt; 
            }
        }

        string Dnamettt;
        public string DCompany
        {
            get {
                Dnamettt = "ZALLALOR, INC.   WWW.TAXAPP.EXAMPLE   555.010.0100";
                return Dnamettt; 
            }
        }      //  nombre de la compañia  para el display
        float lado;
        public float ladoglobal         //////////////////////////////ojo
        {
            get
            {
                // Loads the setup record from the corporate data folder and takes its field at
                // index 14 as a whole number, because tranformacadealong drops letters, commas and
                // everything from the decimal point on: "20.75" gives 20.
                string[] buscareplan = BinRecordLector(dt.SetupyConfig,"");   //buscaralado via config y setup
                // A null record, which BinRecordLector returns when the file is empty, newly
                // created or unreadable, falls back to 15. A record with fewer than 15 fields
                // throws out of this getter, since nothing here catches it.
                if (buscareplan == null) { lado = 15; }                        //verificar si el plan esta abierto
                else { lado = tranformacadealong(buscareplan[14]); }           //extraer los dos primeros dijitos
                return lado; 
            }
        }         //frame global
        float ladoI;
        public float ladoglobalI
        {
            get
            {
                // Same lookup as ladoglobal but through BinRecordLectorI, so the setup record
                // comes from the individuals' DATA folder.
                string[] buscareplan = BinRecordLectorI(dt.SetupyConfig,"");   //buscaralado via config y setup
                if (buscareplan == null) { ladoI = 15;}                                       //verificar si el plan esta abierto
                else { ladoI = tranformacadealong(buscareplan[14]); }                          //extraer los dos primeros dijitos
                return ladoI; 
            }
        }         //frame global de individuos
        /// <summary>
        /// Reads the whole file as characters and splits it on '^'. A missing file is created empty
        /// and yields one empty part.
        /// </summary>
        public string[] charRecordLector(string datafile)
        {
            try
            {
                string[] ifo;
                char separador = '^';
                // OpenOrCreate with ReadWrite access means a missing file is created empty, and
                // FileShare.ReadWrite lets other handles stay open on the file while it is read.
                FileStream fs = new FileStream(DirecionDataI + datafile, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite);
                BinaryReader br = new BinaryReader(fs);
                // The count passed is the byte length. With the reader's default UTF-8 decoding,
                // multi-byte characters give fewer characters than bytes, and ReadChars returns
                // only what it decoded.
                Char[] NombreCorrido = br.ReadChars(Convert.ToInt32(br.BaseStream.Length));
                string movimiento = "";
                int ty;
                for (ty = 0; ty < NombreCorrido.Length; ty++)
                { movimiento += NombreCorrido[ty].ToString(); }
                // Splitting on '^' gives one more part than there are separators, so "a^b^" yields
                // "a", "b" and an empty last part. On any failure the method returns null through
                // the silent trampa overload instead.
                ifo = movimiento.Split(separador);
                fs.Flush(); br.Close(); fs.Close();
                return ifo;
            }
            catch (Exception ex) { trampa(1, "Error=" + ex.Message); return null; }
        }                     //leer records de mas de 20 linea es para el cambio de planilla del 2008 hacia adelante  no utilizado

        string variabler;
        public string Clientid
        {
            get { return variabler; }
            set { variabler = value; }
        }

        string dbss1;
        public string BasedaPrincipal
        {
            get
            {
                dbss1 = "Dataws.mdb";
                return dbss1;
            }
        }

        string datttwsc;
        public string Companiaausar
        {
            get { return datttwsc; }
            set { datttwsc = value; }
        }

        float tope;
        public float topeglobal
        {
            get
            {
                // Reads index 15 of the same setup record that ladoglobal reads at index 14, with
                // the same fallback of 15 when the record cannot be read.
                string[] buscareplan = BinRecordLector(dt.SetupyConfig, "");   //buscaralado via config y setup
                if (buscareplan == null) { tope = 15; }                           //verificar si el plan esta abierto
                else { tope = tranformacadealong(buscareplan[15]); }              //extraer los dos primeros dijitos
                return tope; 
            }
        }        //frame global
        float topeI;
        public float topeglobalI
        {
            get
            {
                // Individuals' version of topeglobal: index 15 of the setup record in the DATA
                // folder, defaulting to 15.
                string[] buscareplan = BinRecordLectorI(dt.SetupyConfig,"");      //buscaralado via config y setup
                if (buscareplan == null) { topeI = 15; }                          //verificar si el plan esta abierto
                else { topeI = tranformacadealong(buscareplan[15]); }             //extraer los dos primeros dijitos
                return topeI; 
            }
        }       // frame global de individuos

        public string formatear_telef787(string entrada)
        {   //Pone los guiones a un telefono
            try
            {
                // Slashes, backslashes, hyphens and spaces are removed first, so "123 456-7890"
                // becomes ten characters and is rebuilt as 123-456-7890. The first Insert gives
                // "123-4567890", and the second, at index 7, counts that first hyphen.
                entrada = entrada.Replace("/", "");
                entrada = entrada.Replace("\\", "");
                entrada = entrada.Replace("-","");
                entrada = entrada.Replace(" ","");
                // Only exactly ten characters are kept; anything longer or shorter is blanked and
                // a message box tells the user. The characters are not checked to be digits. A
                // null argument throws inside the try and returns "0".
                if (entrada.Length > 10)
                {
                    entrada = "";
                    MessageBox.Show("Números incorrectos");
                }
                if (entrada.Length == 10)
                {
                    entrada = entrada.Trim();
                    entrada = entrada.Insert(3, "-");
                    entrada = entrada.Insert(7, "-");
                }
                if (entrada.Length < 10)
                {
                    entrada = "";
                    MessageBox.Show("Números incorrectos");
                }
                return entrada;
            }
            catch (Exception eee) { trampa(1, eee.Message); return "0"; }
        }

        public string LeerUnaVariableI(string archivo)
        {
            
            // The file sits directly in the individuals' top folder, not in its DATA subfolder,
            // and the path is joined with two '/' characters.
            Char c111 = '/';
            string r123 = Path.GetPathRoot(Application.StartupPath) + DirectorioTopeIN;            
            string custNameFile = r123 + c111 + c111 + archivo;
            try
            {
                // Only the first line is returned. An empty file gives null, and a missing file or
                // any other error also gives null through the silent trampa overload.
                StreamReader stdtt = File.OpenText(custNameFile);
                string adaisadd = stdtt.ReadLine();
                stdtt.Close();
                return adaisadd;
            }
            catch (Exception m) { trampa(1,m.Message); return null; }
        }  //sacar variable de planilla I

        public string LeerUnaVariable(string archivo,string server)
        {
            string custNameFile="";
            // Trim runs before the try, so a null server throws to the caller. An empty or blank
            // server reads from the local DirecionData folder; any other value is taken as a root
            // that holds its own DATASE folder.
            if (server.Trim() == "")
            { custNameFile = DirecionData + archivo; }
            else
            {
                Char c456 = Path.DirectorySeparatorChar;
                string sssdd=server ;
                custNameFile = sssdd + c456 + "DATASE" + c456 + archivo;
            }
            try
            {
                // Returns the first line, or null when the file is empty, missing or unreadable.
                StreamReader stdtt = File.OpenText(custNameFile);
                string adaisadd = stdtt.ReadLine();
                stdtt.Close();
                return adaisadd;
            }
            catch (Exception m) { trampa(1, m.Message); return null; }
        }             //sacar variable de planilla II

        public string LeerUnaVariableII(string archivo, string server)
        {
            string custNameFile = "";
            // Same as LeerUnaVariable but against the individuals' DATA folder, either locally
            // through DirecionDataI or under the given server root.
            if (server.Trim() == "")
            { custNameFile = DirecionDataI + archivo; }
            else
            {
                Char c456 = Path.DirectorySeparatorChar;
                string sssdd = server;
                custNameFile = sssdd + c456 + "DATA" + c456 + archivo;
            }
            try
            {
                StreamReader stdtt = File.OpenText(custNameFile);
                string adaisadd = stdtt.ReadLine();
                stdtt.Close();
                return adaisadd;
            }
            catch (Exception m) { trampa(1, m.Message); return null;}
        }             //sacar variable de planilla II

        bool industria;
        public bool ingresodeindustriaynegociosyintereses(string server)
        {
            try
            {
                industria = false;
                // The file named by dt.Clienteenuso in the individuals' top folder holds the
                // current client's name, which prefixes the record file name, here name plus
                // dt.FLarga.
                string borraperfilgg = LeerUnaVariableI(dt.Clienteenuso);
                long JGGG = 0;
                // The record is read from the server's DATA folder when server is not blank,
                // otherwise locally. A null record makes the next step throw, which lands in the
                // catch.
                string[] arrayen = BinRecordLectorI((borraperfilgg + dt.FLarga), server);
                // Fields 26 to 42, seventeen in all, are each parsed as whole numbers. Any
                // non-zero value, including a negative one, sets the result to true, and the
                // checks run to the end either way.
                JGGG = tranformacadealong(arrayen[26]);
                if (JGGG != 0) { industria = true; }
                JGGG = tranformacadealong(arrayen[27]);
                if (JGGG != 0) { industria = true; }
                JGGG = tranformacadealong(arrayen[28]);
                if (JGGG != 0) { industria = true; }
                JGGG = tranformacadealong(arrayen[29]);
                if (JGGG != 0) { industria = true; }
                JGGG = tranformacadealong(arrayen[30]);
                if (JGGG != 0) { industria = true; }
                JGGG = tranformacadealong(arrayen[31]);
                if (JGGG != 0) { industria = true; }
                JGGG = tranformacadealong(arrayen[32]);
                if (JGGG != 0) { industria = true; }
                JGGG = tranformacadealong(arrayen[33]);
                if (JGGG != 0) { industria = true; }
                JGGG = tranformacadealong(arrayen[34]);
                if (JGGG != 0) { industria = true; }
                JGGG = tranformacadealong(arrayen[35]);
                if (JGGG != 0) { industria = true; }
                JGGG = tranformacadealong(arrayen[36]);
                if (JGGG != 0) { industria = true; }
                JGGG = tranformacadealong(arrayen[37]);
                if (JGGG != 0) { industria = true; }
                JGGG = tranformacadealong(arrayen[38]);
                if (JGGG != 0) { industria = true; }
                JGGG = tranformacadealong(arrayen[39]);
                if (JGGG != 0) { industria = true; }
                JGGG = tranformacadealong(arrayen[40]);
                if (JGGG != 0) { industria = true; }
                JGGG = tranformacadealong(arrayen[41]);
                if (JGGG != 0) { industria = true; }
                JGGG = tranformacadealong(arrayen[42]);
                if (JGGG != 0) { industria = true; }
                return industria;
            }
            catch (Exception ex)
            {
                // This catch calls the string-only trampa, so an unreadable record, or one with
                // fewer than 43 fields, shows a message box before returning false.
                trampa("Error=" + ex.Message);
                return false;
            }
        }

        public string tablacontributiba(string ingresoacalcular, bool formaLargaSeraTrue,int p5CasadoRindeSeparado)
        {
            try
            {
                // The income is parsed with tranformacadeadouble, so commas and letters are
                // stripped and cents kept; the (long) casts then cut the tax to whole units.
                double S = tranformacadeadouble(ingresoacalcular);
                long JG = 0;
                double TOTAL = 0;
                // The short form always uses the first table, whatever status was passed.
                if (!formaLargaSeraTrue)
                { p5CasadoRindeSeparado = 1; } //acas caso que solo sea planiida corta

                // The status 1 table charges 7% up to 17000, then 14%, 25% and 33% above 17000,
                // 30000 and 50000. Each band adds the full tax of the bands below it (1190, 3010,
                // 8010). For S = 60000: (60000 − 50000) × 0.33 + 8010 = 11310.
                if (p5CasadoRindeSeparado == 1)
                {
                    if (S <= 17000.00)
                    {
                        TOTAL = S * 0.07;
                        JG = (long)TOTAL;
                    }
                    // Example: S = 20000 gives (20000 − 17000) × 0.14 + 1190 = 1610. Each band
                    // holds its lower limit, so an income of exactly 30000 gives 3010.
                    if (S > 17000.00 && S < 30000.00)
                    { 
                        TOTAL = S - 17000.00;      
                        TOTAL = TOTAL * .14;
                        TOTAL = TOTAL + 1190;
                        JG = (long)TOTAL;
                    }
                    if (S >= 30000.00 && S < 50000.00)
                    {
                        TOTAL = S - 30000.00;
                        TOTAL = TOTAL * .25;
                        TOTAL = TOTAL + 3010;
                        JG = (long)TOTAL;
                    }
                    if (S >= 50000.00) //S Mayor de 50,000.00 
                    {
                        TOTAL = S - 50000.00;
                        TOTAL = TOTAL * .33;
                        TOTAL = TOTAL + 8010;
                        JG = (long)TOTAL;
                    }
                }

                // Status 2 on the long form uses the same rates at half the limits and half the
                // base amounts: 8500, 15000 and 25000 with 595, 1505 and 4005. For S = 10000: 1500
                // × 0.14 + 595 = 805. Any other status on the long form leaves JG at 0.
                if (formaLargaSeraTrue && p5CasadoRindeSeparado == 2)
                {
                    if (S <= 8500.00)
                    {
                        TOTAL = S * 0.07;
                        JG = (long)TOTAL;
                    }
                    if (S > 8500.00 && S < 15000.00)
                    {
                        TOTAL = S - 8500.00;
                        TOTAL = TOTAL * .14;
                        TOTAL = TOTAL + 595;
                        JG = (long)TOTAL;
                    }
                    if (S >= 15000.00 && S < 25000.00)
                    {
                        TOTAL = S - 15000.00;
                        TOTAL = TOTAL * .25;
                        TOTAL = TOTAL + 1505;
                        JG = (long)TOTAL;
                    }
                    if (S >= 25000.00)
                    {
                        TOTAL = S - 25000.00;
                        TOTAL = TOTAL * .33;
                        TOTAL = TOTAL + 4005;
                        JG = (long)TOTAL;
                    }
                }
                // A custom format made only of '#' prints nothing for zero, so a zero tax comes
                // back as an empty string, not "0". "0" is returned only after an exception, which
                // also shows a message box.
                return JG.ToString("###,###,###,###,###");
            }
            catch (Exception ex) { trampa("Error Posible Ir primera pagina y seleccionar opción"); }
            return "0";
        }

        public string tablacontributibaCaudalrecto(string ingresoacalcular)
        {
            try
            {
                // Sixteen bands run from 18% to 50%. Each band's base amount equals the tax due at
                // its lower limit, for example 1800 at 10000 and 1025800 at 2500000.
                double S = tranformacadeadouble(ingresoacalcular);
                long JG = 0;
                double TOTAL = 0;
                
                // Up to and including 10000 the whole amount is taxed at 18%, so 10000 gives 1800.
                // A negative amount also lands here and gives a negative tax.
                if (S <= 10000)
                {
                    TOTAL = S * 0.18;
                    JG = (long)TOTAL;
                }
                // Example: S = 15000 gives 5000 × 0.20 + 1800 = 2800. From 20000 up each band
                // holds its lower limit, so 20000 gives 3800.
                if (S > 10000 && S < 20000)
                {
                    TOTAL = S - 10000;
                    TOTAL = TOTAL * .20;
                    TOTAL = TOTAL + 1800;
                    JG = (long)TOTAL;
                }
                if (S >= 20000 && S < 40000)
                {
                    TOTAL = S - 20000 ;
                    TOTAL = TOTAL * .22;
                    TOTAL = TOTAL + 3800;
                    JG = (long)TOTAL;
                }
                if (S >= 40000 && S < 60000)
                {
                    TOTAL = S - 40000 ;
                    TOTAL = TOTAL * .24;
                    TOTAL = TOTAL + 8200;
                    JG = (long)TOTAL;
                }
                if (S >= 60000 && S < 80000)
                {
                    TOTAL = S - 60000 ;
                    TOTAL = TOTAL * .26;
                    TOTAL = TOTAL + 13000;
                    JG = (long)TOTAL;
                }
                if (S >= 80000 && S < 100000)
                {
                    TOTAL = S - 80000;
                    TOTAL = TOTAL * .28;
                    TOTAL = TOTAL + 18200;
                    JG = (long)TOTAL;
                }
               if (S >= 100000 && S < 150000)
                {
                    TOTAL = S - 100000;
                    TOTAL = TOTAL * .30;
                    TOTAL = TOTAL + 23800;
                    JG = (long)TOTAL;
                }
                if (S >= 150000 && S < 250000)
                {
                    TOTAL = S - 150000;
                    TOTAL = TOTAL * .32;
                    TOTAL = TOTAL + 38800;
                    JG = (long)TOTAL;
                }
                if (S >= 250000 && S < 500000)
                {
                    TOTAL = S - 250000;
                    TOTAL = TOTAL * .34;
                    TOTAL = TOTAL + 70800;
                    JG = (long)TOTAL;
                }
                if (S >= 500000 && S < 750000)
                {
                    TOTAL = S - 500000;
                    TOTAL = TOTAL * .37;
                    TOTAL = TOTAL + 155800;
                    JG = (long)TOTAL;
                }
                if (S >= 750000 && S < 1000000) 
                {
                    TOTAL = S - 750000;
                    TOTAL = TOTAL * .39;
                    TOTAL = TOTAL + 248300;
                    JG = (long)TOTAL;
                }
                if (S >= 1000000 && S < 1250000) 
                {
                    TOTAL = S - 1000000;
                    TOTAL = TOTAL * .41;
                    TOTAL = TOTAL + 345800;
                    JG = (long)TOTAL;
                }
                if (S >= 1250000 && S < 1500000) 
                {
                    TOTAL = S - 1250000;
                    TOTAL = TOTAL * .43;
                    TOTAL = TOTAL + 448300;
                    JG = (long)TOTAL;
                }
                if (S >= 1500000 && S < 2000000) 
                {
                    TOTAL = S - 1500000;
                    TOTAL = TOTAL * .45;
                    TOTAL = TOTAL + 555800;
                    JG = (long)TOTAL;
                }
                if (S >= 2000000 && S < 2500000) 
                {
                    TOTAL = S - 2000000;
                    TOTAL = TOTAL * .49;
                    TOTAL = TOTAL + 780800;
                    JG = (long)TOTAL;
                }
                // Top band: S = 3000000 gives 500000 × 0.50 + 1025800 = 1275800.
                if (S >= 2500000)  
                {
                    TOTAL = S - 2500000;
                    TOTAL = TOTAL * .50;
                    TOTAL = TOTAL + 1025800;
                    JG = (long)TOTAL;
                }
                // A zero tax formats to an empty string, for the same reason as in
                // tablacontributiba.
                return JG.ToString("###,###,###,###,###");
            }
            catch (Exception ex) { trampa("Error Posible Ir primera pagina y seleccionar opción"); }
            return "0";
        }

        public string LeerUnaVariable__Para_version_Server_en_Directorio_cI(string archivo) 
        {
            try
            {
                Char c007 = System.IO.Path.DirectorySeparatorChar;
                // Reads the first line of a file in the fixed tributaTemPI folder at the drive
                // root, creating the folder first if it is absent; chekid reads its two inputs
                // through this method. A missing file gives null.
                string r829 = System.IO.Path.GetPathRoot(Application.StartupPath) + "tributaTemPI";
                string custNameTri = r829 + c007 + archivo;

                if (!Directory.Exists(r829))        // resetear diectorio
                { Directory.CreateDirectory(r829); }

                StreamReader da1 = File.OpenText(custNameTri);
                string strRecord1 = da1.ReadLine();
                da1.Close();
                return strRecord1;
            }
            catch (Exception err) { trampa(1, err.Message); return null;}
        }


        public string LeerUnaVariablewp(string archivo)
        {
                // Equivalent to LeerUnaVariable with a blank server, except that DirecionData is
                // evaluated before the try, so a failure to create that folder reaches the caller
                // instead of returning null.
                string r829ws = DirecionData;
                string custNameTriws = r829ws + archivo;
                 
              try
                {
                    StreamReader da11 = File.OpenText(custNameTriws);
                    string strRecord11 = da11.ReadLine();
                    da11.Close();
                    return strRecord11;
                }
                 catch (Exception err) { trampa(1, err.Message); return null;}
        }
        


        public string LeerUnaVariable__Para_version_Server_en_Directorio_c(string archivo) 
        {
            Char c007 = System.IO.Path.DirectorySeparatorChar;
            // Corporate counterpart of the tributaTemPI reader, using the tributaTemPC folder;
            // chekidCorp reads through it.
            string r829 = System.IO.Path.GetPathRoot(Application.StartupPath) + "tributaTemPC";
            string custNameTri = r829 + c007 + archivo;
            try
            {
                if (!Directory.Exists(r829))        // resetear diectorio
                { Directory.CreateDirectory(r829); }

                StreamReader da1 = File.OpenText(custNameTri);
                string strRecord1 = da1.ReadLine();
                da1.Close();
                return strRecord1;
            }
            catch (Exception err) { trampa(1, err.Message); return null;}
        }

        public void guardaUnValor_Para_version_Server_en_Directorio_cI(string VarAguarda, string datafile)
        {
            try
            {
                Char c = System.IO.Path.DirectorySeparatorChar;
                // Writes VarAguarda as the single line of datafile in tributaTemPI, replacing any
                // earlier content, so the matching reader gets it back as its first line. Errors
                // show a message box.
                string r = System.IO.Path.GetPathRoot(Application.StartupPath) + "tributaTemPI";
                if (!Directory.Exists(r))        // resetear diectorio
                { Directory.CreateDirectory(r); }
                string custNameTri = r + c + datafile;

                StreamWriter sr = new StreamWriter(custNameTri);
                sr.WriteLine(VarAguarda);
                sr.Close();
            }
            catch (Exception infd) { trampa("Error=" + infd.Message); }
        }

        public void guardaUnValor_Para_version_Server_en_Directorio_c(string VarAguarda, string datafile)
        {
            try
            {
                Char c = System.IO.Path.DirectorySeparatorChar;
                // Same single-line write, into the tributaTemPC folder.
                string r = System.IO.Path.GetPathRoot(Application.StartupPath) + "tributaTemPC";
                if (!Directory.Exists(r))        // resetear diectorio
                { Directory.CreateDirectory(r); }
                string custNameTri = r + c + datafile;

                StreamWriter sr = new StreamWriter(custNameTri);
                sr.WriteLine(VarAguarda);
                sr.Close();
            }
            catch (Exception infd) { trampa("Error=" + infd.Message); }
        }

        public void GuardaLista(string[] guarda,string datafile)   // Resguarda de un array a un archivo
        {
            try
            {
                string custNameFile = DirecionData + datafile;
                StreamWriter sd = new StreamWriter(custNameFile);

                // The counter advances by two, so only entries 0, 2, 4 and so on are written: {a,
                // b, c, d, e} becomes the lines a, c and e. The file is replaced each time.
                for (int i = 0; i < guarda.Length; i++, i++)
                { sd.WriteLine(guarda[i]); }
                sd.Close();
            }
            catch(Exception er) { trampa("Error="+er.Message); }
        }

        public void guardaUnValor(string VarAguarda, string datafile, string server)
        {
            try
            {
                string custNameFile;
                // A blank server writes into the local DirecionData folder. Otherwise the path is
                // server, separator, DATASE, separator, file. That folder is not created here, so
                // writing into a missing one fails and shows a message box. The file is replaced
                // by the single line.
                if (server.Trim() == "")
                { custNameFile = DirecionData + datafile; }
                else { Char c = Path.DirectorySeparatorChar; string r = server;
                custNameFile = r + c + "DATASE" + c + datafile;
                }


                StreamWriter sr = new StreamWriter(custNameFile);
                sr.WriteLine(VarAguarda);
                sr.Close();
            }
            catch (Exception infd) { trampa("Error=" + infd.Message); }
        }

        public void guardaUnValorI(string VarAguarda, string datafile, string server)
        {
            try
            {
                string custNameFile;
                if (server.Trim() == "")
                {
                    custNameFile = DirecionDataI + datafile;
                }
                else
                {
                    // The server branch joins the parts with doubled backslashes rather than the
                    // platform separator, giving server, two backslashes, DATA, two backslashes,
                    // then the file name.
                    Char c = '\\'; string r = server;
                    custNameFile = r + c + c +"DATA"+c +c+ datafile;
                }

                StreamWriter sr = new StreamWriter(custNameFile);
                sr.WriteLine(VarAguarda);
                sr.Close();
            }
            catch (Exception infd) { trampa("Error=" + infd.Message); }
        }

        public bool killdataI(string archivoaborrar, int Tipoplanilla, string Servidor)
        {
            try
            {
                // Tipoplanilla chooses both the local folder and the subfolder name used under a
                // server. 1 gives the individuals' DATA folder and 2 the corporate DATASE folder.
                // 3 gives the corporate DATASE folder locally but DATA under a server, and 5 gives
                // the DATAEMP folder beside the program. Any other value leaves the local folder
                // empty, so the file name is taken relative to the current directory.
                char  c = '\\'; 
                string borrarapago="";
                string borrarapagoestatico="";

                if (Tipoplanilla==1)
                    { borrarapagoestatico = DirecionDataI; borrarapago = "DATA"; }

                if (Tipoplanilla == 2)
                { borrarapagoestatico = DirecionData; borrarapago = "DATASE"; }

                if (Tipoplanilla == 3)
                { borrarapagoestatico = DirecionData; borrarapago = "DATA"; }
                
                if (Tipoplanilla == 5)
                { borrarapagoestatico = Application.StartupPath+c+c+"DATAEMP"+c+c; borrarapago = "DATAEMP"; }
                

                string totalllamada = borrarapagoestatico + archivoaborrar;
                // With a server, the local folder is discarded and the path becomes the server,
                // the chosen subfolder and the file, joined with doubled backslashes.
                if (Servidor.Trim() == "") { totalllamada = borrarapagoestatico + archivoaborrar; }
                else
                {
                    string rr = Servidor ;
                    totalllamada = rr + c + c + borrarapago + c + c+archivoaborrar;
                }
                // File.Delete does not throw when the file is absent, so true means no error
                // occurred, not that a file was removed. An error shows a message box and gives
                // false.
                File.Delete(totalllamada);
                return true;
            }
            catch (Exception ex) { trampa("Error=" + ex.Message); return false; }
        }

        public void guardar(string guarda, string guarda2, string guarda3, string guarda4, string guarda5,
                            string guarda6, string guarda7, string guarda8, string guarda9, string guarda10, string datafile)
        {
            // Writes the ten values as ten lines, replacing the file in the corporate data folder;
            // traer reads them back by index 0 to 9. A null argument writes an empty line. The
            // path is built before the try, so a failure there reaches the caller.
            string custNameFile = DirecionData + datafile;
            try
            {
                StreamWriter sd = new StreamWriter(custNameFile);
                sd.WriteLine(guarda);
                sd.WriteLine(guarda2);
                sd.WriteLine(guarda3);
                sd.WriteLine(guarda4);
                sd.WriteLine(guarda5);
                sd.WriteLine(guarda6);
                sd.WriteLine(guarda7);
                sd.WriteLine(guarda8);
                sd.WriteLine(guarda9);
                sd.WriteLine(guarda10);
                sd.Flush(); sd.Close();
            }
            catch (DivideByZeroException eony) { trampa("Error="+eony.Message); }
            catch (Exception adk) { trampa("Error="+adk.Message); };
        }       //guarda configuración

        public void guardarI(string guarda, string guarda2, string guarda3, string guarda4, string guarda5,
                           string guarda6, string guarda7, string guarda8, string guarda9, string guarda10, string datafile)
        {
            // Individuals' counterpart of guardar, read back by traerI from the DATA folder.
            string custNameFile = DirecionDataI + datafile;
            try
            {
                StreamWriter sd = new StreamWriter(custNameFile);
                sd.WriteLine(guarda);
                sd.WriteLine(guarda2);
                sd.WriteLine(guarda3);
                sd.WriteLine(guarda4);
                sd.WriteLine(guarda5);
                sd.WriteLine(guarda6);
                sd.WriteLine(guarda7);
                sd.WriteLine(guarda8);
                sd.WriteLine(guarda9);
                sd.WriteLine(guarda10);
                sd.Flush(); sd.Close();
            }
            catch (DivideByZeroException eony) { trampa("Error=" + eony.Message); }    //   guarda configuración
            catch (Exception adk) { trampa("Error=" + adk.Message); };
        }

        public string traer(int i, string datafile)                           //  traer configuración
        {
            // Reads up to ten lines of a file written by guardar and returns the one at index i;
            // lines past the end of the file come back as null.
            string[] record1 = new string[10];
            string custNameFile = DirecionData + datafile;
            try
            {
                StreamReader d1 = System.IO.File.OpenText(custNameFile);
                record1[0] = d1.ReadLine();
                record1[1] = d1.ReadLine();
                record1[2] = d1.ReadLine();
                record1[3] = d1.ReadLine();
                record1[4] = d1.ReadLine();
                record1[5] = d1.ReadLine();
                record1[6] = d1.ReadLine();
                record1[7] = d1.ReadLine();
                record1[8] = d1.ReadLine();
                record1[9] = d1.ReadLine();
                d1.Close();
                // An index outside 0 to 9, a missing file or any read error returns null through
                // the silent trampa overload.
                return record1[i];
            }
            catch (Exception adk) { trampa(1, "Error=" + adk.Message + "Check for a completed configuration window"); return null; }
        }

        public string traerI(int i, string datafile)                           //  traer configuración
        {
            // Same ten-line read, from the individuals' DATA folder.
            string[] record1 = new string[10];
            string custNameFile = DirecionDataI + datafile;
            try
            {
                StreamReader d1 = System.IO.File.OpenText(custNameFile);
                record1[0] = d1.ReadLine();
                record1[1] = d1.ReadLine();
                record1[2] = d1.ReadLine();
                record1[3] = d1.ReadLine();
                record1[4] = d1.ReadLine();
                record1[5] = d1.ReadLine();
                record1[6] = d1.ReadLine();
                record1[7] = d1.ReadLine();
                record1[8] = d1.ReadLine();
                record1[9] = d1.ReadLine();
                d1.Close();
                return record1[i];
            }
            catch (Exception adk) { trampa(1, "Error=" + adk.Message + "Check for a completed configuration window"); return null; }
        }

        public string formatoZippxxxx_xxxx(string entrada)
        {   //Pone los guiones a un codigo postal
            try
            {
                // Keeps the caller's original text and replaces it only when the cleaned value is
                // longer than five characters. "123456789" becomes "12345-6789", while "123 45"
                // cleans to five characters and is returned as "123 45", space included. Only the
                // length is checked, so letters pass too.
                string snsns = entrada;
                entrada = entrada.Replace("/", "");
                entrada = entrada.Replace("\\", "");
                entrada = entrada.Replace("-", "");
                entrada = entrada.Replace(" ", "");                
                if (entrada.Length > 5)
                {
                    entrada = entrada.Trim();
                    entrada = entrada.Insert(5, "-");
                    snsns = entrada;
                }
                return snsns;
            }
            catch (Exception eee) { trampa(1, eee.Message); return ""; }
        }

        public string formatoZippxxxx_xxxxEfile(string entrada)
        {   // pone los guion a un codigo postal
            try
            {
                // The pattern has no anchors, so it matches five digits, a hyphen and four digits
                // anywhere in the text. Input is kept when it matches, or when it is exactly five
                // characters long of any kind; anything else becomes "00000-0000". A null argument
                // ends in the catch and returns an empty string.
                System.Text.RegularExpressions.Regex reg = new System.Text.RegularExpressions.Regex(@"\d{5}(-\d{4})");

                if ((!reg.IsMatch(entrada))&&(entrada.Length != 5))
                    { entrada = "00000-0000"; }
                return entrada;
            }
            catch (Exception eee) { trampa(1, eee.Message); return ""; }
        }

        public string formatofechaxx_xx_xxxx226(string entrada)
        {   // valida el formato de una fecha
            try
            {
                // Unanchored pattern of two digits, hyphen, two digits, hyphen, four digits.
                // "01-02-2009" passes, while "1/2/2009" or "01/02/2009" becomes "00-00-0000". The
                // digits are not checked as a real date.
                System.Text.RegularExpressions.Regex reg = new System.Text.RegularExpressions.Regex(@"\d{2}\-\d{2}\-\d{4}");

                if ((!reg.IsMatch(entrada, 0)))
                { entrada = "00-00-0000"; }
                return entrada;
            }
            catch (Exception eee) { trampa(1, eee.Message); return ""; }
        }

        public string FormatNumeroComayCent(string entrada, int paramintdesicional)
        {   // pone comas y centavos a una cantidad
            try
            {
                int posicionpunto = 0;
                // Empty input skips all formatting and comes back empty. Otherwise the text is
                // parsed with tranformacadeadouble and printed again with thousands separators and
                // up to three or four decimals, which are then cut.
                if (entrada != "")
                {
                    double numero = 0;
                    numero = tranformacadeadouble(entrada);
                    // Mode 0 removes everything from the decimal point on, with no rounding:
                    // "1234.56" prints as "1,234.56" and returns "1,234". Any other mode keeps at
                    // most two decimals.
                    if (paramintdesicional == 0)
                    { entrada = quitarcentabosSolamente(numero.ToString("#,###,###,###.###")); }
                    else
                    { entrada = QitarMasde2CentSolamente(numero.ToString("#,###,###,###.####")); }
                    // Modes 5 and 6 pad to exactly two decimals. "1,234" gets ".00" and "1,234.5"
                    // gets a trailing 0. "12.34" becomes "12.340", which the next call trims back.
                    if (paramintdesicional == 5 || paramintdesicional == 6)
                    {
                        posicionpunto = entrada.IndexOf('.');
                        if (posicionpunto == -1) { entrada = entrada + ".00"; }
                        else { entrada = entrada + "0"; }
                        entrada = QitarMasde2CentSolamente(entrada);
                        // Mode 6 also drops the minus sign, so -12.3 gives "12.30".
                        if (paramintdesicional == 6)
                        {
                            if (entrada == ".00") { entrada = ""; }
                            entrada = entrada.Replace("-", "");
                        }
                    }
                }
                // A zero value prints as an empty string, which modes 5 and 6 turn into ".00";
                // this step blanks it, so zero returns "" in every mode.
                if (entrada == ".00") { entrada = ""; }
                return entrada;
            }
            catch (Exception eee) { trampa(1, eee.Message); return ""; }
        }

        /// <summary>
        /// Reads day-month-year with '/', '\' or '-' as separators. It is true from June 2008 on:
        /// year 2008 with the middle part 6 or more, or any later year. An earlier date, and any
        /// text without exactly three parts, gives false.
        /// </summary>
        public bool comparacion226(string fechaDiamesano)
        {
            try
            {
                bool despues = false;
                // Both slash kinds become hyphens first, so "15/07/2008", "15\07\2008" and
                // "15-07-2008" all split into three parts.
                fechaDiamesano = fechaDiamesano.Replace("/", "-");
                fechaDiamesano = fechaDiamesano.Replace("\\", "-");
                string[] partesfecha = fechaDiamesano.Split('-');
                if (partesfecha.Length == 3)
                {
                    // The parts go through tranformacadeainte, which parses only 16-bit values, so
                    // a non-numeric or out-of-range year parses as 0 and counts as before 2008.
                    if (tranformacadeainte(partesfecha[2]) < 2008) { despues = false; }
                    else if (tranformacadeainte(partesfecha[2]) == 2008 && tranformacadeainte(partesfecha[1]) >= 6) { despues = true; }
                    else if (tranformacadeainte(partesfecha[2]) > 2008) { despues = true; }
                }
                return despues;
            }
            catch (Exception eee) { trampa(1, eee.Message); return false; }
        }

        public void borra(string archivo)
        {
            try
            {
                // Deletes a file in the corporate data folder. A failure is shown in a message box
                // together with the full exception text.
                string custNameFile = DirecionData + archivo;
                File.Delete(custNameFile);
            }
            catch (Exception e) { MessageBox.Show("The process failed: {0}" + e.ToString()); }
        }

        public void trampa(string mensaje)
        {
            try
            {
                // Shows the text to the user; if the box itself cannot be shown, the exception is
                // dropped, so reporting never throws.
                MessageBox.Show(mensaje);
            }
            catch { }
        }

        public bool ContieneCaracter(string entrada, char caracterabuscar)
        {
            try
            {
                // Scans the whole string and reports whether any character equals the one sought.
                // A null string throws inside the try and returns false after a silent report on a
                // new Cautom instance.
                bool contiene = false;
                char[] characters = new char[entrada.Length];
                characters = entrada.ToCharArray();
                foreach (char C in characters)
                { if (C == caracterabuscar) { contiene = true; } }
                return contiene;
            }
            catch (Exception ee)
            {
                Cautom reporte = new Cautom();
                reporte.trampa(1, ee.Message + ".errror  creando d1");
                return false;
            }
        }

        /// <summary>
        /// Seven digits become "xxx-xxxx". Any other count is rejected.
        /// </summary>
        public string formatear_telef(string entrada)
        {   //Pone los guiones a un telefono
            try
            {
                // Separators are stripped as in the ten-digit version, so "123 4567" and
                // "123-4567" both become 123-4567.
                entrada = entrada.Replace("/", "");
                entrada = entrada.Replace("\\", "");
                entrada = entrada.Replace("-","");
                entrada = entrada.Replace(" ","");
                // Text longer than seven characters is blanked with a message, and the single
                // Insert puts the hyphen after the third character. A null argument returns an
                // empty string from the catch.
                if (entrada.Length > 7)
                {
                    entrada = "";
                    MessageBox.Show("Números incorrectos");
                }
                if (entrada.Length == 7)
                {
                    entrada = entrada.Trim();
                    entrada = entrada.Insert(3, "-");
                }
                if (entrada.Length < 7)
                {
                    entrada = "";
                    MessageBox.Show("Números incorrectos");
                    return entrada;                    
                }
                return entrada;
            }
            catch (Exception eee) { trampa(1, eee.Message); return ""; }
        }
         
        public string formatear_telef_numeroslargos(string entrada)
        {   //Pone los guiones a un telefono
            try
            {
                // Same cleaning and 3-3-4 hyphen layout as formatear_telef787: "1234567890"
                // becomes "123-456-7890", any other length is blanked with a message, and an
                // exception returns "0".
                entrada = entrada.Replace("/", "");
                entrada = entrada.Replace("\\", "");
                entrada = entrada.Replace("-", "");
                entrada = entrada.Replace(" ", "");
                if (entrada.Length > 10)
                {
                    entrada = "";
                    MessageBox.Show("Números incorrectos");
                }
                if (entrada.Length == 10)
                {
                    entrada = entrada.Trim();
                    entrada = entrada.Insert(3, "-");
                    entrada = entrada.Insert(7, "-");
                }
                if (entrada.Length < 10)
                {
                    entrada = "";
                    MessageBox.Show("Números incorrectos");
                }
                return entrada;
            }
            catch (Exception eee) { trampa(1, eee.Message); return "0"; }
        }

        public string[] BinRecordLector(string datafile,string server)
        {
            try
            {
                int ggt = 0;
                char separadork = '^';
                string[] ifo;
                string movimientoNuserahorosi = "";

                // Reading DirecionData here creates the local corporate folder even when a server
                // is given.
                string resguardardireccio = DirecionData;
                // A blank server reads from the local DATASE folder. Otherwise the path is the
                // server, two separators, DATASE and a separator, and that folder is created if
                // missing.
                if (server.Trim() == "")
                {
                    server = resguardardireccio;
                }
                else
                {
                    string custNameFile = ""; resguardardireccio = server;
                    Char c = System.IO.Path.DirectorySeparatorChar;
                    custNameFile = server + c + c + "DATASE" + c;
                    if (!Directory.Exists(custNameFile))        // resetear diectorio
                    { Directory.CreateDirectory(custNameFile); }

                    server = custNameFile;
                }

                // OpenOrCreate means a missing record file is created empty, and
                // FileShare.ReadWrite lets other readers and writers keep it open.
                FileStream fs = new FileStream(server + datafile, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite);
                BinaryReader br = new BinaryReader(fs);

                // ReadString reads one length-prefixed string, the form that
                // BinaryWriter.Write(string) produces, so only the first string in the file is
                // used. On an empty or new file it throws; the reader is closed and the exception
                // goes on to the outer catch, which returns null.
                try { movimientoNuserahorosi = br.ReadString(); } catch { br.Close(); throw; }


                char[] NombreCorridostt = new char[movimientoNuserahorosi.Length];
                foreach (char yg in movimientoNuserahorosi.ToCharArray())       //  enumeracion del caracter separador
                { if (yg == separadork) { ggt++; } }

                // Splitting on '^' gives the fields by position: "a^b^^c" yields "a", "b", "",
                // "c". Callers index these directly, such as index 14 in ladoglobal.
                ifo = movimientoNuserahorosi.Split(separadork);
                fs.Flush(); br.Close(); fs.Close();
                for (int t = 0; t < ifo.Length; t++)
                { ifo[t] = ifo[t].Replace("^", ""); }
                return ifo;
            }
            catch (Exception erqw) { trampa(1, "Error=" + erqw.Message); return null; };
        }

        public string[] BinRecordLectorD(string datafile,string server)
        {
            try
            {
                int ggt = 0;
                char separadork = '^';
                string[] ifo;
                string movimientoNuserahorosi = "";

                // The local default is the TributaD DATA folder, but a server path uses a DATASE
                // subfolder, as in BinRecordLector.
                string resguardardireccio = DirecionDD;
                if (server.Trim() == "")
                {
                    server = resguardardireccio;
                }
                else
                {
                    string custNameFile = ""; resguardardireccio = server;
                    Char c = System.IO.Path.DirectorySeparatorChar;
                    custNameFile = server + c + c + "DATASE" + c;
                    if (!Directory.Exists(custNameFile))        // resetear diectorio
                    { Directory.CreateDirectory(custNameFile); }

                    server = custNameFile;
                }

                FileStream fs = new FileStream(server + datafile, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite);
                BinaryReader br = new BinaryReader(fs);

                // Reads and splits exactly as BinRecordLector does, returning null when the file
                // is empty or unreadable.
                try { movimientoNuserahorosi = br.ReadString(); } catch { br.Close(); throw; }


                char[] NombreCorridostt = new char[movimientoNuserahorosi.Length];
                foreach (char yg in movimientoNuserahorosi.ToCharArray())       //  enumeracion del caracter separador
                { if (yg == separadork) { ggt++; } }

                ifo = movimientoNuserahorosi.Split(separadork);
                fs.Flush(); br.Close(); fs.Close();
                for (int t = 0; t < ifo.Length; t++)
                { ifo[t] = ifo[t].Replace("^", ""); }
                return ifo;
            }
            catch (Exception erqw) { trampa(1, "Error=" + erqw.Message); return null; }
        }
        
        public string[] BinRecordLectorI(string datafile, string server)
        {
            try
            {
                int ggt = 0;
                char separadork = '^';
                string[] ifo;
                string movimientoNuserahorosi = "";

                // Local reads use the individuals' DATA folder. With a server, the path is the
                // server, two backslashes, DATA and a backslash, and that folder is created when
                // missing.
                string resguardardireccio = DirecionDataI;
                if (server.Trim() == "")
                {
                    server =  resguardardireccio;
                }
                else
                {
                    string custNameFile = ""; resguardardireccio = server;
                    Char c = '\\';
                    custNameFile = server + c + c + "DATA" + c;
                    if (!Directory.Exists(custNameFile))        // resetear diectorio
                    { Directory.CreateDirectory(custNameFile); }

                    server = custNameFile;
                }

                FileStream fs = new FileStream(server + datafile, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite);
                BinaryReader br = new BinaryReader(fs);

                // The single length-prefixed string is read and split on '^'. An empty or new file
                // makes ReadString throw and the method return null, which ladoglobalI and
                // topeglobalI turn into 15.
                try { movimientoNuserahorosi = br.ReadString(); } catch { br.Close(); throw; }

                
                char[] NombreCorridostt = new char[movimientoNuserahorosi.Length];
                foreach (char yg in movimientoNuserahorosi.ToCharArray())       //  enumeracion del caracter separador
                { if (yg == separadork) { ggt++; } }

                ifo = movimientoNuserahorosi.Split(separadork);
                fs.Flush(); br.Close(); fs.Close();
                return ifo;
            }
            catch (Exception erqw) { trampa(1, "Error=" + erqw.Message); return null; }
        }   //II lector de archivo binario

        public string Lectortexto(string datafile)                          // lector de texto
        {
            try
            {
                string recordstt = "";
                // datafile is used as given, either a full path or one relative to the current
                // directory, and is not joined to any data folder. The whole text is returned, or
                // null on failure.
                System.IO.StreamReader aa = new System.IO.StreamReader(datafile);
                recordstt = aa.ReadToEnd();
                aa.Close();
                return recordstt;
            }
            catch (Exception ee) { trampa(1, "Error=" + ee.Message); return null; }
        }

        string valw;
        public string Contribucionlineas15y16encasillado4SumaFLp2(string server)
        {
            try
            {
                // Reads the client's record, name plus dt.FLarga2, and adds fields 20 and 21 as
                // whole numbers: "1,200.75" and "300" give 1200 + 300 = 1500, printed as "1,500".
                // A zero sum prints as an empty string. A null or short record shows a message box
                // and returns "0".
                string variable = LeerUnaVariableI(dt.Clienteenuso);
                string[] heading = BinRecordLectorI((variable + dt.FLarga2), server);
                long numerosum;
                numerosum = tranformacadealong(heading[20]); numerosum = numerosum + tranformacadealong(heading[21]);
                valw = numerosum.ToString("##,###,###,###,###,###");
                return valw;
            }
            catch (Exception errr) { trampa("Error=" + errr.Message); return "0"; }
        }

        /// <summary>
        /// Holds the last status code computed by EstadoPersonalFinalAnoFormalarga; each call
        /// resets it before comparing.
        /// </summary>
        int salida;
        /// <summary>
        /// Maps the status text stored in field 49 of the client's long form to 1–5. The texts must
        /// match exactly, accents included. Unknown text returns 0.
        /// </summary>
        public int EstadoPersonalFinalAnoFormalarga(string server)
        {
            try
            {
                string variable = LeerUnaVariableI(dt.Clienteenuso);
                string[] heading = BinRecordLectorI((variable + dt.FLarga), server);

                salida = 0;
                // The checks are separate ifs, but the texts differ, so at most one matches. The
                // record must have an index 49, or the catch shows a message box and returns 0.
                if ("1Casadoycónyugeconjunta" == heading[49]) { salida = 1; }
                if ("2CasadonovivíacónyugeNojefe" == heading[49]) { salida = 2; }
                if ("3Jefe" == heading[49]) { salida = 3; }
                if ("4Soltero" == heading[49]) { salida = 4; }
                if ("5CasadoRindeSeparado" == heading[49]) { salida = 5; } return salida;
            }
            catch (Exception exx) { trampa("Error=" + exx.Message); return 0; }
        }

        public string[] BinRecordLectorws(string datafile, string server)          //corregido sí hay el arreglo para corp
        {
            try
            {
                int ggt = 0;
                char separadork = '^';
                string[] ifo;
                string movimientoNuserahorosi = "";

                // Same reader as BinRecordLectorI, except that the server path uses single
                // backslashes around DATA.
                string resguardardireccio = DirecionDataI;
                if (server.Trim() == "")
                {
                    server = resguardardireccio;
                }
                else
                {
                    string custNameFile = ""; resguardardireccio = server;
                    Char c = '\\';
                    custNameFile = server + c + "DATA" + c;
                    if (!Directory.Exists(custNameFile))        // resetear diectorio
                    { Directory.CreateDirectory(custNameFile); }
                    server = custNameFile;
                }

                FileStream fs = new FileStream(server + datafile, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite);
                BinaryReader br = new BinaryReader(fs);

                try { movimientoNuserahorosi = br.ReadString(); } catch { br.Close(); throw; }


                char[] NombreCorridostt = new char[movimientoNuserahorosi.Length];
                foreach (char yg in movimientoNuserahorosi.ToCharArray())       //  enumeracion del caracter separador
                { if (yg == separadork) { ggt++; } }

                ifo = movimientoNuserahorosi.Split(separadork);
                fs.Flush(); br.Close(); fs.Close();
                return ifo;
            }
            catch (Exception erqw) { trampa(1, "Error=" + erqw.Message); return null; }
        }
        
        public string[] BinRecordLectordirecto(string datafile, string diretorio)
        {
            try
            {
                int ggt = 0;
                char separadork = '^';
                string[] ifo;
                string movimientoNuserahorosi = "";

                string custNameFile = "";

                Char c = System.IO.Path.DirectorySeparatorChar;
                // diretorio names a top folder at the drive root, independent of the
                // DirectorioTope properties: "TributaI" reads from C:\TributaI\DATA\ plus
                // datafile, creating the folder first. Reading and splitting follow
                // BinRecordLector.
                string r = System.IO.Path.GetPathRoot(Application.StartupPath) + diretorio;
                custNameFile = r + c + "DATA" + c;
                if (!Directory.Exists(custNameFile))                    // resetear diectorio
                { Directory.CreateDirectory(custNameFile); }
                string server = custNameFile;

                FileStream fs = new FileStream(server + datafile, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite);
                BinaryReader br = new BinaryReader(fs);

                try { movimientoNuserahorosi = br.ReadString(); } catch { br.Close(); throw; }

                char[] NombreCorridostt = new char[movimientoNuserahorosi.Length];
                foreach (char yg in movimientoNuserahorosi.ToCharArray())       //  enumeracion del caracter separador
                { if (yg == separadork) { ggt++; } }

                ifo = movimientoNuserahorosi.Split(separadork);
                fs.Flush(); br.Close(); fs.Close();
                return ifo;
            }
            catch (Exception erqw) { trampa(1, "Error=" + erqw.Message); return null; }
        }

        public bool chekeaexitefileI(string archivoabuscar, string server)
        {
            try
            {
                // The local path is built from DirectorioTopeIN without going through
                // DirecionDataI, so this check creates no folders. FileInfo.Exists is false for a
                // directory with that name and for any path it cannot reach.
                string script;
                if (server.Trim() == "")
                { script = System.IO.Path.GetPathRoot(Application.StartupPath) + DirectorioTopeIN + "\\DATA\\" + archivoabuscar; }
                else { script = server + "\\DATA\\"+ archivoabuscar; }

                FileInfo Archivo = new FileInfo(script);
                if (Archivo.Exists)
                { return true; }
                else
                { return false; }
            }       // existe archivo data conforme a planilla de individuo
            catch (Exception err) { trampa(1, err.Message); return false; }
        }

        public bool chekeaexitefile(string archivoabuscar, string server)
        {
            try
            {
                // Corporate counterpart: checks DirectorioTopeCorp\DATASE\ locally, or the
                // server's DATASE folder otherwise, again without creating folders.
                string script;
                if (server.Trim() == "")
                { script = System.IO.Path.GetPathRoot(Application.StartupPath) + DirectorioTopeCorp + "\\DATASE\\" + archivoabuscar; }
                else { script = server + "\\DATASE\\"+archivoabuscar; }

                FileInfo Archivo = new FileInfo(script);
                if (Archivo.Exists)
                { return true; }
                else
                { return false; }
            }
            catch (Exception err) { trampa(1, err.Message); return false; }
        }       // existe archivo data conforme a planilla de corporacion

        public string quitaletras(string input)
        {
            try
            {
                // Removes only the 52 ASCII letters and '$'. Digits, spaces, commas, points,
                // hyphens and accented letters stay, so "$1,234.50 USD" becomes "1,234.50 " with a
                // trailing space, which the converters trim afterwards.
                string borrapaen = input.Replace("q", ""); borrapaen = borrapaen.Replace("w", ""); borrapaen = borrapaen.Replace("e", "");
                borrapaen = borrapaen.Replace("r", ""); borrapaen = borrapaen.Replace("t", ""); borrapaen = borrapaen.Replace("y", "");
                borrapaen = borrapaen.Replace("u", ""); borrapaen = borrapaen.Replace("i", ""); borrapaen = borrapaen.Replace("o", "");
                borrapaen = borrapaen.Replace("p", ""); borrapaen = borrapaen.Replace("a", ""); borrapaen = borrapaen.Replace("s", "");
                borrapaen = borrapaen.Replace("d", ""); borrapaen = borrapaen.Replace("f", ""); borrapaen = borrapaen.Replace("g", "");
                borrapaen = borrapaen.Replace("h", ""); borrapaen = borrapaen.Replace("j", ""); borrapaen = borrapaen.Replace("k", "");
                borrapaen = borrapaen.Replace("l", ""); borrapaen = borrapaen.Replace("z", ""); borrapaen = borrapaen.Replace("x", "");
                borrapaen = borrapaen.Replace("c", ""); borrapaen = borrapaen.Replace("v", ""); borrapaen = borrapaen.Replace("b", "");
                borrapaen = borrapaen.Replace("n", ""); borrapaen = borrapaen.Replace("m", "");
                borrapaen = borrapaen.Replace("Q", ""); borrapaen = borrapaen.Replace("W", ""); borrapaen = borrapaen.Replace("E", "");
                borrapaen = borrapaen.Replace("R", ""); borrapaen = borrapaen.Replace("T", ""); borrapaen = borrapaen.Replace("Y", "");
                borrapaen = borrapaen.Replace("U", ""); borrapaen = borrapaen.Replace("I", ""); borrapaen = borrapaen.Replace("O", "");
                borrapaen = borrapaen.Replace("P", ""); borrapaen = borrapaen.Replace("A", ""); borrapaen = borrapaen.Replace("S", "");
                borrapaen = borrapaen.Replace("D", ""); borrapaen = borrapaen.Replace("F", ""); borrapaen = borrapaen.Replace("G", "");
                borrapaen = borrapaen.Replace("H", ""); borrapaen = borrapaen.Replace("J", ""); borrapaen = borrapaen.Replace("K", "");
                borrapaen = borrapaen.Replace("L", ""); borrapaen = borrapaen.Replace("Z", ""); borrapaen = borrapaen.Replace("X", "");
                borrapaen = borrapaen.Replace("C", ""); borrapaen = borrapaen.Replace("V", ""); borrapaen = borrapaen.Replace("B", "");
                borrapaen = borrapaen.Replace("N", ""); borrapaen = borrapaen.Replace("M", ""); borrapaen = borrapaen.Replace("$", "");
                input = borrapaen;
                return borrapaen;
            }
            catch(Exception er) { trampa(1,er.Message); return input; }
        }     //quitar letras

        public long tranformacadealong(string input)
        {
            try
            {
                // Null or empty becomes "0"; letters go, spaces are trimmed, everything from the
                // decimal point on is dropped, commas and slashes are removed, and the rest is
                // parsed as a 64-bit integer. "$12,345.67" gives 12345, and "-12.9" gives -12.
                if (input == null) { input = "0"; }
                if (input == "") { input = "0"; }
                input = quitaletras(input);
                input = input.Trim();
                input = quitarcentabos(input);
                input = quitqcoma(input);
                input = quitSlashes(input);
                if (input == "") { input = "0"; }
                // Anything still not an integer throws and returns 0 with no message. Examples are
                // "(5)", "1 2", ".5" (a leading point is not cut off) and values beyond the 64-bit
                // range.
                long casting = Convert.ToInt64(input);
                return casting;
            }
            catch (Exception er) { trampa(1, er.Message); return 0; }
        }
        public double tranformacadeadouble(string input)
        {
            try
            {
                // Keeps the decimals: "$1,234.56" gives 1234.56. Slashes and letters are removed
                // before the trim, and commas after it.
                if (input == null) { input = "0.0"; }
                if (input == "") { input = "0.0"; }
                input = quitSlashes(input);
                input = quitaletras(input);
                input = input.Trim();
                if (input == null) { input = "0.0"; }  //si en caso hay algun error
                if (input == "") { input = "0.0"; }    //si en caso hay algun error
                input = quitqcoma(input);
                double casting = Convert.ToDouble(input);   //si en caso hay algun error
                return casting;
            }
            catch (Exception er) { trampa(1, er.Message); return 0.0; }
        }

        public string tranformatode(string input)
        {
            try
            {
                // Unlike the other converters, commas are not removed before Convert.ToDecimal.
                // The value comes back as text through decimal.ToString, so trailing zeros in the
                // input survive: "1.50" returns "1.50". A failure returns "0.0000".
                if (input == null) { input = "0.00"; }
                if (input == "") { input = "0.000"; }
                input = quitSlashes(input);
                input = quitaletras(input);
                input = input.Trim();
                if (input == null) { input = "0.000"; }  //si en caso hay algun error
                if (input == "") { input = "0.000"; }    //si en caso hay algun error
                decimal castingaa = Convert.ToDecimal(input);   //si en caso hay algun error
                return castingaa.ToString();
            }
            catch (Exception er) { trampa(1, er.Message); return "0.0000"; }
        }

        /// <summary>
        /// Adds and subtracts the numbers in a cell typed as an expression, such as "100+50-20".
        /// Each sign applies to the term after it: suma holds the added terms and resta the
        /// subtracted ones. For "100+50-20": suma = 150, then 150 − 20 = 130. Any '=' is dropped
        /// first, so "=100+50" gives 150.
        /// </summary>
        public string sumadecelda(string deentrada)           // Suma de signos en tipo string en el evento de que se ecribajan numeros en una celda de form normal
        {
            try
            {
                // Worked case with a leading sign, "-5+3": the '-' adds the empty term 0 to suma
                // and switches to subtracting, '+' then puts 5 into resta, and the final term 3 is
                // added, so 0 − 5 + 3 = −2. The decimals of each term are cut, so "1.9+1.9" gives
                // 2, and a total of 0 prints as an empty string.
                long suma = 0, resta = 0; string guardadetransferencia = "";
                bool os = true;
                deentrada = deentrada.Replace("=", "");
                char[] characters = deentrada.ToCharArray();
                for (int t = 0; t < characters.Length; t++)
                {
                    if (characters[t] != '+' && characters[t] != '-')
                    { guardadetransferencia = guardadetransferencia + characters[t].ToString(); }
                    if (characters[t] == '+' || characters[t] == '-')
                    {
                        if (os) { suma = suma + tranformacadealong(guardadetransferencia); }
                        else { resta = resta + tranformacadealong(guardadetransferencia); }
                        os = characters[t] == '+'; guardadetransferencia = "";
                    }
                }
                suma = suma - resta;
                if (os) { suma = suma + tranformacadealong(guardadetransferencia); }
                if (!os) { suma = suma - tranformacadealong(guardadetransferencia); }
                return suma.ToString("###,###,###,###,###");
            }
            catch (Exception ee) { trampa(1, ee.Message); return "0"; }
        }

        public int tranformacadeainte(string input)
        {
            try
            {
                if (input == null) { input = "0"; }
                if (input == "") { input = "0"; }
                input = quitaletras(input);
                input = input.Trim();
                input = quitarcentabos(input);
                input = quitqcoma(input);
                input = quitSlashes(input);
                if (input == "") { input = "0"; }
                // Same cleaning as tranformacadealong, but the parse is 16-bit, so anything
                // outside −32768 to 32767, such as "40000", throws and returns 0.
                int casting = Convert.ToInt16(input);
                return casting;
            }
            catch (Exception er) { trampa(1, er.Message); return 0; }
        }

        public string Chequeo_sitiene_centabos_sinotienepego(string input)
        {
            try
            {
                // Only letters are removed, so commas stay. Without a point, ".00" is appended
                // ("12" → "12.00"), and with exactly one digit after the first point a "0" is
                // added ("12.5" → "12.50"). A point at the start, two or more decimals, or a bare
                // trailing point are left as they are.
                bool puntor = false;
                if (input == null) { input = "0"; }
                if (input == "") { input = "0"; }
                input = quitaletras(input);
                char[] characters = input.ToCharArray();
                foreach (char C in characters)
                { if (C == '.') { puntor = true; } }
                if (!puntor) { input = input + ".00"; }
                else
                {
                    int strLong = input.IndexOf(".");
                    if (strLong > 0)
                    {
                        int posicion = input.Length;
                        int posicion2 = posicion - strLong;
                        if (posicion2 == 2)
                        { input = input + "0"; }
                    }
                }
                return input;
            }
            catch (Exception er) { trampa(1, er.Message); return "0"; }
        }

        public long  retornamenor(long menor,long menor1,bool retoprnar0Syesmenortrue)
        {
            try
            {
                // When both values are non-zero the smaller one is returned, signs included: (300,
                // 500) gives 300 and (-300, -500) gives -500. The two branches compare the same
                // way.
                bool foc = true;
                long resultado = 0;
                if (menor == 0) { foc = false; }
                if (menor1 == 0) { foc = false; }
                if (foc)
                {
                    if (menor < 0 && menor1 < 0)
                    {
                        if (menor > menor1) { resultado = menor1; }
                        if (menor <= menor1) { resultado = menor; }
                    }
                    else
                    {
                        if (menor > menor1) { resultado = menor1; }
                        if (menor <= menor1) { resultado = menor; }   // ojoxaqui
                    }
                    return resultado;
                }
                else
                {
                    // If either value is zero, the flag decides: true returns 0 and false returns
                    // the other value, so (0, 500, false) gives 500 and (0, 0, either flag) gives
                    // 0.
                    if (retoprnar0Syesmenortrue)
                    {
                        if (menor == 0) { resultado = menor; }
                        if (menor1 == 0) { resultado = menor1; }
                    }
                    else
                    {
                        if (menor == 0) { resultado = menor1; }
                        if (menor1 == 0) { resultado = menor; }
                    }
                    return resultado;
                }
            }
            catch (Exception er) { trampa(1, er.Message); return 0; }
        }

        public double retornamenor(double menor, double menor1,bool retoprnar0Syesmenortrue)
        {
            try
            {
                // Double version with the same rules. The zero test is exact, so a tiny non-zero
                // value counts as a real amount.
                bool foc = true;
                double resultado = 0;
                if (menor == 0) { foc = false; }
                if (menor1 == 0) { foc = false; }
                if (foc)
                {
                    if (menor < 0 && menor1 < 0)
                    {
                        if (menor > menor1) { resultado = menor1; }
                        if (menor <= menor1) { resultado = menor; }
                    }
                    else
                    {
                        if (menor > menor1) { resultado = menor1; }
                        if (menor <= menor1) { resultado = menor; }   // ojoxaqui
                    }
                    return resultado;
                }
                else //aqui
                {
                    if (retoprnar0Syesmenortrue)
                    {
                        if (menor == 0) { resultado = menor; }
                        if (menor1 == 0) { resultado = menor1; }
                    }
                    else
                    {
                        if (menor == 0) { resultado = menor1; }
                        if (menor1 == 0) { resultado = menor; }
                    }
                    return resultado;
                }
            }
            catch (Exception er) { trampa(1, er.Message); return 0; }
        }

        public string TraerValorMaximoQueseadesignado(string entrada, double valormaximo)
        {
            try
            {
                // Caps the parsed amount at valormaximo and formats it in mode 0, so cents are
                // cut: ("7,500.80", 5000) gives "5,000" and ("1234.9", 5000) gives "1,234". Zero
                // comes back empty.
                double ina = tranformacadeadouble(entrada);
                double out1 = 0;
                if (ina > valormaximo)
                {
                    ina = valormaximo;
                    out1 = ina;
                }
                else { out1 = ina; }
                return FormatNumeroComayCent(out1.ToString(), 0);
            }
            catch (Exception er) { trampa(1, er.Message); return ""; }
        } //devolver al rango mayor designado

        public string TraerValorMaximo(string entrada, string entrada2)
        {
            try
            {
                // Returns the larger of two parsed amounts, formatted in mode 0 like the method
                // above, so ("12.9", "3") gives "12".
                double uno = tranformacadeadouble(entrada);
                double dos = tranformacadeadouble(entrada2);
                double zero = 0;
                if (uno >= dos) { zero = uno; } else { zero = dos; }

                return FormatNumeroComayCent(zero.ToString(), 0);
            }
            catch (Exception er) { trampa(1, er.Message); return ""; }
        }

        public float TraerValorMaximo(float entrada, float entrada2)
        {
            try
            {
                // Float version; on a tie the first value is returned, which is the same number.
                double uno = entrada;
                double dos = entrada2;
                double zero=0;
                if (uno >= dos) { zero = uno; } else {zero=dos; }
                
                return (float)zero;
            }
            catch (Exception er) { trampa(1, er.Message); return 0; }
        }

        public long retornamenor3(long menor, long menor2,long menor3)
        {
            try
            {
                // The smaller of the first two is picked, but a value that is zero or negative is
                // passed over for the other, and a result still at or below zero becomes 0. A
                // positive menor3 then acts as a ceiling. (0, 800, 500): 0 is passed over for 800,
                // which the ceiling cuts to 500. (300, 800, 0) gives 300 with no ceiling.
                long resultado = 0;
                if (menor >= menor2) { resultado = menor2; }
                if (menor <= menor2) { resultado = menor; }
                if (menor <= 0) { resultado = menor2; }                            // ojoxacas
                if (menor2 <= 0) { resultado = menor; }
                if (resultado <= 0) { resultado = 0; }

                if(0<menor3)
                    if(resultado>=menor3)
                    { resultado=menor3; }

               return resultado;
            }
            catch (Exception er) { trampa(1, er.Message); return 0; }
        }

        public string Tablacontributiba(string input)
        {
            try
            {
                // Six bands, with inclusive upper limits of 75000, 125000, 175000, 225000 and
                // 275000, at 5% and then 15% to 19%. The amount is parsed as a whole number, so
                // cents are dropped before the rates apply.
                if (input == null) { input = "0"; }
                if (input == "") { input = "0"; }
                long totalobtenido = tranformacadealong(input);
                double ejecutados = totalobtenido;
                if (ejecutados <= 75000) 
                {
                    ejecutados = ejecutados * .05;
                    totalobtenido = (long)ejecutados;
                }
                // Each band overwrites ejecutados with the tax it computes, and that tax stays
                // below the floor of the following bands, so no later test fires a second time.
                // For 100000: (100000 − 75000) × 0.15 + 3750 = 7500.
                if (ejecutados <= 125000 && ejecutados > 75000)
                {
                    ejecutados = ejecutados - 75000.00;
                    ejecutados = ejecutados * .15;
                    ejecutados = ejecutados + 3750.00;
                    totalobtenido = (long)ejecutados;
                }
                if (ejecutados <= 175000 && ejecutados > 125000)
                {
                    ejecutados = ejecutados - 125000;
                    ejecutados = ejecutados * 0.16;
                    ejecutados = ejecutados + 11250;
                    totalobtenido = (long)ejecutados;
                }
                if (ejecutados <= 225000 && ejecutados > 175000)
                {
                    ejecutados = ejecutados - 175000;
                    ejecutados = ejecutados * 0.17;
                    ejecutados = ejecutados + 19250;
                    totalobtenido = (long)ejecutados;
                }
                if (ejecutados <= 275000 && ejecutados > 225000)
                {
                    ejecutados = ejecutados - 225000;
                    ejecutados = ejecutados * 0.18;
                    ejecutados = ejecutados + 27750;
                    totalobtenido = (long)ejecutados;
                }
                if (ejecutados > 275000)
                {
                    ejecutados = ejecutados - 275000;
                    ejecutados = ejecutados * 0.19;
                    ejecutados = ejecutados + 36750;
                    totalobtenido = (long)ejecutados;
                }
                // A zero amount, or an amount of 19 or less whose 5% is cut down to 0, prints as
                // an empty string.
                return totalobtenido.ToString("#,###,###,###,###,###");
            }
            catch (Exception rt) { trampa(1, "Rutina tabla contributiva" + rt.Message); return "0"; }
        }

        /// <summary>
        /// Backing store for DATAPUBLICA, defabintercomu and defabintercomu2, in slots 1, 2 and 3.
        /// </summary>
        string[] datas;
        private void Leerarray()
        {
            // Created on first use with 300 slots, each set to "0", so a property read before any
            // write returns "0" rather than null.
            if (datas == null)              // si n esta creado lo crea
            {
                datas = new string[300];
                for (int ff = 0; ff < datas.Length; ff++)
                { datas[ff] = "0"; }
            }
        }

        public string quitSlashes(string input)
        {
            try
            {
                // Removes every forward slash and backslash: "12/31/2009" becomes "12312009". For
                // a null argument the catch returns the argument unchanged.
                string borrapaen = input.Replace("/", "");
                borrapaen = borrapaen.Replace("\\", "");
                input = borrapaen;

                return borrapaen;
            }
            catch (Exception ee) { trampa(1, ee.Message); return input; }
        }

        public string quitqcoma(string input)
        {
            try
            {
                // Removes every comma, so "1,234,567" becomes "1234567".
                string borrapaen = input.Replace(",", "");
                input = borrapaen;

                return borrapaen;
            }
            catch(Exception ee){ trampa(1, ee.Message); return input;  }
        }   //quitar quimas
        
        public string quitaPunto(string input)
        {
            try
            {
                // Removes every point, so a decimal amount changes value: "12.50" becomes "1250".
                string borrapaen = input.Replace(".", "");
                input = borrapaen;
                return borrapaen;
            }
            catch (Exception ee) { trampa(1, ee.Message); return input; }
        }   //quitar puntos
        
        public string quitaSigno_negativo(string input)
        {
            try
            {
                // Removes every hyphen anywhere in the text, not just a leading sign.
                string borrapaen = input.Replace("-", "");
                input = borrapaen;
                return borrapaen;
            }
            catch (Exception ee) { trampa(1, ee.Message); return input; }
        }    //quitar signo negativo

        public string quitarnumeros(string input)
        {
            try
            {
                // Strips the ten digits and the listed symbols. Letters, spaces, points, commas
                // and hyphens stay, so "Calle 5-B #3" becomes "Calle -B ". A null argument returns
                // an empty string.
                input = input.Replace("1", "");
                input = input.Replace("2", "");
                input = input.Replace("3", "");
                input = input.Replace("4", "");
                input = input.Replace("5", "");
                input = input.Replace("6", "");
                input = input.Replace("7", "");
                input = input.Replace("8", "");
                input = input.Replace("9", "");
                input = input.Replace("0", "");
                input = input.Replace("/", "");
                input = input.Replace("\\", "");
                input = input.Replace("*", "");
                input = input.Replace("~", "");
                input = input.Replace("@", "");
                input = input.Replace("&", "");
                input = input.Replace("(", "");
                input = input.Replace(")", "");
                input = input.Replace("$", "");
                input = input.Replace("#", "");
                input = input.Replace("%", "");
                input = input.Replace("!", "");
                input = input.Replace("^", "");
                return input;
            }
            catch (Exception ee) { trampa(1, ee.Message); return ""; }
        }       //quitar todos los caracteres menos letras

        public string pegacomayquitqcentabosyquitacomasmalpuesta(string input)
        {   //cambia coma a comas 
            try
            {
                // Drops cents and commas, then prints the number again with grouping: "1234567.89"
                // gives "1,234,567". The group size comes from the culture, not from where the
                // commas sit in the pattern. Letters are not removed, so text that is not a whole
                // number fails the parse and comes back in its partly cleaned form.
                if (input == "") { input = "0"; }
                input = quitarcentabos(input);
                input = quitqcoma(input);
                int strLong = input.Length;
                long entradaantes = Convert.ToInt64(input);
                input = entradaantes.ToString("###,###,###,####,###"); 
                return input;
            }
            catch (Exception re) { trampa(1, re.Message); return input; }
        }

        public string quitarcentabos(string input)
        {
            try
            {
                string borrapaen;
                borrapaen = input;
                // The comma-free copy is used only when a point is found after the first
                // character: "1,234.56" gives "1234", but "1,234" has no point and comes back
                // unchanged, commas included. A leading point, as in ".5", is also left alone.
                input = quitqcoma(input);
                int strLong = input.IndexOf(".");
                if (strLong > 0)
                {
                    int posicion = input.Length;
                    int posicion2 = posicion - strLong;
                    borrapaen = input.Remove(strLong, posicion2);
                }
                return borrapaen;
            }
            catch (Exception ee) { trampa(1, ee.Message); return input; }
        }   //quitar los dos centabos
        
        public string extraecentabos(string input)
        {
            try
            {
                string borrapaen;
                borrapaen = input;
                // Returns the digits after the point: "1,234.56" gives "56". With no point the
                // whole input comes back unchanged, and for ".5" only the point is removed, giving
                // "5".
                input = quitqcoma(input);
                int strLong = input.IndexOf(".");
                if (strLong > 0)
                {
                    int posicion = input.Length;
                    int posicion2 = posicion - strLong;
                    borrapaen = input.Substring(strLong, posicion2);
                }
                borrapaen = borrapaen.Replace(".", "");

                return borrapaen;
            }
            catch (Exception ee) { trampa(1, ee.Message); return input; }
        }  

        public string quitarcentabosSolamente(string input)
        {
            try
            {
                string borrapaen;
                borrapaen = input;
                // Same cut as quitarcentabos but with commas kept: "1,234.56" gives "1,234". The
                // cut happens only when the point comes after the first character.
                int strLong = input.IndexOf(".");
                if (strLong > 0)
                {
                    int posicion = input.Length;
                    int posicion2 = posicion - strLong;
                    borrapaen = input.Remove(strLong, posicion2);
                }
                return borrapaen;
            }
            catch (Exception ee) { trampa(1, ee.Message); return input; }
        }   // quitar solamete  los dos centabos sin borrar la ,

        public string QitarMasde2CentSolamente(string input)
        {
            try
            {
                string borrapaen;
                borrapaen = input;
                // posicion2 counts the point and everything after it, so 3 or more means at least
                // two decimals. Text past the second decimal is cut without rounding: "1.2345"
                // gives "1.23", and "1.2" stays. Unlike quitarcentabos, a point at the start
                // counts here.
                int strLong = input.IndexOf(".");
                if (strLong >= 0)
                {
                    int posicion = input.Length;
                    int posicion2 = posicion - strLong;
                    if (posicion2 >= 3)
                    {
                        posicion2 = posicion2 - 3;
                        borrapaen = input.Remove(strLong + 3, posicion2);
                    }
                }
                return borrapaen;
            }
            catch (Exception ee) { trampa(1, ee.Message); return input; }
        }

        public double Sacaporciento(int input)
        {
            try
            {
                double dd = 0;
                // Dividing by 100.0 makes the division floating-point, so 15 gives 0.15 rather
                // than 0.
                dd = (input / 100.0);
                return dd;
            }
            catch (Exception yh) { return 0; }
        }
        public double Sacaporciento(double input)
        {
            try
            {
                double dd = 0;
                // Same as the int overload: 7.5 gives 0.075.
                dd = (input / 100.0);
                return dd;
            }
            catch (Exception yh) { return 0; }
        }

        public double DepreciacionCalculador(string depresiacionYareclamada, string anosestimadodevida, string costo, string residu)
        {
            try
            {
                double ejecuciondp = tranformacadeadouble(depresiacionYareclamada);
                double ejecucionano = tranformacadeadouble(anosestimadodevida);
                double ejecutime = tranformacadeadouble(costo);
                double ejecutarse = tranformacadeadouble(residu);
                double anual = 0;
                double suma = 0;
                double verif = 0;
                // Computes the straight-line share of cost minus residual value, capped by what is
                // left to claim and floored at 0. Cost 10000, residual 1000, life 5 and 8000
                // already claimed give a base of 9000, a yearly share of 1800 and 1000 left, so
                // 1000 is returned.
                ejecutime = ejecutime - ejecutarse;   //la base
                verif = ejecutime - ejecuciondp;
                // A life of 0 gives an infinite yearly share in double arithmetic, so the whole
                // remaining amount is returned. When the base is also 0 the share is not a number,
                // both tests fail, and 0 is returned.
                anual = ejecutime / ejecucionano;
                if (anual <= verif) { suma = anual; }
                if (anual > verif) { suma = verif; }
                if (suma < 0) { suma = 0; }
                return suma;
            }
            catch (Exception ee) { trampa(1, ee.Message); return 0; }
        }

        /// <summary>
        /// Has no body: every error reported with a numeric first argument is dropped, and the
        /// caller's fallback return value is the only sign that something failed.
        /// </summary>
        public void trampa(int cualquierintegroerrorsilente,string mensajedeerrorafile)
        {
        }

        public bool chekid(int TipoPlanilla)
        {
            try
            {
                // Reads the first lines of the idk and idkE files in the tributaTemPI folder and
                // hands them to Classeencriptaydecripta.Probarid with the given form type. A
                // missing file passes null, and any exception gives false.
                string ids = LeerUnaVariable__Para_version_Server_en_Directorio_cI("idk");
                string idt = LeerUnaVariable__Para_version_Server_en_Directorio_cI("idkE");
                Classeencriptaydecripta encripta = new Classeencriptaydecripta();

                encripta.TipoPlanilla = TipoPlanilla;

                return (encripta.Probarid(idt, ids));
            }
            catch (Exception jJ) { trampa(1, "Error=" + jJ.Message); return false; }
        }

        public bool chekidEducational()
        {
            try
            {
                // Only the first of the twenty slots is filled; the rest stay null, and since
                // ReadToEnd returns a string, never null, those slots never match.
                string[] idBuscador = new string[20];
                idBuscador[0] = "EDUCATIONAL_CODE_I";
                bool chesk = false;

                string archivovicti = "idkE";
                string script = DirecionDataI + archivovicti;
                // Reads the whole idkE file from the individuals' DATA folder; the text is trimmed
                // and upper-cased before comparing.
                FileStream FS = new FileStream(script, FileMode.OpenOrCreate, FileAccess.Read);
                StreamReader STR = new StreamReader(FS);

                string id = STR.ReadToEnd(); id = id.Trim(); id = id.ToUpper();
                // Digits are removed only when the trimmed text has at least seven characters, so
                // a shorter text is compared as it is. The result is true only when the cleaned
                // text equals the fixed code in slot 0.
                if (id.Length >= 7)
                {
                    id = id.Replace("1", ""); id = id.Replace("2", ""); id = id.Replace("3", "");
                    id = id.Replace("4", ""); id = id.Replace("5", ""); id = id.Replace("6", "");
                    id = id.Replace("7", ""); id = id.Replace("8", ""); id = id.Replace("9", "");
                    id = id.Replace("0", "");
                }
				foreach(string idKapital in idBuscador)
				{
					if(idKapital==id)
					{
						chesk=true;
						break;
					}
				}
                STR.Close();
                FS.Close();
                return chesk;
            }
            catch (Exception erro) { trampa(1, "Error=" + erro.Message); return false; }
        }



        public bool chekidsIGLECRAP()
        {
            try
            {
                // Same steps as chekidEducational, on the idk file, compared with a single fixed
                // code instead of a list.
                string id3 = "";
                id3 = "LICENSE_CODE_I";
                bool chesk = false;

                string archivovicti = "idk";
                string script = DirecionDataI + archivovicti;
                FileStream FS = new FileStream(script, FileMode.OpenOrCreate, FileAccess.Read);
                StreamReader STR = new StreamReader(FS);

                string id = STR.ReadToEnd(); id = id.Trim(); id = id.ToUpper();
                if (id.Length >= 7)
                {
                    id = id.Replace("1", ""); id = id.Replace("2", ""); id = id.Replace("3", "");
                    id = id.Replace("4", ""); id = id.Replace("5", ""); id = id.Replace("6", "");
                    id = id.Replace("7", ""); id = id.Replace("8", ""); id = id.Replace("9", "");
                    id = id.Replace("0", "");
                }
                if (id3 == id) { chesk = true; }
                STR.Close();
                FS.Close();
                return chesk;
            }
            catch (Exception erro) { trampa(1, "Error=" + erro.Message); return false; }
        }

        public bool chekidCorp()
        {
            try
            {
                // Corporate form of chekid: the same two file names, read from tributaTemPC, with
                // the form type fixed at 2.
                string ids = LeerUnaVariable__Para_version_Server_en_Directorio_c("idk");
                string idt = LeerUnaVariable__Para_version_Server_en_Directorio_c("idkE");
                Classeencriptaydecripta encripta = new Classeencriptaydecripta();

                encripta.TipoPlanilla = 2;

                return (encripta.Probarid(idt, ids));
            }
            catch (Exception jJ) { trampa(1, "Error=" + jJ.Message); return false; }
        }

        public bool chekidCorpEducationa()
        {
            try
            {
                // Corporate version that reads idkE from the DATASE folder. The text is not
                // upper-cased here, so the comparison is case-sensitive.
                string[] idBuscador = new string[20];
                idBuscador[0] = "EDUCATIONAL_CODE_C";
                bool chesk = false;

                string archivovicti = "idkE";
                string script = DirecionData + archivovicti;
                FileStream FS = new FileStream(script, FileMode.OpenOrCreate, FileAccess.Read);
                StreamReader STR = new StreamReader(FS);

                string id = STR.ReadToEnd(); id = id.Trim();
                if (id.Length >= 7)
                {
                    id = id.Replace("1", ""); id = id.Replace("2", ""); id = id.Replace("3", "");
                    id = id.Replace("4", ""); id = id.Replace("5", ""); id = id.Replace("6", "");
                    id = id.Replace("7", ""); id = id.Replace("8", ""); id = id.Replace("9", "");
                    id = id.Replace("0", "");
                }
                foreach (string idKapital in idBuscador)
                {
                    if (idKapital == id)
                    {
                        chesk = true;
                        break;
                    }
                }
                STR.Close();
                FS.Close();
                return chesk;
            }
            catch (Exception erro) { trampa(1, "Error=" + erro.Message); return false; }
        }

        public bool chekidsALETX()
        {
            try
            {
                // Reads the idT file from the individuals' DATA folder. Text shorter than six
                // characters is never compared and returns false, and there is no upper-casing.
                string id3 = "LICENSE_CODE_T";
                bool chesk = false;

                string archivovicti = "idT";
                string script = DirecionDataI + archivovicti;
                FileStream FS = new FileStream(script, FileMode.OpenOrCreate, FileAccess.Read);
                StreamReader STR = new StreamReader(FS);

                string id = STR.ReadToEnd(); id = id.Trim(); 
                if (id.Length >= 6)
                {
                    id = id.Replace("1", ""); id = id.Replace("2", ""); id = id.Replace("3", "");
                    id = id.Replace("4", ""); id = id.Replace("5", ""); id = id.Replace("6", "");
                    id = id.Replace("7", ""); id = id.Replace("8", ""); id = id.Replace("9", "");
                    id = id.Replace("0", "");
                    if (id3 == id) { chesk = true; }
                }
                STR.Close();
                FS.Close();
                return chesk;
            }
            catch (Exception erro) { trampa(1, "Error=" + erro.Message); return false; }
        }

        public string formatear_seguro_sexsual(string entrada)
        {   // pone los guiones a un seguro social
            try
            {
                // Separators are stripped, then nine characters become the 3-2-4 layout:
                // "123456789" gives "123-45-6789", the second Insert at index 6 counting the first
                // hyphen. Any other length returns "000-00-0000", which is eleven characters long
                // and so passes the later checks untouched.
                entrada = entrada.Replace("/", "");
                entrada = entrada.Replace("\\", "");
                entrada = entrada.Replace("-", "");
                entrada = entrada.Replace(" ", "");

                if (entrada.Length > 9)
                {
                    entrada = "000-00-0000";
                }
                if (entrada.Length < 9)
                {
                    entrada = "000-00-0000";
                }
                if (entrada.Length == 9)
                {
                    entrada = entrada.Insert(3, "-");
                    entrada = entrada.Insert(6, "-");
                }
                return entrada;
            }
            catch (Exception eee) { trampa(1, eee.Message); return ""; }
        }                 // pone los guiones a un seguro social

        public string formatear_seguro_sexsual(string entrada,int PararetornarblancocoParamensaje_iguala_dos)
        {   // pone los guiones a un seguro social
            try
            {
                entrada = entrada.Replace("/", "");
                entrada = entrada.Replace("\\", "");
                entrada = entrada.Replace("-", "");
                entrada = entrada.Replace(" ", "");

                // Wrong lengths return an empty string. The message box appears only when the
                // second argument is 2, so formatear_s_sAutomatico, which passes 1, stays silent.
                if (entrada.Length > 9)
                {
                    entrada = "";
                    if (PararetornarblancocoParamensaje_iguala_dos == 2)
                    {
                        MessageBox.Show("Números incorrectos formato correcto 000-00-0000");
                    }
                }
                if (entrada.Length < 9)
                {
                    entrada = "";
                    if (PararetornarblancocoParamensaje_iguala_dos == 2)
                    {
                        MessageBox.Show("Números incorrectos formato correcto 000-00-0000");
                    }
                }
                if (entrada.Length == 9)
                {
                    entrada = entrada.Insert(3, "-");
                    entrada = entrada.Insert(6, "-");
                }
                return entrada;
            }
            catch (Exception eee) { trampa(1, eee.Message); return ""; }
        }                 // pone los guiones a un seguro social

        public string formatear_seguro_sexsualPatron(string entrada)
        {   // pone los guiones a un seguro social patron
            try
            {
                entrada = entrada.Replace("/", "");
                entrada = entrada.Replace("\\", "");
                entrada = entrada.Replace("-", "");
                entrada = entrada.Replace(" ", "");

                // Employer layout 2-7: "123456789" gives "12-3456789". Longer text is blanked, and
                // any text that ends up shorter than nine characters is blanked with a message.
                if (entrada.Length > 9)
                {   entrada = "";                   }
                if (entrada.Length == 9)
                    {   entrada = entrada.Insert(2, "-");                    }
                if (entrada.Length <9)
                    {
                        entrada = "";
                        MessageBox.Show("Números incorrectos formato correcto 00-0000000");
                    }
                return entrada;
            }
            catch (Exception eee) { trampa(1, eee.Message); return ""; }
        }     //pone la s s de un patron

        public string formatear_s_sAutomatico(string entrada)
        {
            try
            {
                int puntos=0;
                // The leading '6' test runs on the raw input, before separators are stripped, so
                // text that starts with a space followed by 6 takes the personal layout. The
                // personal branch passes 1 and shows no message; the employer branch can show one.
                if (entrada.StartsWith("6"))
                    puntos=1;
                if (puntos == 1)
                    entrada = formatear_seguro_sexsualPatron(entrada);
                else
                    entrada = formatear_seguro_sexsual(entrada,1);

                return entrada;


            }
            catch (Exception eee) { trampa(1, eee.Message); return ""; }
        }

       

        public string formatearEmail(string entrada)
        {   // proveer formato a email
            try
            
            {
                System.Text.RegularExpressions.Regex reg = new System.Text.RegularExpressions.Regex(@"^.+\@(\[?)[a-zA-Z0-9\-\.]+\.([a-zA-Z]{2,4}|[0-9]{1,3})(\]?)$");
                
                if (!reg.IsMatch(entrada, 0)) { entrada = ""; MessageBox.Show("Formato Incorrecto"); }
                   
                return entrada;
            }
            catch (Exception eee) { trampa(1, eee.Message); return ""; }
        }     

        public string formaFechaEfile(string entrada)
        {   // pone la fecha en formato
            try
            {
                System.Text.RegularExpressions.Regex reg = new System.Text.RegularExpressions.Regex(@"CCYY-MM-DD");
                if (!reg.IsMatch(entrada, 0)) { entrada = ""; }
                return entrada;
            }
            catch (Exception eee) { trampa(1, eee.Message); return ""; }
        }

        public string FormatZZ(string entrada)
        {   //Para que quede la zz fichera
            try
            {
                // Completes a ZIP+4 style value: "12345-" gets "0000" appended, and a lone "-" or
                // empty text becomes "00000-0000". Anything else is returned untouched.
                if (entrada == "-")
                { entrada = ""; }
                if (entrada.EndsWith("-"))
                { entrada = entrada + "0000"; }
                if (entrada == "")
                { entrada = "00000-0000"; }
                return entrada;
            }
            catch (Exception eee) { trampa(1, eee.Message); return ""; }
        }

        public string Formatint(string entrada)
        {   //Para que quede las cantidades
            try
            {
                // Empty text gives "0". Otherwise slashes, points, hyphens, spaces and commas are
                // removed, so "1,234.50" becomes "123450" and "-12" becomes "12": cents are folded
                // into the digits, not cut.
                if (entrada == "")
                { entrada = "0"; return entrada; }

                entrada = entrada.Replace("/", "");
                entrada = entrada.Replace(".", "");
                entrada = entrada.Replace("-", "");
                entrada = entrada.Replace(" ", "");
                entrada = entrada.Replace(",", "");

                return entrada;
            }
            catch (Exception eee) { trampa(1, eee.Message); return "0"; }
        }

        /// <summary>
        /// Exposes slot 1 of datas; every access first makes sure the array exists.
        /// </summary>
        public string DATAPUBLICA
        {
            get { Leerarray(); return datas[1]; }
            set { Leerarray(); datas[1] = value; Guardaarray(); }
        }      // DATAPUBLICA

        public string defabintercomu
        {
            get { Leerarray(); return datas[2]; }                          // guardar todo lo ke se envia en efile
            set { Leerarray(); datas[2] = value; Guardaarray(); }
        }  //Guarda de efile

        public string defabintercomu2
        {                                                               //Guarda de truams2
            get { Leerarray(); return datas[3]; }
            set { Leerarray(); datas[3] = value; Guardaarray(); }
        }
        private void Guardaarray()                  // Guarda de array a archivo resguardado
        {
        }

        public string jovenesqutrabaja(string[] heading, string estadopersonalfinalano, string Servidor, string anoterm)
        {
            try
            {
                // Subtracts 26 from the year in anoterm to get a cutoff, then compares it with
                // fields 42 and 49 of heading, all parsed as 16-bit integers. For the joint
                // status, each field above the cutoff adds 1000; other statuses look only at field
                // 42. With anoterm "2009" the cutoff is 1983, so field values 1985 and 1990 give
                // "2000" on a joint return.
                int jovencarita = 0;
                int carpeta = 0;
                int perdida = 0;
                string est = "";
                if (heading != null)
                {
                    int numoniloxlandover = tranformacadeainte(anoterm);
                    numoniloxlandover = numoniloxlandover - 26;
                    perdida = tranformacadeainte(heading[49]);
                    carpeta = tranformacadeainte(heading[42]);
                    if (estadopersonalfinalano == "1Casadoycónyugeconjunta")
                    {
                        if (numoniloxlandover < carpeta) { jovencarita = 1000; }
                        if (numoniloxlandover < perdida) { jovencarita = jovencarita + 1000; }
                        est = jovencarita.ToString();
                    }
                    else
                    {
                        if (numoniloxlandover < carpeta) { jovencarita = 1000; }
                        est = jovencarita.ToString();
                    }

                } if (carpeta == 0) { MessageBox.Show("Favor colocar edad en pantalla de inicio"); }
                // If field 42 parses to 0, or heading is null, the message box is shown, but the
                // text already computed is still returned: "" for a null heading, otherwise a
                // number such as "0". A heading too short for index 49 ends in the catch and
                // returns "".
                return est;
            }
            catch (Exception rt) { trampa(1, "fallorutina al empesar fl2"); return ""; }
        }

        public string GastosCuidoHijos(string estadopersonalfinalano,int depen)
        {
            try
            {
                // One dependant gives 1500 and more than one gives 3000, both halved for the
                // separate-return status; zero or a negative count gives an empty string.
                string est = "";
                if (depen == 1)
                {
                    est = "1500";
                    if (estadopersonalfinalano == "5CasadoRindeSeparado") { est = "750"; }
                }
                if (depen > 1)
                {
                    est = "3000";
                    if (estadopersonalfinalano == "5CasadoRindeSeparado") { est = "1500"; }
                }
                return est;
            }
            catch (Exception rt) { trampa(1, "fallorutina al empesar fl2"); return ""; }
        }                  //"Gastos de cuidado de hijos hasta 14añoc"  

        public string GastosCuidoPersonasEdadavan(string estadopersonalfinalano, int depen)
        {
            try
            {
                // One person gives 600 and more than one gives 1200, both halved for the
                // separate-return status; zero or fewer gives an empty string.
                string est = "";
                if (depen == 1)
                {
                    est = "600";
                    if (estadopersonalfinalano == "5CasadoRindeSeparado") { est = "300"; }
                }
                if (depen > 1)
                {
                    est = "1200";
                    if (estadopersonalfinalano == "5CasadoRindeSeparado") { est = "600"; }
                }
                return est;
            }
            catch (Exception rt) { trampa(1, "fallorutina al empesar fl2"); return ""; }
        }              //"Gastos por cuidado de personas de Edad Avanzada"

        public string GastosEducacionDeDependientes(string estadopersonalfinalano, int depen)
        {
            try
            {
                // Same amounts and halving as the child-care method: 1500 for one dependant, 3000
                // for more, an empty string for none.
                string est = "";
                if (depen == 1)
                {
                    est = "1500";
                    if (estadopersonalfinalano == "5CasadoRindeSeparado") { est = "750"; }
                }
                if (depen > 1)
                {
                    est = "3000";
                    if (estadopersonalfinalano == "5CasadoRindeSeparado") { est = "1500"; }
                }
                return est;
            }
            catch (Exception rt) { trampa(1, "fallorutina al empesar fl2"); return ""; }
        }           //Gastos de educación de dependientes"

        public string Veteranos(int cantidad)
        {
            try
            {
                // 1 gives 1500, more than 1 gives 3000, and 0 or less gives an empty string.
                string est = "";
                if (cantidad == 1) { est = "1500"; }
                if (cantidad > 1 ) { est = "3000"; }
                return est;
            }
            catch (Exception rt) { trampa(1, "fallorutina al empesar fl2"); return ""; }
        }      // Para veteranos de la guerra"

        public string Casadoscuandoambostrabajan(string estadopersonalfinalano)
        {
            try
            {
                // Only the joint status text yields 3000; every other status yields an empty
                // string.
                string est = "";
                if (estadopersonalfinalano == "1Casadoycónyugeconjunta") { est = "3000"; }
                return est;
            }
            catch (Exception rt) { trampa(1, "fallorutina al empesar fl2"); return ""; }
        }       //"Casados cuando ambos trabajan"

        public string creditoAutoenergiaAlterna() { try { string est = "2000"; return est; } catch (Exception rt) { trampa(1, "fallorutina al empesar fl2"); return ""; } } //credito automovil

        public string CreditoPorTrabajo(string ingresosContribu,string ingresoconyuge, long ingresosaverificarparacreditotrabajo)
        {
            try
            { 
                string est = "";
                double total1 = 0;
                double total2 = 0;
                double cantidad1 = tranformacadeadouble(ingresosContribu);
                double cantidad2 = tranformacadeadouble(ingresoconyuge);
                double sumsum = 0;
                // Nothing is computed unless the third argument is below 2200; otherwise the
                // result is an empty string.
                if (ingresosaverificarparacreditotrabajo < 2200)
                {
                    // Each earner is handled the same way. Up to 10000 the credit is 3%; above
                    // 10000 and below 20000 it is 300 minus 2% of the excess, floored at 0; from
                    // 20000 up there is nothing. Incomes of 8000 and 15000 give 240 + (300 − 100)
                    // = 440.
                    if (cantidad1 < 20000)
                    {
                        if (cantidad1 <= 10000)
                        {
                            total2 = cantidad1;
                            total2 = total2 * 0.03;
                            sumsum += total2;
                        }
                        if (cantidad1 < 20000 && cantidad1 > 10000)
                        {
                            total2 = cantidad1;
                            total1 = 300;
                            total2 = total2 - 10000;
                            total2 = total2 * 0.02;
                            total1 = total1 - total2;
                            total2 = total1;
                            if (total2 < 0)
                            { total2 = 0; }
                            sumsum += total2;
                        }
                    }
                    if (cantidad2 < 20000)
                    {
                        if (cantidad2 <= 10000)
                        {
                            total2 = cantidad2;
                            total2 = total2 * 0.03;
                            sumsum += total2;
                        }
                        if (cantidad2 < 20000 && cantidad2 > 10000)
                        {
                            total2 = cantidad2;
                            total1 = 300;
                            total2 = total2 - 10000;
                            total2 = total2 * 0.02;
                            total1 = total1 - total2;
                            total2 = total1;
                            if (total2 < 0)
                            { total2 = 0; }
                            sumsum += total2;
                        }
                    }
                    // The sum is formatted in mode 0, so cents are cut and a zero total comes back
                    // empty.
                    est = FormatNumeroComayCent(sumsum.ToString(), 0);
                }
                return est;
            }
            catch (Exception rt) { trampa(1, rt.Message); return ""; }
        }                                   //  credito por empleo o trabajo

        public string HealthPlanContributions(int tipo, string entrada)
        {
            try
            {
                // Type 1 caps at 2850, 2 at 3350, 3 at 5650 and 4 at 6150. A capped amount is
                // returned as plain digits, and an amount below its cap is returned exactly as
                // typed. The cap test uses the whole-number parse, so "2,850.40" becomes "2850".
                // Type 0 gives an empty string, and any other type returns the input unchanged.
                string est = ""; ;
                long cantidad;
                cantidad = tranformacadealong(entrada);
                est = entrada;
                if (tipo == 1 || tipo == 2)
                {
                    if (tipo == 2) { if (cantidad >= 3350) { est = "3350"; } }
                    else { if (cantidad >= 2850) { est = "2850"; } }
                }
                if (tipo == 3 || tipo == 4) 
                {
                    if (tipo == 4) { if (cantidad >= 6150) { est = "6150"; } }
                    else { if (cantidad >= 5650) { est = "5650"; } }
                }
                if (tipo == 0) { est = ""; }
                return est;
            }
            catch (Exception rt) { trampa(1, rt.Message); return ""; }
        }
        
        public string CreditodePensionados(string PENSIONES,string estadopersonalfinalano)
        {   // rutina para credito por pensionados
            try
            {
                // Only the joint status changes the outcome: it allows 600 when pensions are at
                // most 9600. Every other status, including unrecognised text, allows 300 when
                // pensions are at most 4800. Pensions are parsed as a whole number, and above the
                // limit the result is an empty string.
                string l;
                l = "";
                long ki = 0;
                int o = 0;
                if (estadopersonalfinalano == "1Casadoycónyugeconjunta") { o = 1; }
                if (estadopersonalfinalano == "2Casadonovivíacónyuge") { o = 2; }
                if (estadopersonalfinalano == "3Jefe") { o = 3; }
                if (estadopersonalfinalano == "4Soltero") { o = 4; }

                int casado = o;
                ki = tranformacadealong(PENSIONES);
                if (ki <= 4800 && casado != 1) { l = "300"; }
                if (casado == 1 && ki <= 9600) { l = "600"; }
                return l;
            }
            catch (Exception rt) { trampa(1, rt.Message); return ""; }
        }            //credito por pensionados
    }
}
