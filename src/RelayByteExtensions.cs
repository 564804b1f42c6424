using System;
using System.Linq;

namespace Innovative.ProXr
{
    /// <summary>
    /// Helper methods for working with arrays of relay bytes
    /// </summary>
    public static class RelayByteExtensions
    {
        /// <summary>
        /// Allows you to create a range of values when passed in an array
        /// </summary>
        /// <param name="target"></param>
        /// <param name="low"></param>
        /// <param name="high"></param>
        /// <returns>an array holding the range of values</returns>
        public static RelayByte[] CreateRange(this RelayByte[] target, byte low, byte high)
        {
            // The array holds high - low + 1 slots, low to high included; for low 1, high 4 the
            // result is {1, 2, 3, 4}.
            RelayByte[] values = new RelayByte[(high - low) + 1];

            int count = 0;
            // If low is greater than high the length goes negative and the allocation throws
            // before this loop runs. The counter is an int, so a high of 255 ends the loop.
            for (int i = low; i <= high; i++)
            {
                values[count] = i;
                count++;
            }

            return values;
        }

        /// <summary>
        /// Allows you to create a range of values when passed in an array
        /// </summary>
        /// <param name="target"></param>
        /// <param name="totalCount"></param>
        /// <param name="low"></param>
        /// <param name="high"></param>
        /// <returns>a jagged array holding the range of values for each entry</returns>
        public static RelayByte[][] CreateRange(this RelayByte[][] target, int totalCount, byte low, byte high)
        {
            // The outer array has one row for each of totalCount.
            RelayByte[][] values = new RelayByte[totalCount][];

            for (int x = 0; x < totalCount; x++)
            {
                // Each row is built by the single-array overload.
                values[x] = new RelayByte[0].CreateRange(low, high);
            }

            return values;
        }

        /// <summary>
        /// Adds a value to the array
        /// </summary>
        /// <param name="target"></param>
        /// <param name="source"></param>
        /// <returns></returns>
        public static RelayByte[] AppendByte(this RelayByte[] target, RelayByte source)
        {
            // A new array is returned each call, so appending in a loop copies the whole array
            // every time; the caller's array is left unchanged.
            RelayByte[] values = new RelayByte[target.Length + 1];
            target.CopyTo(values, 0);

            values[values.Length - 1] = source;

            return values;
        }

        /// <summary>
        /// Combines two arrays of bytes
        /// </summary>
        /// <param name="target"></param>
        /// <param name="source"></param>
        /// <returns></returns>
        public static RelayByte[] AppendBytes(this RelayByte[] target, RelayByte[] source)
        {
            // Neither input is modified; target comes first, then source.
            RelayByte[] values = new RelayByte[target.Length + source.Length];
            Array.Copy(target, values, target.Length);
            Array.Copy(source, 0, values, target.Length, source.Length);
            return values;
        }

        /// <summary>
        /// Converts the values in the RelayByte array to their respective byte values.
        /// </summary>
        /// <param name="bytes">Collection of relay byte values</param>
        /// <returns></returns>
        public static byte[] ToByteArray(this RelayByte[] bytes)
        {
            // filters out the nulls and selects the actual value
            var converted = from value in bytes
                            where value != null
                            select value.Value;

            return converted.ToArray();
        }
    }
}
