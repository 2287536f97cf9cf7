/*
 * Builds pieces of PDF syntax as strings: fixed name tokens for image filters and sizes, an image
 * XObject dictionary, object headers and references, and Tj text operators. Only escribepdfs
 * writes bytes, passing the PDF header through FileStreamWrite to outFileStream. That field must
 * therefore be set before escribepdfs is called. The static StreamWriter field opens myPDF.pdf in
 * the working directory the first time the class is used, creating or overwriting that file.
 */
using System;
using System.Drawing;
using System.IO;
using System.Data;
using System.Windows.Forms;

namespace winposs
{
    public class Classproductordepdf
    {
        //private vars
        private static StreamWriter pEndiscoPDF = new StreamWriter("myPDF.pdf");
        private static MemoryStream memoriaPDF = new MemoryStream();

        /// <summary>
        /// var1 is the storage behind FileSalidaOput; var2 is reset by each read of Filtro.
        /// </summary>
        string var1 = "", var2 = "";

        /// <summary>
        /// Destination of escribepdfs. Nothing in this class assigns it, so the caller must open it
        /// first; otherwise the write throws NullReferenceException.
        /// </summary>
        public System.IO.FileStream outFileStream;
        /// <summary>
        /// Separator placed between every name and value in the generated PDF text: a space, which
        /// PDF reads as whitespace.
        /// </summary>
        string espacio = " " ;
        /// <summary>
        /// Ends each dictionary entry; escribepdfs writes its header line with \r\n instead.
        /// </summary>
        string final = "\n";


        public Classproductordepdf()
        {
           
        }

        /// <summary>
        /// Fixed PDF name tokens. The Width and Height tokens end in a space so a number can be
        /// appended directly after them.
        /// </summary>
        public string FiltroGraficoTipo
        {
            get
            {
                return "/Type /XObject" ;
            }
        }
        public string FiltroW
        {
            get
            {
                return "/Width " ;
            }
        }
        public string FiltroH
        {
            get
            {
                return "/Height " ;
            }
        }
        /// <summary>
        /// Filter names from the PDF standard: DCTDecode for baseline JPEG data and JPXDecode for
        /// JPEG 2000.
        /// </summary>
        public string Filtrojpgsimple
        {
            get
            {
                return "/DCTDecode " ;
            }
        }
        public string Filtrojpcomplejo
        {
            get
            {
                return "/JPXDecode " ;
            }
        }
        public String FileSalidaOput
        {
            get
            {
                return var1;
            }
            set
            {
              var1=value;
            }
        }
        public String Filtro
        {
            get
            {
                return var2 = "" ;
            }
        }

        /// <summary>
        /// Returns a fixed image dictionary: 52 by 66 pixels, one-bit grayscale, hex-encoded JBIG2
        /// data. Readers apply the /Filter array in order, hex decoding first. /DecodeParms pairs
        /// with it by position, so null goes to ASCIIHexDecode and the JBIG2Globals reference to
        /// object 6 goes to JBIG2Decode.
        /// </summary>
        public string Dicionariopdf()
        {
            
            string pdfObjeto = Nombreobj12_O_R(false) + final;

            pdfObjeto = pdfObjeto + "<<" + espacio + final;
            pdfObjeto = pdfObjeto + "/Type" + espacio + "/XObject" + final;
            pdfObjeto = pdfObjeto + "/Subtype" + espacio + "/Image" + final;
            pdfObjeto = pdfObjeto + "/Width" + espacio + "52" + final;
            pdfObjeto = pdfObjeto + "/Height" + espacio + "66" + final;
            pdfObjeto = pdfObjeto + "/ColorSpace" + espacio + "/DeviceGray" + final;
            pdfObjeto = pdfObjeto + "/BitsPerComponent" + espacio + "1" + final;
            pdfObjeto = pdfObjeto + "/Length" + espacio + "224" + final;
            pdfObjeto = pdfObjeto + "/Filter" + espacio + "[/ASCIIHexDecode /JBIG2Decode]" + final;
            pdfObjeto = pdfObjeto + "/DecodeParms" + espacio + "[null << /JBIG2Globals 6 0 R >>]" + final;
            pdfObjeto = pdfObjeto + ">>" + final;
            pdfObjeto = pdfObjeto + "endobj" + final;

            return pdfObjeto;
        }
      
        /// <summary>
        /// true gives the "R" form that references an object from inside another one; false gives
        /// the "obj" header that opens a definition. The two tests exclude each other, so exactly
        /// one suffix is added.
        /// </summary>
        public string Nombreobj12_O_R(bool referenceado)
        {
            string pdfText;

            string numeroobjeto = "";
            string generaobjeto = "";
            pdfText = numeroobjeto + espacio + generaobjeto + espacio;
            if (referenceado)
            {
                pdfText += "R";
            }          
            if (referenceado==false)
            {
                pdfText += "obj";
            }            
            return pdfText;
        }

        private void FileStreamWrite(FileStream outFileStream, string str1)
        {
            byte[] bcTemp = null;
            // ASCII encoding replaces any non-ASCII character with '?', so accented text is not
            // written as typed.
            bcTemp = System.Text.Encoding.ASCII.GetBytes(str1.ToCharArray());
            outFileStream.Write(bcTemp, 0, bcTemp.Length);
        }
        /// <summary>
        /// Wraps the text in a literal string followed by the Tj operator. Parentheses or
        /// backslashes inside entrada are not escaped.
        /// </summary>
        public string textopdf(string entrada)
        {
            // For "Total" this gives "(Total) Tj\n".
            entrada = "("+ entrada + ")"+ espacio + "Tj\n";
            return entrada;

        }

        public void StreamObjectspdf()
        {
        }
        void Cross_Reference_Tablexref()
        {
            // Builds the xref keyword, a count pair and one entry in the fixed layout: a ten-digit
            // offset, generation 65535 and the f (free) flag.
            string pdfText = "xref" ;
            string entradaobjetos = "28" ;
            string Nnumeroreferenciado = "5" ;


            pdfText = pdfText + entradaobjetos + espacio + Nnumeroreferenciado;
            pdfText = pdfText + "0000000003" + espacio + "65535" + espacio + "f" + final;

        }

        void File_Trailerfinal()
        {
            // Trailer with fixed values: /Size 22, /Root pointing at object 2, an identifier pair,
            // and the startxref offset followed by %%EOF.
            string pdfText = "trailer" + final;

            pdfText = pdfText + "<</Size" + espacio + "22" + final;
            pdfText = pdfText + "/Root" + espacio + "2 0 R" + final;
            pdfText = pdfText + "/ID" + espacio + "[<81b14aafa313db63dbd6f981e49f94f4 ><81b14aafa313db63dbd6f981e49f94f4 >]" + final;
            pdfText = pdfText + ">>" + final;
            pdfText = pdfText + "startxref" + final;
            pdfText = pdfText + "0000000409" + final;
            pdfText = pdfText + "%%EOF";
        }
        /// <summary>
        /// Writes the version line and then a lone %, which starts the comment line that holds the
        /// binary marker bytes. Returns true once Write returns; exceptions from Write propagate to
        /// the caller.
        /// </summary>
        public bool escribepdfs(string entrada)
        {
            // Bit for PDF version, it can be changed accordingly
            string pdfText = "%PDF-1.4\r\n";

            // Bit for Binary Signature
            FileStreamWrite(outFileStream, pdfText + "%");
            return true;
        }     

    }
}
