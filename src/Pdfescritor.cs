/*
 * Writes a one-page PDF file directly as text. EmpiiesaPaginapdf creates the file, emits the
 * catalog, page tree, page and Courier font objects, and opens the page's content stream. Callers
 * then place PegaTextio calls between EmpiiesaTexto and Terminatexto, and call DibujaLinea or
 * DibujaRECTANGULO outside those pairs. TerminaPDF closes the stream and writes its length, the
 * xref table and the trailer, then closes the file. All output goes through FileStreamWrite to the
 * shared outFileStream, and empiesaObjeto records each object's offset for TerminaPDF, so objects
 * must start in id order. Text should pass through limpiadorcaracteres first, since it is written
 * unescaped as ASCII.
 */
using System;
using System.Text;
using System.IO;
using System.Management;
using System.Windows.Forms;


namespace automlib
{
    public class Pdfescritor
    {
        /// <summary>
        /// Page size in PDF points (1/72 inch), written into the MediaBox; the defaults 612 by 792
        /// give 8.5 by 11 inches, with the origin at the bottom-left corner.
        /// </summary>
        public float AnchoPagina = 612;
        public float LargoPagina = 792;
        public float leadSize = 10f;
        /// <summary>
        /// Read by EmpiiesaTexto when each text block starts, for the Tf operator, and by every
        /// AnchoTexto call.
        /// </summary>
        public float fontSize = 10f;
        /// <summary>
        /// Width of one character as a fraction of fontSize; Courier glyphs are 0.6 em wide, so the
        /// default makes AnchoTexto match the real width of plain single-byte text.
        /// </summary>
        public float estiradorFont = 0.6f;

        public int numXrefs;
        public int paginaObjetonum;
        public long pInsertPage;
       
        /// <summary>
        /// Byte offset set by TerminaPDF just before the xref keyword is written.
        /// </summary>
        public long start_xref;

        public bool datasalidasyactivado { get { return valbool; } set { valbool = value; } }     
        
