/*
 * Loads a whole text file into one string, then breaks it into rows and comma-separated fields for
 * HeadingMulti. leerArchiv0 must run before traga, which parses the text it stored. The output is
 * one flat array where every row begins with the dt.DSP marker, followed by its fields with quotes
 * and asterisks removed. Read and parse errors go to c.trampa instead of being thrown.
 */
using System;
using System.IO;
using System.Collections;
using System.Text.RegularExpressions;
using System.Windows.Forms;


namespace automlib
{
	
	public class ClassCSVfiles
	{
		private string clien;
		private string salida;
		private string[] heding1;
		private ArrayList cadenadinamica= new ArrayList();
		private Clasedata dt = new Clasedata();
		private Cautom c = new Cautom();
		private Classdatahandler cc = new Classdatahandler();
		private string servr="";
		public ClassCSVfiles()
		{
		}

		
		public string CompanyidPrivado
		{
			get{ return clien; }
			set{ clien=value; }
		}


		public string Servidor
		{
			get{ return servr; }
			set{ servr = value; }
		}

		public void leerArchiv0(string archivoconadress)
		{
			
			try
			{
				// If opening fails, salida keeps its earlier value, so a later traga parses stale
				// text or, with none, fails and reports.
				using (StreamReader sr = new StreamReader(archivoconadress))
				{
					salida = "";
					salida = sr.ReadToEnd();
				}
			}
			catch (IOException) 
			{
				c.trampa("El archivo esta siendo utilizado por otro proceso o programa");
			}
			catch(Exception e)
			{
				c.trampa(1," The file could not be read: " + e.StackTrace);
			}
			

		}

		public string[] HeadingMulti
		{
			get{ return heding1; }
			set{ heding1 = value; }
		}
		public void traga()
		{
			try
			{
				string cadena  = "";
				cadenadinamica.Clear();
				// Rows end at "\r\n", '\r' or '\n'. A trailing line break yields a final empty row
				// that still adds a marker and one empty value.
				string[] list = salida.Replace("\r\n", "\r").Split('\r', '\n');
				for (int i=0; i<list.Length; i++)
				{
					list[i] = list[i].TrimStart(new Char[] {'\n',' '});

					// Splits at the commas outside quotes, so "1,5" in quotes stays one field.
					string[] cox = Regex.Split(list[i], ",(?=(?:[^\"]*\"[^\"]*\")*[^\"]*$)");
					for(int l=0; l<cox.Length;l++)
					{

						cadena =cox[l].Replace("\"","");
						cadena = cadena.Replace("*","");
						// For the row a,"1,5" the array gains DSP, a, 1,5.
						if(l==0)
						{
							cadenadinamica.Add(dt.DSP);

							cadenadinamica.Add(cadena);
						}
						else
						{
							cadenadinamica.Add(cadena);
						}
					}
				}
				cadenadinamica.TrimToSize();
				// If an exception is raised before this point, heding1 keeps its previous array.
				heding1 = new string[cadenadinamica.Count];
				cadenadinamica.CopyTo(heding1);

			}
			catch(Exception lj)
			{
				c.trampa(1,lj.Message+"Error importacion ");
			}									
		}


	}
}
