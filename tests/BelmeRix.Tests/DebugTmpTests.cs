using Xunit;
namespace BelmeRix.Tests
{
    public class DebugTmpTests : ScreenTest
    {
        [Fact]
        public void Dbg()
        {
            string id = Unique();
            string rec = Scalar("insert into SS_ReceiveResponse (MsgID, MsgType, ResponseMsg, IsXml) values ('" + id + "', 'NEWRX', '<Message xmlns=\"http://www.surescripts.com/messaging\"><Header><MessageID>" + id + "</MessageID></Header><Body><NewRx><Patient><LastName>X</LastName></Patient></NewRx></Body></Message>', 1); select scope_identity()");
            var rc = new BelmeRix.SureScript.ReceiveMsgDetailXML();
            try { rc.GenerateExtractMessage(rec, false, false, true, 2, true, false); }
            catch (System.Exception ex) { Assert.Equal("", ex.ToString()); }
            Assert.Equal(id, rc.MsgID);
        }
    }
}