        /// <summary>
        /// Id of the most recently started object; EmpiiesaPaginapdf resets it to 1 and advances it
        /// to 5, and TerminaPDF sets it to the length object's id, 6, which then sizes the xref
        /// table.
        /// </summary>
        int objectID = 1;
        /// <summary>
        /// Offset of the last object started, captured by empiesaObjeto.
        /// </summary>
        public long pXrefs;
        public float yPos;
        public int size;
        public byte[] bytes;
        /// <summary>
        /// Id reserved for the object that holds the content stream's length (6); the stream
        /// dictionary refers to it before it exists, and TerminaPDF writes it once the length is
        /// known.
        /// </summary>
        int ObjetoLabeltamanoDelTexto;
        /// <summary>
        /// File length right after the stream keyword, i.e. the offset of the first content byte;
        /// TerminaPDF subtracts it from the final length.
        /// </summary>
        long TamanoEmpesando;
        /// <summary>
        /// Opened by EmpiiesaPaginapdf and closed by TerminaPDF; every writing method uses it
        /// between those two calls.
        /// </summary>
        FileStream outFileStream;
        /// <summary>
        /// Only dinero changes placement in PegaTextio, where it makes the given x the right edge;
        /// texto and centro leave x as the left edge.
        /// </summary>
        public enum alineamiento 
        {
            dinero,
            texto,
            centro

        }
        /// <summary>
        /// Offsets of started objects as 10-digit zero-padded strings, in the order empiesaObjeto
        /// was called; entry i serves object i + 1 in the xref table.
        /// </summary>
        System.Collections.ArrayList bitoofsetdeRftablaEmpesandoobjeto = new System.Collections.ArrayList();
       /// <summary>
       /// Character count of the last string placed by PegaTextio.
       /// </summary>
       int ultimotamanotexto;
       string servr = "";
       /// <summary>
       /// Only stores a string; nothing in this class reads it.
       /// </summary>
       public string Servidor { get { return servr; } set { servr = value; } }  
        public Pdfescritor()
        {         
        }
        //CREA UN nUEVO PDF INICIO ESCRITURA creates the pdf skeleton
        public int EmpiiesaPaginapdf() //empieza archivo,archvirst pagina
        {
            try
            {
                char C = Path.DirectorySeparatorChar;
                // FileMode.Create replaces any existing file with the same name.
                outFileStream = new FileStream(Direcion_Generar_pdf + C + NOMBRE_ARCHIVO, FileMode.Create, FileAccess.Write);
                pdf_generado = Direcion_Generar_pdf + C + NOMBRE_ARCHIVO;
                // This header is 10 bytes, so the catalog object written next starts at offset 10.
                string str1 = "%PDF-1.4\r\n";
                FileStreamWrite(outFileStream, str1);
                totall = totall + str1;
                objectID = 1;
                // Object 1 is the catalog, and the trailer's /Root names this id.
                catalog_idrootdicionario = objectID;
                empiesaObjeto(objectID);
                // The catalog points to object 2, the page tree written next.
                str1 = string.Format("<</Type/Catalog/Pages {0} 0 R>>\r\nendobj\r\n", (objectID + 1), "\r\n");
                FileStreamWrite(outFileStream, str1);
                totall = totall + str1;
                objectID++;
                paginaObjetonum = objectID;
                empiesaObjeto(objectID);
                str1 = "<</Type /Pages /Count 1\r\n";//solo habra una pagina 
                FileStreamWrite(outFileStream, str1);
                totall = totall + str1;
                str1 = string.Format("/Kids[ {0} 0 R ", (objectID + 1)) + "]\r\n";//referecncia futura
                FileStreamWrite(outFileStream, str1);
                totall = totall + str1;
                // F0 is bound to object 4, the Courier font, so the /F0 chosen in EmpiiesaTexto
                // resolves to it.
                str1 = string.Format("/Resources<</ProcSet[/PDF/Text]/Font<</F0 {0} 0 R>> >>", (objectID + 2), "\r\n");
                FileStreamWrite(outFileStream, str1);
                totall = totall + str1;
                str1 = ">>\r\n endobj\r\n";
                FileStreamWrite(outFileStream, str1);
                totall = totall + str1;
                objectID++;
                empiesaObjeto(objectID);//inicio futuro pagina
                // Object 3 is the single page; its parent is object 2 and its contents are
                // objectID + 2 = 5.
                str1 = string.Format("<</Type/Page/Parent {0} 0 R\r\n", paginaObjetonum);
                FileStreamWrite(outFileStream, str1);
                totall = totall + str1;
                str1 = string.Format("/Contents {0} 0 R\r\n", (objectID + 2));
                FileStreamWrite(outFileStream, str1);
                totall = totall + str1;
                str1 = string.Format("\r\n/MediaBox [ 0 0 {0} {1} ]\r\n", AnchoPagina, LargoPagina);
                FileStreamWrite(outFileStream, str1);
                totall = totall + str1;
                str1 = " >>\r\nendobj\r\n";
                FileStreamWrite(outFileStream, str1);
                totall = totall + str1;
                objectID++;
                empiesaObjeto(objectID);
                str1 = "\r\n<</Type/Font/Subtype/Type1/BaseFont/Courier/Encoding/WinAnsiEncoding>>\r\nendobj\r\n";
                FileStreamWrite(outFileStream, str1);
                totall = totall + str1;
                objectID++;
                // Object 5 is the content stream; its /Length is a reference to object 6, because
                // the size is not known until TerminaPDF.
                ObjetoLabeltamanoDelTexto = objectID + 1;
                empiesaObjeto(objectID);
                str1 = string.Format("<< /Length {0} 0 R >>\r\n", ObjetoLabeltamanoDelTexto);
                FileStreamWrite(outFileStream, str1);
                totall = totall + str1;
                str1 = "stream\r\n";
                FileStreamWrite(outFileStream, str1);
                totall = totall + str1;
                // Every write from here until TerminaPDF lands inside this stream.
                TamanoEmpesando = outFileStream.Length;

                return 0;
            }
            catch (IOException)
            {
                // An IOException, for example a missing directory when the file is opened, returns
                // 2; other failures are reported through Cautom.trampa and return 1.
                return 2;
            }
            catch (Exception ex)
            {
                Cautom trampa = new Cautom();
                trampa.trampa(1, ex.Message);
                return 1;
            }
        }
        //para insertar textos en el artchio que dibuja nuevos
        //textos cada ves que se llama a la funcion
        public int EmpiiesaTexto()
        {
            try
            {
                string str1 = "";
                // BT opens a text object and Tf selects F0 at fontSize, printed with "G" so 10
                // becomes 10 and 10.5 becomes 10.5. Text objects cannot nest, so each call needs
                // its Terminatexto before the next one.
                str1 = string.Format("BT\r\n/F0 {0} Tf\r\n", fontSize.ToString("G"));
                FileStreamWrite(outFileStream, str1);
                totall = totall + str1;

                return 0;
            }
            catch (Exception ex)
            {
                Cautom trampa = new Cautom();
                trampa.trampa(1, ex.Message);
                return 1;

            }

        }
        public float AnchoTexto(string sr)
        {
            try
            {
                float anchotexto = 0;
                // For "1234.50" (7 characters) at the defaults: 10 × 7 × 0.6 = 42 points.
                anchotexto = fontSize * sr.Length;
                anchotexto *= estiradorFont;
                return anchotexto;


            }
            catch (Exception)
            {
                // A null string throws on Length and yields 0.
                return 0;

            }
        }
        public void PegaTextio(string sr, float lado, float altura, alineamiento ali, double rota)
        {
            //inserta texto en el arhcivo
            try
            {
                // Any exception is ignored, so a failed placement gives no return code and no
                // report.
                string str1 = "";
                float anchototal = 0;
                // With dinero, lado becomes the right edge. For a 42-point amount at lado 500 the
                // text starts at x 458, so amounts line up on their last digit.
                if (ali == alineamiento.dinero)
                {
                    anchototal = AnchoTexto(sr);
                    lado = lado - anchototal;
                }
                string sri = "";
                string sr2 = "";
                // Identity text matrix; with rota 0 only the translation set below applies.
                double[] radianes = new double[6] { 1, 0, 0, 1, 0, 0 };
                if (rota != 0)
                {
                    // rota is in radians, as Math.Cos and Math.Sin take it; π/2 gives 0 1 -1 0,
                    // which turns the text to read upward.
                    radianes[0] = Math.Cos(rota);
                    radianes[1] = Math.Sin(rota);
                    radianes[2] = -(Math.Sin(rota));
                    radianes[3] = Math.Cos(rota);

                }

                // Tm sets the whole text matrix, so each string is placed absolutely at (lado,
                // altura) rather than relative to the previous one. The 0.###### format keeps six
                // decimals at most, so cos(π/2) ≈ 6e-17 prints as 0 instead of exponent notation,
                // which PDF numbers do not allow.
                sr2 = string.Format("{0:0.######} {1:0.######} {2:0.######} {3:0.######} {4} {5} Tm\r\n", radianes[0], radianes[1], radianes[2], radianes[3], lado.ToString("G"), altura.ToString("G"));
                FileStreamWrite(outFileStream, sr2);
                str1 = str1 + sr2;
                // sr goes inside the parentheses unchanged, which is why a backslash or
                // parenthesis must already be escaped by limpiadorcaracteres.
                sri = "(" + sr + ") Tj\n";
                FileStreamWrite(outFileStream, sri);
                str1 = str1 + sri;
                sri = "0 0 Td\n";
                FileStreamWrite(outFileStream, sri);
                str1 = str1 + sri;
                totall = totall + str1;
                ultimotamanotexto = sr.Length;
            }
            catch (Exception)
            {
            }
        }
        //termina el texto, ya puede seguir otro texto o el PDF
        public int Terminatexto()
        {
            try
            {
                string str1 = "";
                // ET closes the text object opened by EmpiiesaTexto; path operators such as those
                // in DibujaLinea are only valid outside it.
                str1 = "ET\r\n";
                FileStreamWrite(outFileStream, str1);
                totall = totall + str1;
                return 0;

            }
            catch (Exception)
            {
                return 1;
            }
        }
        // termina todo el trabajo se cierra el arvhivo
        public int TerminaPDF()
        {
            try
            {
                string str1 = "";
                int ctr;
                long length = 0;
                // Content length measured before endstream is written, so it counts only what was
                // appended after the stream keyword.
                length = (outFileStream.Length - TamanoEmpesando);
                str1 = "endstream\nendobj\r\n";
                FileStreamWrite(outFileStream, str1);
                totall = totall + str1;
                // Object 6 holds just this number, answering the forward reference in the stream's
                // /Length.
                empiesaObjeto(ObjetoLabeltamanoDelTexto);// recuerda debes de insertar la referencia para el futuro
                str1 = string.Format("{0}\r\nendobj\r\n", length);
                FileStreamWrite(outFileStream, str1);
                // objectID now equals the highest id, 6, which sizes the xref section.
                objectID = ObjetoLabeltamanoDelTexto;
                totall = totall + str1;
                // The number printed after startxref is the offset of the "xref" keyword.
                start_xref = outFileStream.Length;
                str1 = "xref\n";
                FileStreamWrite(outFileStream, str1);
                totall = totall + str1;
                // Subsection header 0 7: entry 0 plus objects 1 to 6.
                str1 = string.Format("0 {0}\r\n", objectID + 1);

                FileStreamWrite(outFileStream, str1);
                totall = totall + str1;
                int IDObjeto = 1;
                // Object 0 is always free with generation 65535; this entry and the ones below are
                // each exactly 20 bytes, as the xref format requires.
                str1 = "0000000000 65535 f \n";

                FileStreamWrite(outFileStream, str1);
                totall = totall + str1;
                // List index ctr - 1 holds object ctr's offset. Object 1's entry is 0000000010
                // 00000 n, because the catalog starts right after the 10-byte header.
                for (ctr = 1; ctr <= objectID; ctr++)
                {
                    str1 = string.Format("{0} 00000 n\r\n", bitoofsetdeRftablaEmpesandoobjeto[ctr - 1].ToString());
                    FileStreamWrite(outFileStream, str1);
                    totall = totall + str1;
                    IDObjeto++;
                }

                // IDObjeto ends at objectID + 1 = 7, the entry count that /Size must give.
                str1 = string.Format("trailer\r\n<<\r\n/Size {0}\r\n/Root {1} 0 R\r\n>>", IDObjeto, catalog_idrootdicionario);
                FileStreamWrite(outFileStream, str1);
                totall = totall + str1;
                str1 = string.Format("startxref\r\n{0}\r\n%%EOF\r\n", start_xref);
                FileStreamWrite(outFileStream, str1);
                totall = totall + str1;
                // Afterwards the field holds a closed stream, so any further write fails and is
                // reported by FileStreamWrite.
                outFileStream.Close();
                return 0;
            }
            catch (Exception)
            {
                return 1;

            }
        }
        //common code to start an object; id is the object id; track the offset of the item in the PDF
        int catalog_idrootdicionario;
        private void empiesaObjeto(int id)
        {
            // Length equals the current position because every write appends, so it is this
            // object's byte offset.
            pXrefs = outFileStream.Length;
            // Only the offset is stored, not the id, so objects must be started in increasing id
            // order and once each.
            bitoofsetdeRftablaEmpesandoobjeto.Add(pXrefs.ToString().PadLeft(10, '0'));
            string str1 = string.Format("{0} 0 obj\r\n", id);
            FileStreamWrite(outFileStream, str1);
            totall = totall + str1;
        }
        //scribe to the file bytes
        private void FileStreamWrite(FileStream outFileStream, string str1)
        {
            try
            {
                if (outFileStream == null)
                {
                    // With no open stream, a file named from the folder, "Error" and the file
                    // name, with no separator added, is created and kept as the shared stream.
                    outFileStream = this.outFileStream = new FileStream(Direcion_Generar_pdf + "Error" + NOMBRE_ARCHIVO, FileMode.Create, FileAccess.Write);
                }
                byte[] buffer = null;
                // Encoding.ASCII turns each non-ASCII character into ?, so accented letters must
                // already be octal escapes.
                buffer = System.Text.Encoding.ASCII.GetBytes(str1);
                outFileStream.Write(buffer, 0, buffer.Length);
            }
            catch (Exception ex)
            {
                // Errors are reported and swallowed, so callers carry on and their own catch
                // blocks never see write failures.
                Cautom trampa = new Cautom();
                trampa.trampa(1, ex.Message);
            }
        }

