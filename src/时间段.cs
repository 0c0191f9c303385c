/*
 * Turns a named period plus an offset into a half-open range from Min (inclusive) to Max
 * (exclusive), measured from a given moment. FromString parses the name and delegates to
 * From时间段枚举, which computes the bounds for each period kind; 第几 shifts the range by whole periods,
 * and negative values go back.
 */
using System;

/// <summary>
/// 采用以下定义最小和最大的好处有
/// 1）方便计算时间段间隔
/// 2）利于做为 > and < 的查询操作但不包含最后的时间，如示时间精度有区分能力
/// </summary>
public class 时间段 {
    /// <summary>
    /// 时间段的開始(&lt;=)
    /// </summary>
    public DateTime Min;
    /// <summary>
    /// 时间段的結束(&lt;)
    /// </summary>
    public DateTime Max;
    public enum 时间段枚举 { 全部, 今天, 昨天, 近日, 本周, 近一周, 本月, 本季, 本年 };
    /// <summary>
    /// True only for the 全部 range, which spans DateTime.MinValue to MaxValue.
    /// </summary>
    public bool IsAll { get { return this.Min == DateTime.MinValue && this.Max == DateTime.MaxValue; } }
    public static 时间段 FromString(DateTime Now, string 时间段名称, int 第几) {
        时间段.时间段枚举 时间段;
        // An unknown name yields null rather than an exception; TryParse also accepts numeric
        // strings.
        if (!Enum.TryParse<时间段.时间段枚举>(时间段名称, out 时间段)) return null;
        return From时间段枚举(Now, 时间段, 第几);
    }
    public static 时间段 From时间段枚举(DateTime Now, 时间段.时间段枚举 时间段, int 第几) {
        var 结果 = new 时间段();
        if (时间段 == 时间段枚举.全部) {
            结果.Min = DateTime.MinValue;
            结果.Max = DateTime.MaxValue;
        } else {
            // Drops the time of day so that day-based periods start at midnight.
            var Today = Now.Date;
            switch (时间段) {
                case 时间段枚举.今天:
                    结果.Min = Today.AddDays(第几);
                    结果.Max = 结果.Min.AddDays(1);
                    break;
                case 时间段枚举.昨天:
                    结果.Min = Today.AddDays(第几 - 1);
                    结果.Max = 结果.Min.AddDays(1);
                    break;
                case 时间段枚举.近日:
                    // Uses Now rather than Today, so the 24-hour window keeps the time of day;
                    // with 第几 = 0 it ends exactly at Now.
                    结果.Min = Now.AddDays(第几 - 1);
                    结果.Max = 结果.Min.AddDays(1);
                    break;
                case 时间段枚举.本周:
                    // Converts DayOfWeek (Sunday is 0) into days since Monday: Sunday gives
                    // (0+6)%7 = 6 and Wednesday gives 2, so weeks start on Monday.
                    var 周一 = Today.AddDays(-(((int)Today.DayOfWeek + 6) % 7));
                    结果.Min = 周一.AddDays(第几 * 7);
                    结果.Max = 结果.Min.AddDays(7);
                    break;
                case 时间段枚举.近一周:
                    // With 第几 = 0 this gives a 7-day window running from six days before today to
                    // tomorrow's midnight.
                    结果.Min = Today.AddDays(第几 * 7 - 6);
                    结果.Max = 结果.Min.AddDays(7);
                    break;
                case 时间段枚举.本月:
                case 时间段枚举.本季:
                case 时间段枚举.本年:
                    // Gives the first of the month; for example, the 15th minus 14 days.
                    var 月初 = Today.AddDays(1 - Today.Day);
                    if (时间段 == 时间段枚举.本月) {
                        结果.Min = 月初.AddMonths(第几);
                        结果.Max = 结果.Min.AddMonths(1);
                    } else if (时间段 == 时间段枚举.本季) {
                        // Moves back to the quarter's first month: month 5 gives (5-1)%3 = 1,
                        // which lands on April.
                        var 季初 = 月初.AddMonths(-((Today.Month - 1) % 3));
                        结果.Min = 季初.AddMonths(第几 * 3);
                        结果.Max = 结果.Min.AddMonths(3);
                    } else if (时间段 == 时间段枚举.本年) {
                        var 年初 = 月初.AddMonths(1 - 月初.Month);
                        结果.Min = 年初.AddYears(第几);
                        结果.Max = 结果.Min.AddYears(1);
                    }
                    break;
                // Reached only for values outside the enum, and then both bounds keep the default
                // DateTime.
                default: break;
            };
        }
        return 结果;
    }
}
