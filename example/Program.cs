using System;
using System.ComponentModel;
using JaldeMex.Automation.SoMachineBasic.Registration.SeRegistrationService;

namespace Example
{
    /// <summary>
    /// Does the host's part: creates the adapter for the application id given on the command
    /// line, prints its state and part number, and disposes it.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            try
            {
                using (var service = new SeRegistrationActivationService(args[0]))
                {
                    var state = service.State;
                    Console.WriteLine("Mode: " + state.RegistrationMode);
                    Console.WriteLine("Maximum date: " + state.MaximumDate.ToShortDateString());
                    Console.WriteLine("Maximum launch: " + state.MaximumLaunch);
                    Console.WriteLine("License key: " + state.LicenseKey);
                    Console.WriteLine("Part number: " + service.Decorator.PartNumber);
                }
            }
            catch (LicenseException e)
            {
                Console.WriteLine(e.Message);
            }
        }
    }
}
