/*
 * Copies data folders between an installation's data location and a backup location, in both
 * directions, depending on a numeric sheet type. TipoPlanilla picks the mode: 1 and 2 copy the
 * flat DATA and DATASE folders, and 5 copies a two-level folder tree. Servidor, when not blank,
 * replaces the installation data path for most operations. Callers set TipoPlanilla, and
 * optionally Servidor, before calling a backup or restore method, because every method reads them.
 * Each public method catches any exception, reports it through trampa and returns false, so a
 * failure part way through leaves the files copied up to that point.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace automlib
{
   public class Classbacop : Cautom
    {
      
       /// <summary>
       /// Mode selector read by every copy method; only 1, 2 and 5 have their own paths, and any
       /// other value leaves the folder suffix and data path empty.
       /// </summary>
       private int tipoplanilla;
        /// <summary>
        /// A separate Cautom instance, not this object; the type 5 backup source and the type 1 and
        /// 2 restore targets read their base folders from it.
        /// </summary>
        Cautom c = new Cautom();
       /// <summary>
       /// Starts as an empty string so the Trim checks below work when Servidor was never set;
       /// assigning null makes Trim throw, which the public methods turn into a false result.
       /// </summary>
       private string servr = "";
       /// <summary>
       /// Supplies Intro, the file-name ending used by RestaurarClientes as a second copy filter.
       /// </summary>
       private Clasedata dt = new Clasedata();
        public Classbacop()
        {

       
        }
        public int TipoPlanilla
        {
            set
            {

                this.tipoplanilla = value;

            }

            get
            {

                return tipoplanilla;
            }
        }
        public string Servidor
        {
            set
            {


                this.servr = value;
            }
            get
            {
                return servr;
            }
        }

        private void borraClienteArchivo(string archivoydirecion,int tipoplanilla)
        {
            try
            {

                // File.Delete does not throw when the file is missing, so the catch only sees
                // errors such as a bad path or denied access.
                File.Delete(archivoydirecion);

            }
            catch (Exception e)
            {

                this.trampa(1,e.Message);
            }
        }



        public bool GuardadArchibosdedata(string archivoydirecion)
        {
            try {
                bool carpetainde = false;




                // carpetainde is true when the chosen destination already is the backup folder for
                // this type, so the type suffix is not appended a second time.
                if ((this.TipoPlanilla == 1))
                {
                    if (archivoydirecion.EndsWith("BACKUP INDI 2009"))
                    {
                        carpetainde = true;
                    }
                }

                if (this.TipoPlanilla == 2)
                {
                    if (archivoydirecion.EndsWith("BACKUP CORP 2009"))
                    {
                        carpetainde = true;
                    }
                }
                // dire is the backup subfolder appended to archivoydirecion. For example, type 1
                // with "E:\Copias" writes to "E:\Copias\BACKUP INDI 2009\DATA", and with
                // "E:\Copias\BACKUP INDI 2009" it writes to "E:\Copias\BACKUP INDI 2009\DATA"
                // because carpetainde is set.
                string dire = "";

                if (this.TipoPlanilla == 1)
                {
                    dire = @"\BACKUP INDI 2009";
                }

                if (this.TipoPlanilla == 2)
                {
                    dire = @"\BACKUP CORP 2009";
                }

                // AltDirectorySeparatorChar is '/' on Windows, so type 5 paths mix '/' and '\',
                // which Windows accepts as equivalent.
                char sb = System.IO.Path.AltDirectorySeparatorChar;

                if (this.TipoPlanilla == 5)
                {
                    dire = sb + "BACKUP_DOMINA_2009";
                }


                // When carpetainde is true, the existence check tests the doubled path while the
                // create uses the direct one; Directory.CreateDirectory does nothing if the folder
                // already exists, so this still succeeds.
                if (!Directory.Exists(archivoydirecion + dire + @"\" + @"DATA"))
                {
                    if (!carpetainde)
                    {
                        Directory.CreateDirectory(archivoydirecion + dire + @"\" + @"DATA");
                    }
                    if (carpetainde)
                    {
                        Directory.CreateDirectory(archivoydirecion + @"\" + @"DATA");
                    }
                }
                if (!Directory.Exists(archivoydirecion + dire + @"\" + @"DATASE"))
                {
                    if (!carpetainde)
                    {
                        Directory.CreateDirectory(archivoydirecion + dire + @"\" + @"DATASE");
                    }
                    if (carpetainde)
                    {
                        Directory.CreateDirectory(archivoydirecion + @"\" + @"DATASE");
                    }
                }



                // Source data path: the drive root of the running application plus a per-type
                // folder for 1 and 2, or the separate instance's DirecionDD for 5.
                string dirdatos = "";

                if (this.TipoPlanilla == 1)
                {

                    dirdatos = Path.GetPathRoot(Application.StartupPath) + this.DirectorioTopeIN;
                }


                if ((this.TipoPlanilla == 2))
                {

                    dirdatos = Path.GetPathRoot(Application.StartupPath) + this.DirectorioTopeCorp;
                }

                if ((this.TipoPlanilla == 5))
                {

                    dirdatos = c.DirecionDD;
                }

                // Servidor overrides the source for every type here, including 5, because this
                // check runs before the type 5 branch.
                if (this.Servidor.Trim() != "")
                {
                    dirdatos = Servidor;
                }


                // Type 5 copies only two levels below the source. For example, Src\A\x goes to
                // dest/A/x and Src\A\B\y to dest/A/B/y, but Src\A\B\C\z and files lying directly
                // in Src are not copied.
                if (this.TipoPlanilla == 5)
                {
                    DirectoryInfo diry = new DirectoryInfo(dirdatos);
                    DirectoryInfo[] folders = diry.GetDirectories();
                    DirectoryInfo f;
                    FileInfo[] arch;

                    for (int i = 0; i < folders.Length; i++)
                    {


                        // Destination folders are created before copying because FileInfo.CopyTo
                        // does not create missing directories.
                        if (!Directory.Exists(archivoydirecion + dire + sb + folders[i].Name))
                        {
                            Directory.CreateDirectory(archivoydirecion + dire + sb + folders[i].Name);
                        }

                        arch = folders[i].GetFiles();
                        for (int j = 0; j < arch.Length; j++)
                        {
                            arch[j].CopyTo(archivoydirecion + dire + sb + folders[i].Name + sb + arch[j].Name, true);
                        }

                        // Rebuilds the same source folder from its path to enumerate its
                        // subfolders.
                        string tope = dirdatos + sb + folders[i].Name;
                        f = new DirectoryInfo(tope);
                        DirectoryInfo[] foldersi = f.GetDirectories();

                        for (int j = 0; j < foldersi.Length; j++)
                        {
                            if (!Directory.Exists(archivoydirecion + dire + sb + folders[i].Name + sb + foldersi[j].Name))
                            {
                                Directory.CreateDirectory(archivoydirecion + dire + sb + folders[i].Name + sb + foldersi[j].Name);
                            }

                            arch = foldersi[j].GetFiles();

                            for (int k = 0; k < arch.Length; k++)
                            {
                                arch[k].CopyTo(archivoydirecion + dire + sb + folders[i].Name + sb + foldersi[j].Name + sb + arch[k].Name, true);
                            }
                        }
                    }



                }
                else
                {


                    // Types other than 5 copy only the files at the top of DATA and DATASE;
                    // subfolders inside them are not copied.
                    DirectoryInfo diry = new DirectoryInfo(dirdatos + @"\" + @"DATA");
                    FileInfo[] folders = diry.GetFiles();


                    string gT = "";
                    folders = diry.GetFiles();
                    for (int i = 0; i < folders.Length; i++)
                    {
                        gT = archivoydirecion + dire + @"\" + @"DATA" + @"\" + folders[i].Name;
                        if (carpetainde)
                        {
                            gT = archivoydirecion + @"\" + @"DATA" + @"\" + folders[i].Name;
                        }

                        // Overwrite is true, so existing backup files are replaced, while backup
                        // files with no counterpart in the source are left in place.
                        folders[i].CopyTo(gT, true);
                    }

                    diry = new DirectoryInfo(dirdatos + @"\" + @"DATASE");
                    folders = diry.GetFiles();

                    for (int i = 0; i < folders.Length; i++)
                    {
                        gT = archivoydirecion + dire + @"\" + @"DATASE" + @"\" + folders[i].Name;
                        if (carpetainde)
                        {
                            gT = archivoydirecion + @"\" + @"DATASE" + @"\" + folders[i].Name;
                        }


                        folders[i].CopyTo(gT, true);
                    }



                }
                return true;
            
            }
            catch(Exception e){

                this.trampa("Bacup fallo??"+e.Message);
                return false;
            }

        }



        public bool RestaurarDatairectorios(string archivoydirecion)
        {
            try {

                // Restore mirrors the backup in the other direction, and the destination is the
                // installation data folder.
                char sb = System.IO.Path.AltDirectorySeparatorChar;
                string dirdatos = "";

                if (this.TipoPlanilla == 1)
                {

                    // The type 1 and 2 targets come from the separate Cautom instance rather than
                    // from this object.
                    dirdatos = Path.GetPathRoot(Application.StartupPath) + c.DirectorioTopeIN;
                }


                if ((this.TipoPlanilla == 2))
                {

                    dirdatos = Path.GetPathRoot(Application.StartupPath) + c.DirectorioTopeCorp;
                }

                if (this.TipoPlanilla == 5)
                {

                    // Type 5 always restores under the drive root's "TributaD" folder and ignores
                    // Servidor.
                    dirdatos = Path.GetPathRoot(Application.StartupPath) + "TributaD";
                    string dri = "";

                    // A path ending in "_2009" is taken to be the backup folder itself; otherwise
                    // the type 5 backup folder name is appended, matching what
                    // GuardadArchibosdedata writes for type 5.
                    if (archivoydirecion.EndsWith("_2009"))
                    {
                        dri = archivoydirecion;
                    }
                    else
                    {
                        dri = archivoydirecion + sb + "BACKUP_DOMINA_2009";

                    }

                    DirectoryInfo diry = new DirectoryInfo(dri);
                    DirectoryInfo[] folders = diry.GetDirectories();
                    for (int i = 0; i < folders.Length; i++)
                    {

                        FileInfo[] arch = folders[i].GetFiles();
                        for (int j = 0; j < arch.Length; j++)
                        {

                            // The folder is created inside the file loop, so a source folder with
                            // no files is not recreated at the destination; the same holds for the
                            // nested level below.
                            if (!Directory.Exists(dirdatos + sb + folders[i].Name))
                            {
                                Directory.CreateDirectory(dirdatos + sb + folders[i].Name);
                            }


                            arch[j].CopyTo(dirdatos + sb + folders[i].Name + sb + arch[j].Name, true);

                        }

                        DirectoryInfo dir = new DirectoryInfo(dri + sb + folders[i].Name);
                        DirectoryInfo[] foldersi = dir.GetDirectories();

                        for (int j = 0; j < foldersi.Length; j++)
                        {
                            FileInfo[] archi = foldersi[j].GetFiles();
                            for (int k = 0; k < archi.Length; k++)
                            {
                                if (!Directory.Exists(dirdatos + sb + folders[i].Name + sb + foldersi[j].Name))
                                {
                                    Directory.CreateDirectory(dirdatos + sb + folders[i].Name + sb + foldersi[j].Name);
                                }
                                archi[k].CopyTo(dirdatos + sb + folders[i].Name + sb + foldersi[j].Name + sb + archi[k].Name, true);

                            }
                        }
                    }

                }
                else {

                    if (this.Servidor.Trim() != "")
                    {
                        dirdatos = Servidor;
                    }
                    // The target DATA and DATASE folders are created so CopyTo has somewhere to
                    // write.
                    if (!Directory.Exists(dirdatos + sb + @"DATA"))
                    {
                        Directory.CreateDirectory(dirdatos + sb + @"DATA");
                    }
                    if (!Directory.Exists(dirdatos + sb + @"DATASE"))
                    {
                        Directory.CreateDirectory(dirdatos + sb + @"DATASE");
                    }

                    // The source is read as archivoydirecion\DATA with no type suffix appended, so
                    // the caller must pass the backup folder itself, for example "E:\Copias\BACKUP
                    // INDI 2009".
                    DirectoryInfo diry = new DirectoryInfo(archivoydirecion + sb + @"DATA");
                    FileInfo[] folders = diry.GetFiles();
                    for (int i = 0; i < folders.Length; i++)
                    {
                        folders[i].CopyTo(dirdatos + sb + @"DATA" + sb + folders[i].Name, true);

                    }
                    diry = new DirectoryInfo(archivoydirecion + sb + @"DATASE");
                    folders = diry.GetFiles();

                    for (int i = 0; i < folders.Length; i++)
                    {
                        folders[i].CopyTo(dirdatos + sb + @"DATASE" + sb + folders[i].Name, true);

                    }

                }
                return true;
            }
            catch (Exception e)
            {
                this.trampa("Bacup fallo??" + e.Message);
                return false;
            }
            
        }



        public  bool RestaurarClientes(string archivoydirecion)
        {
            try
            {


                // The default targets here are fixed folder names on the application's drive root,
                // not the DirectorioTope properties used by the other two methods.
                string dirdatos = "";

                if (this.TipoPlanilla == 1)
                {

                    dirdatos = Path.GetPathRoot(Application.StartupPath) + "TributaI09";
                }


                if ((this.TipoPlanilla == 2))
                {

                    dirdatos = Path.GetPathRoot(Application.StartupPath) + "TributaC09";
                }




                // DirectorySeparatorChar is '\' on Windows, so these paths agree with the literal
                // backslash used on the first source folder.
                char sb = System.IO.Path.DirectorySeparatorChar;

                if (this.Servidor.Trim() != "")
                {
                    dirdatos = Servidor;
                }
                if (!Directory.Exists(dirdatos + sb + @"DATA"))
                {
                    Directory.CreateDirectory(dirdatos + sb + @"DATA");
                }
                if (!Directory.Exists(dirdatos + sb+ @"DATASE"))
                {
                    Directory.CreateDirectory(dirdatos + sb + @"DATASE");
                }
                // Creating missing source folders makes the GetFiles calls below return no files
                // instead of throwing DirectoryNotFoundException, so an import from a folder
                // without DATA or DATASE succeeds and copies nothing.
                if (!Directory.Exists(archivoydirecion + sb + @"DATA"))
                {
                    Directory.CreateDirectory(archivoydirecion + sb + @"DATA");
                }
                if (!Directory.Exists(archivoydirecion + sb + @"DATASE"))
                {
                    Directory.CreateDirectory(archivoydirecion + sb + @"DATASE");
                }


                DirectoryInfo diry = new DirectoryInfo(archivoydirecion + @"\" +@"DATA");
              
                // Only files ending in ".nom" are imported here; with a three-character extension,
                // Windows pattern matching also picks up longer extensions that start with ".nom".
                FileInfo[] folders = diry.GetFiles("*.nom");
                for (int i = 0; i < folders.Length; i++)
                {
                   
                    folders[i].CopyTo(dirdatos + sb + @"DATA" + sb + folders[i].Name, true);

                }

                diry = new DirectoryInfo(archivoydirecion + sb + @"DATASE");
                folders = diry.GetFiles("*.nom");
                for (int i = 0; i < folders.Length; i++)
                {
                   
                    folders[i].CopyTo(dirdatos + sb + @"DATASE" + sb + folders[i].Name, true);

                }


                diry = new DirectoryInfo(archivoydirecion + sb + @"DATA");
                // A second pass copies files whose names end with dt.Intro; a file that matches
                // both filters is copied twice, and the second copy overwrites the first.
                folders = diry.GetFiles("*"+dt.Intro);
                for (int i = 0; i < folders.Length; i++)
                {

                    folders[i].CopyTo(dirdatos + sb + @"DATA" + sb + folders[i].Name, true);

                }

                diry = new DirectoryInfo(archivoydirecion + sb + @"DATASE");
                folders = diry.GetFiles("*" + dt.Intro);
                for (int i = 0; i < folders.Length; i++)
                {

                    folders[i].CopyTo(dirdatos + sb + @"DATASE" + sb + folders[i].Name, true);

                }


                // Reaching here means every matching file was copied; files already at the
                // destination that are absent from the source are kept.
                return true;
            }
            catch (Exception e)
            {
                this.trampa("Import  fallo??" + e.Message);
                return false;
            }

        }

    }
}