        /// <summary>
        /// Full path of the output file, set by EmpiiesaPaginapdf after opening it.
        /// </summary>
        public string pdf_generado { get { return valboo; } set { valboo = value; } }
        // escribe la ruta para guardar pdf
        public string Direcion_Generar_pdf { get { return c3p0; } set { c3p0 = value; } }
        //nombre de archivo
        public string NOMBRE_ARCHIVO { get { return mostang; } set { mostang = value; } }
        //si lo pudo generar
        public bool SucsefulEile2008 { get { return valbool80; } set { valbool80 = value; } }

        public bool DibujaLinea(int lado, int altura, int lado1, int altura1, int acholinea)
        {
            string str1 = "";
            // The w operator sets the line width in points, and it stays in effect for later
            // strokes.
            str1 = string.Format("{0} w\r\n", acholinea);
            FileStreamWrite(outFileStream, str1);
            totall = totall + str1;

            // m then l build the segment in page coordinates; s closes the path and strokes it.
            str1 = string.Format("{0} {1} m  \r\n", lado, altura);
            FileStreamWrite(outFileStream, str1);
            totall = totall + str1;

            str1 = string.Format("{0} {1} l  \r\n", lado1, altura1);
            FileStreamWrite(outFileStream, str1);
            totall = totall + str1;
            str1 = " s\r\n";
            FileStreamWrite(outFileStream, str1);
            totall = totall + str1;

            // Always returns true; write failures are only reported by FileStreamWrite.
            return true;
        }

