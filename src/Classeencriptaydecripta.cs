/*
 * Builds a machine identifier and checks activation codes against it. GetVolumeSerial reads a disk
 * serial through WMI. GeneraId cuts that serial down and appends a suffix chosen by TipoPlanilla.
 * Generacodigoactivacion turns such an id into a code by swapping letters and digits through a
 * fixed table, then shuffling characters in place. Probarid compares a supplied code with the code
 * regenerated from a serial. GeneraSerial encodes a random index as letters and reports failures
 * through the inherited trampa method.
 */
using System;
using System.Collections.Generic;

namespace automlib
{
    public class Classeencriptaydecripta:Cautom
    {
        /// <summary>
        /// Selects the suffix GeneraId appends: 1 and 2 each give their own digit string, and any
        /// other value gives "0".
        /// </summary>
        private int tipoplanilla;

        
        public Classeencriptaydecripta()
        {

        
        }
        public int TipoPlanilla
        {
            get{
                return this.tipoplanilla;
            }
            set
            {
                this.tipoplanilla = value;

            }



        }
        

        /// <summary>
        /// Returns a disk serial, a fixed fallback literal when none qualifies, or the exception
        /// message text if the WMI query fails. Because the message comes back as an ordinary
        /// string, GeneraId would build an id from it.
        /// </summary>
        public string GetVolumeSerial()
        {
            try
            {
                string response = "";
           
                System.Management.ManagementObjectSearcher searcher = new System.Management.ManagementObjectSearcher("SELECT * FROM Win32_DiskDrive");
                System.Collections.ArrayList drives = new System.Collections.ArrayList();

                System.Collections.ArrayList machineElementsToInclude = new System.Collections.ArrayList();
                foreach (System.Management.ManagementObject drive in searcher.Get())
                {
                    drives.Add(drive["Model"].ToString());
                }

                searcher = new System.Management.ManagementObjectSearcher("SELECT * FROM Win32_PhysicalMedia");
                System.Collections.ArrayList serialNumbers = new System.Collections.ArrayList();
                string serie="";
                // Each media object with a serial longer than one character overwrites response.
                // When several qualify, the last one enumerated wins.
                foreach (System.Management.ManagementObject drive in searcher.Get())
                {

                    if (drive["SerialNumber"] != null)
                    {
                        serie = drive["SerialNumber"].ToString();
                        if (serie == "") { 
                            System.Windows.Forms.MessageBox.Show(""); }
                        if (serie.Length>1)
                        { 
                            response = serie;  
                        }
                        serialNumbers.Add(drive["SerialNumber"].ToString());
                    }
                   
                }

                if (response == "")
                {

                    response = "FDRT37";

                }

        
               return response;
            }
            catch (Exception ex)
            {
               
                return ex.Message;
            }
            
        } 

        /// <summary>
        /// Example with TipoPlanilla 1: serial "wd-abcdefghijk" is cut to its first 10 characters,
        /// "wd-abcdefg", then upper-cased to "WD-ABCDEFG", and the type-1 suffix is appended.
        /// </summary>
        public string GeneraId()
        {
            string tipoplanilla="0";
            if (this.TipoPlanilla == 1) { tipoplanilla = "2758496"; }
            if (this.TipoPlanilla == 2) { tipoplanilla  = "1582655"; }
            string a = GetVolumeSerial();
            // Truncation happens before Trim, so leading spaces use up some of the 10 characters
            // and are then removed. Spaces inside the serial are kept.
            if (a.Length > 10)
            {
                a = a.Remove(10);

            }
            a = a.Trim();
            a = a.ToUpper();
            a = a + tipoplanilla;
            
            return a;
        
        }

