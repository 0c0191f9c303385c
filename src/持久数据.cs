/*
 * Hands out increasing object numbers and records each object's type number in an in-memory
 * dictionary; 创建对象 is the only public way in, and it uses 存对象类型 to store the pairing.
 */
using System;
using System.Collections.Generic;

public class 持久数据 {
    /// <summary>
    /// Starts at zero, so the first object created gets number 1; being a uint, the increment wraps
    /// to 0 after 4294967295 in an unchecked context.
    /// </summary>
    uint Max对象编号;
    Dictionary<uint, uint> 对象类型 = new Dictionary<uint, uint>();

    public 持久数据() {
        
    }

    public uint 创建对象(uint 类型号) {
        // Incrementing before storing means numbers run 1, 2, 3 and the returned value is the one
        // just stored.
        Max对象编号++;
        存对象类型(Max对象编号, 类型号);
        return Max对象编号;
    }

    void 存对象类型(uint 对象号, uint 类型号) {
        // The indexer overwrites an existing entry instead of throwing on a duplicate key.
        对象类型[对象号] = 类型号;
    }

    uint 取对象类型(uint 对象号) {
        // Throws KeyNotFoundException for a number that was never stored.
        return 对象类型[对象号];
    }

    /// <summary>
    /// 订阅以后对象数据变动
    /// </summary>
    int 订阅(int 订阅者, ulong 号) {
        return 0;
    }

    /// <summary>
    /// 取消订阅
    /// </summary>
    void 取消订阅(int 订阅者, ulong 号) {

    }

    class List {

    }

    class 存取器 {
        int 类型;

        void Put(uint lx, uint key, uint value) {

        }
    }

    public class 对象 {
        public uint 编号;
        public uint 类型号;
    }

    class 一条记录 {
        uint 对象号;
        uint 属性号;
        long 数据号;
    }

    class 类型 {
        uint 基类型号;
        uint 编号;

        class 属性 {
            long 名称号;
            uint 类型号;
        }
    }

    class 数据编号 {
        int 文件起始位置;
        int 文件长度;
        long 编号;

        byte[] 数据;
        int 长度;

        long Get(Byte[] 数据) {
            return 0;
        }

        class 位置索引 {
            int 储存位置;
            int 数据长度;
        }
    }

    enum 基础类型 {
        Bool, Byte, Sbyte, Short, Ushort, Char, Int, Uint, Long, Ulong, Float, Double, Decimal, DateTime, TimeSpan
    }

    enum 数据to类型 {
        类型to基类型,
        对象to类型,
    }
}
