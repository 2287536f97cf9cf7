/*
 * Reads a record of strings through Cautom and draws it on a Graphics surface as one page. The
 * record key is the client prefix joined to the file name, and it is read from the given server.
 * The page has centred header lines, up to 24 label and amount rows, and a total set between two
 * thick rules. The properties must be set before imprimir runs, because they pick the reader,
 * build the key and decide which heding entries form the header.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;

namespace automlib
{
    public class Class_lista
    {


        private Pen blackPen = new Pen(Color.Black, 3);
        private Pen bPenmed = new Pen(Color.Black, 2);
        private Pen blfino = new Pen(Color.Black, .5f);

        private Font f5s = new Font(FontFamily.GenericSansSerif.Name, 5, FontStyle.Regular);
        private Font f6 = new Font(FontFamily.GenericSansSerif.Name, 6, FontStyle.Regular);
        private Font f6b = new Font(FontFamily.GenericSansSerif.Name, 6, FontStyle.Bold);
        private Font f7 = new Font(FontFamily.GenericSansSerif.Name, 7, FontStyle.Regular);
        private Font f7b = new Font(FontFamily.GenericSansSerif.Name, 7, FontStyle.Bold);
        private Font f8 = new Font(FontFamily.GenericSansSerif.Name, 8, FontStyle.Regular);
        private Font f8b = new Font(FontFamily.GenericSansSerif.Name, 8, FontStyle.Bold);
        private Font f10b = new Font(FontFamily.GenericSansSerif.Name, 10, FontStyle.Bold);
        private Font f10 = new Font(FontFamily.GenericSansSerif.Name, 10, FontStyle.Regular);
        private Font f12b = new Font(FontFamily.GenericSansSerif.Name, 12, FontStyle.Bold);
        private Font f12 = new Font(FontFamily.GenericSansSerif.Name, 12, FontStyle.Regular);
        private Font f13 = new Font(FontFamily.GenericSansSerif.Name, 13, FontStyle.Bold);
        private Font f14 = new Font(FontFamily.GenericSansSerif.Name, 14, FontStyle.Bold);
        private Font f15 = new Font(FontFamily.GenericSansSerif.Name, 15, FontStyle.Bold);


        /// <summary>
        /// c supplies the page offsets, both record readers and the error reporting that imprimir
        /// uses.
        /// </summary>
        private Cautom c = new Cautom(); Clasedata dt = new Clasedata();
        private string dat1 = "";
        private string clien = "";
        private string servr = "";
        private bool valbool,valboo2,va2;
        /// <summary>
        /// TipoPlanilla picks the header layout: 1 or 2 fill it from heding, and any other value
        /// leaves the first two header lines blank.
        /// </summary>
        private int tipoplanilla;

        public bool datasalidasyactivado
        {
            get { return valbool; }
            set { valbool = value; }
        }
        public bool corporativaSY_sosiedadfalse
        {
            get { return valboo2; }
            set { valboo2 = value; }
        }
        public string nombrearchivoaguardar
        {
            get { return dat1; }
            set { dat1 = value; }
        }
        public string clienteauasarse
        {
            get { return clien; }
            set { clien = value; }
        }/// <summary>
         /// Para Utilizar si esque se esta imprimiendo planillas de una sola persona
         /// </summary>
        public bool Planillaindividuo
        {
            get { return va2; }
            set { va2 = value; }
        }
        public string Servidor
        {
            get { return servr; }
            set { servr = value; }
        }
        public int TipoPlanilla
        {
            get { return tipoplanilla; }
            set { tipoplanilla = value; }
        }

        /// <summary>
        /// The parameter i is the base index into the record; with type 1, heding needs at least 30
        /// entries, and with type 2 at least 38.
        /// </summary>
        public void imprimir(Graphics g, string nombrearchivoaguardar, int i, string[] heding)
        {
            try
            {

                // Right-to-left direction makes text drawn at lado2 end at that x, so amounts of
                // any width share a right edge.
                StringFormat formato = new StringFormat(StringFormatFlags.DirectionRightToLeft);

                string[] data;
                // Both readers get the same key and server; only the individual-payroll flag
                // decides which one is called.
                if (Planillaindividuo)
                {
                    data = c.BinRecordLectorI(clienteauasarse + nombrearchivoaguardar, Servidor);            
                }
                else
                {
                    data = c.BinRecordLector(clienteauasarse + nombrearchivoaguardar, Servidor);
                }


                string[] n = new string[30];
                if (data == null)
                { data = n; }




                float lado = c.ladoglobal + 5;
                // Drawing starts 10 units below c.topeglobal, and sinnada is the 15-unit step
                // added after each line.
                float tope = c.topeglobal; float sinnada = 15; float searriba = 10; searriba += tope;
                float slado = 0.0f;
                float lado2 = 0;
                string pr = "";
                float h = 0;
                string er = "";

                if (TipoPlanilla == 1)
                {
                    er = heding[24] + " " + heding[23] + " " +heding[22]+ " " +  heding[29];
                }
                if (TipoPlanilla == 2)
                { er = heding[37]; }


                                   // Each header line is centred on lado + 387; a string 100 units
                                   // wide starts at lado + 337.
                                   h = g.MeasureString(er, f10).Width;
                g.DrawString(er, f10, Brushes.Black, lado + 387 - h / 2, searriba); searriba += sinnada;

                if (TipoPlanilla == 1)
                { er = heding[28] ; }
                if (TipoPlanilla == 2)
                { er = heding[10] ; }


                h = g.MeasureString(er, f10).Width;
                g.DrawString(er, f10, Brushes.Black, lado + 387 - h / 2, searriba); searriba += sinnada;





                // This title is read before the loop moves i, so it is data[i + 49] of the
                // caller's i.
                er = data[i + 49];
                h = g.MeasureString(er, f10).Width;
                g.DrawString(er, f10, Brushes.Black, lado + 387 - h / 2, searriba); searriba += sinnada;

              
         
       

                er = "PARA EL AÑO TERMINADO EL " + heding[21] + " / " + heding[16] + " / " + heding[15]; 
                h = g.MeasureString(er, f10).Width;
                g.DrawString(er, f10, Brushes.Black, lado + 387 - h / 2, searriba);searriba += sinnada;


                                    searriba += sinnada;
                // Labels start 105 units right of the base margin, and amounts right-align 300
                // units further on.
                lado += 100;

                lado2 = lado + 300;

                searriba += sinnada;
                // Each pass reads a label and an amount and then moves i on by two; with i = 0 the
                // labels are data[1], data[3] … data[47] and the amounts are data[2] … data[48].
                for (int x = 0; x < 24; x++)
                {
              
                    // Rows where both entries are blank are skipped without moving down, so the
                    // rows below close up.
                    if (data[i + 1].Trim() != "" ||data[i + 2].Trim() != "")
                    {
                        g.DrawString(data[i + 1], f8, Brushes.Black, lado + 5, searriba);
                        g.DrawString(data[i + 2], f8, Brushes.Black, lado2, searriba,formato); searriba += sinnada;
                    }
                    i = i + 2;
                }
                searriba += sinnada * 0.5f;
                // After the loop i is 48 higher, so this reads the caller's data[i + 51]; with i =
                // 0 that is data[51].
                pr = data[i + 3];
                // The rule starts 110 units left of where the total begins and runs 15 units past
                // the amounts' right edge, so it spans the amount column and a wide total.
                g.DrawLine(blackPen, Convert.ToInt32(lado2 - 110 - g.MeasureString(pr, f8).Width), Convert.ToInt32(searriba), Convert.ToInt32(lado2 + 15), Convert.ToInt32(searriba));
                searriba += sinnada; ;
                    // The total gets a "$" prefix and right-aligns with the amounts above, between
                    // the two rules.
                    g.DrawString("$"+pr, f8, Brushes.Black, lado2, searriba + slado,formato); searriba += sinnada;
                g.DrawLine(blackPen, Convert.ToInt32(lado2 - 110 - g.MeasureString(pr, f8).Width), Convert.ToInt32(searriba), Convert.ToInt32(lado2 + 15), Convert.ToInt32(searriba));
                formato.Dispose();
            }
            catch (Exception f)
            {
                // Any exception while reading or drawing stops the page at that point, and its
                // message goes to c.trampa with a note that saved data may be missing.
                c.trampa("Error Posible No Hay Data Guardada para imprimir o" +f.Message);
            }
        }
    }
}
