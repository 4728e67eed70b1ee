/*
 * Each method builds a new array one element longer or shorter, copies the elements around the
 * index, and stores it through ref. A null array counts as empty when adding, and other references
 * still see the old array.
 */
using System;

namespace Jpk.Forms.Common
{
    /// <summary>
    /// Dodawanie, wstawianie i usuwanie elementów tablic, tworzące nową tablicę w miejsce starej.
    /// </summary>
    public static class ArrayHelper
    {
        public static void AddItem<T>(ref T[] array, T item)
        {
            InsertItem(ref array, item, array == null ? 0 : array.Length);
        }

        public static void InsertItem<T>(ref T[] array, T item, int index)
        {
            if (array == null)
                array = new T[0];
            var result = new T[array.Length + 1];
            Array.Copy(array, result, index);
            result[index] = item;
            Array.Copy(array, index, result, index + 1, array.Length - index);
            array = result;
        }

        /// <summary>
        /// Removing index 1 from [a, b, c] copies a, then c, giving [a, c].
        /// </summary>
        public static void RemoveItem<T>(ref T[] array, int index)
        {
            var result = new T[array.Length - 1];
            Array.Copy(array, result, index);
            Array.Copy(array, index + 1, result, index, result.Length - index);
            array = result;
        }
    }
}
