using LineNet;
using Xunit;

namespace LineNet.Tests
{
    public class XingoTests
    {
        [Fact]
        public void FrameRoundTripKeepsIdLengthAndBody()
        {
            var req = Xingo.MakeReq(ApiId.LOGIN, new LoginReq { Username = "DM-FM-30-u", Password = "p" });
            var res = Xingo.GetRes<LoginReq>(req);
            Assert.Equal(ApiId.LOGIN, Xingo.GetMsgId(req));
            Assert.Equal(ApiId.LOGIN, res.MsgId);
            Assert.Equal(req.Length - 8, res.Len);
            Assert.Equal("DM-FM-30-u", res.Msg.Username);
            Assert.Equal("p", res.Msg.Password);
        }
    }
}