        public bool DibujaRECTANGULO(int lado, int altura, int ancho, int altruracuad, int acholinea)
        {
            string str1 = "";

            str1 = string.Format("{0} w\r\n", acholinea);
            FileStreamWrite(outFileStream, str1);
            totall = totall + str1;

            // rg sets the fill colour used by B. Text is filled with the same colour, so the
            // method sets 0 0 0 (black) again at the end.
            str1 = string.Format("{0} {1} {2}  rg  \r\n", 255, 255, 255);
            FileStreamWrite(outFileStream, str1);
            totall = totall + str1;


            // re takes the lower-left corner, then width and height; 50 700 200 40 spans x 50 to
            // 250 and y 700 to 740.
            str1 = string.Format("{0} {1} {2}  {3} re  \r\n",lado ,altura ,ancho,altruracuad );
            FileStreamWrite(outFileStream, str1);
            totall = totall + str1;

            // B fills the rectangle and then strokes it with the current line width.
            str1 = "B\r\n";
            FileStreamWrite(outFileStream, str1);
            totall = totall + str1;
            str1 = "s\r\n";
            FileStreamWrite(outFileStream, str1);
            totall = totall + str1;
      
            

            str1 = string.Format("{0} {1} {2}  rg  \r\n", 0, 0, 0);
            FileStreamWrite(outFileStream, str1);
            totall = totall + str1;

            return true;
        }

