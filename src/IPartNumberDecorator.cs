namespace JaldeMex.Automation.SoMachineBasic.Registration.SeRegistrationService
{
    /// <summary>
    /// Exposes a product part number.
    /// </summary>
    public interface IPartNumberDecorator
    {
        string PartNumber { get; }
    }
}
