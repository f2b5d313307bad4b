// Placeholders for strings the program hides: each member holds its own name, not the hidden text.
public static class LoopHelper
{
    /// <summary>
    /// The fields are static readonly, so each value is set once by the type initializer and can't
    /// be reassigned. Because every value is its member's own name, no two members share a value;
    /// DepthText1, for example, is exactly "DepthText1".
    /// </summary>
    public static readonly string DefaultPhraseText = nameof(DefaultPhraseText);

    public static readonly string DepthText1 = nameof(DepthText1);

    public static readonly string DepthText2 = nameof(DepthText2);

    public static readonly string DepthText3 = nameof(DepthText3);

    public static readonly string ExcludedSectionText1 = nameof(ExcludedSectionText1);

    public static readonly string ExcludedSectionText2 = nameof(ExcludedSectionText2);

    public static readonly string ExcludedSectionText3 = nameof(ExcludedSectionText3);

    public static readonly string FileModeText1 = nameof(FileModeText1);

    public static readonly string FileModeText2 = nameof(FileModeText2);

    public static readonly string InfoText1 = nameof(InfoText1);

    public static readonly string InfoText2 = nameof(InfoText2);

    public static readonly string LinkColumn1Text = nameof(LinkColumn1Text);

    public static readonly string LinkColumn2Text = nameof(LinkColumn2Text);

    public static readonly string MatchModeText1 = nameof(MatchModeText1);

    public static readonly string MatchModeText2 = nameof(MatchModeText2);

    public static readonly string MatchModeText3 = nameof(MatchModeText3);

    public static readonly string PhraseFileCheckPath = nameof(PhraseFileCheckPath);

    public static readonly string PhraseFilePath = nameof(PhraseFilePath);

    public static readonly string QueryColumn1Text = nameof(QueryColumn1Text);

    public static readonly string QueryColumn2Text = nameof(QueryColumn2Text);

    public static readonly string QueryColumn3Text = nameof(QueryColumn3Text);

    public static readonly string QueryColumn4Text = nameof(QueryColumn4Text);

    public static readonly string QueryColumn5Text = nameof(QueryColumn5Text);

    /// <summary>
    /// PhoneFilters adds ReportTypeText1, 2 and 3 to its match-side list in that order, so a text's
    /// position becomes the index that MatchSide returns and the settings file stores. Reordering
    /// these three changes which choice a saved MatchSide number selects.
    /// </summary>
    public static readonly string ReportTypeText1 = nameof(ReportTypeText1);

    public static readonly string ReportTypeText2 = nameof(ReportTypeText2);

    public static readonly string ReportTypeText3 = nameof(ReportTypeText3);
}
