/*
 * Checks that created objects are numbered 1, 2 in order and keep the type each was created with.
 */
using System.Reflection;
using Xunit;

public class 持久数据测试 {
    [Fact]
    public void 创建对象并记下类型() {
        var 数据 = new 持久数据();
        // 取对象类型 is non-public, so the test looks it up by reflection as an instance method.
        var 取对象类型 = typeof(持久数据).GetMethod("取对象类型", BindingFlags.NonPublic | BindingFlags.Instance);
        Assert.Equal(1u, 数据.创建对象(7));
        Assert.Equal(2u, 数据.创建对象(9));
        Assert.Equal(7u, 取对象类型.Invoke(数据, new object[] { 1u }));
        Assert.Equal(9u, 取对象类型.Invoke(数据, new object[] { 2u }));
    }
}
