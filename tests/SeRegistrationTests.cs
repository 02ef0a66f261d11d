using System;
using System.ComponentModel;
using JaldeMex.CustomerSoftware.IdqsFoundations.CS.Registration;
using JaldeMex.Automation.SoMachineBasic.Registration.SeRegistrationService;
using Xunit;

namespace Tests
{
    public class SeRegistrationTests
    {
        [Fact]
        public void CreatingTheServiceIsRefusedByTheLicenceCheck()
        {
            Assert.Throws<LicenseException>(() => new SeRegistrationActivationService("MyApp"));
        }

        [Fact]
        public void StateNeverExpiresAndAllowsUnlimitedLaunches()
        {
            using (var state = new SeRegistrationActivationState())
            {
                Assert.Equal(ModeEnumeration.Never, state.RegistrationMode);
                Assert.Equal(DateTime.Today.AddDays(1), state.MaximumDate);
                Assert.Equal(int.MaxValue, state.MaximumLaunch);
                Assert.Equal(int.MaxValue, state.RemainingCount);
            }
        }

        [Fact]
        public void WithoutActivationKeyIsEmptyButPartNumberIsStillAskedFor()
        {
            using (var state = new SeRegistrationActivationState())
            {
                Assert.Equal(string.Empty, state.LicenseKey);
                IPartNumberFacade facade = state;
                Assert.Throws<LicenseException>(() => facade.Decorator.PartNumber);
            }
        }
    }
}
