using System;

namespace LLJoyGUI
{
    /// <summary>
    /// BitSet ビット演算ユーティリティ
    /// </summary>
    class BitSet
    {
        /// <summary>
        /// maskBits_[n] has the low n bits set, for n from 0 to 32. A bits value outside that range
        /// throws IndexOutOfRangeException.
        /// </summary>
        static readonly uint[] maskBits_ = new uint[]{
            0x00000000, 0x00000001, 0x00000003, 0x00000007,
            0x0000000f, 0x0000001f, 0x0000003f, 0x0000007f,
            0x000000ff, 0x000001ff, 0x000003ff, 0x000007ff,
            0x00000fff, 0x00001fff, 0x00003fff, 0x00007fff,
            0x0000ffff, 0x0001ffff, 0x0003ffff, 0x0007ffff,
            0x000fffff, 0x001fffff, 0x003fffff, 0x007fffff,
            0x00ffffff, 0x01ffffff, 0x03ffffff, 0x07ffffff,
            0x0fffffff, 0x1fffffff, 0x3fffffff, 0x7fffffff,
            0xffffffff
        };

        /// <summary>
        /// ビットフィールド取得
        /// </summary>
        /// <param name="data"></param>
        /// <param name="bits"></param>
        /// <param name="from"></param>
        /// <returns></returns>
        public static uint GetBits(uint data, Int64 bits, int from)
        {
            // Example: GetBits(0xABCD, 4, 8) gives 0xB.
            return (data >> from) & maskBits_[bits];
        }

        /// <summary>
        /// ビットフィールド設定
        /// </summary>
        /// <param name="data"></param>
        /// <param name="set"></param>
        /// <param name="bits"></param>
        /// <param name="from"></param>
        /// <returns></returns>
        public static uint SetBits(uint data, uint set, Int64 bits, int from)
        {
            // Clears the field, then stores set truncated to bits bits. Example: SetBits(0xABCD,
            // 0x5, 4, 8) gives 0xA5CD.
            return (data & (0xffffffff - (maskBits_[bits] << from))) | ((set & maskBits_[bits]) << from);
        }

        /// <summary>
        /// ビットフィールド取得シフト
        /// </summary>
        /// <param name="data"></param>
        /// <param name="bits"></param>
        /// <param name="from"></param>
        /// <param name="afterShift"></param>
        /// <returns></returns>
        public static uint GetBitsShift(uint data, Int64 bits, int from, int afterShift)
        {
            return GetBits(data, bits, from) << afterShift;
        }

        /// <summary>
        /// ビットフィールド設定シフト
        /// </summary>
        /// <param name="data"></param>
        /// <param name="set"></param>
        /// <param name="bits"></param>
        /// <param name="from"></param>
        /// <param name="beforeShift"></param>
        /// <returns></returns>
        public static uint SetBitsShift(uint data, uint set, Int64 bits, int from, int beforeShift)
        {
            // The low beforeShift bits of set are dropped before storing.
            return SetBits(data, set >> beforeShift, bits, from);
        }

        /// <summary>
        /// 符号付き整数値に変換
        /// </summary>
        /// <param name="data"></param>
        /// <param name="bits"></param>
        /// <returns></returns>
        public static Int64 FromCmpNum(uint data, int bits)
        {
            // Reads data as a two's complement number bits wide, where bits is 1 to 32. Examples:
            // (0xFF, 8) gives -1 and (0x80, 8) gives -128.
            uint msb = (uint)1 << (bits - 1);		//	最上位ビット
            if ((data & msb) != 0)
            {	//	最上位bitが1なら
                return (Int64)(-((((data ^ 0xFFFFFFFF) & maskBits_[bits]) + 1)));
            }
            return data & maskBits_[bits];
        }

        /// <summary>
        /// セット符号付き整数値
        /// </summary>
        /// <param name="data"></param>
        /// <param name="bits"></param>
        /// <returns></returns>
        public static uint ToCmpNum(Int64 data, int bits)
        {
            if (data < 0) {
                // Examples: (-1, 8) gives 0xFF and (-128, 8) gives 0x80. Values that do not fit
                // wrap to the width, so (200, 8) gives 0xC8, which reads back as -56.
                return ((uint)(-data - 1) ^ 0xFFFFFFFF) & maskBits_[bits];
            }
            return (uint)data & maskBits_[bits];
        }

        /// <summary>
        /// 1のビット数を求める
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static int BitCount(uint data)
        {
            // Counts bits in pairs, then nibbles, then bytes, and adds the byte counts. The result
            // is at most 32, so 6 bits (0x3f) hold it. Example: 0xF0F0 gives 8.
            uint work = data;
            work -= ((work >> 1) & 0x55555555);
            work = ((work & 0x33333333) + ((work >> 2) & 0x33333333));
            work = (((work + (work >> 4)) & 0x0f0f0f0f));
            work += (work >> 8);
            work += (work >> 16);
            return (int)work & 0x3f;
        }

        /// <summary>
        /// ビット値チェック用
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="val1"></param>
        /// <param name="val2"></param>
        /// <returns></returns>
        public static bool IsBitSet<T>(T val1, T val2) where T : struct
        {
            // T must box to int or to an enum whose underlying type is int. Any other type throws
            // InvalidCastException.
            Int32 a = (Int32)(object)val1;
            Int32 b = (Int32)(object)val2;

            return (a & b) != 0;
        }
    }
}
