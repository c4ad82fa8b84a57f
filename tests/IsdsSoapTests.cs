using System;
using System.Configuration;
using System.IO;
using ISDS;
using ISDSLibrary;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The stand-in server (stubs/IsdsServer) with its data.xml, listening at the address the tests' App.config gives
    /// the client (ISDSServiceAddress). The setting can't change at run time, so all tests that talk to it share it.
    /// </summary>
    public class IsdsServerFixture : IDisposable
    {
        public readonly IsdsServer.Server Server;

        public IsdsServerFixture()
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            // Read the way ISDSBox reads it: AppSettings is empty in a test domain once web-service proxies exist.
            string address = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).AppSettings.Settings["ISDSServiceAddress"].Value;
            Server = new IsdsServer.Server(IsdsServer.ServerState.Load(Path.Combine(folder, "data.xml")), Path.Combine(folder, "version.xml"));
            Server.Start(address.TrimEnd('/') + "/");
        }

        public void Dispose()
        {
            Server.Stop();
        }
    }

    [CollectionDefinition("IsdsServer")]
    public class IsdsServerCollection : ICollectionFixture<IsdsServerFixture> { }

    /// <summary>
    /// The rules of ISDSBox's wrappers around the ISDS web services: how refusals and ISDS status codes reach callers.
    /// </summary>
    [Collection("IsdsServer")]
    public class IsdsSoapTests
    {
        [Fact]
        public void RefusedLoginIsUnauthorized()
        {
            DataBox box = new DataBox(PortalType.Real, "alfa01", "spatne-heslo", true);
            string refNumber;

            DataBoxException e = Assert.Throws<DataBoxException>(() => box.GetOwnerInfoFromLogin(out refNumber, null));

            Assert.Equal(DataBoxException.ExceptionType.Unauthorized, e.Error);
        }

        [Fact]
        public void IsdsStatusIsThrownWithItsCode()
        {
            // alfa02 is an entrusted user without the right to administer the box.
            DataBox box = new DataBox(PortalType.Real, "alfa02", "AlfaHeslo2", true);
            string refNumber;

            StatusCodeException e = Assert.Throws<StatusCodeException>(() => box.GetDataBoxUsers2("abc2def", out refNumber));

            Assert.Equal(1004, e.StatusCode);
        }

        [Fact]
        public void RefusedOpenAddressingGivesTheReason()
        {
            DataBox box = new DataBox(PortalType.Real, "alfa02", "AlfaHeslo2", true);
            string structuredInfo = null;

            Assert.False(box.SetOpenAddressing(ref structuredInfo));
            Assert.Contains("abc2def", structuredInfo);
        }

        [Fact]
        public void MissingPasswordIsAskedForAndRefusalAborts()
        {
            DataBox box = new DataBox(PortalType.Real, "alfa01", null, false);
            string answer = null;
            box.PasswordRequiringEvent += (sender, e) =>
            {
                if (answer == null) e.Canceled = true;
                else sender.Password = answer;
            };
            string refNumber;

            Assert.Equal(DataBoxException.ExceptionType.Abort, Assert.Throws<DataBoxException>(() => box.GetOwnerInfoFromLogin(out refNumber, null)).Error);
            answer = "AlfaHeslo1";
            Assert.Equal("abc2def", box.GetOwnerInfoFromLogin(out refNumber, null).dbID);
        }
    }
}
