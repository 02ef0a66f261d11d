using System;
using JaldeMex.CustomerSoftware.IdqsFoundations.CS.Registration;
using JaldeMex.Automation.SoMachineBasic.Registration.LmBrick;
using System.Threading;

namespace JaldeMex.Automation.SoMachineBasic.Registration.SeRegistrationService
{
    /// <summary>
    /// Adapter exposing the licensing component's state through the registration framework;
    /// activation and key management throw NotImplementedException.
    /// </summary>
    public class SeRegistrationActivationService : IActivationService, IDisposable, IPartNumberFacade
    {
        #region Fields
        private readonly string _applicationId;
        private readonly SeRegistrationActivationState _state;
        /// <summary>
        /// Named system mutex shared by name with the state object; Dispose releases this handle,
        /// and the mutex is never acquired here.
        /// </summary>
        private readonly Mutex _mutex = new Mutex(false, "SMBRegistrationMUTEXName");
        #endregion

        #region Properties
        public string ApplicationId
        {
            get { return _applicationId; }
        }

        public IActivationState State
        {
            get { return _state; }
        }

        public IRegistrationService RegistrationService
        {
            // Null because no separate registration service exists; callers must not dereference
            // it.
            get { return null; }
        }

        #endregion

        public SeRegistrationActivationService(string applicationId)
        {
            // Runs before any field is set, so if the license check throws, no instance is
            // created.
            RegistrationBrickManager.CheckLicense();
            _applicationId = applicationId;
            _state = new SeRegistrationActivationState();
        }

        public bool Activate(string activationCode)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Intentionally empty: the state reports unlimited launches, so there is no count to
        /// track.
        /// </summary>
        public void IncrementLaunchCount()
        {

        }

        public void ExtendKeyValidity()
        {
            throw new NotImplementedException();
        }

        public void SendValidationInformation(bool validate, string key)
        {
            throw new NotImplementedException();
        }

        public void MigrateLicenseKey(string oldApplicationId)
        {
            throw new NotImplementedException();
        }

        public void Reinitialize()
        {
            throw new NotImplementedException();
        }

        public event EventHandler<EventArgs> ActivationSucceeded;
        /// <summary>
        /// Checks for null because raising an event with no subscribers would throw.
        /// </summary>
        public void RaiseActivationSucceeded()
        {
            if (ActivationSucceeded != null)
                ActivationSucceeded(this, EventArgs.Empty);
        }

        public void Dispose()
        {
            // Disposes the shared manager singleton, so later use of the brick from any other
            // object may fail.
            RegistrationBrickManager.Instance.Dispose();
            _mutex.Dispose();
        }

        /// <summary>
        /// Returns the state object, which supplies the part number.
        /// </summary>
        public IPartNumberDecorator Decorator
        {
            get { return _state; }
        }
    }
}
