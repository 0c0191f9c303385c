using System;

foreach (var 名称 in new[] { "今天", "本周", "本月", "本年", "全部", "明天" }) {
    var 段 = 时间段.FromString(DateTime.Now, 名称, 0);
    Console.WriteLine(名称 + ": " + (段 == null ? "null" : 段.Min + " - " + 段.Max));
}
var 上月 = 时间段.FromString(DateTime.Now, "本月", -1);
Console.WriteLine("上月: " + 上月.Min + " - " + 上月.Max);

var 数据 = new 持久数据();
for (uint 类型号 = 1; 类型号 <= 3; 类型号++) {
    Console.WriteLine("对象 " + 数据.创建对象(类型号) + ", 类型 " + 类型号);
}
