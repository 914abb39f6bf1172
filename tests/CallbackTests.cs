/*
 * Drives the pay and video callbacks with result strings and checks the game's funds afterwards.
 * xUnit creates a new CallbackTests for each test, so every test gets fresh components, Awake
 * repoints Adunion4Unity.Instance at this test's game, and funds start at 0.
 */
using UnityEngine;
using Xunit;
public class CallbackTests
{
    readonly Adunion4Unity game = new GameObject().AddComponent<Adunion4Unity>();
    readonly AdPayCallback pay = new GameObject().AddComponent<AdPayCallback>();
    readonly AdVedioCallBack video = new GameObject().AddComponent<AdVedioCallBack>();

    [Theory]
    [InlineData("0", 50000)]
    [InlineData("1", 100000)]
    [InlineData("2", 500000)]
    [InlineData("3", 1000000)]
    public void PaidResultCreditsItsPackOnce(string payId, int pack)
    {
        pay.SetCallback();
        pay.handleResult("1," + payId + ",paid");
        // The repeated paid result must not credit a second pack.
        pay.handleResult("1," + payId + ",paid");
        Assert.Equal(pack, game.funds);
    }

    [Fact]
    public void WatchedVideoCreditsOnce()
    {
        video.SetCallback();
        video.handleResult("1");
        video.handleResult("1");
        Assert.Equal(5000, game.funds);
    }

    [Fact]
    public void OtherResultsCreditNothing()
    {
        // Results arriving before SetCallback must credit nothing, as must unpaid, empty and "0"
        // results after it.
        pay.handleResult("1,0,paid");
        video.handleResult("1");
        pay.SetCallback();
        pay.handleResult("0,0,unpaid");
        pay.handleResult("");
        video.SetCallback();
        video.handleResult("0");
        video.handleResult("");
        Assert.Equal(0, game.funds);
    }
}
