namespace JalraBex.IntegrationApp.Classes
{
    /// <summary>
    /// The QuickBooks field orders (entry number, memo, reference number) that the export window
    /// loads from the settings, held while the program runs like StaticSortedDescriptionList:
    /// each field once, in the order added.
    /// </summary>
    public sealed class StaticSortedQBHeaderMemoList : StaticSortedList<StaticSortedQBHeaderMemoList> { }

    public sealed class StaticSortedQBMemoList : StaticSortedList<StaticSortedQBMemoList> { }

    public sealed class StaticSortedQBRefNoList : StaticSortedList<StaticSortedQBRefNoList> { }
}
