// Stand-in for the licensing component. It holds no licence and nothing can give it one:
// the licence check always refuses, and nothing is ever activated.
using System;
using System.ComponentModel;

namespace JaldeMex.Automation.SoMachineBasic.Registration.LmBrick
{
    /// <summary>
    /// Information on the licensed feature.
    /// </summary>
    public class FeatureInfo
    {
        public string ActivationId { get; }
        public string PartNumber { get; }
    }

    /// <summary>
    /// Entry point of the licensing component.
    /// </summary>
    public class RegistrationBrickManager : IDisposable
    {
        private static readonly RegistrationBrickManager _instance = new RegistrationBrickManager();

        public static RegistrationBrickManager Instance
        {
            get { return _instance; }
        }

        public static bool IsActivated
        {
            get { return false; }
        }

        public static void CheckLicense()
        {
            throw new LicenseException(typeof(RegistrationBrickManager), null, "No licence is installed.");
        }

        public static FeatureInfo GetFeatureInfo()
        {
            throw new LicenseException(typeof(RegistrationBrickManager), null, "No licence is installed, so there is no licensed feature.");
        }

        public void Dispose()
        {
        }
    }
}
