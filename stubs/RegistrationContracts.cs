// Stand-in for the registration framework's contracts: only the members that src/ implements.
using System;

namespace JaldeMex.CustomerSoftware.IdqsFoundations.CS.Registration
{
    /// <summary>
    /// How a registration expires.
    /// </summary>
    public enum ModeEnumeration
    {
        Never
    }

    /// <summary>
    /// Separate registration service; the adapter has none.
    /// </summary>
    public interface IRegistrationService
    {
    }

    /// <summary>
    /// Registration state of an application.
    /// </summary>
    public interface IActivationState
    {
        string LicenseKey { get; }
        ModeEnumeration RegistrationMode { get; }
        DateTime MaximumDate { get; }
        int MaximumLaunch { get; }
        int RemainingCount { get; }
    }

    /// <summary>
    /// Activation of an application, created by the host for its application id.
    /// </summary>
    public interface IActivationService
    {
        string ApplicationId { get; }
        IActivationState State { get; }
        IRegistrationService RegistrationService { get; }
        bool Activate(string activationCode);
        void IncrementLaunchCount();
        void ExtendKeyValidity();
        void SendValidationInformation(bool validate, string key);
        void MigrateLicenseKey(string oldApplicationId);
        void Reinitialize();
        event EventHandler<EventArgs> ActivationSucceeded;
        void RaiseActivationSucceeded();
    }
}
