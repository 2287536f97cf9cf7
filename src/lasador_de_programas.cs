using System;
using System.Diagnostics;

namespace automlib
{
public class lasador_de_programas
{

  private string fileName = string.Empty;
  private string arguments = string.Empty;
  private string arguments2 = "";
  private bool waitUntilFinished;
  private int waitMillisecs = -1;

  public lasador_de_programas(string fileName)
  {
    // asigna el archivo a lasar
    this.fileName = fileName;
  }

  public lasador_de_programas(string fileName, string arguments, bool waitUntilFinished, string	arguments2)
  {
    // asigna los parametros para abrir el archivo
    this.fileName = fileName;
    this.arguments = arguments;
	this.arguments2=arguments2;
    this.waitUntilFinished = waitUntilFinished;	 
  }

    public lasador_de_programas(string fileName, string arguments, int waitMillisecs)
    {

        this.fileName = fileName;
        this.arguments = arguments;
        this.arguments2 = arguments2;
        this.waitMillisecs = waitMillisecs;
    }

  public bool Launch()
  {
    try
    {
      // create a new process object
      Process process = new Process();
      int espera = waitUntilFinished ? -1 : (waitMillisecs >= 0 ? waitMillisecs : 180);

      // set the start info to the supplied filename
      try
      {
          process.StartInfo.FileName = fileName;

          // if there are any arguments, add them
          if (arguments.Length > 0)
          {
              process.StartInfo.Arguments = arguments + " " + arguments2;
             
          }
          process.Start();
          // Waits until the program ends when waitUntilFinished is set, waitMillisecs when a wait
          // was given, and 180 milliseconds otherwise. Close releases the handle.
          process.WaitForExit(espera);
          process.Close();
      }
      catch
      {
         // Any failure above retries on the same Process with Acrobat.exe and the same arguments.
         process.StartInfo.FileName = "Acrobat.exe";
          if (arguments.Length > 0)
          {
              process.StartInfo.Arguments = arguments + " " + arguments2;

          }
          process.Start();
          process.WaitForExit(espera);
          process.Close();
            return true;
      }

      return true;
    }
    catch (Exception ex)
    {
      // Reached when the Acrobat.exe retry also throws. The message is logged and false returned.
      Cautom auxiliar = new Cautom();
        auxiliar.trampa(1,"error de clase lasador de programa"+ex.Message);
      return false;
    }
  }

}
}
