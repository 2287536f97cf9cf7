/*
 * Stores and loads records in a folder tree whose root is either a "TributaD" folder on the drive
 * the application starts from or a caller-supplied server path. Most write/read pairs build the
 * same folder path under one of these roots, create it if missing, and then pass a string array to
 * GuardadatabinI or get one back from BinRecordLectorI, which reads one length-prefixed string and
 * splits it on '^'. Listing methods enumerate files by extension and turn their file names back
 * into display names. Other methods write or read single text values, including a "Domina" folder
 * at the drive root that ignores the server setting. Two methods test an input against a fixed
 * table of seven-letter codes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace automlib
{
    public partial class Classdatahandler
    {
        /// <summary>
        /// Most catch blocks in this class pass their error text to c.trampa;
        /// CargalistaCompaniesID, CargalistaEmpleados and the Empleado and Company record methods
        /// return without calling it.
        /// </summary>
        Cautom c = new Cautom();
        /// <summary>
        /// Holds the last value computed by DataDir; every read of DataDir recomputes and
        /// overwrites it, so the field is never stale when read through the property.
        /// </summary>
        protected string DDa = "";
        
        public Classdatahandler() { }
        /// <summary>
        /// Shared reader behind every BinRecord* method in this class: the caller supplies a full
        /// path, and the result is the pieces of the first string in the file, or null on any
        /// failure.
        /// </summary>
        public string[] BinRecordLectorI(string datafile_adress)
        {
            string[] SsplitDato;
            //ver si archivo existe lo abre si no lo crea y devuelve lectura en vector

            try
            {
                int contador = 0;
                // Fields inside a record are joined with '^', so a field value that itself
                // contains '^' comes back as two fields.
                char SeparadorCampo = '^';
                string SsCampo = "";

                // OpenOrCreate makes an empty file when none exists. ReadString then finds no
                // length prefix and throws EndOfStreamException, so a brand-new record file is
                // closed and comes back as null through the catch, not as an empty array.
                FileStream fs = new FileStream(datafile_adress, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite);
                BinaryReader br = new BinaryReader(fs);
                // Closing the reader also closes fs, so the file handle is released before the
                // rethrown exception reaches the outer catch and the method returns null.
                try { SsCampo = br.ReadString(); } catch { br.Close(); throw; }

                char[] ch = new char[SsCampo.Length];
                ch = SsCampo.ToCharArray();

                foreach (char ch1 in ch)
                {
                    if (ch1 == SeparadorCampo)
                    {
                        contador++;
                    }
                }

                // Split keeps empty fields: "a^b^^c" gives four entries {"a","b","","c"}, a
                // trailing '^' adds a final empty entry, and a string with no '^' gives a
                // one-element array.
                SsplitDato = SsCampo.Split(SeparadorCampo);

                // Only the first length-prefixed string is read; anything stored after it in the
                // file is ignored.
                fs.Flush();
                br.Close();
                fs.Close();
                return SsplitDato;
            }
            catch (Exception ex)
            {
                c.trampa(1, "Error=" + ex.Message);
                return null;
            }
        }
        /// <summary>
        /// Default data root used whenever a server argument is blank; it depends only on the drive
        /// of Application.StartupPath, not on the folder the program is in.
        /// </summary>
        public string DataDir
        {
            get
            {
               
            
                // Example: with a startup path of C:\Apps\Tool, GetPathRoot returns "C:\" and the
                // result is "C:\TributaD".
                DDa = Path.GetPathRoot(Application.StartupPath) + "TributaD";

                
                return DDa;
            }

           
        }

      

        /// <summary>
        /// Lists company names from the *.noc files in the DATACO folder under the chosen root; an
        /// empty folder gives an empty array.
        /// </summary>
        public string[] CargalistaCompaniesID(string Servidor)
        {

            try
            {
                string directorio = DataDir;
                // A non-blank Servidor replaces DataDir as the root; a null Servidor throws here
                // and the method returns null.
                if (Servidor.Trim() != "")
                {
                    directorio = Servidor;
                }



                // This path is joined with a backslash literal, while most other methods use
                // Path.AltDirectorySeparatorChar; on Windows both separators resolve to the same
                // folder.
                DirectoryInfo di = new DirectoryInfo(directorio + @"\DATACO");
                FileInfo[] rgFiles = di.GetFiles("*.noc");
                string sTr = "";
                string[] SStr = new string[rgFiles.Length];
                for (int a = 0; a < rgFiles.Length; a++)
                {
                    sTr = rgFiles[a].Name;
                    // Removes the four characters of ".noc" and turns underscores into spaces, so
                    // "Acme_Corp.noc" is listed as "Acme Corp".
                    sTr = sTr.Remove(sTr.Length - 4, 4);
                    sTr = sTr.Replace("_", " ");
                    SStr[a] = sTr;
                }

                return SStr;
            }
            catch (Exception ex)
            {
                // A missing DATACO folder makes GetFiles throw, so the caller gets null rather
                // than an empty array.
                return null;
            }

        }
        /// <summary>
        /// Registers an employee by creating a file named after the employee in the company's
        /// DATAEMP folder; the file holds the name itself, and CargalistaEmpleados reads the names
        /// back from these file names.
        /// </summary>
        public bool guardaEmpleadoID(string nombearchivoempleado , string server , string directoriocompany)
        {
            try
            {
                bool estado = true;
               
                // AltDirectorySeparatorChar is '/' on Windows, so paths come out mixed, such as
                // "C:\TributaD/Acme/DATAEMP/", which Windows accepts.
                char s = Path.AltDirectorySeparatorChar;
                string directorio = DataDir;
               
                // Example: "Ana Lopez" becomes the file "Ana_Lopez.Emp" with the single line
                // "Ana_Lopez"; the underscored form is what gets written, not the original name.
                nombearchivoempleado = nombearchivoempleado.Replace(" ", "_");
                string sresult=nombearchivoempleado;
                nombearchivoempleado=nombearchivoempleado + ".Emp";


                string directoriocompleto;

                // The same folder structure is built under either DataDir or the server root, and
                // the folder is created first so the StreamWriter below does not fail on a missing
                // directory.
                if (server.Trim() == "")
                {

                    if (!Directory.Exists(directorio + s + directoriocompany + s + "DATAEMP" + s))
                    {
                        Directory.CreateDirectory(directorio + s + directoriocompany  + s + "DATAEMP" + s);

                    }
                    directoriocompleto = directorio   + s  + directoriocompany  + s    + "DATAEMP" + s  + nombearchivoempleado;

                }
                else
                {
                    directorio = server;
                    if (!Directory.Exists(directorio + s + directoriocompany  + s     + "DATAEMP" + s))
                    {
                        Directory.CreateDirectory(directorio + s + directoriocompany  + s     + "DATAEMP" + s);

                    }

                   
                    directoriocompleto = directorio   + s  + directoriocompany  + s     + "DATAEMP" + s + nombearchivoempleado;

                }
                // StreamWriter with only a path replaces any existing file, so saving the same
                // employee twice leaves a single file.
                StreamWriter writecarping = new StreamWriter(directoriocompleto);
                writecarping.WriteLine(sresult);
                writecarping.Close();
                return estado;
            }
            catch (Exception ex)
            {
                c.trampa(1 , ex.Message);
                return false;
            }
        }
        /// <summary>
        /// Reverses the file naming of guardaEmpleadoID to list employee display names from the
        /// *.Emp files; returns null when the folder is missing or any other error occurs.
        /// </summary>
        public string[] CargalistaEmpleados(string directoriocompany , string Servidor)
        {
            try
            {
               
                string directorio = DataDir;
                if (Servidor.Trim() != "")
                {
                    directorio = Servidor;
                }
                char s = Path.AltDirectorySeparatorChar;



                DirectoryInfo di = new DirectoryInfo(directorio + s  + directoriocompany + s    + "DATAEMP");
                FileInfo[] rgFiles = di.GetFiles("*.Emp");
                string sTr = "";
                string[] SStr = new string[rgFiles.Length];
                for (int a = 0; a < rgFiles.Length; a++)
                {
                    sTr = rgFiles[a].Name;
                    // Example: "Ana_Lopez.Emp" loses "Emp" to give "Ana_Lopez.", underscores
                    // become spaces, and Trim('.') drops the trailing dot, giving "Ana Lopez";
                    // leading dots in a name are also trimmed.
                    sTr = sTr.Remove(sTr.Length - 3, 3);
                    sTr = sTr.Replace("_", " ");
                    sTr = sTr.Trim('.');
                    SStr[a] = sTr;
                }

                return SStr;
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        /// <summary>
        /// Writes an employee's record array to DATAEMP under the company, in a file whose name
        /// ends with "Em.tbt", creating the folder first.
        /// </summary>
        public void GuardadatabinIEmpleado(string[] sSt, string datafile , string server , string directoriocompany)
        {
            try
            {
                string directoriocompleto ;
                char s = Path.AltDirectorySeparatorChar;

                string directorio = DataDir;

                if (server.Trim() == "")
                {


                    directoriocompleto = directorio + s + directoriocompany  + s    + "DATAEMP" + s;
                 
                   
                }
                else
                {
                    directoriocompleto = server + s + directoriocompany  + s     + "DATAEMP" + s;
                   
                }

               if (!Directory.Exists(directoriocompleto))
                {
                    Directory.CreateDirectory(directoriocompleto);
                    
                }

               // Example: datafile "0007" with a blank server writes to DataDir +
               // "/Acme/DATAEMP/0007Em.tbt"; BinRecordLectorIEmpleado builds the same path to read
               // it back.
               GuardadatabinI(sSt, directoriocompleto + datafile + "Em.tbt"); //Em empleado

               
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Reads the employee record stored by GuardadatabinIEmpleado for the same datafile, server
        /// and company.
        /// </summary>
        public string[] BinRecordLectorIEmpleado(string datafile , string server , string directoriocompany)
        {
            try
            {
                

                //ver si archivo existe lo abre si no lo crea y devuelve lectura en vector
                string[] Ssplitdato;
                char s = Path.AltDirectorySeparatorChar;
                string directorio = DataDir;
                       
                string directoriocompleto;
                if (server.Trim() == "")
                {

                    directoriocompleto = directorio  + s + directoriocompany  + s     + "DATAEMP" + s;
                      
                }
                else
                {
                    directoriocompleto = server + s + directoriocompany +s      + "DATAEMP" + s;
                    
                }


               // Because the folder is created here and BinRecordLectorI opens with OpenOrCreate,
               // asking for an employee with no record leaves an empty file behind and returns
               // null.
               if(!Directory.Exists(directoriocompleto))
                {
                    Directory.CreateDirectory(directoriocompleto);
                }

               Ssplitdato = BinRecordLectorI(directoriocompleto + datafile + "Em.tbt");

               return Ssplitdato;
            }
            catch(Exception ex)
            {
                return null;
            }
        }

        //esta otro con 3 ceros es para guardar un id por compañia

        public bool guardaID3ceros(string server, string nombearchivo, string company, string ssVarAguarda)
        {
            // Writes ssVarAguarda as one line of text to "<name>.tcr" in the company's DATA3CERO
            // folder, with spaces in the name turned into underscores; returns false if anything
            // throws.
            try
            {
                
                bool estado = true;
                string sresult="";
                string sVarAguarda = ssVarAguarda;
                char s = Path.AltDirectorySeparatorChar;

             
                

               // Example: nombearchivo "Proveedor Uno" gives the file "Proveedor_Uno.tcr"; sresult
               // keeps the underscored name but only sVarAguarda is written to the file.
               nombearchivo = nombearchivo.Replace(" ","_");
            sresult=nombearchivo;
            
             nombearchivo=nombearchivo + ".tcr";
            
            
             string directoriocompleto="";
            //Manejo de server
           
            
                   
             if (server.Trim() == "")
             {
                     // Determine whether the directory exists.
                     
                     if (!Directory.Exists(DataDir + s + company + s + "DATA3CERO" + s))
                         {
                        Directory.CreateDirectory(DataDir + s + company + s + "DATA3CERO" + s);
                         }

                directoriocompleto = DataDir + s + company + s + "DATA3CERO" + s + nombearchivo;

                }
              else
               {
                   if (!Directory.Exists(server + s + company + s + "DATA3CERO" + s ))
                    {
                            // Try to create the directory.
                   
                        Directory.CreateDirectory(server + s + company + s + "DATA3CERO" +s);
                    }
                directoriocompleto = server + s + company + s + "DATA3CERO" + s + nombearchivo;

                }


              // Any existing .tcr file with the same name is overwritten.
              StreamWriter writecarping = new StreamWriter(directoriocompleto);
                
                writecarping.WriteLine(sVarAguarda);
              
                writecarping.Close();
                return estado;
            }
            catch (Exception ex)
            {
                c.trampa(1, ex.Message);
                return false;
            }
        }
        /// <summary>
        /// Lists the display names of the .tcr files in a company's DATA3CERO folder; failures are
        /// passed to c.trampa and return null.
        /// </summary>
        public string[] Cargalista3ceros(string Servidor, string company)
        {

            try
            {
                string directorio = DataDir;
               
                if (Servidor.Trim() != "")
                {
                    directorio = Servidor;
                }
                
                char s = Path.AltDirectorySeparatorChar;
             
                DirectoryInfo di = new DirectoryInfo(directorio + s + company + s + "DATA3CERO");
                FileInfo[] rgFiles = di.GetFiles("*.tcr");
                string sTr = "";
                string[] SStr = new string[rgFiles.Length];
                for (int a = 0; a < rgFiles.Length; a++)
                {
                    sTr = rgFiles[a].Name;
                    // Example: "Proveedor_Uno.tcr" loses "tcr", underscores become spaces and the
                    // trailing dot is trimmed, giving "Proveedor Uno".
                    sTr = sTr.Remove(sTr.Length - 3, 3);
                    sTr = sTr.Replace("_", " ");
                    sTr = sTr.Trim('.');
                    SStr[a] = sTr;
                }
              

                return SStr;
            }

            

            catch (Exception ex)
            {
                c.trampa(1, ex.Message);
                return null;
            }

        }

        /// <summary>
        /// Reads the record array kept in "&lt;datafile&gt;.3rd" inside DATA3CERO, the same folder
        /// that holds the .tcr files.
        /// </summary>
        public string[] BinRecordLector3ceros(string datafile, string server, string company)
        {
            try
            {
                string[] SsplitDato;
                string directoriocompleto;

                // Line breaks are removed, so a name read from a text line still finds the file;
                // spaces are kept, so "Proveedor Uno" looks for "Proveedor Uno.3rd", not the
                // underscored form used for .tcr files.
                datafile = datafile.Replace("\r", "");
                datafile = datafile.Replace("\n", "");
                datafile = datafile + ".3rd";

                //ver si archivo existe lo abre si no lo crea y devuelve lectura en vector

                char s = Path.AltDirectorySeparatorChar;
                if (server.Trim() == "")
                {

                    directoriocompleto = DataDir + s + company + s + "DATA3CERO" + s;
                }
                else
                {
                    directoriocompleto = server + s + company + s + "DATA3CERO" + s;
                }
                if (!Directory.Exists(directoriocompleto))
                {
                    Directory.CreateDirectory(directoriocompleto);
                }

                SsplitDato = BinRecordLectorI(directoriocompleto + datafile);
              
                return SsplitDato;
            }
            catch (Exception ex)
            {
                c.trampa(1 , "Error=" + ex.Message);
                return null;
            }
        }
        /// <summary>
        /// Writer that pairs with BinRecordLector3ceros: the same name cleanup and ".3rd" extension
        /// give the same path for the same arguments.
        /// </summary>
        public void Guardadatabin3ceros(string[] sSt, string datafile , string server , string company)
        {
            try
            {
                string directoriocompleto;
                char s = Path.AltDirectorySeparatorChar;

                datafile = datafile.Replace("\r", "");
                datafile = datafile.Replace("\n", "");
                datafile = datafile + ".3rd";
                if (server.Trim() == "")
                {

                    directoriocompleto = DataDir + s + company + s + "DATA3CERO" + s;
                }
                else
                {
                    directoriocompleto = server + s + company + s + "DATA3CERO" + s;
                }




                if (!Directory.Exists(directoriocompleto))
                {
                    Directory.CreateDirectory(directoriocompleto);
                }
                // The folder is guaranteed to exist at this point; the array and full path are
                // handed to GuardadatabinI.
                GuardadatabinI(sSt, directoriocompleto + datafile);
            }
            catch (Exception ex)
            {
                c.trampa(1 , "Error= " + ex.Message);
            }
        }
        //este archivo se usa soloi cuando se desea hacerun comprobante
       public  string[] BinRecordLectorComprobante(string nombreYss, string server , string directoriocompany)
        {
       try
            {

                 // Normalises the voucher name the same way GuardadatabinIComprovan does: line
                 // breaks removed, spaces turned into underscores, ".dat" appended, so "Pago
                 // 01\r\n" becomes "Pago_01.dat".
                 nombreYss = nombreYss.Replace("\n", "");
                nombreYss = nombreYss.Replace("\r", "");
                nombreYss = nombreYss.Replace(" ", "_");
                nombreYss = nombreYss + ".dat";

                char s = Path.AltDirectorySeparatorChar;
                string directorio = DataDir;
                string[] SsplitDato;
                // The local COMPRO folder under DataDir is created even when a server is given;
                // only the server folder is then used for the read.
                string directoriocompleto = directorio  + s + directoriocompany  + s     + "COMPRO" + s;
               if (!(Directory.Exists(directoriocompleto)))
                {
                    Directory.CreateDirectory(directoriocompleto);
                } 
             if (server.Trim() != "")
 
                    {
                       
                        directoriocompleto = server  + s + directoriocompany  + s     + "COMPRO" + s;

                        if (!(Directory.Exists(directoriocompleto)))
                        {
                            Directory.CreateDirectory(directoriocompleto);
                        }
                    }

                    SsplitDato = BinRecordLectorI(directoriocompleto + nombreYss);

                    return SsplitDato;
                }
                catch (Exception ex)
                {
                    c.trampa(1, "Error=" + ex.Message);
                    return null;
                }
        }

        /// <summary>
        /// Saves a voucher record array to "&lt;name&gt;.dat" in the company's COMPRO folder,
        /// choosing the server root when one is given.
        /// </summary>
        public void GuardadatabinIComprovan(string[] sSt, string datafile , string server , string directoriocompany)
        {
            try
            {
                // ".dat" is appended before the cleanup below, while the reader cleans up first
                // and appends afterwards; because ".dat" has no spaces or line breaks, both orders
                // give the same file name.
                datafile = datafile + ".dat";
                string directoriocompleto;
                char s = Path.AltDirectorySeparatorChar;
                string directorio = DataDir;
                directoriocompleto = directorio  + s + directoriocompany   + s    + "COMPRO" + s;
                            
                if (!(Directory.Exists(directoriocompleto)))
                {
                    Directory.CreateDirectory(directoriocompleto);
                }
                // As in the reader, the local COMPRO folder is always created first, and a
                // non-blank server then replaces the target folder.
                if (server.Trim() != "")
                {
                    directorio = server;
                    directoriocompleto = directorio   + s + directoriocompany  + s      + "COMPRO" + s;
                  
                    if (!(Directory.Exists(directoriocompleto)))
                    {
                        Directory.CreateDirectory(directoriocompleto);
                    }
                }

                datafile = datafile.Replace(" ", "_");
                datafile = datafile.Replace("\n", "");
                datafile = datafile.Replace("\r", "");

                GuardadatabinI(sSt, directoriocompleto + datafile);
            }
            catch (Exception ex)
            {
                c.trampa(1 , ex.Message+ex.Source);
            }
        }

      //este archivo se usa soloi cuando se desea hacerun comprobante para los verw2
       public  string[] BinRecordLectorw2(string nombreYss, string server, string directoriocompany)
       {
           try
           {

               // Reads a record from the COMPROW2 folder; unlike BinRecordLectorComprobante,
               // spaces in the name are kept.
               nombreYss = nombreYss.Replace("\n", "");
               nombreYss = nombreYss.Replace("\r", "");
               nombreYss = nombreYss + ".dat";

               char s = Path.AltDirectorySeparatorChar;
               string directorio = DataDir;
               string[] SsplitDato;
               // Creates the local COMPROW2 folder in every case and then switches to the server
               // folder when a server is given, matching the path GuardadatabinIw2 writes to.
               string directoriocompleto = directorio  + s + directoriocompany   + s    + "COMPROW2" + s;
               if (!(Directory.Exists(directoriocompleto)))
               {
                   Directory.CreateDirectory(directoriocompleto);
               }
               if (server.Trim() != "")
               {
                   directoriocompleto = server   + s + directoriocompany   + s    + "COMPROW2" + s;
                   if (!(Directory.Exists(directoriocompleto)))
                   {
                       Directory.CreateDirectory(directoriocompleto);
                   }

               }
               SsplitDato = BinRecordLectorI(directoriocompleto + nombreYss);

               return SsplitDato;
           }
           catch (Exception ex)
           {
               c.trampa(1 , "Error=" + ex.Message);
               return null;
           }
       }

      /// <summary>
      /// Writer matching BinRecordLectorw2: ".dat" appended, line breaks removed and spaces kept,
      /// so both methods build the same file name.
      /// </summary>
      public void GuardadatabinIw2(string[] sSt, string datafile  , string server , string directoriocompany)
      {
          try
          {
              datafile = datafile + ".dat";
              string directoriocompleto;
              char s = Path.AltDirectorySeparatorChar;
             
                         string directorio = DataDir;
                         directoriocompleto = directorio + s  + directoriocompany  + s     + "COMPROW2" + s;

                         if (!(Directory.Exists(directoriocompleto)))
                         {
                             Directory.CreateDirectory(directoriocompleto);
                         }
              if (server.Trim() != "")
                          {
                              directorio = server;
                              directoriocompleto = directorio   + s + directoriocompany   + s     + "COMPROW2" + s;

                              if (!(Directory.Exists(directoriocompleto)))
                              {
                                  Directory.CreateDirectory(directoriocompleto);
                              }
                          }

              datafile = datafile.Replace("\n", "");
              datafile = datafile.Replace("\r", "");

              GuardadatabinI(sSt, directoriocompleto + datafile);
          }
          catch (Exception ex)
          {
              c.trampa(1 , ex.Message+ex.Source);
          }
      }

      /// <summary>
      /// Stores a company record array in the company's DATA folder; datafile is used exactly as
      /// given, with no extension added and no cleanup of spaces or line breaks.
      /// </summary>
      public void GuardadatabinIcompany(string[] sSt, string datafile  , string server , string directoriocompany)
      {
          try
          {
              string directoriocompleto;

              char s = Path.AltDirectorySeparatorChar;
              string directorio = DataDir;
              if (server.Trim() == "")
              {

                  directoriocompleto = directorio  + s + directoriocompany  + s     + "DATA" + s;

              }
              else
              {
                  directoriocompleto = server  + s + directoriocompany   + s    + "DATA" + s;

              }



              if (!Directory.Exists(directoriocompleto))
              {
                  Directory.CreateDirectory(directoriocompleto);

              }
              // Callers must pass the same datafile text to BinRecordLectorICompany, since neither
              // method changes it.
              GuardadatabinI(sSt, directoriocompleto + datafile);
          }
          catch (Exception ex)
          {

          }
      }
      /// <summary>
      /// Reads a company record from the DATA folder; any exception, including a blank read of a
      /// new file, yields null.
      /// </summary>
      public  string[] BinRecordLectorICompany(string datafile  , string server , string directoriocompany)
      {
          try
          {
              //ver si archivo existe lo abre si no lo crea y devuelve lectura en vector
              string[] Ssplitdato;
              string directoriocompleto;
              char s = Path.AltDirectorySeparatorChar;
              string directorio = DataDir;
              if (server.Trim() == "")
              {
                  directoriocompleto = directorio  + s + directoriocompany  + s     + "DATA" + s;

              }
              else
              {
                  directoriocompleto = server  + s + directoriocompany  + s     + "DATA" + s;
                  

              }
              if (!Directory.Exists(directoriocompleto))
              {
                  Directory.CreateDirectory(directoriocompleto);
              }

              // The folder is created before the read, so a request for a record that was never
              // saved leaves an empty file and returns null.
              Ssplitdato = BinRecordLectorI(directoriocompleto + datafile);

              return Ssplitdato;
          }
          catch (Exception ex)
          {
              return null;
          }
      }

        //esta funcion es para guardar la base de datos del nombre de la empresa y su id numerico;
      public  void guardacompanyidUnValorI(string VarAguarda , string datafile, string server)
        {
            try
            {
                // Uses DirectorySeparatorChar ('\' on Windows), unlike most methods here, and
                // stores a single text value in the DATACO folder, the same folder
                // CargalistaCompaniesID lists.
                char s = Path.DirectorySeparatorChar;
                string directorioserver;
                
                string directoriocompleto;
                if (server.Trim() == "")
                {
                    directoriocompleto = DataDir + s + "DATACO" + s;
                   
                }
                else
                {
                    // The DataDir assignment is replaced on the next line, so with a non-blank
                    // server only the server root is used.
                    directorioserver = DataDir;
                    directorioserver = server;
                    directoriocompleto = directorioserver +s + "DATACO" + s;
                   
                }
                if (!Directory.Exists(directoriocompleto))
                {
                    Directory.CreateDirectory(directoriocompleto);
                }

                // datafile is used as given, so the caller supplies the extension; a file named
                // "Acme_Corp.noc" would be listed as "Acme Corp" by CargalistaCompaniesID.
                StreamWriter writecarping = new StreamWriter(directoriocompleto + datafile);

                writecarping.WriteLine(VarAguarda);

                writecarping.Close();
            }
            catch (Exception ex)
            {
                c.trampa("Error=" + ex.Message);
            }
        }

        //esta funcion guarda la ultimacompañaia en uso para que le oprite decree no acceda a los archivos
       public  void guardaCompanyenuso(string VarAguarda , string datafile)
       {
            try
            {
                // Writes to a "Domina" folder at the root of the startup drive, outside TributaD
                // and independent of any server setting, so this value is kept per machine.
                char s = Path.DirectorySeparatorChar;
                string syss = Path.GetPathRoot(Application.StartupPath);
              
                //crear archivo en directorio
                if (!Directory.Exists(syss + "Domina" + s))
                {
                    Directory.CreateDirectory(syss + "Domina" + s);
                }
                string archivo = syss + "Domina" + s + datafile;

                // The file is replaced on each call and holds only VarAguarda on its first line.
                StreamWriter writecarping = new StreamWriter(archivo);
              
                writecarping.WriteLine(VarAguarda);
               
                writecarping.Close();
            }
            catch (Exception ex)
            {
                c.trampa("Error=" + ex.Message);
            }
        }
       /// <summary>
       /// Reads back the value stored by guardaCompanyenuso from the Domina folder; the result is
       /// never null.
       /// </summary>
       public string LeerCompanyenuso(string archivo)
        {
            try
            {
                char s = Path.DirectorySeparatorChar;
                string syss = Path.GetPathRoot(Application.StartupPath);
                string archivodir = syss + "Domina" + s + archivo;


                // The folder is created even though this method only reads, so a later
                // guardaCompanyenuso call finds it in place.
                if (!Directory.Exists(syss + "Domina" + s))
                {
                    Directory.CreateDirectory(syss + "Domina" + s);
                }
                StreamReader LeedorArchivo;
                // A missing file makes File.OpenText throw, and the catch returns "" after calling
                // c.trampa.
                LeedorArchivo = File.OpenText(archivodir);
                string dataline = LeedorArchivo.ReadLine();
               

                LeedorArchivo.Close();
                // ReadLine returns null for an empty file; converting it to "" gives callers the
                // same result for an empty file and a missing one.
                if (dataline == null)
                {
                    dataline = "";
                }
                return dataline;
            }
            catch (Exception ex)
            {
                c.trampa(1 , ex.Message);
                return "";
            }
        }

       /// <summary>
       /// Saves a payroll record array to "&lt;name&gt;.dat" in the company's PLAN folder, under
       /// DataDir or the server root.
       /// </summary>
       public void GuardadataPlanillas(string[] sSt12, string datafile, string server , string directoriocompany)
       {
           try
           {
               
               
               string[] sSt = sSt12;
                char s = Path.AltDirectorySeparatorChar;

                // The extension is added before spaces become underscores and line breaks are
                // removed; "Enero 2\n" ends up as "Enero_2.dat", the same name BinRecordPlanill
                // builds.
                datafile = datafile + ".dat";
              
               
               string plani =  "PLAN";


               string directorioplanilla;

               if (server.Trim() == "")
               {

                   directorioplanilla = DataDir  + s + directoriocompany  + s     + plani + s;
               }
               else
               {
                   directorioplanilla = server   + s + directoriocompany  + s     + plani + s;
               }

               datafile = datafile.Replace(" ", "_");
               datafile = datafile.Replace("\n", "");
               datafile = datafile.Replace("\r", "");
               if (!Directory.Exists(directorioplanilla))
               {
                   Directory.CreateDirectory(directorioplanilla);
               }

               GuardadatabinI(sSt, directorioplanilla + datafile);
           }
           catch (Exception ex)
           {
               c.trampa(1 , ex.Message+ex.Source);
           }
       }
       
       /// <summary>
       /// Reads a payroll record saved by GuardadataPlanillas, using the same name cleanup and PLAN
       /// folder.
       /// </summary>
       public  string[] BinRecordPlanill(string nombreYss, string server , string directoriocompany)
       {
           try
           {

               // Cleanup runs before ".dat" is appended, giving the same result as the writer's
               // opposite order.
               nombreYss = nombreYss.Replace(" ", "_");
               nombreYss=nombreYss.Replace("\n", "");
               nombreYss=nombreYss.Replace("\r", "");
               nombreYss = nombreYss + ".dat";

               string planilla, directorioplanilla;
               planilla = "PLAN";
               char s = Path.AltDirectorySeparatorChar;
               string[] SsplitDato;
               if (server.Trim() == "")
               {
                  directorioplanilla = DataDir  + s + directoriocompany   + s    + planilla + s;
               }
               else
               {
                  directorioplanilla = server + s + directoriocompany   + s    + planilla + s;
               }
               if (!Directory.Exists(directorioplanilla))
               {
                   Directory.CreateDirectory(directorioplanilla);
               }
               SsplitDato = BinRecordLectorI(directorioplanilla + nombreYss);

               return SsplitDato;
           }
           catch (Exception ex)
           {
               c.trampa(1, "Error=BinRecordPlanill" + ex.Message);
               return null;
           }
       }

      
       /// <summary>
       /// Reads a general settings record from "&lt;datafile&gt;.ANF" in a GENERAL folder that
       /// belongs to no company.
       /// </summary>
       public string[] BinRecordLectorConfig(string datafile , string server)
       {
           try
           {

               datafile = datafile.Replace("\r", "");
               datafile = datafile.Replace("\n", "");
               datafile = datafile + ".ANF";
               char s = Path.AltDirectorySeparatorChar;
               string Planillas = DataDir;
               
               string Planillas2;

               Planillas2 = Planillas  + s + "GENERAL" + s;

               // The local GENERAL folder is created first in every case; a non-blank server then
               // switches the read to the server's GENERAL folder.
               if (!Directory.Exists(Planillas2))
               {
                   Directory.CreateDirectory(Planillas2);
               }
              
                  
                    if (server.Trim() != "")
                    {
                        Planillas2 = server  + s + "GENERAL" + s  ;
                        if (!Directory.Exists(Planillas2))
                        {
                            Directory.CreateDirectory(Planillas2);
                        }


                    }



               string[] SsplitDato = BinRecordLectorI(Planillas2 + datafile);

               return SsplitDato;
           }
           catch (Exception ex)
           {
               c.trampa(1 , "Error=" + ex.Message);
               return null;
           }
       }
       /// <summary>
       /// Writer matching BinRecordLectorConfig: line breaks are removed, ".ANF" is appended,
       /// spaces are kept and the same GENERAL folder is chosen.
       /// </summary>
       public void GuardadatabinConfig(string[] sSt, string datafile, string server)
       {
           try
           {
               string Planillas;
               char s = Path.AltDirectorySeparatorChar;
               datafile = datafile.Replace("\r", "");
               datafile = datafile.Replace("\n", "");
               datafile = datafile + ".ANF";
               string root = DataDir;
               Planillas = root  + s + "GENERAL" + s;

               if (!Directory.Exists(Planillas))
               {
                   Directory.CreateDirectory(Planillas);
               }
               // With a server given, the record is written only under the server root, even
               // though the local folder was also created.
               if (server.Trim() != "")
               {
                   Planillas = server   + s + "GENERAL" + s;
                        
                   
                   if (!Directory.Exists(Planillas))
                   {
                       Directory.CreateDirectory(Planillas);
                   }

               }

               GuardadatabinI(sSt, Planillas + datafile);
           }
           catch (Exception ex)
           {
               c.trampa(1 , "Error= " + ex.Message);
           }
       }

        /// <summary>
        /// Returns true when the input, after the digit removal below, exactly equals one entry in
        /// a fixed table; the comparison is ordinal and case-sensitive.
        /// </summary>
        public bool chekiddomi(string input )
       {
            try
            {
            bool salida = false;
            // Only entries 0 through 10 are filled; the other nine stay null and never equal a
            // non-null input.
            string[] numexplotado = new string[20];
            numexplotado[0] = "AGHJGSP";
            numexplotado[1] = "GHGHKHG";
            numexplotado[2] = "QHJSDFY";
            numexplotado[3] = "ZSDJHTK";
            numexplotado[4] = "MUGJGFN";
            numexplotado[5] = "HJKHJTA";
            numexplotado[6] = "MMMENMY";
            numexplotado[7] = "UNMNMNM";
            numexplotado[8] = "NMNMNBP";
            numexplotado[9] = "MGJHHNB";
            numexplotado[10] = "GJJLLLH";
                //validacion de numeros dentro del string por si el sistemaaplica Fader a la hora de encryptar.
                if (input.Length >= 7)
                {
                    // Every digit is removed only when the input has at least seven characters:
                    // "AB3CDEFG9" becomes "ABCDEFG", while a shorter input keeps its digits and so
                    // cannot equal a seven-letter entry.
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
                }
                    // The loop checks every entry without stopping at a match; salida only ever
                    // changes from false to true.
                    foreach (string iden in numexplotado)
                        {
                            if (iden == input)
                            {

                                salida = true;
                              }
                       }
               return salida;
            }
            catch (Exception ex)
            {
                // A null input throws at input.Length and ends up here, returning false.
                c.trampa(1, "Error=" + ex.Message);
                return false;
            }
        }

       /// <summary>
       /// Same check as chekiddomi, with a table that has a single entry.
       /// </summary>
       public bool chekiddomiEstu(string input)
       {
           try
           {
           bool salida = false;
           string[] numexplotado = new string[20];
           // Only index 10 is set, so the loop below can match at most this one value, and the
           // other nineteen null entries are skipped by the comparison.
           numexplotado[10] = "TRJBNXQ";
           
           //validacion de numeros dentro del string por si el sistemaaplica Fader a la hora de encryptar.
           if (input.Length >= 7)
           {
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
           }
           foreach (string iden in numexplotado)
           {
               if (iden == input)
               {

                   salida = true;
               }
           }
           return salida;
           }
           catch (Exception ex)
           {
               c.trampa(1, "Error=" + ex.Message);
               return false;
           }
       }
    }//fin de class database

}//fin de namespace
