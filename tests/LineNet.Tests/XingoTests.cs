/*
 * Tests for the Xingo framing in LineNet. A request built by MakeReq parses back with the same
 * message id and body, and its Len is the frame length less the 8 header bytes. A second test
 * sends two field pushes with a reply between them in a single socket write. DeviceApi.UploadLog
 * must receive the reply, while the FieldDataMsg listeners receive both pushes in the order they
 * were sent.
 */
using LineNet;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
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
            // Len counts the body only, so it is the frame length minus the 8 header bytes.
            Assert.Equal(req.Length - 8, res.Len);
            Assert.Equal("DM-FM-30-u", res.Msg.Username);
            Assert.Equal("p", res.Msg.Password);
        }

        [Fact]
        public void PushesReadWithAReplyReachTheListenersAndTheReplyItsCaller()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            using (var client = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp))
            {
                client.Connect((IPEndPoint)listener.LocalEndpoint);
                using (var server = listener.AcceptSocket())
                {
                    var got = new List<FieldData>();
                    // The handler is kept in a variable so the same delegate can be removed from
                    // the static event afterwards.
                    System.Action<Xingo.Data<FieldData>> add = m => got.Add(m.Msg);
                    DeviceMsg.FieldDataMsg += add;
                    try
                    {
                        // a push, the reply and a second push in one read
                        server.Send(Xingo.MakeReq(MsgId.LINE3_FIELD, new FieldData { BranchNo = 1, No = 2 })
                            .Concat(Xingo.MakeReq(ApiId.LINE2_LOG, new Res { Code = 0 }))
                            .Concat(Xingo.MakeReq(MsgId.LINE3_FIELD, new FieldData { BranchNo = 3, No = 4 })).ToArray());
                        // UploadLog returns true only once the reply, which has Code 0, reaches
                        // it, even with pushes on either side of it.
                        Assert.True(DeviceApi.UploadLog(client, "log"));
                        Assert.Equal(new[] { "1.2", "3.4" }, got.Select(f => f.BranchNo + "." + f.No));
                    }
                    finally
                    {
                        // FieldDataMsg is static, so the handler is removed even when an assertion
                        // fails.
                        DeviceMsg.FieldDataMsg -= add;
                        listener.Stop();
                    }
                }
            }
        }
    }
}
