using System;
using System.IO;

namespace automlib
{
    public partial class Classdatahandler
    {
        /// <summary>
        /// Writer for BinRecordLectorI: the fields joined by '^' as one BinaryWriter
        /// length-prefixed string, replacing the file.
        /// </summary>
        public void GuardadatabinI(string[] sSt, string datafile_adress)
        {
            try
            {
                FileStream fs = new FileStream(datafile_adress, FileMode.Create, FileAccess.Write, FileShare.ReadWrite);
                BinaryWriter bw = new BinaryWriter(fs);
                bw.Write(string.Join("^", sSt));
                bw.Flush();
                bw.Close();
                fs.Close();
            }
            catch (Exception ex)
            {
                c.trampa(1, "Error=" + ex.Message);
            }
        }
    }
}
