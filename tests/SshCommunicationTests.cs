using System.Collections.Generic;
using NrGwCommon;
using Xunit;

namespace NrGw.Tests
{
    public class SshCommunicationTests
    {
        [Fact]
        public void InitialLogin_ChangesFactoryPasswordAndAdminName()
        {
            using (new GatewayStub("127.0.0.11"))
            {
                var command = new Command();
                Assert.Equal(SshReturnCode.SUCCESS, command.InitialLogin("127.0.0.11", GatewayStub.Port, "admin", "Admin1234", "kit01", "Kitting#1"));
                command.Logout();
                // the factory account is gone; the new one logs in
                Assert.Equal(SshReturnCode.LOGIN_ERROR, command.Login("127.0.0.11", GatewayStub.Port, "admin", "Admin1234"));
                Assert.Equal(SshReturnCode.SUCCESS, command.Login("127.0.0.11", GatewayStub.Port, "kit01", "Kitting#1"));
                command.Logout();
            }
        }

        [Fact]
        public void Session_PromptTimeoutAndLogoutCodes()
        {
            using (new GatewayStub("127.0.0.12", "--admin-password", "Kitting#1"))
            {
                var command = new Command();
                Assert.Equal(SshReturnCode.LOGIN_ERROR, command.Login("127.0.0.12", GatewayStub.Port, "admin", "Wrong#123"));
                Assert.Equal(SshReturnCode.SUCCESS, command.Login("127.0.0.12", GatewayStub.Port, "admin", "Kitting#1"));
                // ping succeeds only when the target answered
                Assert.True(command.Ping("127.0.0.12", 2));
                Assert.False(command.Ping("127.0.0.250", 2));
                var lines = new List<string>();
                // the prompt comes back where a password request was awaited
                Assert.Equal(SshReturnCode.RECV_PROMPT, command.CommandProc("rat 4G", ref lines, "", "Enter password: "));
                // a password request that is not the awaited text never ends in the prompt
                Assert.Equal(SshReturnCode.OUTPUT_TIMEOUT, command.CommandProc("adminpassword admin", ref lines, "", "Enter password: ", 1));
                command.Logout();
                Assert.Equal(SshReturnCode.LOGOUT, command.CommandProc("rat 4G", ref lines));
                Assert.False(command.isConnected());
            }
        }
    }
}