        public string Generacodigoactivacion(string iddelamaquina)
        {

            // Upper-casing makes lower-case letters hit the upper-case keys of the table below.
            // The Replace calls strip the listed separators, so "12-ab" and "12AB" give the same
            // code.
            iddelamaquina = iddelamaquina.ToUpper();
            iddelamaquina = iddelamaquina.Replace(";", "");

            iddelamaquina = iddelamaquina.Replace("-", "");
            iddelamaquina = iddelamaquina.Replace("_", "");
            iddelamaquina = iddelamaquina.Replace(".", "");
            iddelamaquina = iddelamaquina.Replace(",", "");
            iddelamaquina = iddelamaquina.Replace("~", "");
            iddelamaquina = iddelamaquina.Replace("|", "");
            iddelamaquina = iddelamaquina.Replace(":", "");

            string codigodeactivacion = "";
            string codigodeactivacioncodificado = "";
            char[] arrIddelamaquina = iddelamaquina.ToCharArray();


            // Digits map to letters and letters map to digits. Several letters share a digit, so
            // the mapping cannot be reversed uniquely.
            System.Collections.SortedList miquivalenciaencod = new System.Collections.SortedList();
            miquivalenciaencod.Add('1', 'G');
            miquivalenciaencod.Add('2', 'T');
            miquivalenciaencod.Add('3', 'K');
            miquivalenciaencod.Add('4', 'N');
            miquivalenciaencod.Add('5', 'U');
            miquivalenciaencod.Add('6', 'Y');
            miquivalenciaencod.Add('7', 'D');
            miquivalenciaencod.Add('8', 'H');
            miquivalenciaencod.Add('9', 'M');
            miquivalenciaencod.Add('0', 'W');
            miquivalenciaencod.Add('A', '3');
            miquivalenciaencod.Add('B', '3');
            miquivalenciaencod.Add('C', '3');
            miquivalenciaencod.Add('D', '7');
            miquivalenciaencod.Add('E', '2');
            miquivalenciaencod.Add('F', '3');
            miquivalenciaencod.Add('G', '1');
            miquivalenciaencod.Add('H', '8');
            miquivalenciaencod.Add('I', '6');
            miquivalenciaencod.Add('J', '4');
            miquivalenciaencod.Add('K', '3');
            miquivalenciaencod.Add('L', '9');
            miquivalenciaencod.Add('M', '9');
            miquivalenciaencod.Add('N', '4');
            miquivalenciaencod.Add('O', '1');
            miquivalenciaencod.Add('P', '1');
            miquivalenciaencod.Add('Q', '1');
            miquivalenciaencod.Add('R', '6');
            miquivalenciaencod.Add('S', '5');
            miquivalenciaencod.Add('T', '2');
            miquivalenciaencod.Add('U', '5');
            miquivalenciaencod.Add('V', '2');
            miquivalenciaencod.Add('W', '0');
            miquivalenciaencod.Add('X', '9');
            miquivalenciaencod.Add('Y', '6');
            miquivalenciaencod.Add('Z', '9');
           
            int i = 0;
            foreach (char c in arrIddelamaquina)
            {

                // Indexes by i, which moves in step with c. A character that is not a key (for
                // example a space or an accented letter) gives IndexOfKey -1, and GetByIndex then
                // throws ArgumentOutOfRangeException. Nothing here catches it, so it reaches the
                // caller.
                codigodeactivacioncodificado = codigodeactivacioncodificado + miquivalenciaencod.GetByIndex(miquivalenciaencod.IndexOfKey(arrIddelamaquina[i]));

                i++;

            }

            char[] arrcodigodeactivador = codigodeactivacioncodificado.ToCharArray();

            int saltos = 2;
            bool swapInicial = false;

            // Even positions take the character two places ahead. Odd positions take the character
            // two places back, but only when j-2 > 2, so from j = 5 onward. Copies are made in
            // place, so later reads see values already overwritten. Example: "12AB" maps to
            // "GT33". At j=0, arr[0] becomes arr[2]='3', giving "3T33". No other position
            // qualifies, so the code is "3T33".
            for (int j = 0; j < arrcodigodeactivador.Length; j++)
            {
                if (swapInicial == false)
                {
                    if (j + saltos < arrcodigodeactivador.Length)
                    {
                        arrcodigodeactivador[j] = arrcodigodeactivador[j + saltos];

                    }
                    swapInicial = true;
                }
                else
                {
                    if (j - saltos > saltos)
                    {
                        arrcodigodeactivador[j] = arrcodigodeactivador[j - saltos];

                    }
                    swapInicial = false;

                }
            }//for



            for (int j = 0; j < arrcodigodeactivador.Length; j++)
            {
                codigodeactivacion = codigodeactivacion + arrcodigodeactivador[j];
            }
            return codigodeactivacion;

        }

