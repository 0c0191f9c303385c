/*
 * Checks the named time ranges from 时间段.FromString against a fixed moment, along with the 全部 and
 * unknown-name cases.
 */
using System;
using Xunit;

public class 时间段测试 {
    /// <summary>
    /// Fixing Now keeps the expected bounds independent of the clock.
    /// </summary>
    static readonly DateTime Now = new DateTime(2026, 12, 10, 15, 30, 0);

    [Theory]
    [InlineData("今天", 0, "2026-12-10", "2026-12-11")]
    [InlineData("昨天", 0, "2026-12-09", "2026-12-10")]
    [InlineData("近日", 0, "2026-12-09 15:30", "2026-12-10 15:30")]
    [InlineData("本周", 0, "2026-12-07", "2026-12-14")]
    [InlineData("近一周", 0, "2026-12-04", "2026-12-11")]
    [InlineData("本月", -1, "2026-11-01", "2026-12-01")]
    [InlineData("本季", 0, "2026-10-01", "2027-01-01")]
    [InlineData("本年", 0, "2026-01-01", "2027-01-01")]
    public void 按名称求时间段(string 名称, int 第几, string Min, string Max) {
        var 段 = 时间段.FromString(Now, 名称, 第几);
        Assert.Equal(DateTime.Parse(Min), 段.Min);
        Assert.Equal(DateTime.Parse(Max), 段.Max);
        Assert.False(段.IsAll);
    }

    [Fact]
    public void 全部与未知名称() {
        Assert.True(时间段.FromString(Now, "全部", 0).IsAll);
        // For 明天, FromString returns null rather than a range.
        Assert.Null(时间段.FromString(Now, "明天", 0));
    }
}
