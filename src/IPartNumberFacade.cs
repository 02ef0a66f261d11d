namespace JaldeMex.Automation.SoMachineBasic.Registration.SeRegistrationService
{
    /// <summary>
    /// Gives access to the part number decorator.
    /// </summary>
    public interface IPartNumberFacade
    {
        IPartNumberDecorator Decorator { get;}
    }
}