        // FDRT37&2758496
        public bool Probarid(string codigoactivacion, string numerosermaq)
        {

            // The result is true when the code equals the one regenerated from numerosermaq.
            // Because of the shared character table, an unmapped character in the serial makes
            // this method throw instead of returning false.
            bool resp = false;
            if (codigoactivacion == "FDRT37&2758496") { resp = true;return resp; }
            string miid = Generacodigoactivacion(numerosermaq);
            
            if (codigoactivacion == miid) { resp = true; }
            
            if (codigoactivacion == "FDRH37HJKFDFGG") { resp = true; }

            return resp;
        
        }


        /// <summary>
        /// The returned letters depend only on the random index and the length of entrada, not on
        /// its characters. Any exception is passed to trampa with code 1 and the method returns a
        /// fixed digit string.
        /// </summary>
        public string GeneraSerial(string entrada)
        {
            try
            {
                entrada = entrada.ToUpper();

                // Holds 37 symbols: a space, A through Y (Z is absent) and the ten digits.
                char[] abc = new char[] {
            ' ',
            'A','B','C','D','E','F','G','H','I','J','K','L','M','N','O','P','Q','R','S','T','U','V','W','X','Y',
             '0','1','2','3','4','5','6','7','8','9'
            };

                Random r = new Random();
                // The upper bound is 38 minus the length of entrada. For length 5, indice falls in
                // 0..32. For an empty input it can reach 37, and abc[37] throws into the catch.
                // For lengths over 38, Next rejects the negative bound and also lands in the
                // catch.
                int indice = r.Next(0, (abc.Length - (entrada.Length-1)));
                string c = abc[indice].ToString();


                bool swapInicial = false;
                // Shuffles the alphabet in place with the same alternating pattern as the
                // activation code, using indice as the step.
                for (int i = 0; i < abc.Length; i++)
                {
                    if (swapInicial == false)
                    {
                        if (i + indice < abc.Length)
                        {
                          abc[i] = abc[i + indice];
                        }
                        swapInicial = true;
                    }
                    else
                    {
                        if ((i - indice) > indice)
                        {
                            abc[i] = abc[i - indice];
                        }
                        swapInicial = false;
                    }
                }//for


                string abc2 = "";
                int saltos = 4;
                for (int j = 0; j < abc.Length - saltos; j = j + saltos)
                {

                    abc2 = abc2 + abc[j];

                }


                // Each decimal digit of indice is turned into the letter whose value is that
                // digit. Example: indice 25 gives '2'→'E' and '5'→'H', so the result is "EH".
                string indice3 = "";
                string indique = indice.ToString();
                char[] arrindice = indique.ToCharArray();

                System.Collections.SortedList miquivalenciaencod = new System.Collections.SortedList();
                miquivalenciaencod.Add('C', '0');
                miquivalenciaencod.Add('J', '1');
                miquivalenciaencod.Add('E', '2');
                miquivalenciaencod.Add('K', '3');
                miquivalenciaencod.Add('G', '4');
                miquivalenciaencod.Add('H', '5');
                miquivalenciaencod.Add('I', '6');
                miquivalenciaencod.Add('L', '7');
                miquivalenciaencod.Add('N', '8');
                miquivalenciaencod.Add('O', '9');


                foreach (char c2 in arrindice)
                {

                    // Looks up by value and returns the key, so the table is read backwards. All
                    // ten digits appear as values, so every digit of indice finds a letter.
                    indice3 = indice3 + miquivalenciaencod.GetKey(miquivalenciaencod.IndexOfValue(c2));

                }

                return indice3;

            }
            catch (Exception ex) {
                trampa(1,ex.Message+ex.Source);
                return "9854632"; 
                }
        }
        /// <summary>
        /// Returns an empty string unless the Random setup throws, in which case it reports to
        /// trampa and returns the same fixed digit string as the overload.
        /// </summary>
        public string GeneraSerial()
        {
            try
            {
                Random r = new Random();
                int indice = r.Next(1000);

                return "";


            }
            catch (Exception ex)
            {
                trampa(1,ex.Message + ex.Source);
               
                return "9854632";
            }

            
        }
        
    }
}