        public string[] limpiadorcaracteres(string[] cadenaentrada)
        {
            try
            {
                // Edits the caller's array in place and returns that same array; null entries are
                // left as they are.
                for (int i = 0; i < cadenaentrada.Length; i++)
                {
                    if (cadenaentrada[i] != null)
                    {
                        // A backslash is doubled first, so that only the codes below escape.
                        cadenaentrada[i] = cadenaentrada[i].Replace(@"\", @"\\");
                        // Three-digit octal escapes in the WinAnsiEncoding declared for F0; for
                        // example, Año (2) becomes A\361o \(2\).
                        cadenaentrada[i] = cadenaentrada[i].Replace("ñ", @"\361");
                        cadenaentrada[i] = cadenaentrada[i].Replace("Ñ", @"\321");
                        cadenaentrada[i] = cadenaentrada[i].Replace("ù", @"\371");
                        cadenaentrada[i] = cadenaentrada[i].Replace("Ú", @"\332");
                        cadenaentrada[i] = cadenaentrada[i].Replace("ó", @"\363");
                        cadenaentrada[i] = cadenaentrada[i].Replace("ý", @"\375");
                        cadenaentrada[i] = cadenaentrada[i].Replace("é", @"\351");
                        cadenaentrada[i] = cadenaentrada[i].Replace("á", @"\341");
                        cadenaentrada[i] = cadenaentrada[i].Replace("í", @"\355");
                        // Parentheses are escaped so they stay inside the string literal that
                        // PegaTextio writes.
                        cadenaentrada[i] = cadenaentrada[i].Replace("(", @"\(");
                        cadenaentrada[i] = cadenaentrada[i].Replace(")", @"\)");
                        cadenaentrada[i] = cadenaentrada[i].Replace("ú", @"\372");
                        cadenaentrada[i] = cadenaentrada[i].Replace("Á", @"\301");
                        cadenaentrada[i] = cadenaentrada[i].Replace("É", @"\311");
                        cadenaentrada[i] = cadenaentrada[i].Replace("Í", @"\315");
                        cadenaentrada[i] = cadenaentrada[i].Replace("Ó", @"\323");
                    }


                }
                return cadenaentrada;
            }
            catch (Exception ex)
            {
                Cautom trampa = new Cautom();
                trampa.trampa(1, ex.Message);
                // On an exception the array is returned with only the entries processed so far
                // converted.
                return cadenaentrada;
            }

        }

        public string limpiadorcaracteres(string ent)
        {
            try
            {
                // Applies the same replacements as the array overload to one string. A null ent
                // throws, is reported, and null is returned.
                ent = ent.Replace(@"\", @"\\");
                ent = ent.Replace("ñ", @"\361");
                ent = ent.Replace("Ñ", @"\321");
                ent = ent.Replace("ù", @"\371");
                ent = ent.Replace("Ú", @"\332");
                ent = ent.Replace("ó", @"\363");
                ent = ent.Replace("ý", @"\375");
                ent = ent.Replace("é", @"\351");
                ent = ent.Replace("á", @"\341");
                ent = ent.Replace("í", @"\355");
                ent = ent.Replace("(", @"\(");
                ent = ent.Replace(")", @"\)");
                ent = ent.Replace("ú", @"\372");
                ent = ent.Replace("Á", @"\301");
                ent = ent.Replace("É", @"\311");
                ent = ent.Replace("Í", @"\315");
                ent = ent.Replace("Ó", @"\323");

                return ent;
            }
            catch (Exception ex)
            {
                Cautom trampa = new Cautom();
                trampa.trampa(1, ex.Message);
                return ent;
            }

        }
        /// <summary>
        /// Collects a copy of every string written to the file; nothing in this class reads it.
        /// </summary>
        string totall;
        private string c3p0 = "";
        private string mostang = "";

        bool valbool;
        string valboo;
        bool valbool80;


    }
}
