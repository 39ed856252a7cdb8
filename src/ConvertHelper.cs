/*
 * Copies the elements of an array into a new generic List.
 */
using System.Collections.Generic;

public static class ConvertHelper<T>
{
    public static List<T> ArrayToList(T[] array)
    {
        return new List<T>(array);
    }
}
