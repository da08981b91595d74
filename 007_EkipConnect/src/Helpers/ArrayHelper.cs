namespace EkipConnect.Helpers
{
    public static class ArrayHelper
    {
        /// <summary>
        /// An array whose every element is a new T rather than null.
        /// </summary>
        public static T[] InitializeArray<T>(int length) where T : new()
        {
            var array = new T[length];
            for (var i = 0; i < length; i++)
                array[i] = new T();
            return array;
        }

        /// <summary>
        /// A copy of length elements starting at offset.
        /// </summary>
        public static T[] SubArray<T>(this T[] array, int offset, int length)
        {
            var result = new T[length];
            System.Array.Copy(array, offset, result, 0, length);
            return result;
        }
    }
}
