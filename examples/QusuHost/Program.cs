/*
 * Console program that drives the AxQusuActiveX wrapper without a form. It hooks two events and
 * sets Enabled, then fills Host and UserName from the arguments. It calls SetupQUSU, Start, DoQUSU
 * and Finish in that order, printing each result. It returns 0, or 1 when the wrapper throws
 * InvalidActiveXStateException.
 */
namespace QusuHost
{
    using System;
    using System.Windows.Forms;
    using AxF_QusuClt;

    /// <summary>
    /// Drives AxQusuActiveX as a host form's code would: QusuHost HOST USERNAME.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            AxQusuActiveX qusu = new AxQusuActiveX();
            qusu.OnActivate += (sender, e) => Console.WriteLine("OnActivate");
            qusu.OnKeyPress += (sender, e) => Console.WriteLine("OnKeyPress " + e.key);
            // Sits outside the try, since the tests show Enabled answering without a control.
            qusu.Enabled = false;
            Console.WriteLine("Enabled: " + qusu.Enabled);
            try
            {
                // With no arguments Host is "localhost" and UserName is the login name; one
                // argument sets only Host.
                qusu.Host = args.Length > 0 ? args[0] : "localhost";
                qusu.UserName = args.Length > 1 ? args[1] : Environment.UserName;
                Console.WriteLine("SetupQUSU: " + qusu.SetupQUSU());
                Console.WriteLine("Start: " + qusu.Start());
                Console.WriteLine("DoQUSU: " + qusu.DoQUSU());
                qusu.Finish();
                Console.WriteLine("Finish");
                return 0;
            }
            catch (AxHost.InvalidActiveXStateException e)
            {
                Console.WriteLine("The control is not created: " + e);
                return 1;
            }
        }
    }
}
