/*
 * Checks that both recycle confirm values read back as written.
 */
using Prinotix.SplineFlow.WinApi;
using Xunit;

public class Shell32Tests
{
    [Fact]
    public void SetRecycleConfirmIsReadBack()
    {
        Shell32.SetRecycleConfirm(false);
        Assert.False(Shell32.GetRecycleConfirm());
        // Setting both values in turn makes the result independent of the starting state.
        Shell32.SetRecycleConfirm(true);
        Assert.True(Shell32.GetRecycleConfirm());
    }
}
