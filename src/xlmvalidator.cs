/*
 * Checks an XML file by reading it to the end through a validating reader. Validation messages and
 * any exception messages are added to the public salida string.
 */
using System;
using System.Xml.XPath;
using System.Xml;
using System.Xml.Schema;


namespace automlib
{
    public class xlmvalidator
    {
       private string servr = "";
      /// <summary>
      /// Nothing clears salida, so messages from repeated ejecuta calls are joined together with no
      /// separator.
      /// </summary>
      public string salida = "";
  
	
        public xlmvalidator()
        {
            
        }

        public string Servidor
        {
            set
            {
                servr = value;
            }
            get
            {
                return servr;
            }


        }
        public void ejecuta(string filetuchek)
        {
            try
            {
                XmlTextReader tread = new XmlTextReader(filetuchek);
                XmlValidatingReader r = new XmlValidatingReader(tread);
                // Once this handler is attached, reported validation errors are appended to salida
                // instead of being thrown, so reading goes on past them.
                r.ValidationEventHandler += new ValidationEventHandler(eventodevalidacionerr);
                try
                {
                    // Reading every node is what runs the validation, so the loop body stays
                    // empty.
                    while (r.Read()) { }
                }
                finally
                {
                    // Closing both readers in finally frees the file even when a read throws.
                    r.Close();
                    tread.Close();
                }

            }
            catch (XmlSchemaException errores)
            {

                salida += errores.Message;
            }
           catch (Exception elerro)
            {
                    salida += elerro.Message;
                
            }
        
       
        }
        public void ejecutaCheklarga()
        {
        
        }
        
         private void eventodevalidacionerr(object sender,ValidationEventArgs argumentos)
        {
            salida += argumentos.Message; 

        
        }


    }




}
