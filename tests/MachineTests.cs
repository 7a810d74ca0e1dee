namespace WelraVan.Tests
{
    using System;
    using WelraVan.Stubs;
    using Xunit;

    public class MachineTests
    {
        public MachineTests()
        {
            ComponentRegistration.Register();
        }

        [Fact]
        public void NetworkNamesAddressesAndDrives()
        {
            var network = new xnNetworkClass();
            Assert.Equal("127.0.0.1", network.xnNameToAddress("localhost"));
            Assert.Equal("localhost", network.xnAddressToName("127.0.0.1"));
            Assert.Equal("010.000.000.001", network.xnFormatIp("10.0.0.1"));
            Assert.Equal("192.168.000", network.xnFormatIp("192.168", 3));
            Assert.Equal("10.0.0.1", network.xnSimplifyIp("010.000.000.001"));
            Assert.Equal(10.0 * 256 * 256 * 256 + 1, network.xnFromIpToNumber("10.0.0.1"));

            NetworkComponent.MapDrive("Z:", @"\\server\share");
            string mapped = "z:", unmapped = "Y:";
            Assert.Equal(@"\\server\share", network.xnDriveLetterToUNC(ref mapped));
            Assert.Equal("", network.xnDriveLetterToUNC(ref unmapped));
            Assert.Equal(@"\\server\share\docs\a.txt", network.xnResolvePathToUNC(@"Z:\docs\a.txt"));
            Assert.Equal(@"C:\docs\a.txt", network.xnResolvePathToUNC(@"C:\docs\a.txt"));

            Assert.False(network.xnCheckMACAddress("02:00:5E:10:00:01", ":"));
            Assert.False(network.xnSkipMACAddressValidation());
        }

        [Fact]
        public void RegistryValueReadsBackAndMissingGivesDefault()
        {
            var registry = new xnRegistryClass();
            string key = @"Software\WelraVanTests";
            object value = "text " + Guid.NewGuid(), fallback = "none";
            Assert.True(registry.xnSetRegistryValue(xn_eHkey.HKEY_CURRENT_USER, key, "Name", ref value));
            Assert.Equal(value, registry.xnGetRegistryValue(xn_eHkey.HKEY_CURRENT_USER, key, "Name", ref fallback));
            Assert.Equal("none", registry.xnGetRegistryValue(xn_eHkey.HKEY_CURRENT_USER, key, "Missing", ref fallback));
            Assert.Equal("none", registry.xnGetRegistryValue(xn_eHkey.HKEY_CURRENT_USER, key + @"\Missing", "Name", ref fallback));
        }

        [Fact]
        public void ServiceLifecycleAndRefusedActions()
        {
            var services = new xnServicesClass();
            string name = "welravan-test-" + Guid.NewGuid();
            ServicesComponent.InstallService(name);
            Assert.Equal(xn_eServiceStatus.SERVICE_STOPPED, services.xnServiceStatus(name));
            Assert.False(services.xnSendToService(xn_eServiceActions.SERVICE_CONTROL_PAUSE, name));
            Assert.True(services.xnSendToService(xn_eServiceActions.SERVICE_START, name));
            Assert.Equal(xn_eServiceStatus.SERVICE_RUNNING, services.xnServiceStatus(name));
            Assert.True(services.xnSendToService(xn_eServiceActions.SERVICE_CONTROL_PAUSE, name));
            Assert.Equal(xn_eServiceStatus.SERVICE_PAUSED, services.xnServiceStatus(name));
            Assert.True(services.xnSendToService(xn_eServiceActions.SERVICE_CONTROL_CONTINUE, name));
            Assert.Equal(xn_eServiceStatus.SERVICE_RUNNING, services.xnServiceStatus(name));
            Assert.True(services.xnSendToService(xn_eServiceActions.SERVICE_CONTROL_STOP, name));
            Assert.Equal(xn_eServiceStatus.SERVICE_STOPPED, services.xnServiceStatus(name));

            Assert.False(services.xnSendToService(xn_eServiceActions.SERVICE_START, name, "another-computer"));
            Assert.Equal((xn_eServiceStatus) 0, services.xnServiceStatus(name, "another-computer"));
            Assert.False(services.xnSendToService(xn_eServiceActions.SERVICE_START, "unknown-service"));
            Assert.Equal((xn_eServiceStatus) 0, services.xnServiceStatus("unknown-service"));
        }
    }
}
