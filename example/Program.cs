/*
 * Prints FromString ranges for sample names at the current time, then prints the numbers returned
 * when creating three typed objects.
 */
using System;

foreach (var (名称, 第几) in new[] { ("今天", 0), ("本周", 0), ("本月", 0), ("本月", -1), ("本年", 0), ("全部", 0), ("明天", 0) }) {
    var 段 = 时间段.FromString(DateTime.Now, 名称, 第几);
    Console.WriteLine(名称 + " " + 第几 + ": " + (段 == null ? "null" : 段.Min + " - " + 段.Max));
}

var 数据 = new 持久数据();
for (uint 类型号 = 1; 类型号 <= 3; 类型号++) {
    Console.WriteLine("对象 " + 数据.创建对象(类型号) + ", 类型 " + 类型号);
}
