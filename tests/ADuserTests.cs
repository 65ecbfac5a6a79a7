using Xunit;

namespace Tests
{
    /// <summary>
    /// Runs against the directory stand-in that stubs/ad/start.sh starts.
    /// </summary>
    public class ADuserTests
    {
        [Fact]
        public void getUserInfoはアカウントの表示名を返し無いアカウントやフィルタ文字は一致しない()
        {
            string value;
            Assert.Equal(0, ADuser.getUserInfo("yamada", "displayName", out value));
            Assert.Equal("山田 花子", value);
            Assert.Equal(-1, ADuser.getUserInfo("nobody", "displayName", out value));
            Assert.Null(value);
            // Unescaped, "*" would match every account.
            Assert.Equal(-1, ADuser.getUserInfo("*", "displayName", out value));
            // An account without the property: -2 on .NET, -3 under Mono.
            Assert.NotEqual(0, ADuser.getUserInfo("suzuki", "displayName", out value));
            Assert.Null(value);
        }
    }
}
