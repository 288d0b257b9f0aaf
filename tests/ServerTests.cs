/*
 * Checks that every connected client receives each deployed key as its own line, and that NUMLOCK
 * never reaches them, since FN1 comes first.
 */
using Magic_Keys_v3;

public class ServerTests
{
    [Fact]
    public void EveryClientReceivesEachCommandAsALineButNotNumlock()
    {
        using Form1 form = Keys.StartForm1();
        using StreamReader first = Keys.Connect(), second = Keys.Connect();

        MTConnector.Instance.deployKey("NUMLOCK");
        MTConnector.Instance.deployKey("FN1");
        MTConnector.Instance.deployKey("ENT");

        foreach (StreamReader client in new[] { first, second })
        {
            Assert.Equal("FN1", client.ReadLine());
            Assert.Equal("ENT", client.ReadLine());
        }
    }
}
