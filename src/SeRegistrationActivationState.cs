using System;
using JaldeMex.Automation.SoMachineBasic.Registration.LmBrick;
using System.Threading;
using JaldeMex.CustomerSoftware.IdqsFoundations.CS.Registration;

namespace JaldeMex.Automation.SoMachineBasic.Registration.SeRegistrationService
{
    /// <summary>
    /// Fixed policy: never expires, unlimited launches; key and part number come from the licensing
    /// component on every read.
    /// </summary>
    public class SeRegistrationActivationState : IActivationState, IDisposable, IPartNumberDecorator, IPartNumberFacade
    {
        #region Fields
        private readonly Mutex _mutex = new Mutex(false, "SMBRegistrationMUTEXName");
        #endregion

        #region Properties
        public string LicenseKey
        {
            get
            {
                // Without activation the key is empty, and feature info is not queried.
                if (RegistrationBrickManager.IsActivated)
                    return RegistrationBrickManager.GetFeatureInfo().ActivationId;
                return string.Empty;
            }
        }

        public ModeEnumeration RegistrationMode
        {
            get { return GetExpirationPolicy(); }
        }

        public DateTime MaximumDate
        {
            get { return GetMaximumDate(); }
        }

        public int MaximumLaunch
        {
            get { return GetMaximumLaunch(); }
        }

        public int RemainingCount
        {
            get { return GetRemainingCount(); }
        }
        #endregion

        #region Conception methods
        private ModeEnumeration GetExpirationPolicy()
        {
            return ModeEnumeration.Never;
        }

        private DateTime GetMaximumDate()
        {
            // Moves forward each day, e.g. it is always tomorrow, so the date never passes while
            // the mode is Never.
            return DateTime.Today.AddDays(1);
        }

        private int GetMaximumLaunch()
        {
            // Uses int.MaxValue to mean unlimited; callers must not add to it, or it overflows.
            return int.MaxValue;
        }

        private int GetRemainingCount()
        {
            return int.MaxValue;
        }

        private string GetPartNumber()
        {
            // Reads feature info on every call without checking activation, unlike LicenseKey.
            return RegistrationBrickManager.GetFeatureInfo().PartNumber;
        }
        #endregion

        public void Dispose()
        {
            _mutex.Dispose();
        }

        public string PartNumber
        {
            get { return GetPartNumber(); }
        }

        public IPartNumberDecorator Decorator
        {
            // Returns itself, so the state acts as both facade and decorator.
            get { return this; }
        }
    }
}
