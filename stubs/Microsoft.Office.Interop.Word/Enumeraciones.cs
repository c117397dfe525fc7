// Stand-in for Microsoft Word's interop assembly (Microsoft.Office.Interop.Word): Word is a host
// program that does not run here and is not rebuilt. These are only the enumerations and values the
// library uses.

namespace Microsoft.Office.Interop.Word
{
    public enum WdWindowState
    {
        wdWindowStateNormal = 0,
        wdWindowStateMaximize = 1,
        wdWindowStateMinimize = 2
    }

    public enum WdFindWrap
    {
        wdFindStop = 0,
        wdFindContinue = 1,
        wdFindAsk = 2
    }

    public enum WdReplace
    {
        wdReplaceNone = 0,
        wdReplaceAll = 2
    }

    public enum WdUnits
    {
        wdParagraph = 4,
        wdLine = 5,
        wdStory = 6
    }

    public enum WdMovementType
    {
        wdMove = 0
    }

    public enum WdGoToItem
    {
        wdGoToPage = 1
    }

    public enum WdGoToDirection
    {
        wdGoToNext = 2
    }

    public enum WdInformation
    {
        wdActiveEndPageNumber = 3
    }

    public enum WdStatistic
    {
        wdStatisticPages = 2
    }

    public enum WdBreakType
    {
        wdPageBreak = 7
    }

    public enum WdNewDocumentType
    {
        wdNewBlankDocument = 0
    }

    public enum WdOpenFormat
    {
        wdOpenFormatAuto = 0
    }
}
