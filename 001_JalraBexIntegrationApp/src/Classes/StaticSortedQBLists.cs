using System.Collections.Generic;
using System.Linq;

namespace JalraBex.IntegrationApp.Classes
{
    /// <summary>
    /// The QuickBooks field orders (entry number, memo, reference number) that the export window
    /// loads from the settings, held while the program runs like StaticSortedDescriptionList:
    /// each field once, in the order added.
    /// </summary>
    public static class StaticSortedQBHeaderMemoList
    {
        private static readonly List<string> values = new List<string>();

        public static void AddAll(List<string> list)
        {
            foreach (string value in list)
                if (!values.Contains(value))
                    values.Add(value);
        }

        public static List<string> GetAll()
        {
            return values.ToList();
        }
    }

    public static class StaticSortedQBMemoList
    {
        private static readonly List<string> values = new List<string>();

        public static void AddAll(List<string> list)
        {
            foreach (string value in list)
                if (!values.Contains(value))
                    values.Add(value);
        }

        public static List<string> GetAll()
        {
            return values.ToList();
        }
    }

    public static class StaticSortedQBRefNoList
    {
        private static readonly List<string> values = new List<string>();

        public static void AddAll(List<string> list)
        {
            foreach (string value in list)
                if (!values.Contains(value))
                    values.Add(value);
        }

        public static List<string> GetAll()
        {
            return values.ToList();
        }
    }
}
